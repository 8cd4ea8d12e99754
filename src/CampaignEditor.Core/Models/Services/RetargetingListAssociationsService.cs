namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// Retargeting list associationsのサービスクラス
    /// </summary>
    public class RetargetingListAssociationsService : TypedEntityServiceBase, IRetargetingListAssociationsService
    {
        /// <summary>
        /// Builds grouped display values for the selected association rows. The type token must
        /// match the RetargetingListAssociations type argument.
        /// </summary>
        public GroupedEntity<RetargetingListAssociations> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // ToList reads rowIds once, so a lazy source is fixed here. Null throws; empty input
            // and duplicate ids are passed on unchanged. isParent is forwarded exactly as
            // received.
            return this.Editor.CallUpdateDisplayValue<RetargetingListAssociations>(
                EntityTypeCollection.Instance.RetargetingListAssociations, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RetargetingListAssociationsService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public RetargetingListAssociationsService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Typed as IEntity; callers cast to RetargetingListAssociations if they need its
            // members.
            return RetargetingListAssociations.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public RetargetingListAssociations FindById(long id)
        {
            return this.Repository.RetargetingListAssociations.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public RetargetingListAssociations FindByEntityId(long entityId)
        {
            // Entity id is a distinct key from the id used by FindById.
            return this.Repository.RetargetingListAssociations.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public RetargetingListAssociations[] Get(System.Linq.Expressions.Expression<System.Func<RetargetingListAssociations, bool>> whereCondition)
        {
            // Passed on as an expression tree; it is not evaluated here.
            return this.Repository.RetargetingListAssociations.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public RetargetingListAssociations[] GetAll()
        {
            return this.Repository.RetargetingListAssociations.GetAll();
        }
    }
}
