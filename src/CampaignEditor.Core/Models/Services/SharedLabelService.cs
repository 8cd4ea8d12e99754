namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// 共有ラベルのサービスクラス
    /// </summary>
    public class SharedLabelService : TypedEntityServiceBase, ISharedLabelService
    {
        /// <summary>
        /// Returns grouped display values for the chosen shared label rows. The type token must
        /// match the SharedLabel type argument.
        /// </summary>
        public GroupedEntity<SharedLabel> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // ToList reads rowIds once. Null throws; an empty list or repeated ids pass through as
            // given.
            return this.Editor.CallUpdateDisplayValue<SharedLabel>(
                EntityTypeCollection.Instance.SharedLabel, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SharedLabelService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public SharedLabelService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Returned as IEntity; a cast to SharedLabel is needed for its members.
            return SharedLabel.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public SharedLabel FindById(long id)
        {
            return this.Repository.SharedLabel.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public SharedLabel FindByEntityId(long entityId)
        {
            // Entity id lookup, a separate key from the id used by FindById.
            return this.Repository.SharedLabel.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public SharedLabel[] Get(System.Linq.Expressions.Expression<System.Func<SharedLabel, bool>> whereCondition)
        {
            // The condition is passed through as an expression tree without being evaluated.
            return this.Repository.SharedLabel.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public SharedLabel[] GetAll()
        {
            // No account filter is applied here, unlike GetGroupedEntity.
            return this.Repository.SharedLabel.GetAll();
        }
    }
}
