namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// 共有クイックリンクのサービスクラス
    /// </summary>
    public class SharedQuickLinkService : TypedEntityServiceBase, ISharedQuickLinkService
    {
        /// <summary>
        /// Returns grouped display values for the chosen shared quick link rows. The type token
        /// must name the same kind as the type argument.
        /// </summary>
        public GroupedEntity<SharedQuickLink> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // rowIds is read once by ToList. Null throws; empty input and repeated ids are passed
            // on as given.
            return this.Editor.CallUpdateDisplayValue<SharedQuickLink>(
                EntityTypeCollection.Instance.SharedQuickLink, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharedQuickLinkService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public SharedQuickLinkService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Returned as IEntity, so callers cast to SharedQuickLink.
            return SharedQuickLink.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public SharedQuickLink FindById(long id)
        {
            return this.Repository.SharedQuickLink.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public SharedQuickLink FindByEntityId(long entityId)
        {
            // Searches by entity id, a separate key from the id used by FindById.
            return this.Repository.SharedQuickLink.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public SharedQuickLink[] Get(System.Linq.Expressions.Expression<System.Func<SharedQuickLink, bool>> whereCondition)
        {
            // Handed on as an expression tree; it is not evaluated here.
            return this.Repository.SharedQuickLink.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public SharedQuickLink[] GetAll()
        {
            // No account filter is applied here, unlike GetGroupedEntity.
            return this.Repository.SharedQuickLink.GetAll();
        }
    }
}
