/*
 * Edits one campaign row (or a group of selected rows) in the sponsored search editor. Each column
 * is a typed property that reads and writes the base class's value store by its property name. The
 * overrides change how the base handles single columns: StartDate and EndDate must parse as dates,
 * clearing BiddingStrategyId clears BiddingStrategyName instead, edits to PageFeedIds are always
 * cancelled, and fields that do not apply to the campaign type or bidding strategy show a "no
 * input required" watermark. ChangeDataMain loads the selected rows through the campaign service
 * into TempGroupedEntity, and PostChangeData then copies the per-row values into StatusInfo.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.UI.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Message = CampaignEditor.Models.Messages.SponsoredSearch.Message;

namespace CampaignEditor.UI.Area.Edit.Models
{
    public class CampaignEditModel : EditModelBase, IHasStatusModel
    {
        /// <summary>
        /// Runs the lookup again on every read, filtered by the current BiddingStrategyType, so the
        /// list follows whatever strategy type is set at that moment.
        /// </summary>
        public IEnumerable<BiddingStrategy> BiddingStrategyItems
        {
            get
            {
                return ApplicationService.Entity.BiddingStrategy.FindByBiddingStrategyType(BiddingStrategyType);
            }
        }

        /// <summary>
        /// Checks only StartDate and EndDate and yields nothing for any other property. A null
        /// value passes. Any other value is turned into text and must pass DateTime.TryParse; for
        /// example "abc" yields one error whose message includes "abc". Because this is an
        /// iterator, the checks run only when the caller enumerates the result.
        /// </summary>
        protected override IEnumerable<ValidationErrorData> Validate(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "StartDate":
                case "EndDate":
                    if (value != null && !DateTime.TryParse(value.ToString(), out DateTime _))
                    {
                        yield return new ValidationErrorData { ErrorMessage = string.Format(Message.Message_Exclamation_InvalidDateMessage, value) };
                    }
                    break;
            }
        }

        public override void ClearValue(string propertyName)
        {
            // Clearing BiddingStrategyId clears BiddingStrategyName in the base instead. The id
            // value itself is not passed to base.ClearValue.
            propertyName = propertyName == "BiddingStrategyId" ? "BiddingStrategyName" : propertyName;
            base.ClearValue(propertyName);
        }

        /// <summary>
        /// Returning true for PageFeedIds skips the base check, so that column is cancelled
        /// whatever value is given. Every other column is left to the base decision.
        /// </summary>
        protected override bool Cancel(string propertyName, object value)
        {
            // 協調入力禁止の項目
            if (propertyName == nameof(PageFeedIds))
            {
                return true;
            }

            return base.Cancel(propertyName, value);
        }

        /// <summary>
        /// Runs after the rows are loaded, so the status display shows the values of the current
        /// selection.
        /// </summary>
        protected override void PostChangeData()
        {
            // ステータス表示用の個値のステート値
            StatusInfo.SetValue(IndividualValues);
        }

        /// <summary>
        /// A non-empty watermark from the base always wins. Otherwise, a field that is still blank
        /// and does not apply gets the "no input required" label. In every other case the base
        /// result is returned unchanged.
        /// </summary>
        protected override string GetWatermarkText(string propertyName)
        {
            var watermarkText = base.GetWatermarkText(propertyName);
            if (watermarkText != string.Empty)
            {
                return watermarkText;
            }

            var noInputRequired = false;
            switch (propertyName)
            {
                // The blank test is an exact compare with string.Empty, so a null AppId breaks out
                // here and gets no label.
                case nameof(AppId):
                    if (AppId != string.Empty)
                    {
                        break;
                    }

                    // A label is shown only when a campaign type is set and it is not MobileApp.
                    // When no type is set, the field keeps the plain base watermark.
                    noInputRequired = CampaignType.HasValue && CampaignType != Code.SponsoredSearch.CampaignType.MobileApp;
                    break;
                // For the enum field, "blank" means no value is set; any chosen store suppresses
                // the label.
                case nameof(AppStore):
                    if (AppStore.HasValue)
                    {
                        break;
                    }

                    noInputRequired = CampaignType.HasValue && CampaignType != Code.SponsoredSearch.CampaignType.MobileApp;
                    break;
                // PageFeedName uses the same blank-string test, and the same campaign type
                // condition, as AppId.
                case nameof(PageFeedName):
                    if (PageFeedName != string.Empty)
                    {
                        break;
                    }

                    noInputRequired = CampaignType.HasValue && CampaignType != Code.SponsoredSearch.CampaignType.MobileApp;
                    break;
                case nameof(StandardBidCeiling):
                case nameof(TargetCpa):
                case nameof(TargetRoas):
                    // Chooses the nullable value that matches the requested bid field. TargetRoas
                    // is the fallback branch, so only the three case labels above can reach this.
                    var hasValue = propertyName == nameof(StandardBidCeiling) ? StandardBidCeiling.HasValue
                        : propertyName == nameof(TargetCpa) ? TargetCpa.HasValue
                        : TargetRoas.HasValue;
                    // The pattern match fails when BiddingStrategyType is null. So no label is
                    // shown until a strategy type is chosen, and none is shown once the field
                    // holds a value.
                    if (hasValue || !(BiddingStrategyType is Campaign_BiddingStrategyType campaignBiddingStrategyType))
                    {
                        break;
                    }

                    // The service returns the strategy types that use this bid field. For example,
                    // if TargetCpa is empty and the service's list for TargetCpa does not contain
                    // the current type, the field shows the label.
                    noInputRequired = !ApplicationService.StandardBidding.GetBiddingStrategyTypeByStandardBiddingPropertyNames(propertyName).Contains(campaignBiddingStrategyType);
                    break;
            }

            // When no label applies, the base text is passed through unchanged.
            return noInputRequired ? Message.Content_Label_NoInputRequired : watermarkText;
        }

        /// <summary>
        /// Created once with the model and never replaced, so bindings to it stay valid across row
        /// changes.
        /// </summary>
        public StatusInfo StatusInfo { get; } = new StatusInfo();

        /// <summary>
        /// Passes the campaign entity description to the base before Initialize runs, so Initialize
        /// sees the campaign column set.
        /// </summary>
        public CampaignEditModel()
            : base(CampaignEditor.EntityInfo.SponsoredSearch.Campaign)
        {
            this.Initialize();
        }

        /// <summary>
        /// Id, AccountId and CampaignId unbox to non-nullable Int64. The store must hold a value
        /// for them, because unboxing null to Int64 throws.
        /// </summary>
        public Int64 Id
        {
            get { return (Int64)this.GetValue("Id"); }
            set { this.SetValue("Id", value); }
        }

        public Int64 AccountId
        {
            get { return (Int64)this.GetValue("AccountId"); }
            set { this.SetValue("AccountId", value); }
        }

        public Int64 CampaignId
        {
            get { return (Int64)this.GetValue("CampaignId"); }
            set { this.SetValue("CampaignId", value); }
        }

        public string CampaignName
        {
            get { return (string)this.GetValue("CampaignName"); }
            set { this.SetValue("CampaignName", value); }
        }

        public UserStatus? UserStatus
        {
            get { return (UserStatus?)this.GetValue("UserStatus"); }
            set { this.SetValue("UserStatus", value); }
        }

        public System.DateTime? StartDate
        {
            get { return (System.DateTime?)this.GetValue("StartDate"); }
            set { this.SetValue("StartDate", value); }
        }

        public System.DateTime? EndDate
        {
            get { return (System.DateTime?)this.GetValue("EndDate"); }
            set { this.SetValue("EndDate", value); }
        }

        public BudgetPeriod? Period
        {
            get { return (BudgetPeriod?)this.GetValue("Period"); }
            set { this.SetValue("Period", value); }
        }

        public Int64? Amount
        {
            get { return (Int64?)this.GetValue("Amount"); }
            set { this.SetValue("Amount", value); }
        }

        public BudgetDeliveryMethod? DeliveryMethod
        {
            get { return (BudgetDeliveryMethod?)this.GetValue("DeliveryMethod"); }
            set { this.SetValue("DeliveryMethod", value); }
        }

        public Campaign_BiddingStrategyType? BiddingStrategyType
        {
            get { return (Campaign_BiddingStrategyType?)this.GetValue("BiddingStrategyType"); }
            set { this.SetValue("BiddingStrategyType", value); }
        }

        public Int32? BidCeiling
        {
            get { return (Int32?)this.GetValue("BidCeiling"); }
            set { this.SetValue("BidCeiling", value); }
        }

        public SettingType? Settings
        {
            get { return (SettingType?)this.GetValue("Settings"); }
            set { this.SetValue("Settings", value); }
        }

        public GeoTargetType? PositiveGeoTargetType
        {
            get { return (GeoTargetType?)this.GetValue("PositiveGeoTargetType"); }
            set { this.SetValue("PositiveGeoTargetType", value); }
        }

        /// <summary>
        /// The enum type is written with its full namespace, because a property of the same name is
        /// declared here and would hide a short name.
        /// </summary>
        public Code.SponsoredSearch.Campaign.NegativeGeoTargetType? NegativeGeoTargetType
        {
            get { return (Code.SponsoredSearch.Campaign.NegativeGeoTargetType?)this.GetValue("NegativeGeoTargetType"); }
            set { this.SetValue("NegativeGeoTargetType", value); }
        }

        public Int32? OptInBool
        {
            get { return (Int32?)this.GetValue("OptInBool"); }
            set { this.SetValue("OptInBool", value); }
        }

        public System.DateTime? DlDate
        {
            get { return (System.DateTime?)this.GetValue("DlDate"); }
            set { this.SetValue("DlDate", value); }
        }

        public Code.SponsoredSearch.Common.EntityShape? Shape
        {
            get { return (Code.SponsoredSearch.Common.EntityShape?)this.GetValue("Shape"); }
            set { this.SetValue("Shape", value); }
        }

        public Code.SponsoredSearch.Common.EntityStatus? Status
        {
            get { return (Code.SponsoredSearch.Common.EntityStatus?)this.GetValue("Status"); }
            set { this.SetValue("Status", value); }
        }

        public System.DateTime? ReflectedDate
        {
            get { return (System.DateTime?)this.GetValue("ReflectedDate"); }
            set { this.SetValue("ReflectedDate", value); }
        }

        public System.DateTime? DlStartDate
        {
            get { return (System.DateTime?)this.GetValue("DlStartDate"); }
            set { this.SetValue("DlStartDate", value); }
        }

        public CampaignServingStatus? ServingStatus
        {
            get { return (CampaignServingStatus?)this.GetValue("ServingStatus"); }
            set { this.SetValue("ServingStatus", value); }
        }

        public System.DateTime? DlEndDate
        {
            get { return (System.DateTime?)this.GetValue("DlEndDate"); }
            set { this.SetValue("DlEndDate", value); }
        }

        public Int32? DeleteFlag
        {
            get { return (Int32?)this.GetValue("DeleteFlag"); }
            set { this.SetValue("DeleteFlag", value); }
        }

        public Int32? ErrorColumnInfo
        {
            get { return (Int32?)this.GetValue("ErrorColumnInfo"); }
            set { this.SetValue("ErrorColumnInfo", value); }
        }

        public string PlatformTargetId
        {
            get { return (string)this.GetValue("PlatformTargetId"); }
            set { this.SetValue("PlatformTargetId", value); }
        }

        public Decimal? BidMultiplier
        {
            get { return (Decimal?)this.GetValue("BidMultiplier"); }
            set { this.SetValue("BidMultiplier", value); }
        }

        public string NetworkTargetId
        {
            get { return (string)this.GetValue("NetworkTargetId"); }
            set { this.SetValue("NetworkTargetId", value); }
        }

        public NetworkCoverageType? NetworkCoverageType
        {
            get { return (NetworkCoverageType?)this.GetValue("NetworkCoverageType"); }
            set { this.SetValue("NetworkCoverageType", value); }
        }

        public Code.SponsoredSearch.Common.ErrorBit? ErrorBit
        {
            get { return (Code.SponsoredSearch.Common.ErrorBit?)this.GetValue("ErrorBit"); }
            set { this.SetValue("ErrorBit", value); }
        }

        /// <summary>
        /// Read by GetWatermarkText to decide whether the app and page feed fields apply.
        /// </summary>
        public CampaignType? CampaignType
        {
            get { return (CampaignType?)this.GetValue("CampaignType"); }
            set { this.SetValue("CampaignType", value); }
        }

        public AppStore? AppStore
        {
            get { return (AppStore?)this.GetValue("AppStore"); }
            set { this.SetValue("AppStore", value); }
        }

        public string AppId
        {
            get { return (string)this.GetValue("AppId"); }
            set { this.SetValue("AppId", value); }
        }

        public Int64? CampaignTrackId
        {
            get { return (Int64?)this.GetValue("CampaignTrackId"); }
            set { this.SetValue("CampaignTrackId", value); }
        }

        public string TrackingUrl
        {
            get { return (string)this.GetValue("TrackingUrl"); }
            set { this.SetValue("TrackingUrl", value); }
        }

        public string CustomParameters
        {
            get { return (string)this.GetValue("CustomParameters"); }
            set { this.SetValue("CustomParameters", value); }
        }

        public UrlApprovalStatus? UrlApprovalStatus
        {
            get { return (UrlApprovalStatus?)this.GetValue("UrlApprovalStatus"); }
            set { this.SetValue("UrlApprovalStatus", value); }
        }

        public string DisapprovalReasonCodes
        {
            get { return (string)this.GetValue("DisapprovalReasonCodes"); }
            set { this.SetValue("DisapprovalReasonCodes", value); }
        }

        /// <summary>
        /// Paired with BiddingStrategyName: ClearValue sends a clear of this column to the name
        /// column.
        /// </summary>
        public Int64? BiddingStrategyId
        {
            get { return (Int64?)this.GetValue("BiddingStrategyId"); }
            set { this.SetValue("BiddingStrategyId", value); }
        }

        public string BiddingStrategyName
        {
            get { return (string)this.GetValue("BiddingStrategyName"); }
            set { this.SetValue("BiddingStrategyName", value); }
        }

        public Campaign_BiddingStrategyType? DlBiddingStrategyType
        {
            get { return (Campaign_BiddingStrategyType?)this.GetValue("DlBiddingStrategyType"); }
            set { this.SetValue("DlBiddingStrategyType", value); }
        }

        public string ReviewTrackingUrl
        {
            get { return (string)this.GetValue("ReviewTrackingUrl"); }
            set { this.SetValue("ReviewTrackingUrl", value); }
        }

        public string ReviewCustomParameters
        {
            get { return (string)this.GetValue("ReviewCustomParameters"); }
            set { this.SetValue("ReviewCustomParameters", value); }
        }

        public Int32? TabletBidMultiplier
        {
            get { return (Int32?)this.GetValue("TabletBidMultiplier"); }
            set { this.SetValue("TabletBidMultiplier", value); }
        }

        public Int32? DesktopBidMultiplier
        {
            get { return (Int32?)this.GetValue("DesktopBidMultiplier"); }
            set { this.SetValue("DesktopBidMultiplier", value); }
        }

        public TargetAll? TargetAll
        {
            get { return (TargetAll?)this.GetValue("TargetAll"); }
            set { this.SetValue("TargetAll", value); }
        }

        /// <summary>
        /// Edits to this column are always cancelled by Cancel; GetWatermarkText refers to
        /// PageFeedName instead.
        /// </summary>
        public string PageFeedIds
        {
            get { return (string)this.GetValue("PageFeedIds"); }
            set { this.SetValue("PageFeedIds", value); }
        }

        public string PageFeedName
        {
            get { return (string)this.GetValue("PageFeedName"); }
            set { this.SetValue("PageFeedName", value); }
        }

        public string LabelName
        {
            get { return (string)this.GetValue("LabelName"); }
            set { this.SetValue("LabelName", value); }
        }

        /// <summary>
        /// StandardBidCeiling, TargetCpa and TargetRoas are the bid fields checked in
        /// GetWatermarkText. TargetRoas is Int32, while the other two are Int64.
        /// </summary>
        public Int64? StandardBidCeiling
        {
            get { return (Int64?)this.GetValue("StandardBidCeiling"); }
            set { this.SetValue("StandardBidCeiling", value); }
        }

        public Int64? TargetCpa
        {
            get { return (Int64?)this.GetValue("TargetCpa"); }
            set { this.SetValue("TargetCpa", value); }
        }

        public Int32? TargetRoas
        {
            get { return (Int32?)this.GetValue("TargetRoas"); }
            set { this.SetValue("TargetRoas", value); }
        }

        /// <summary>
        /// Finds the named property on CampaignEditModel through reflection and calls its getter,
        /// so the value comes back already cast by that property's accessor. When no such property
        /// is found, value stays null and false is returned.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            value = null;
            if (!this.TryGetProperty(typeof(CampaignEditModel), propertyName, out System.Reflection.PropertyInfo property))
            {
                return false;
            }

            value = property.GetValue(this);

            return true;
        }

        /// <summary>
        /// The campaign entity service is cast to ICampaignEditGetService, so it must implement
        /// that interface or the cast throws. The result is stored in TempGroupedEntity and that
        /// same instance is returned to the caller.
        /// </summary>
        protected override GroupedEntity ChangeDataMain(IEnumerable<Int64> rowIds, bool isParent = false)
        {
            TempGroupedEntity = ((ICampaignEditGetService)ApplicationService.Entity.Campaign).GetGroupedEntity(rowIds, isParent);
            return TempGroupedEntity;
        }
    }
}
