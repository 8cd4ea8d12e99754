namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Serves FeedItemAdCustomizer records by forwarding every call to the matching repository; the
    /// service adds only the typed interface the editor asks for.
    /// </summary>
    public class FeedItemAdCustomizerService: TypedEntityServiceBase, IFeedItemAdCustomizerService, ITypedEntityService<Entities.FeedItemAdCustomizer>
    {
        /// <summary>
        /// The editor and repository set go to the base class, which supplies the Repository
        /// property that every lookup below reads from.
        /// </summary>
        public FeedItemAdCustomizerService(ICampaignEditor editor, Data.Repositories.IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        public IEntity GetDefault()
        {
            return Entities.FeedItemAdCustomizer.GetDefault();
        }
        public Entities.FeedItemAdCustomizer FindById(long id)
        {
            return this.Repository.FeedItemAdCustomizer.FindById(id);
        }

        public Entities.FeedItemAdCustomizer FindByEntityId(long entityId)
        {
            return this.Repository.FeedItemAdCustomizer.FindByEntityId(entityId);
        }

        /// <summary>
        /// The filter stays an expression tree rather than a compiled delegate, so the repository
        /// receives it as data it can inspect or translate before matching.
        /// </summary>
        public Entities.FeedItemAdCustomizer[] Get(System.Linq.Expressions.Expression<System.Func<Entities.FeedItemAdCustomizer, bool>> whereCondition)
        {
            return this.Repository.FeedItemAdCustomizer.Get(whereCondition);
        }

        public Entities.FeedItemAdCustomizer[] GetAll()
        {
            return this.Repository.FeedItemAdCustomizer.GetAll();
        }

    }
}
