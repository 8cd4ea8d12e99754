/*
 * Serves Account rows by passing each lookup straight to the account repository. It keeps no state
 * of its own beyond what the base class holds.
 */
namespace CampaignEditor.Models.Services
{
    using System.Linq.Expressions;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Dto;
    using CampaignEditor.Models.Entities;

    public class AccountService : TypedEntityServiceBase, IAccountService
    {
        public AccountService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        public IEntity GetDefault()
        {
            return Account.GetDefault();
        }

        /// <summary>
        /// Looks up by row id, while FindByEntityId looks up by entity id; the two are separate
        /// keys.
        /// </summary>
        public Account FindById(long id)
        {
            return this.Repository.Account.FindById(id);
        }

        public Account FindByEntityId(long entityId)
        {
            return this.Repository.Account.FindByEntityId(entityId);
        }

        public Account[] Get(Expression<System.Func<Account, bool>> whereCondition)
        {
            return this.Repository.Account.Get(whereCondition);
        }

        public Account[] GetAll()
        {
            return this.Repository.Account.GetAll();
        }

        /// <summary>
        /// Returns the account's hierarchy as the repository builds it.
        /// </summary>
        public HierarchicalEntity GetHierarchical(long accountId)
        {
            return this.Repository.Account.GetHierarchical(accountId);
        }
    }
}
