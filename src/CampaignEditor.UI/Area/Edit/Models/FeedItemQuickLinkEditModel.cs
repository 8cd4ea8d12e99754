/*
 * Edit model for one quick-link feed item row. Its content is text, URL, phone, advanced URL,
 * advanced mobile URL, tracking URL and custom-parameter fields, each with a Review-prefixed twin.
 * Each property in the Properties region is a typed accessor over the base class's keyed store,
 * using the property name as its key. Construction passes the quick-link entity type to the base
 * class and then calls Initialize, whose listener re-raises IsEnabledLink whenever
 * IndividualRowIds changes. Row data enters through ChangeDataMain, which also caches the loaded
 * group in TempGroupedEntity, and GetUpdateRowIds decides which rows an edit is written to.
 */
using System.Collections.Generic;
using System.Linq;

using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.UI.Common;

namespace CampaignEditor.UI.Area.Edit.Models
{
    public partial class FeedItemQuickLinkEditModel : EditModelBase
    {
        /// <summary>
        /// Subscribes once per instance, from the constructor. IsEnabledLink is computed and never
        /// notifies by itself, so this handler is how a binding knows to evaluate it again after
        /// IndividualRowIds changes.
        /// </summary>
        protected override void Initialize()
        {
            this.PropertyChanged += (sender, args) =>
            {
                // Changes to any other property pass through this handler with no effect.
                if (args.PropertyName == nameof(this.IndividualRowIds))
                {
                    this.RaisePropertyChanged("IsEnabledLink");
                }
            };
        }

        /// <summary>
        /// DevicePlatform edits use the base class's row set. Every other property gets
        /// IndividualRowIds[10], so all non-DevicePlatform columns share that one row set
        /// regardless of propertyName.
        /// </summary>
        protected override IEnumerable<long> GetUpdateRowIds(string propertyName)
        {
            // 該当列の編集可能な全ての行を対象に変更を反映する列を指定（禁則的にはDevicePlatformの1列のみ）
            // それ以外の場合は、指定された列を対象とする
            return propertyName == nameof(this.DevicePlatform) ? base.GetUpdateRowIds(propertyName) : this.IndividualRowIds[10];
        }
        /// <summary>
        /// Stored in an ordinary backing field rather than through SetValue. TryGetValueCustom can
        /// still read it by reflection, but writes to it never reach SetValue.
        /// </summary>
        public long RowId { get; set; }
        /// <summary>
        /// Example: RowIds = {7} gives true. Null, {} or {7, 8} give false, because any count other
        /// than one fails the second check.
        /// </summary>
        public bool IsEnabledLink
        {
            get
            {
                if (RowIds == null) { return false; }
                if (RowIds.Count() != 1) { return false; }

                return true;
            }
        }
    }

    public partial class FeedItemQuickLinkEditModel : EditModelBase
    {
        /// <summary>
        /// Gives the base class the quick-link entity type, cast from EntityInfo.SponsoredSearch,
        /// and then wires the IsEnabledLink relay through Initialize.
        /// </summary>
        public FeedItemQuickLinkEditModel() : base((EntityType)CampaignEditor.EntityInfo.SponsoredSearch.FeedItemQuickLink) { this.Initialize(); }

        #region Properties

        /// <summary>
        /// The stored object is unboxed straight to long. A null or a differently boxed number,
        /// such as an int, throws instead of yielding a default.
        /// </summary>
        public long Id
        {
            get { return (long)GetValue("Id"); }
            set { SetValue("Id", value); }
        }

        public long FeedItemId
        {
            get { return (long)GetValue("FeedItemId"); }
            set { SetValue("FeedItemId", value); }
        }

        public long AccountId
        {
            get { return (long)GetValue("AccountId"); }
            set { SetValue("AccountId", value); }
        }

        public long CampaignId
        {
            get { return (long)GetValue("CampaignId"); }
            set { SetValue("CampaignId", value); }
        }

        public long AdGroupId
        {
            get { return (long)GetValue("AdGroupId"); }
            set { SetValue("AdGroupId", value); }
        }

        public string CampaignName
        {
            get { return (string)GetValue("CampaignName"); }
            set { SetValue("CampaignName", value); }
        }

