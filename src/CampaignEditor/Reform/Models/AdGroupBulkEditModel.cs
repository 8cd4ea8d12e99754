/*
 * Converts the edited values of an ad-group bulk edit into Parameter objects, each pairing an
 * ad-group column with a converter from display text and the value to write, plus a set of
 * nullable boolean custom flags. The public constructor wraps the parent entity's data model in a
 * new AdGroupBulkEditDataModel and passes it to the private constructor, which builds the data
 * logic from that same instance and hands both to the BulkEditModel base. The two parameter
 * methods emit the same columns in the same order. One reads the bulk-edit model and the other
 * reads the parent entity model, and both take the campaign-level columns from the parent.
 */
using CampaignEditor.DBAccess.Data;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System.Collections.Generic;

namespace CampaignEditor.Reform.Models
{
    /// <summary>
    /// The generic arguments fix the data logic, data model, DTO and database-connection types that
    /// the base class works with for ad groups.
    /// </summary>
    internal sealed class AdGroupBulkEditModel : BulkEditModel<AdGroupBulkEditDataLogic, AdGroupBulkEditDataModel, DBAccess.DTO.AdGroupBulkEditDTO, DBConnectForAdGroupBulkEdit>
    {
        /// <summary>
        /// The edit model is created here with its ParentDataModel set, so the campaign-level
        /// columns in ConvertModelToParameter can read from the parent.
        /// </summary>
        public AdGroupBulkEditModel(
            ParentEntityDataModel parentEntityDataModel,
            ParentEntityDataLogic parentEntityDataLogic)
            :this(new AdGroupBulkEditDataModel
            {
                ParentDataModel = parentEntityDataModel,
            }, parentEntityDataLogic)
        {
        }
        /// <summary>
        /// Chaining through this constructor lets one model instance reach both
        /// AdGroupBulkEditDataLogic and the base class, because a base-call argument list cannot
        /// hold a local variable.
        /// </summary>
        private AdGroupBulkEditModel(AdGroupBulkEditDataModel model,
            ParentEntityDataLogic parentEntityDataLogic) 
            : base(new AdGroupBulkEditDataLogic(model), model, parentEntityDataLogic)
        {
        }


