namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// Shared page feedのサービスクラス
    /// </summary>
    public class SharedPageFeedService : TypedEntityServiceBase, ISharedPageFeedService
    {
        /// <summary>
        /// Groups display values for the selected shared page feed rows. The account comes from the
        /// editor at call time.
        /// </summary>
        public GroupedEntity<SharedPageFeed> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // rowIds is enumerated once by ToList, so a lazy sequence is fixed here. Null throws;
            // empty input and duplicate ids are forwarded unchanged.
            return this.Editor.CallUpdateDisplayValue<SharedPageFeed>(
                EntityTypeCollection.Instance.SharedPageFeed, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharedPageFeedService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public SharedPageFeedService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Comes back as IEntity, so callers cast to SharedPageFeed.
            return SharedPageFeed.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public SharedPageFeed FindById(long id)
        {
            return this.Repository.SharedPageFeed.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public SharedPageFeed FindByEntityId(long entityId)
        {
            // Looks up by entity id, which is not the id taken by FindById.
            return this.Repository.SharedPageFeed.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public SharedPageFeed[] Get(System.Linq.Expressions.Expression<System.Func<SharedPageFeed, bool>> whereCondition)
        {
            // Forwarded as an expression tree, not compiled here.
            return this.Repository.SharedPageFeed.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public SharedPageFeed[] GetAll()
        {
            // No account scoping is added in this method.
            return this.Repository.SharedPageFeed.GetAll();
        }
    }
}