        public string AdGroupName
        {
            get { return (string)GetValue("AdGroupName"); }
            set { SetValue("AdGroupName", value); }
        }

        public ApprovalStatus? ApprovalStatus
        {
            get { return (ApprovalStatus?)GetValue("ApprovalStatus"); }
            set { SetValue("ApprovalStatus", value); }
        }

        public string DisapprovalReasonCodes
        {
            get { return (string)GetValue("DisapprovalReasonCodes"); }
            set { SetValue("DisapprovalReasonCodes", value); }
        }

        public int? PlaceholderType
        {
            get { return (int?)GetValue("PlaceholderType"); }
            set { SetValue("PlaceholderType", value); }
        }

        /// <summary>
        /// String getters cast with (string), so a stored null comes back as null, while any
        /// non-string object stored under this key throws InvalidCastException.
        /// </summary>
        public string FeedAttributeTextValue
        {
            get { return (string)GetValue("FeedAttributeTextValue"); }
            set { SetValue("FeedAttributeTextValue", value); }
        }

        public string FeedAttributeUrlValue
        {
            get { return (string)GetValue("FeedAttributeUrlValue"); }
            set { SetValue("FeedAttributeUrlValue", value); }
        }

        public string FeedAttributePhoneValue
        {
            get { return (string)GetValue("FeedAttributePhoneValue"); }
            set { SetValue("FeedAttributePhoneValue", value); }
        }

        public InputDevicePreference? DevicePreference
        {
            get { return (InputDevicePreference?)GetValue("DevicePreference"); }
            set { SetValue("DevicePreference", value); }
        }

        /// <summary>
        /// This is the only property whose edits GetUpdateRowIds sends to the base row set. The
        /// check uses nameof, so a rename carries the routing along with it.
        /// </summary>
        public DevicePlatform? DevicePlatform
        {
            get { return (DevicePlatform?)GetValue("DevicePlatform"); }
            set { SetValue("DevicePlatform", value); }
        }

        public string DlDate
        {
            get { return (string)GetValue("DlDate"); }
            set { SetValue("DlDate", value); }
        }

        public EntityShape? Shape
        {
            get { return (EntityShape?)GetValue("Shape"); }
            set { SetValue("Shape", value); }
        }

        public EntityStatus? Status
        {
            get { return (EntityStatus?)GetValue("Status"); }
            set { SetValue("Status", value); }
        }

        public string ReflectedDate
        {
            get { return (string)GetValue("ReflectedDate"); }
            set { SetValue("ReflectedDate", value); }
        }

        public int? ErrorColumnInfo
        {
            get { return (int?)GetValue("ErrorColumnInfo"); }
            set { SetValue("ErrorColumnInfo", value); }
        }

        /// <summary>
        /// StartDate and EndDate are DateTime? keys kept separately from the DlStartDate and
        /// DlEndDate strings. This class never converts one into the other.
        /// </summary>
        public System.DateTime? StartDate
        {
            get { return (System.DateTime?)GetValue("StartDate"); }
            set { SetValue("StartDate", value); }
        }

        public System.DateTime? EndDate
        {
            get { return (System.DateTime?)GetValue("EndDate"); }
            set { SetValue("EndDate", value); }
        }

        public string Scheduling
        {
            get { return (string)GetValue("Scheduling"); }
            set { SetValue("Scheduling", value); }
        }

        public string DlStartDate
        {
            get { return (string)GetValue("DlStartDate"); }
            set { SetValue("DlStartDate", value); }
        }