        /// <summary>
        /// Yields lazily, so the columns are only built as the caller enumerates them. Text columns
        /// use the identity converter, status-like columns use DisplayTextToEnum for their enum
        /// type, and numeric columns use ToLong, ToDecimal or ToInt.
        /// </summary>
        protected override IEnumerable<Parameter> ConvertModelToParameter(AdGroupBulkEditDataModel model)
        {
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.AdGroupName, s => s, model.AdGroupName);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.UserStatus, s => DisplayTextToEnum<Code.SponsoredSearch.UserStatus>(s), model.UserStatus);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.AdServingOptimizationStatus, s => DisplayTextToEnum<Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus>(s), model.AdServingOptimizationStatus);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.TargetAll, s => DisplayTextToEnum<Code.SponsoredSearch.TargetAll>(s), model.TargetAll);
            // The numeric types differ by column: KeywordMaxCpc is parsed as long, BidMultiplier
            // as decimal, and the tablet and desktop multipliers as int.
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.KeywordMaxCpc, s => ToLong(s), model.KeywordMaxCpc);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.BidMultiplier, s => ToDecimal(s), model.BidMultiplier);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.TabletBidMultiplier, s => ToInt(s), model.TabletBidMultiplier);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.DesktopBidMultiplier, s => ToInt(s), model.DesktopBidMultiplier);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.TrackingUrl, s => s, model.TrackingURL);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.CustomParameters, s => s, model.CustomParameters);

            // From here on, the values come from ParentDataModel and not from the bulk-edit
            // fields, so each row carries its parent campaign's type, app store, app id, amount
            // and name.
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.CampaignType, s => DisplayTextToEnum<Code.SponsoredSearch.CampaignType>(s), model.ParentDataModel.CampaignType);

            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.AppStore, s => DisplayTextToEnum<Code.SponsoredSearch.AppStore>(s), model.ParentDataModel.AppStore);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.AppId, s => s, model.ParentDataModel.AppId);
            // The amount is read from the ValueOnly property, so the ToLong converter is given the
            // value form of that property.
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.Amount, s => ToLong(s), model.ParentDataModel.CampaignAmountValueOnly);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.CampaignName, s => s, model.ParentDataModel.CampaignName);

            // The label column is keyed by the literal "LabelName" and not by an
            // EntityTypeCollection entry, so it only matches a column with that exact key.
            yield return new Parameter("LabelName", s => s, model.LabelNames);

        }
        /// <summary>
        /// Mirrors ConvertModelToParameter for the parent entity. It reads AdGroup-prefixed
        /// properties, and for each numeric column it reads the ValueOnly variant.
        /// </summary>
        protected override IEnumerable<Parameter> ConvertParentModelToParameter(ParentEntityDataModel model)
        {
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.AdGroupName, s => s, model.AdGroupName);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.UserStatus, s => DisplayTextToEnum<Code.SponsoredSearch.UserStatus>(s), model.AdGroupUserStatus);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.AdServingOptimizationStatus, s => DisplayTextToEnum<Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus>(s), model.AdGroupAdServingOptimizationStatus);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.TargetAll, s => DisplayTextToEnum<Code.SponsoredSearch.TargetAll>(s), model.AdGroupTargetAll);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.KeywordMaxCpc, s => ToLong(s), model.AdGroupKeywordMaxCpcValueOnly);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.BidMultiplier, s => ToDecimal(s), model.AdGroupBidMultiplierValueOnly);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.TabletBidMultiplier, s => ToInt(s), model.AdGroupTabletBidMultiplierValueOnly);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.DesktopBidMultiplier, s => ToInt(s), model.AdGroupDesktopBidMultiplierValueOnly);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.TrackingUrl, s => s, model.AdGroupTrackingURL);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.CustomParameters, s => s, model.AdGroupCustomParameters);

            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.CampaignType, s => DisplayTextToEnum<Code.SponsoredSearch.CampaignType>(s), model.CampaignType);

            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.AppStore, s => DisplayTextToEnum<Code.SponsoredSearch.AppStore>(s), model.AppStore);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.AppId, s => s, model.AppId);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.Amount, s => ToLong(s), model.CampaignAmountValueOnly);
            yield return new Parameter(
                EntityTypeCollection.Instance.AdGroup.CampaignName, s => s, model.CampaignName);

            // Labels come from AdGroupLabelNames under the same literal key as in
            // ConvertModelToParameter.
            yield return new Parameter("LabelName", s => s, model.AdGroupLabelNames);

        }

        /// <summary>
        /// Returns a new AdGroup on every call, so callers never share an instance.
        /// </summary>
        protected override IEntity GetEntity()
        {
            return new AdGroup();
        }
        /// <summary>
        /// Builds the list eagerly and maps each string field to a tri-state flag: null stays null,
        /// "1" becomes true, and any other string, such as "0" or "", becomes false.
        /// HasFeedStructuredSnippet is read from AdGroupStructuredSnippet.
        /// </summary>
        protected override IEnumerable<CampaignEditor.Models.Dto.EditCustomDto> ConvertModelToEditCustomDto(AdGroupBulkEditDataModel model)
        {
            return new List<CampaignEditor.Models.Dto.EditCustomDto>
            {
                new CampaignEditor.Models.Dto.EditCustomDto(
                    "HasExceptKeyword",
                    model.AdGroupExceptKeyword == null ? (bool?)null : model.AdGroupExceptKeyword == "1"
                ),
                new CampaignEditor.Models.Dto.EditCustomDto(
                    "HasTargeting",
                    model.AdGroupTargeting == null ? (bool?)null : model.AdGroupTargeting == "1"
                ),
                new CampaignEditor.Models.Dto.EditCustomDto(
                    "HasPageFeed",
                    model.AdGroupPageFeed == null ? (bool?)null : model.AdGroupPageFeed == "1"
                ),
                new CampaignEditor.Models.Dto.EditCustomDto(
                    "HasFeedQuickLink",
                    model.AdGroupFeedQuickLink == null ? (bool?)null : model.AdGroupFeedQuickLink == "1"
                ),
                new CampaignEditor.Models.Dto.EditCustomDto(
                    "HasFeedTel",
                    model.AdGroupFeedTel == null ? (bool?)null : model.AdGroupFeedTel == "1"
                ),
                new CampaignEditor.Models.Dto.EditCustomDto(
                    "HasFeedCalloutText",
                    model.AdGroupFeedCalloutText == null ? (bool?)null : model.AdGroupFeedCalloutText == "1"
                ),
                new CampaignEditor.Models.Dto.EditCustomDto(
                    "HasFeedStructuredSnippet",
                    model.AdGroupStructuredSnippet == null ? (bool?)null : model.AdGroupStructuredSnippet == "1"
                )
            };
        }
    }
}
