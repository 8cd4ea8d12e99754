namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// Geo targetのサービスクラス
    /// </summary>
    public class GeoTargetService : TypedEntityServiceBase, IGeoTargetService
    {
        /// <summary>
        /// Returns grouped display values for the selected geo target rows, always within the
        /// editor's current account.
        /// </summary>
        public GroupedEntity<GeoTarget> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // ToList fixes rowIds at call time. Null throws; an empty list or repeated ids go
            // through unchanged.
            return this.Editor.CallUpdateDisplayValue<GeoTarget>(
                EntityTypeCollection.Instance.GeoTarget, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeoTargetService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public GeoTargetService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Typed as IEntity; cast to GeoTarget for its own members.
            return GeoTarget.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public GeoTarget FindById(long id)
        {
            return this.Repository.GeoTarget.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public GeoTarget FindByEntityId(long entityId)
        {
            // Entity id lookup, a different key from the id used by FindById.
            return this.Repository.GeoTarget.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public GeoTarget[] Get(System.Linq.Expressions.Expression<System.Func<GeoTarget, bool>> whereCondition)
        {
            // Handed on as an expression tree, not run here.
            return this.Repository.GeoTarget.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public GeoTarget[] GetAll()
        {
            // No account filter is applied here, unlike GetGroupedEntity.
            return this.Repository.GeoTarget.GetAll();
        }
    }
}
