namespace CampaignEditor.Models.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data.Repositories;
    using CampaignEditor.Models.Entities;
    using CampaignEditor.SponsoredSearch;

    /// <summary>
    /// Feed folderのサービスクラス
    /// </summary>
    public class FeedFolderService : TypedEntityServiceBase, IFeedFolderService
    {
        /// <summary>
        /// Builds grouped display values for the selected folder rows. The account always comes
        /// from the editor's current account, never from the caller.
        /// </summary>
        public GroupedEntity<FeedFolder> GetGroupedEntity(IEnumerable<long> rowIds, bool isParent = false)
        {
            // ToList reads rowIds once, so a lazy sequence is fixed at this point. A null sequence
            // throws; empty input and duplicate ids are passed on unchanged.
            return this.Editor.CallUpdateDisplayValue<FeedFolder>(
                EntityTypeCollection.Instance.FeedFolder, this.Editor.CurrentAccountId, rowIds.ToList(), isParent);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FeedFolderService" /> class.
        /// </summary>
        /// <param name="editor">The editor.</param>
        /// <param name="repository">The repository.</param>
        public FeedFolderService(ICampaignEditor editor, IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// Gets the default.
        /// </summary>
        /// <returns></returns>
        public IEntity GetDefault()
        {
            // Returned as IEntity, so callers must cast to get FeedFolder members.
            return FeedFolder.GetDefault();
        }

        /// <summary>
        /// Finds the by identifier.
        /// </summary>
        /// <param name="id">Identifier.</param>
        /// <returns></returns>
        public FeedFolder FindById(long id)
        {
            return this.Repository.FeedFolder.FindById(id);
        }

        /// <summary>
        /// Finds the entity identifier.
        /// </summary>
        /// <param name="entityId">Entity identifier.</param>
        /// <returns></returns>
        public FeedFolder FindByEntityId(long entityId)
        {
            // Entity id is a different key from the id taken by FindById; do not mix them.
            return this.Repository.FeedFolder.FindByEntityId(entityId);
        }

        /// <summary>
        /// Gets the specified where condition.
        /// </summary>
        /// <param name="whereCondition">Where condition.</param>
        /// <returns></returns>
        public FeedFolder[] Get(System.Linq.Expressions.Expression<System.Func<FeedFolder, bool>> whereCondition)
        {
            // The condition is handed on as an expression tree; it is not compiled or run here.
            return this.Repository.FeedFolder.Get(whereCondition);
        }

        /// <summary>
        /// Gets all.
        /// </summary>
        /// <returns></returns>
        public FeedFolder[] GetAll()
        {
            return this.Repository.FeedFolder.GetAll();
        }
    }
}
