namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// Retargeting listのサービスクラス
    /// </summary>
    public class RetargetingListService : TypedEntityServiceBase, IRetargetingListService
    {
        /// <summary>
        /// Returns grouped display values for the chosen retargeting list rows, scoped to the
        /// editor's current account on each call.
        /// </summary>
        public GroupedEntity<RetargetingList> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // rowIds is materialized once here. A null argument throws; an empty list or repeated
            // ids pass through unchanged.
            return this.Editor.CallUpdateDisplayValue<RetargetingList>(
                EntityTypeCollection.Instance.RetargetingList, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RetargetingListService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public RetargetingListService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Comes back as IEntity, so a cast to RetargetingList is needed.
            return RetargetingList.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public RetargetingList FindById(long id)
        {
            return this.Repository.RetargetingList.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public RetargetingList FindByEntityId(long entityId)
        {
            // Looks up by entity id, not the id taken by FindById.
            return this.Repository.RetargetingList.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public RetargetingList[] Get(System.Linq.Expressions.Expression<System.Func<RetargetingList, bool>> whereCondition)
        {
            // The condition is forwarded as an expression tree, not compiled here.
            return this.Repository.RetargetingList.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public RetargetingList[] GetAll()
        {
            // No account filter is added in this method.
            return this.Repository.RetargetingList.GetAll();
        }
    }
}
