/*
 * Serves FeedAssociations records to the editor by passing each lookup unchanged to the
 * FeedAssociations repository exposed by the base class. Nothing is filtered, cached or checked
 * here, so results and behaviour for unknown ids come from the repository.
 */
namespace CampaignEditor.Models.Services
{
    public class FeedAssociationsService: TypedEntityServiceBase, IFeedAssociationsService, ITypedEntityService<Entities.FeedAssociations>
    {
        public FeedAssociationsService(ICampaignEditor editor, Data.Repositories.IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        /// <summary>
        /// The default comes from the entity type itself, not the repository, and is returned as
        /// IEntity, so callers needing FeedAssociations members must cast.
        /// </summary>
        public IEntity GetDefault()
        {
            return Entities.FeedAssociations.GetDefault();
        }
        public Entities.FeedAssociations FindById(long id)
        {
            return this.Repository.FeedAssociations.FindById(id);
        }

        public Entities.FeedAssociations FindByEntityId(long entityId)
        {
            return this.Repository.FeedAssociations.FindByEntityId(entityId);
        }

        public Entities.FeedAssociations[] Get(System.Linq.Expressions.Expression<System.Func<Entities.FeedAssociations, bool>> whereCondition)
        {
            return this.Repository.FeedAssociations.Get(whereCondition);
        }

        public Entities.FeedAssociations[] GetAll()
        {
            return this.Repository.FeedAssociations.GetAll();
        }

    }
}
