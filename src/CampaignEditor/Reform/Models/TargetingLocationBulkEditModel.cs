/*
 * Adapts location-targeting rows to the same bulk-edit base. The public constructor creates a data
 * model linked to the parent entity and passes that one instance to a new data logic and to the
 * base. The overrides describe the editable geo target columns as parameters and supply a new
 * GeoTarget entity.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;

namespace CampaignEditor.Reform.Models
{
    internal sealed class TargetingLocationBulkEditModel : BulkEditModel<TargetingLocationBulkEditDataLogic, TargetingLocationBulkEditDataModel, CampaignEditor.DBAccess.DTO.TargetingLocationBulkEditDTO, DBConnectForTargetingLocationBulkEdit>
    {
        /// <summary>列定義の参照元（SS.GeoTarget.*）</summary>
        private static EntityTypeCollection SS => EntityTypeCollection.Instance;

        public TargetingLocationBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic) : this(new TargetingLocationBulkEditDataModel() { ParentDataModel = parentEntityDataModel }, parentEntityDataLogic)
        {
        }

        TargetingLocationBulkEditModel(TargetingLocationBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic) : base(new TargetingLocationBulkEditDataLogic(model), model, parentEntityDataLogic)
        {
            
        }

        protected override IEnumerable<Parameter> ConvertModelToParameter(TargetingLocationBulkEditDataModel model)
        {
            // The excluded and targeting status columns turn their display text into enums, while
            // the province code passes through as text.
            yield return new Parameter(SS.GeoTarget.Excluded, s => DisplayTextToEnum<ExcludedType>(s),
                model.ExcludedType);

            // Bid multiplier text is parsed with ToDecimal, the only numeric conversion among
            // these columns.
            yield return new Parameter(SS.GeoTarget.BidMultiplier, s => ToDecimal(s), model.BidMultiplier);

            yield return new Parameter(SS.GeoTarget.ProvinceCode, s => s, model.ProvinceCode);

            yield return new Parameter(SS.GeoTarget.TargetingStatus, s => DisplayTextToEnum<TargetingStatus>(s),
                model.TargetingStatus);

            // The campaign name comes from the parent entity model, the only column here not read
            // from the location model itself.
            yield return new Parameter(SS.GeoTarget.CampaignName, s => s, model.ParentDataModel.CampaignName);
        }

        protected override IEntity GetEntity() => new GeoTarget();
    }
}
