namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// 共有基準のサービスクラス
    /// </summary>
    public class SharedCriterionService : TypedEntityServiceBase, ISharedCriterionService
    {
        /// <summary>
        /// Builds grouped display values for the selected shared criterion rows, always in the
        /// editor's current account.
        /// </summary>
        public GroupedEntity<SharedCriterion> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // rowIds is fixed once by ToList, so a deferred source is read only here. A null
            // argument throws; empty input and duplicate ids are forwarded unchanged.
            return this.Editor.CallUpdateDisplayValue<SharedCriterion>(
                EntityTypeCollection.Instance.SharedCriterion, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharedCriterionService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public SharedCriterionService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Typed as IEntity, so callers cast back to SharedCriterion.
            return SharedCriterion.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public SharedCriterion FindById(long id)
        {
            return this.Repository.SharedCriterion.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public SharedCriterion FindByEntityId(long entityId)
        {
            // Searches by entity id, a different key from the id used by FindById.
            return this.Repository.SharedCriterion.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public SharedCriterion[] Get(System.Linq.Expressions.Expression<System.Func<SharedCriterion, bool>> whereCondition)
        {
            // Handed on as an expression tree and not compiled here.
            return this.Repository.SharedCriterion.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public SharedCriterion[] GetAll()
        {
            return this.Repository.SharedCriterion.GetAll();
        }
    }
}
