/*
 * Serves account-shared rows. Plain lookups go to the repository, and grouped display values are
 * built by the editor for the given rows of its current account.
 */
namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    public class AccountSharedService : TypedEntityServiceBase, IAccountSharedService
    {
        public AccountSharedService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        public GroupedEntity<AccountShared> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // The account is always the editor's current one, never a parameter. rowIds is copied
            // to a list first, so a null sequence throws ArgumentNullException before the editor
            // is called.
            return this.Editor.CallUpdateDisplayValue<AccountShared>(
                EntityTypeCollection.Instance.AccountShared, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        public IEntity GetDefault()
        {
            return AccountShared.GetDefault();
        }

        public AccountShared FindById(long id)
        {
            return this.Repository.AccountShared.FindById(id);
        }

        public AccountShared FindByEntityId(long entityId)
        {
            return this.Repository.AccountShared.FindByEntityId(entityId);
        }

        /// <summary>
        /// The expression is handed to the repository unchanged, and the repository decides how it
        /// is evaluated.
        /// </summary>
        public AccountShared[] Get(Expression<System.Func<AccountShared, bool>> whereCondition)
        {
            return this.Repository.AccountShared.Get(whereCondition);
        }

        public AccountShared[] GetAll()
        {
            return this.Repository.AccountShared.GetAll();
        }
    }
}
