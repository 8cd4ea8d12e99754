namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// 共有コールアウトのサービスクラス
    /// </summary>
    public class SharedCalloutService : TypedEntityServiceBase, ISharedCalloutService
    {
        /// <summary>
        /// Groups display values for the selected shared callout rows. The account is read from the
        /// editor, never passed in.
        /// </summary>
        public GroupedEntity<SharedCallout> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // ToList enumerates rowIds once. Null throws; empty input and duplicate ids go through
            // as given.
            return this.Editor.CallUpdateDisplayValue<SharedCallout>(
                EntityTypeCollection.Instance.SharedCallout, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharedCalloutService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public SharedCalloutService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Returned as IEntity; cast to SharedCallout for typed members.
            return SharedCallout.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public SharedCallout FindById(long id)
        {
            return this.Repository.SharedCallout.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public SharedCallout FindByEntityId(long entityId)
        {
            // Entity id is a separate key from the id used by FindById.
            return this.Repository.SharedCallout.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public SharedCallout[] Get(System.Linq.Expressions.Expression<System.Func<SharedCallout, bool>> whereCondition)
        {
            // The expression tree reaches the repository unchanged.
            return this.Repository.SharedCallout.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public SharedCallout[] GetAll()
        {
            // This service applies no account scoping here.
            return this.Repository.SharedCallout.GetAll();
        }
    }
}