        public string DlEndDate
        {
            get { return (string)GetValue("DlEndDate"); }
            set { SetValue("DlEndDate", value); }
        }

        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)GetValue("ErrorBit"); }
            set { SetValue("ErrorBit", value); }
        }

        public string CampaignTrackId
        {
            get { return (string)GetValue("CampaignTrackId"); }
            set { SetValue("CampaignTrackId", value); }
        }

        public string AdGroupTrackId
        {
            get { return (string)GetValue("AdGroupTrackId"); }
            set { SetValue("AdGroupTrackId", value); }
        }

        public long? FeedItemTrackId
        {
            get { return (long?)GetValue("FeedItemTrackId"); }
            set { SetValue("FeedItemTrackId", value); }
        }

        /// <summary>
        /// The advanced URL, advanced mobile URL, tracking URL and custom-parameter values are
        /// stored exactly as given. This class has no AdjustValue override to reshape them.
        /// </summary>
        public string FeedAttributeAdvancedUrlValue
        {
            get { return (string)GetValue("FeedAttributeAdvancedUrlValue"); }
            set { SetValue("FeedAttributeAdvancedUrlValue", value); }
        }

        public string FeedAttributeAdvancedMobileUrlValue
        {
            get { return (string)GetValue("FeedAttributeAdvancedMobileUrlValue"); }
            set { SetValue("FeedAttributeAdvancedMobileUrlValue", value); }
        }

        public string FeedAttributeTrackingUrlValue
        {
            get { return (string)GetValue("FeedAttributeTrackingUrlValue"); }
            set { SetValue("FeedAttributeTrackingUrlValue", value); }
        }

        public string CustomParameters
        {
            get { return (string)GetValue("CustomParameters"); }
            set { SetValue("CustomParameters", value); }
        }

        /// <summary>
        /// Nullable flag that returns null when nothing is stored under "Advanced".
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag? Advanced
        {
            get { return (CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag?)GetValue("Advanced"); }
            set { SetValue("Advanced", value); }
        }

        /// <summary>
        /// Each Review-prefixed property has its own key, separate from its FeedAttribute
        /// counterpart; for example, ReviewFeedAttributeUrlValue is separate from
        /// FeedAttributeUrlValue. Setting one leaves the other unchanged in this class.
        /// </summary>
        public string ReviewFeedAttributeTextValue
        {
            get { return (string)GetValue("ReviewFeedAttributeTextValue"); }
            set { SetValue("ReviewFeedAttributeTextValue", value); }
        }

        public string ReviewFeedAttributeUrlValue
        {
            get { return (string)GetValue("ReviewFeedAttributeUrlValue"); }
            set { SetValue("ReviewFeedAttributeUrlValue", value); }
        }

        public string ReviewFeedAttributeAdvancedUrlValue
        {
            get { return (string)GetValue("ReviewFeedAttributeAdvancedUrlValue"); }
            set { SetValue("ReviewFeedAttributeAdvancedUrlValue", value); }
        }

        public string ReviewFeedAttributeAdvancedMobileUrlValue
        {
            get { return (string)GetValue("ReviewFeedAttributeAdvancedMobileUrlValue"); }
            set { SetValue("ReviewFeedAttributeAdvancedMobileUrlValue", value); }
        }

        public string ReviewFeedAttributeTrackingUrlValue
        {
            get { return (string)GetValue("ReviewFeedAttributeTrackingUrlValue"); }
            set { SetValue("ReviewFeedAttributeTrackingUrlValue", value); }
        }

        public string ReviewCustomParameters
        {
            get { return (string)GetValue("ReviewCustomParameters"); }
            set { SetValue("ReviewCustomParameters", value); }
        }

        /// <summary>
        /// The phone review value follows the same rule: it has its own key and is not linked to
        /// FeedAttributePhoneValue by anything shown here.
        /// </summary>
        public string ReviewFeedAttributePhoneValue
        {
            get { return (string)GetValue("ReviewFeedAttributePhoneValue"); }
            set { SetValue("ReviewFeedAttributePhoneValue", value); }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Looks up propertyName as a property of FeedItemQuickLinkEditModel and returns the value
        /// of its getter. For a name that is not found, it reports false with value set to null,
        /// and callers must check that result before using value.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            value = null;

            if (!TryGetProperty(typeof(FeedItemQuickLinkEditModel), propertyName, out System.Reflection.PropertyInfo prop))
            {
                return false;
            }

            value = prop.GetValue(this);
            return true;
        }

        /// <summary>
        /// Loads the grouped rows from the quick-link entity service, passing isParent through. It
        /// assigns them to TempGroupedEntity and returns that same reference, so the cache and the
        /// return value always match.
        /// </summary>
        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            return TempGroupedEntity = ApplicationService.Entity.FeedItemQuickLink.GetGroupedEntity(rowIds, isParent);
        }

        #endregion
    }
}
