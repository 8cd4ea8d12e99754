/*
 * Prepares bulk editing of AccountShared entities by giving the generic BulkEditModel base an
 * AccountSharedBulkEditDataModel, a data logic built around that same model, and the list of
 * editable columns. The public constructor wraps the parent entity data model in a new data model
 * and passes it to the private constructor.
 */
using System.Collections.Generic;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.Reform.Models {
    sealed class AccountSharedBulkEditModel : BulkEditModel<AccountSharedBulkEditDataLogic, AccountSharedBulkEditDataModel, DBAccess.DTO.AccountSharedBulkEditDTO, DBAccess.Data.DBConnectForAccountSharedBulkEdit> {
        public AccountSharedBulkEditModel(
            ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
            : this(
                new AccountSharedBulkEditDataModel
                    { ParentDataModel = parentEntityDataModel},parentEntityDataLogic) {
        }

 
        /// <summary>
        /// The single model object is passed both to the new AccountSharedBulkEditDataLogic and to
        /// the base constructor.
        /// </summary>
        AccountSharedBulkEditModel(AccountSharedBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
            : base(
                new AccountSharedBulkEditDataLogic(model),model, parentEntityDataLogic) {
        }
 
        protected override IEntity GetEntity() {
            return new AccountShared();
        }

        /// <summary>
        /// Yields three parameters in a fixed order: list name, target campaign count and listing
        /// keyword count. Each keeps its value unchanged. The two counts are keyed by plain strings
        /// rather than EntityTypeCollection entries.
        /// </summary>
        protected override IEnumerable<Parameter> ConvertModelToParameter(AccountSharedBulkEditDataModel model) {
            yield return new Parameter(
                entityPropertyInfo: EntityTypeCollection.Instance.AccountShared.SharedListName,
                convertFunc: s => s,
                model: model.sharedListName
                );
            
            yield return new Parameter(
                entityPropertyInfo: "CampaignCount",
                convertFunc: s => s,
                model: model.targetCampaignCount
                );
            
            yield return new Parameter(
                entityPropertyInfo: "KeywordCount",
                convertFunc: s => s,
                model: model.listingKeywordCount
                );
        }
    }
}
