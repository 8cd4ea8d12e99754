/*
 * Edit model for one callout feed item row. Each property in the Properties region is a typed view
 * over the base class's keyed value store: it reads with GetValue and writes with SetValue, using
 * its own name as the key. The constructor passes the callout entity type to the base class and
 * then runs Initialize. Initialize attaches a listener that re-announces IsEnabledLink whenever
 * IndividualRowIds changes. ChangeDataMain loads the grouped data for the selected rows and caches
 * it in TempGroupedEntity, TryGetValueCustom lets name-based lookups read any property through
 * reflection, and GetUpdateRowIds chooses which rows an edit reaches.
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
    public partial class FeedItemCalloutEditModel : EditModelBase
    {
        /// <summary>
        /// Called from the constructor once the base constructor has finished. IsEnabledLink has no
        /// setter and raises no notification of its own, so this relay is the only way bound views
        /// learn to re-read it after IndividualRowIds is reported as changed.
        /// </summary>
        protected override void Initialize()
        {
            this.PropertyChanged += (sender, args) =>
            {
                // The check uses nameof, so renaming IndividualRowIds keeps it in step. The raised
                // name "IsEnabledLink" is a plain string and must be updated by hand if that
                // property is renamed.
                if (args.PropertyName == nameof(this.IndividualRowIds))
                {
                    this.RaisePropertyChanged("IsEnabledLink");
                }
            };
        }

        /// <summary>
        /// For DevicePlatform, the rows come from the base class. For any other name, the rows are
        /// the entry IndividualRowIds returns for index 10, so propertyName matters only for the
        /// DevicePlatform test.
        /// </summary>
        protected override IEnumerable<long> GetUpdateRowIds(string propertyName)
        {
            // 該当列の編集可能な全ての行を対象に変更を反映する列を指定（禁則的にはDevicePlatformの1列のみ）
            // それ以外の場合は、指定された列を対象とする
            return propertyName == nameof(this.DevicePlatform) ? base.GetUpdateRowIds(propertyName) : this.IndividualRowIds[10];
        }
        /// <summary>
        /// Plain auto-property held in its own backing field, outside the keyed store behind
        /// GetValue and SetValue. Writing it therefore never goes through SetValue.
        /// </summary>
        public long RowId { get; set; }
        /// <summary>
        /// True only when RowIds is non-null and holds exactly one id. For example, {42} gives
        /// true, while null, an empty set or {42, 43} give false. Count() walks the whole sequence
        /// on every read.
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

    public partial class FeedItemCalloutEditModel : EditModelBase
    {
        /// <summary>
        /// Casts the callout entry of EntityInfo.SponsoredSearch to EntityType for the base
        /// constructor, then calls Initialize to attach the IsEnabledLink relay.
        /// </summary>
        public FeedItemCalloutEditModel() : base((EntityType)CampaignEditor.EntityInfo.SponsoredSearch.FeedItemCallout) { this.Initialize(); }

        #region Properties

        /// <summary>
        /// Non-nullable getters like this one unbox the stored object directly. A null in the store
        /// throws NullReferenceException, and a number boxed as another type, such as int, throws
        /// InvalidCastException.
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

        /// <summary>
        /// Nullable getters return null rather than throwing when nothing is stored. Keeping each
        /// key equal to its property name means a by-name read through TryGetValueCustom yields the
        /// value stored under that same name.
        /// </summary>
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

        public string FeedAttributeTextValue
        {
            get { return (string)GetValue("FeedAttributeTextValue"); }
            set { SetValue("FeedAttributeTextValue", value); }
        }

        public InputDevicePreference? DevicePreference
        {
            get { return (InputDevicePreference?)GetValue("DevicePreference"); }
            set { SetValue("DevicePreference", value); }
        }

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

        public CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag? Advanced
        {
            get { return (CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag?)GetValue("Advanced"); }
            set { SetValue("Advanced", value); }
        }

        public string ReviewFeedAttributeTextValue
        {
            get { return (string)GetValue("ReviewFeedAttributeTextValue"); }
            set { SetValue("ReviewFeedAttributeTextValue", value); }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Resolves propertyName to a property of this type with TryGetProperty and reads it
        /// through that property's getter, which calls GetValue with the matching key. For an
        /// unknown name it returns false and leaves value null, so callers must test the result
        /// first.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            value = null;

            if (!TryGetProperty(typeof(FeedItemCalloutEditModel), propertyName, out System.Reflection.PropertyInfo prop))
            {
                return false;
            }

            value = prop.GetValue(this);
            return true;
        }

        /// <summary>
        /// Fetches grouped data for rowIds from the callout entity service and passes isParent
        /// through unchanged. The result is stored in TempGroupedEntity and also returned, so both
        /// refer to the same object.
        /// </summary>
        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            return TempGroupedEntity = ApplicationService.Entity.FeedItemCallout.GetGroupedEntity(rowIds, isParent);
        }

        #endregion
    }
}
