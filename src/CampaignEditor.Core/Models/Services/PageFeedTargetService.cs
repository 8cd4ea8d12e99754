namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// Page feed targetのサービスクラス
    /// </summary>
    public class PageFeedTargetService : TypedEntityServiceBase, IPageFeedTargetService
    {
        /// <summary>
        /// Groups display values for the chosen page feed target rows. The account comes from the
        /// editor, not from the caller.
        /// </summary>
        public GroupedEntity<PageFeedTarget> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // rowIds is enumerated once by ToList. A null sequence throws; empty input and
            // duplicate ids are forwarded as given.
            return this.Editor.CallUpdateDisplayValue<PageFeedTarget>(
                EntityTypeCollection.Instance.PageFeedTarget, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PageFeedTargetService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public PageFeedTargetService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Returned as IEntity, so a cast to PageFeedTarget is needed for typed access.
            return PageFeedTarget.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public PageFeedTarget FindById(long id)
        {
            return this.Repository.PageFeedTarget.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public PageFeedTarget FindByEntityId(long entityId)
        {
            // Searches by entity id, which is not the same key as the id used by FindById.
            return this.Repository.PageFeedTarget.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public PageFeedTarget[] Get(System.Linq.Expressions.Expression<System.Func<PageFeedTarget, bool>> whereCondition)
        {
            // The expression tree is passed through without being compiled.
            return this.Repository.PageFeedTarget.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public PageFeedTarget[] GetAll()
        {
            return this.Repository.PageFeedTarget.GetAll();
        }
    }
}
