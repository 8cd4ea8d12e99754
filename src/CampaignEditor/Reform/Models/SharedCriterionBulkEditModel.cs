/*
 * Prepares bulk editing of SharedCriterion entities by supplying the BulkEditModel base with a
 * SharedCriterionBulkEditDataModel, a data logic created on that same model, and three editable
 * columns. The public constructor wraps the parent entity data model in a new data model before
 * chaining to the private constructor.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.Reform.Models {
    sealed class SharedCriterionBulkEditModel : BulkEditModel<SharedCriterionBulkEditDataLogic, SharedCriterionBulkEditDataModel, DBAccess.DTO.SharedCriterionBulkEditDTO, DBAccess.Data.DBConnectForSharedCriterionBulkEdit> {
        public SharedCriterionBulkEditModel(UserControl.Main.Bottom.DataModel.ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic) : this(
            new UserControl.Main.Bottom.DataModel.SharedCriterionBulkEditDataModel { ParentDataModel = parentEntityDataModel },parentEntityDataLogic) {
        }

        /// <summary>
        /// One model object is passed both to the new SharedCriterionBulkEditDataLogic and to the
        /// base constructor.
        /// </summary>
        SharedCriterionBulkEditModel(UserControl.Main.Bottom.DataModel.SharedCriterionBulkEditDataModel model,ParentEntityDataLogic parentEntityDataLogic)
            : base(
                new SharedCriterionBulkEditDataLogic(model),model,parentEntityDataLogic) {
        }
        
        protected override IEntity GetEntity() {
            return new SharedCriterion();
        }

        /// <summary>
        /// Yields shared list name, match type and text in that order. Only the match type is
        /// converted; the other two values are passed through as they are.
        /// </summary>
        protected override IEnumerable<Parameter> ConvertModelToParameter(UserControl.Main.Bottom.DataModel.SharedCriterionBulkEditDataModel model) {
            yield return new Parameter(
                entityPropertyInfo: EntityTypeCollection.Instance.SharedCriterion.SharedListName,
                convertFunc: s => s,
                model: model.sharedListName
                );
            
            // The match type arrives as display text and is turned into a KeywordMatchType through
            // DisplayTextToEnum.
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.SharedCriterion.Matchtype,
                convertFunc: s => DisplayTextToEnum<Code.SponsoredSearch.KeywordMatchType>(s),
                model: model.MatchType
                );

            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.SharedCriterion.Text,
                convertFunc: s => s,
                model: model.Text
                );
        }
    }
}
