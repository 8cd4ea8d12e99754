namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// Feed item calloutのサービスクラス
    /// </summary>
    public class FeedItemCalloutService : TypedEntityServiceBase, IFeedItemCalloutService
    {
        /// <summary>
        /// Groups display values for the chosen callout rows. The entity type token must name the
        /// same kind as the type argument.
        /// </summary>
        public GroupedEntity<FeedItemCallout> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // rowIds is read once by ToList, so later changes to a lazy source are not seen. Null
            // throws; an empty list or repeated ids go through as given.
            return this.Editor.CallUpdateDisplayValue<FeedItemCallout>(
                EntityTypeCollection.Instance.FeedItemCallout, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FeedItemCalloutService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public FeedItemCalloutService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Typed as IEntity, so callers cast back to FeedItemCallout if they need its members.
            return FeedItemCallout.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public FeedItemCallout FindById(long id)
        {
            return this.Repository.FeedItemCallout.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public FeedItemCallout FindByEntityId(long entityId)
        {
            // Looks up by entity id, which is a separate key from the id used by FindById.
            return this.Repository.FeedItemCallout.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public FeedItemCallout[] Get(System.Linq.Expressions.Expression<System.Func<FeedItemCallout, bool>> whereCondition)
        {
            return this.Repository.FeedItemCallout.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public FeedItemCallout[] GetAll()
        {
            // This service adds no account filter here, unlike GetGroupedEntity.
            return this.Repository.FeedItemCallout.GetAll();
        }
    }
}
