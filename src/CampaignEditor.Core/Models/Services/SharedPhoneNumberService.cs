namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// 共有電話番号のサービスクラス
    /// </summary>
    public class SharedPhoneNumberService : TypedEntityServiceBase, ISharedPhoneNumberService
    {
        /// <summary>
        /// Builds grouped display values for the selected shared phone number rows, within the
        /// editor's current account only.
        /// </summary>
        public GroupedEntity<SharedPhoneNumber> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // ToList materializes rowIds once. A null argument throws; an empty list or duplicate
            // ids go through unchanged. isParent defaults to false when omitted.
            return this.Editor.CallUpdateDisplayValue<SharedPhoneNumber>(
                EntityTypeCollection.Instance.SharedPhoneNumber, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharedPhoneNumberService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public SharedPhoneNumberService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Typed as IEntity; cast to SharedPhoneNumber for typed access.
            return SharedPhoneNumber.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public SharedPhoneNumber FindById(long id)
        {
            return this.Repository.SharedPhoneNumber.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public SharedPhoneNumber FindByEntityId(long entityId)
        {
            // Entity id is a different key from the id used by FindById.
            return this.Repository.SharedPhoneNumber.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public SharedPhoneNumber[] Get(System.Linq.Expressions.Expression<System.Func<SharedPhoneNumber, bool>> whereCondition)
        {
            // The expression tree is passed on without being compiled.
            return this.Repository.SharedPhoneNumber.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public SharedPhoneNumber[] GetAll()
        {
            // This method adds no account filter.
            return this.Repository.SharedPhoneNumber.GetAll();
        }
    }
}
