namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// Feed item quick linkのサービスクラス
    /// </summary>
    public class FeedItemQuickLinkService : TypedEntityServiceBase, IFeedItemQuickLinkService
    {
        /// <summary>
        /// Groups display values for the selected quick link rows. The account is read from the
        /// editor on each call rather than passed in.
        /// </summary>
        public GroupedEntity<FeedItemQuickLink> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // ToList materializes rowIds once. Null throws; empty input and duplicates pass
            // through as they are.
            return this.Editor.CallUpdateDisplayValue<FeedItemQuickLink>(
                EntityTypeCollection.Instance.FeedItemQuickLink, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FeedItemQuickLinkService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public FeedItemQuickLinkService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Comes back as IEntity; cast to FeedItemQuickLink for typed access.
            return FeedItemQuickLink.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public FeedItemQuickLink FindById(long id)
        {
            return this.Repository.FeedItemQuickLink.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public FeedItemQuickLink FindByEntityId(long entityId)
        {
            // Searches by entity id, not the id used by FindById.
            return this.Repository.FeedItemQuickLink.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public FeedItemQuickLink[] Get(System.Linq.Expressions.Expression<System.Func<FeedItemQuickLink, bool>> whereCondition)
        {
            // The expression tree goes to the repository as is; it is not evaluated here.
            return this.Repository.FeedItemQuickLink.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public FeedItemQuickLink[] GetAll()
        {
            // No account scoping is added in this method.
            return this.Repository.FeedItemQuickLink.GetAll();
        }
    }
}
