/*
 * Adapts the generic bulk-edit base to campaigns by handing it one shared
 * CampaignBulkEditDataModel and a data logic built on that same model. The overrides supply a
 * blank campaign entity, the set of campaign types among the selected rows, and the editable
 * campaign columns, each paired with a string-to-type converter and its current value. The columns
 * come from two sources: the edit model and the parent entity model. It also turns the model's
 * string flags into nullable boolean custom edit entries.
 */
using CampaignEditor;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.SponsoredSearch.Edit;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CampaignEditor.Reform.Models
{
    using CampaignEditor.Code.SponsoredSearch;

    /// <summary>
    /// Sealed campaign specialization of BulkEditModel; its four type arguments fix the data logic,
    /// data model, DTO and database connection types the base works with.
    /// </summary>
    internal sealed class CampaignBulkEditModel : BulkEditModel<
        CampaignBulkEditDataLogic,
        CampaignBulkEditDataModel,
        CampaignBulkEditDTO,
        DBConnectForCampaignBulkEdit>
    {
        /// <summary>
        /// Builds a new CampaignBulkEditDataModel linked to the parent data model. It then chains
        /// to the private constructor so that this one model object reaches both the data logic and
        /// the base.
        /// </summary>
        public CampaignBulkEditModel(ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
            : this(new CampaignBulkEditDataModel { ParentDataModel = parentEntityDataModel }, parentEntityDataLogic)
        { }

        /// <summary>
        /// A constructor initializer cannot store a local, so this extra step is what lets the same
        /// model instance be passed twice. Building two separate models here would leave the data
        /// logic and the base reading different objects.
        /// </summary>
        private CampaignBulkEditModel(CampaignBulkEditDataModel model, ParentEntityDataLogic parentEntityDataLogic)
            : base(new CampaignBulkEditDataLogic(model), model, parentEntityDataLogic)
        { }

        /// <summary>
        /// Returns a new, unsaved Campaign on every call; nothing is cached.
        /// </summary>
        protected override IEntity GetEntity()
        {
            // Fully qualified because the nested using brings CampaignEditor.Code.SponsoredSearch
            // into scope. There, Campaign also names the container of NegativeGeoTargetType, so a
            // bare Campaign could bind to the wrong symbol.
            return new global::CampaignEditor.Models.Entities.Campaign();
        }

        /// <summary>
        /// Pairs each campaign type with the model's row-id collection for that type and keeps only
        /// non-empty pairs. A null collection counts as not selected through the ?. and ?? false.
        /// Example: two Standard ids, an empty DAS collection and null elsewhere give
        /// {CampaignTypeStandard}. With no rows at all the result is an empty set.
        /// </summary>
        protected override HashSet<SelectedRowType> GetSelectedRowTypes(CampaignBulkEditDataModel model)
        {
            var selectedRowTypeToCampaignIds = new[]
            {
                Tuple.Create(SelectedRowType.CampaignTypeNone, model.RowIdOfCampaignTypeNone),
                Tuple.Create(SelectedRowType.CampaignTypeStandard, model.RowIdOfCampaignTypeStandard),
                Tuple.Create(SelectedRowType.CampaignTypeMobileApp, model.RowIdOfCampaignTypeMobileApp),
                Tuple.Create(SelectedRowType.CampaignTypeDas, model.RowIdOfCampaignTypeDAS),
            }
            .Where(x => x.Item2?.Any() ?? false);

            // Each type appears once in the array, so the set adds no deduplication; it only gives
            // callers set semantics.
            return new HashSet<SelectedRowType>(selectedRowTypeToCampaignIds.Select(x => x.Item1));
        }

        /// <summary>
        /// Lazy iterator that yields 28 Parameters in a fixed order. Each holds the campaign column
        /// descriptor, a converter from display text to the column's type, and the value taken from
        /// the edit model. Nothing is built until it is enumerated, and every enumeration creates
        /// new Parameter objects that read the model's values at that moment.
        /// </summary>
        protected override IEnumerable<Parameter> ConvertModelToParameter(CampaignBulkEditDataModel model)
        {
            // Free-text columns use the identity lambda s => s, so their strings pass through
            // unchanged.
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.CampaignName,
                s => s, model.CampaignName);

            // Enum columns go through DisplayTextToEnum, which maps the UI display text, rather
            // than an enum member name, back to the enum value.
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.UserStatus,
                s => DisplayTextToEnum<UserStatus>(s), model.UserStatus);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.StartDate,
                s => ToDateTime(s), model.StartDate);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.EndDate,
                s => ToDateTime(s), model.EndDate);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.Amount,
                s => ToLong(s), model.Amount);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.DeliveryMethod,
                s => DisplayTextToEnum<BudgetDeliveryMethod>(s), model.DeliveryMethod);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.BiddingStrategyType,
                s => DisplayTextToEnum<Campaign_BiddingStrategyType>(s), model.BiddingStrategyType);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.BidCeiling,
                s => ToInt(s), model.BidCeiling);

            // The positive and negative geo target columns are fed from the model's
            // IncludedProvincesType and ExcludedProvincesType properties.
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.PositiveGeoTargetType,
                s => DisplayTextToEnum<GeoTargetType>(s), model.IncludedProvincesType);

            // Qualified in full to pick the NegativeGeoTargetType nested under
            // CampaignEditor.Code.SponsoredSearch.Campaign.
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.NegativeGeoTargetType,
                s => DisplayTextToEnum<CampaignEditor.Code.SponsoredSearch.Campaign.NegativeGeoTargetType>(s), model.ExcludedProvincesType);

            // The campaign-wide BidMultiplier is parsed as decimal, while the tablet and desktop
            // multipliers below go through ToInt.
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.BidMultiplier,
                s => ToDecimal(s), model.BidMultiplier);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.NetworkCoverageType,
                s => DisplayTextToEnum<NetworkCoverageType>(s), model.NetworkCoverageType);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.CampaignType,
                s => DisplayTextToEnum<CampaignType>(s), model.CampaignType);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.AppStore,
                s => DisplayTextToEnum<AppStore>(s), model.AppStore);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.AppId,
                s => s, model.AppId);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.TrackingUrl,
                s => s, model.TrackingURL);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.CustomParameters,
                s => s, model.CustomParameters);

            // The bidding strategy is sent both by id (as long) and by name (as text).
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.BiddingStrategyId,
                s => ToLong(s), model.BiddingStrategyId);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.BiddingStrategyName,
                s => s, model.BiddingStrategyName);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.TabletBidMultiplier,
                s => ToInt(s), model.TabletBidMultiplier);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.DesktopBidMultiplier,
                s => ToInt(s), model.DesktopBidMultiplier);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.TargetAll,
                s => DisplayTextToEnum<TargetAll>(s), model.TargetAll);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.PageFeedName,
                s => s, model.PageFeed);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.LabelName,
                s => s, model.LabelNames);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.ServingStatus,
                s => DisplayTextToEnum<CampaignServingStatus>(s), model.ServingStatus);

            // StandardBidCeiling is parsed with ToLong, whereas BidCeiling above uses ToInt.
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.StandardBidCeiling,
                s => ToLong(s),
                model.StandardBidCeiling);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.TargetCpa,
                s => ToLong(s),
                model.TargetCpa);

            // TargetRoas is parsed as int, while TargetCpa above is parsed as long.
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.TargetRoas,
                s => ToInt(s),
                model.TargetRoas);
        }

        /// <summary>
        /// Mirrors ConvertModelToParameter column for column, in the same order and with the same
        /// converters, but reads the parent entity model's values. A column added to one list has
        /// no counterpart in the other unless it is added there too.
        /// </summary>
        protected override IEnumerable<Parameter> ConvertParentModelToParameter(ParentEntityDataModel model)
        {
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.CampaignName,
                s => s, model.CampaignName);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.UserStatus,
                s => DisplayTextToEnum<UserStatus>(s), model.CampaignUserStatus);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.StartDate,
                s => ToDateTime(s), model.CampaignStartDate);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.EndDate,
                s => ToDateTime(s), model.CampaignEndDate);

            // Numeric columns read the parent's ValueOnly properties, such as
            // CampaignAmountValueOnly, and not the plain display properties.
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.Amount,
                s => ToLong(s), model.CampaignAmountValueOnly);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.DeliveryMethod,
                s => DisplayTextToEnum<BudgetDeliveryMethod>(s), model.CampaignDeliveryMethod);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.BiddingStrategyType,
                s => DisplayTextToEnum<Campaign_BiddingStrategyType>(s), model.CampaignBiddingStrategyType);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.BidCeiling,
                s => ToInt(s), model.CampaignBidCeilingValueOnly);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.PositiveGeoTargetType,
                s => DisplayTextToEnum<GeoTargetType>(s), model.CampaignIncludedProvincesType);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.NegativeGeoTargetType,
                s => DisplayTextToEnum<CampaignEditor.Code.SponsoredSearch.Campaign.NegativeGeoTargetType>(s), model.CampaignExcludedProvincesType);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.BidMultiplier,
                s => ToDecimal(s), model.CampaignBidMultiplierValueOnly);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.NetworkCoverageType,
                s => DisplayTextToEnum<NetworkCoverageType>(s), model.CampaignNetworkCoverageType);

            // CampaignType, AppStore and AppId read parent properties without the Campaign prefix
            // that the other columns use.
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.CampaignType,
                s => DisplayTextToEnum<CampaignType>(s), model.CampaignType);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.AppStore,
                s => DisplayTextToEnum<AppStore>(s), model.AppStore);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.AppId,
                s => s, model.AppId);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.TrackingUrl,
                s => s, model.CampaignTrackingURL);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.CustomParameters,
                s => s, model.CampaignCustomParameters);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.BiddingStrategyId,
                s => ToLong(s), model.CampaignBiddingStrategyId);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.BiddingStrategyName,
                s => s, model.CampaignBiddingStrategyName);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.TabletBidMultiplier,
                s => ToInt(s), model.CampaignTabletBidMultiplierValueOnly);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.DesktopBidMultiplier,
                s => ToInt(s), model.CampaignDesktopBidMultiplierValueOnly);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.TargetAll,
                s => DisplayTextToEnum<TargetAll>(s), model.CampaignTargetAll);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.PageFeedName,
                s => s, model.CampaignPageFeed);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.LabelName,
                s => s, model.CampaignLabelNames);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.ServingStatus,
                s => DisplayTextToEnum<CampaignServingStatus>(s), model.CampaignServingStatus);

            // As in the edit-model list, StandardBidCeiling and TargetCpa use ToLong and
            // TargetRoas uses ToInt.
            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.StandardBidCeiling,
                s => ToLong(s),
                model.CampaignStandardBidCeilingValueOnly);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.TargetCpa,
                s => ToLong(s),
                model.CampaignTargetCpaValueOnly);

            yield return new Parameter(
                EntityTypeCollection.Instance.Campaign.TargetRoas,
                s => ToInt(s),
                model.CampaignTargetRoasValueOnly);
        }

        /// <summary>
        /// Turns ten string flags into tri-state custom edit entries. A null string gives a null
        /// bool?, the string "1" gives true, and any other string, including "0" or an empty
        /// string, gives false. Example: a null CampaignRegion gives ("HasRegion", null), and "0"
        /// gives ("HasRegion", false).
        /// </summary>
        protected override IEnumerable<EditCustomDto> ConvertModelToEditCustomDto(CampaignBulkEditDataModel model)
        {
            // A concrete list filled eagerly, unlike the lazy parameter iterators above, so the
            // result can be enumerated repeatedly without rebuilding.
            var list = new List<EditCustomDto>();
            list.Add(new EditCustomDto("HasSharedSet", model.CampaignSharedSet is null ? default(bool?) : model.CampaignSharedSet == "1"));
            list.Add(new EditCustomDto("HasExceptKeyword", model.CampaignExceptKeyword is null ? default(bool?) : model.CampaignExceptKeyword == "1"));
            list.Add(new EditCustomDto("HasRegion", model.CampaignRegion is null ? default(bool?) : model.CampaignRegion == "1"));
            list.Add(new EditCustomDto("HasSchedule", model.CampaignSchedule is null ? default(bool?) : model.CampaignSchedule == "1"));
            list.Add(new EditCustomDto("HasTargeting", model.CampaignTargeting is null ? default(bool?) : model.CampaignTargeting == "1"));
            // HasPageFeed reads CampaignPageFeed, a different property from the PageFeed value
            // sent as the PageFeedName column.
            list.Add(new EditCustomDto("HasPageFeed", model.CampaignPageFeed is null ? default(bool?) : model.CampaignPageFeed == "1"));
            list.Add(new EditCustomDto("HasFeedQuickLink", model.CampaignFeedQuickLink is null ? default(bool?) : model.CampaignFeedQuickLink == "1"));
            list.Add(new EditCustomDto("HasFeedTel", model.CampaignFeedTel is null ? default(bool?) : model.CampaignFeedTel == "1"));
            list.Add(new EditCustomDto("HasFeedCalloutText", model.CampaignFeedCalloutText is null ? default(bool?) : model.CampaignFeedCalloutText == "1"));
            list.Add(new EditCustomDto("HasFeedStructuredSnippet", model.CampaignFeedStructuredSnippet is null ? default(bool?) : model.CampaignFeedStructuredSnippet == "1"));
            // Always ten entries, in the order they were added, whatever the model holds.
            return list;
        }
    }
}
