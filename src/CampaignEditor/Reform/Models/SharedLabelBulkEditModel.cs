/*
 * Prepares bulk editing of SharedLabel entities by giving the BulkEditModel base a
 * SharedLabelBulkEditDataModel, a data logic built from that same model, and three text columns.
 * The public constructor sets the parent entity data model on a new data model and hands it to the
 * private constructor.
 */
using System.Collections.Generic;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.Reform.Models {
    sealed class SharedLabelBulkEditModel : BulkEditModel<SharedLabelBulkEditDataLogic, SharedLabelBulkEditDataModel, DBAccess.DTO.SharedLabelBulkEditDTO, DBAccess.Data.DBConnectForSharedLabelBulkEdit> {
        public SharedLabelBulkEditModel(UserControl.Main.Bottom.DataModel.ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic) : this(
            new UserControl.Main.Bottom.DataModel.SharedLabelBulkEditDataModel { ParentDataModel = parentEntityDataModel },parentEntityDataLogic) {
        }

        /// <summary>
        /// The one model instance goes both into the SharedLabelBulkEditDataLogic and to the base.
        /// </summary>
        SharedLabelBulkEditModel(UserControl.Main.Bottom.DataModel.SharedLabelBulkEditDataModel model,ParentEntityDataLogic parentEntityDataLogic)
            : base(
                new SharedLabelBulkEditDataLogic(model),model,parentEntityDataLogic) {
        }
        
        protected override IEntity GetEntity() {
            return new CampaignEditor.Models.Entities.SharedLabel();
        }

        /// <summary>
        /// Yields label name, color and description in that order. Each uses the identity
        /// conversion, so the color is handed on exactly as the model holds it, with no parsing.
        /// </summary>
        protected override IEnumerable<Parameter> ConvertModelToParameter(UserControl.Main.Bottom.DataModel.SharedLabelBulkEditDataModel model) {
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.SharedLabel.LabelName,
                convertFunc: s => s,
                model: model.LabelName
                );
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.SharedLabel.LabelColor,
                convertFunc: s => s,
                model: model.LabelColor
                );
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.SharedLabel.LabelDescription,
                convertFunc: s => s,
                model: model.LabelDescription
                );
        }
    }
}
