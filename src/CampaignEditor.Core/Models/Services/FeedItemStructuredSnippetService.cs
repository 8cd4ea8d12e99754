namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// Feed item structured snippetのサービスクラス
    /// </summary>
    public class FeedItemStructuredSnippetService : TypedEntityServiceBase, IFeedItemStructuredSnippetService
    {
        /// <summary>
        /// Builds grouped display values for the chosen snippet rows. The type token and the type
        /// argument must name the same kind, FeedItemStructuredSnippet.
        /// </summary>
        public GroupedEntity<FeedItemStructuredSnippet> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // rowIds is copied to a list once, so a deferred query runs only here. A null argument
            // throws; empty input and duplicate ids are forwarded unchanged.
            return this.Editor.CallUpdateDisplayValue<FeedItemStructuredSnippet>(
                EntityTypeCollection.Instance.FeedItemStructuredSnippet, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FeedItemStructuredSnippetService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public FeedItemStructuredSnippetService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Returned as IEntity, so callers cast to reach snippet members.
            return FeedItemStructuredSnippet.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public FeedItemStructuredSnippet FindById(long id)
        {
            return this.Repository.FeedItemStructuredSnippet.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public FeedItemStructuredSnippet FindByEntityId(long entityId)
        {
            // Entity id is a separate key from the id used by FindById.
            return this.Repository.FeedItemStructuredSnippet.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public FeedItemStructuredSnippet[] Get(System.Linq.Expressions.Expression<System.Func<FeedItemStructuredSnippet, bool>> whereCondition)
        {
            // The condition stays an expression tree and is not compiled in this class.
            return this.Repository.FeedItemStructuredSnippet.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public FeedItemStructuredSnippet[] GetAll()
        {
            return this.Repository.FeedItemStructuredSnippet.GetAll();
        }
    }
}
