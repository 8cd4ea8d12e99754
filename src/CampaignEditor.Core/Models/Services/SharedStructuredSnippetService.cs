namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// 共有追加情報のサービスクラス
    /// </summary>
    public class SharedStructuredSnippetService : TypedEntityServiceBase, ISharedStructuredSnippetService
    {
        /// <summary>
        /// Groups display values for the selected shared snippet rows. The account is read from the
        /// editor on each call, not passed by the caller.
        /// </summary>
        public GroupedEntity<SharedStructuredSnippet> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // ToList fixes rowIds once, so a deferred query runs only at this point. A null
            // sequence throws; empty input and duplicate ids are forwarded unchanged.
            return this.Editor.CallUpdateDisplayValue<SharedStructuredSnippet>(
                EntityTypeCollection.Instance.SharedStructuredSnippet, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharedStructuredSnippetService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public SharedStructuredSnippetService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Typed as IEntity, so a cast to SharedStructuredSnippet is needed.
            return SharedStructuredSnippet.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public SharedStructuredSnippet FindById(long id)
        {
            return this.Repository.SharedStructuredSnippet.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public SharedStructuredSnippet FindByEntityId(long entityId)
        {
            // Entity id is a distinct key from the id used by FindById.
            return this.Repository.SharedStructuredSnippet.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public SharedStructuredSnippet[] Get(System.Linq.Expressions.Expression<System.Func<SharedStructuredSnippet, bool>> whereCondition)
        {
            // The condition goes on as an expression tree and is not compiled here.
            return this.Repository.SharedStructuredSnippet.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public SharedStructuredSnippet[] GetAll()
        {
            return this.Repository.SharedStructuredSnippet.GetAll();
        }
    }
}
