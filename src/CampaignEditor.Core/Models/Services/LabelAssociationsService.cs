/*
 * Gives the editor typed read access to LabelAssociations records by handing each call straight to
 * the LabelAssociations repository held by the base class, with no checks or caching in between.
 */
namespace CampaignEditor.Models.Services
{
    public class LabelAssociationsService: TypedEntityServiceBase, ILabelAssociationsService, ITypedEntityService<Entities.LabelAssociations>
    {
        public LabelAssociationsService(ICampaignEditor editor, Data.Repositories.IEntityRepositories repository)
            : base(editor, repository)
        {
        }

        public IEntity GetDefault()
        {
            return Entities.LabelAssociations.GetDefault();
        }
        public Entities.LabelAssociations FindById(long id)
        {
            return this.Repository.LabelAssociations.FindById(id);
        }

        /// <summary>
        /// Looks up by entityId, a key separate from the record's own id used by FindById; both go
        /// to the same repository.
        /// </summary>
        public Entities.LabelAssociations FindByEntityId(long entityId)
        {
            return this.Repository.LabelAssociations.FindByEntityId(entityId);
        }

        public Entities.LabelAssociations[] Get(System.Linq.Expressions.Expression<System.Func<Entities.LabelAssociations, bool>> whereCondition)
        {
            return this.Repository.LabelAssociations.Get(whereCondition);
        }

        public Entities.LabelAssociations[] GetAll()
        {
            return this.Repository.LabelAssociations.GetAll();
        }

    }
}
