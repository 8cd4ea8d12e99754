namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// Feed item phone numberのサービスクラス
    /// </summary>
    public class FeedItemPhoneNumberService : TypedEntityServiceBase, IFeedItemPhoneNumberService
    {
        /// <summary>
        /// Returns grouped display values for the selected phone number rows, scoped to the
        /// editor's current account at the time of the call.
        /// </summary>
        public GroupedEntity<FeedItemPhoneNumber> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // The rowIds sequence is enumerated once here by ToList. A null argument throws; an
            // empty sequence or duplicate ids are forwarded unchanged. isParent keeps its default
            // of false unless the caller sets it.
            return this.Editor.CallUpdateDisplayValue<FeedItemPhoneNumber>(
                EntityTypeCollection.Instance.FeedItemPhoneNumber, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FeedItemPhoneNumberService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public FeedItemPhoneNumberService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Returned as IEntity rather than FeedItemPhoneNumber, so callers need a cast.
            return FeedItemPhoneNumber.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <returns></returns>
        public FeedItemPhoneNumber FindById(long id)
        {
            return this.Repository.FeedItemPhoneNumber.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">The entity identifier.</param>
        /// <returns></returns>
        public FeedItemPhoneNumber FindByEntityId(long entityId)
        {
            // Entity id and the id taken by FindById are different keys.
            return this.Repository.FeedItemPhoneNumber.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">The where condition.</param>
        /// <returns></returns>
        public FeedItemPhoneNumber[] Get(System.Linq.Expressions.Expression<System.Func<FeedItemPhoneNumber, bool>> whereCondition)
        {
            // Passed on as an expression tree, not a compiled delegate.
            return this.Repository.FeedItemPhoneNumber.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public FeedItemPhoneNumber[] GetAll()
        {
            return this.Repository.FeedItemPhoneNumber.GetAll();
        }
    }
}
