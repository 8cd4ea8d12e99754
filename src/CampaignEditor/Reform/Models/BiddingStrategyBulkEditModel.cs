/*
 * Prepares bulk editing of BiddingStrategy entities. It gives the generic BulkEditModel base a
 * BiddingStrategyBulkEditDataModel, a data logic built on that same model, and one Parameter per
 * editable column. The public constructor builds the data model around the parent entity data
 * model and chains to the private constructor. ConvertModelToParameter then decides how each
 * column's model value is converted: unchanged, mapped from display text to an enum, or parsed as
 * an int or a long.
 */
using System.Collections.Generic;

namespace CampaignEditor.Reform.Models {
    sealed class BiddingStrategyBulkEditModel : BulkEditModel<UserControl.Main.Bottom.DataLogic.BiddingStrategyBulkEditDataLogic, UserControl.Main.Bottom.DataModel.BiddingStrategyBulkEditDataModel, DBAccess.DTO.BiddingStrategyBulkEditDTO,CampaignEditor.DBAccess.Data.DBConnectForBiddingStrategyBulkEdit> {
        /// <summary>
        /// Only the parent entity data model is set on the new BiddingStrategyBulkEditDataModel
        /// here; the rest of its state comes from its own defaults.
        /// </summary>
        public BiddingStrategyBulkEditModel(UserControl.Main.Bottom.DataModel.ParentEntityDataModel parentEntityDataModel,UserControl.Main.Bottom.DataLogic.ParentEntityDataLogic parentEntityDataLogic)
            : this(
                new UserControl.Main.Bottom.DataModel.BiddingStrategyBulkEditDataModel { ParentDataModel = parentEntityDataModel },parentEntityDataLogic) {
        }

        /// <summary>
        /// The same model object is used to build the BiddingStrategyBulkEditDataLogic and is also
        /// handed to the base, so both refer to it.
        /// </summary>
        BiddingStrategyBulkEditModel(UserControl.Main.Bottom.DataModel.BiddingStrategyBulkEditDataModel model,UserControl.Main.Bottom.DataLogic.ParentEntityDataLogic parentEntityDataLogic)
            : base(new UserControl.Main.Bottom.DataLogic.BiddingStrategyBulkEditDataLogic(model),model,parentEntityDataLogic) {
        }
        
        /// <summary>
        /// Returns a new, empty BiddingStrategy each time it is called, so no instance is shared
        /// between callers.
        /// </summary>
        protected override IEntity GetEntity() {
            return new CampaignEditor.Models.Entities.BiddingStrategy();
        }

        /// <summary>
        /// Yields thirteen parameters lazily, in the order written. The sequence is rebuilt on each
        /// enumeration, so any code that depends on column order depends on the order of these
        /// yields.
        /// </summary>
        protected override IEnumerable<Parameter> ConvertModelToParameter(UserControl.Main.Bottom.DataModel.BiddingStrategyBulkEditDataModel model) {
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.BiddingStrategyName,
                convertFunc: s => s,
                model: model.biddingStrategyName
                );
            
            // Enum-backed columns convert the cell's display text with DisplayTextToEnum, using
            // the matching code enum type, so the model holds the shown text rather than the enum
            // value.
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.BiddingStrategyType,
                convertFunc: s => DisplayTextToEnum<Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType>(s),
                model: model.BiddingStrategyType
                );
            
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.TargetPositionType,
                convertFunc: s => DisplayTextToEnum<Code.SponsoredSearch.TargetPositionType>(s),
                model: model.TargetPositionType
                );

            // BidMultiplier and TargetRoas are converted with ToInt. The ceiling, floor, CPA and
            // spend-target columns use ToLong instead, so changing one of these helpers changes
            // the value type the column produces.
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.BidMultiplier,
                convertFunc: s => ToInt(s),
                model: model.BidMultiplier
                );

            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.BidChangesForRaisesOnly,
                convertFunc: s => DisplayTextToEnum<Code.SponsoredSearch.BidChangesForRaisesOnly>(s),
                model: model.BidChangesForRaisesOnly
                );
            
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.RaiseBidWhenBudgetConstrained,
                convertFunc: s => DisplayTextToEnum<Code.SponsoredSearch.RaiseBidWhenBudgetConstrained>(s),
                model: model.RaiseBidWhenBudgetConstrained
                );

            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.RaiseBidWhenLowQualityScore,
                convertFunc: s => DisplayTextToEnum<Code.SponsoredSearch.RaiseBidWhenLowQualityScore>(s),
                model: model.RaiseBidWhenLowQualityScore
                );

            // BidCeiling and BidFloor both go through ToLong, just like TargetCpa and SpendTarget
            // further down.
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.BidCeiling,
                convertFunc: s => ToLong(s),
                model: model.BidCeiling
                );

            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.BidFloor,
                convertFunc: s => ToLong(s),
                model: model.BidFloor
                );
            
            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.TargetRoas,
                convertFunc: s => ToInt(s),
                model: model.TargetRoas
                );

            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.TargetCpa,
                convertFunc: s => ToLong(s),
                model: model.TargetCpa
                );

            yield return new Parameter(
                entityPropertyInfo: SponsoredSearch.EntityTypeCollection.Instance.BiddingStrategy.SpendTarget,
                convertFunc: s => ToLong(s),
                model: model.SpendTarget
                );

            // The two count columns close the list. They use string keys instead of
            // EntityTypeCollection entries and pass their values through unchanged.
            yield return new Parameter(
                entityPropertyInfo: "CampaignCount",
                convertFunc: s => s,
                model: model.targetCampaignCount
                );
            yield return new Parameter(
                entityPropertyInfo: "AdGroupCount",
                convertFunc: s => s,
                model: model.targetAdGroupCount
                );
        }
    }
}
