/*
 * Edit model for one structured-snippet feed item row. Its content is a header enum plus a
 * multi-line values string, each mirrored by a Review-prefixed property. As in the other feed item
 * edit models, each property in the Properties region reads and writes the base class's keyed
 * store under its own name. Initialize relays IndividualRowIds changes as IsEnabledLink changes,
 * and ChangeDataMain loads and caches the grouped rows for a selection. AdjustValue adds a step of
 * its own: it reduces the values text to non-blank lines, keeps at most ten of them, and reports
 * whether that changed anything.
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
    public partial class FeedItemStructuredSnippetEditModel : EditModelBase
    {
        /// <summary>
        /// Attaches, once per instance, the handler that turns an IndividualRowIds change into an
        /// IsEnabledLink notification. Without it, a computed property with no setter would never
        /// be re-read by bindings.
        /// </summary>
        protected override void Initialize()
        {
            this.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(this.IndividualRowIds))
                {
                    this.RaisePropertyChanged("IsEnabledLink");
                }
            };
        }

        /// <summary>
        /// DevicePlatform uses the base class's row set. Any other name, including the snippet
        /// header and values, uses IndividualRowIds[10].
        /// </summary>
        protected override IEnumerable<long> GetUpdateRowIds(string propertyName)
        {
            // 該当列の編集可能な全ての行を対象に変更を反映する列を指定（禁則的にはDevicePlatformの1列のみ）
            // それ以外の場合は、指定された列を対象とする
            return propertyName == nameof(this.DevicePlatform) ? base.GetUpdateRowIds(propertyName) : this.IndividualRowIds[10];
        }
        /// <summary>
        /// Auto-property with its own backing field, not part of the GetValue/SetValue store.
        /// </summary>
        public long RowId { get; set; }
        /// <summary>
        /// Yields true for a single selected id such as {3}, and false for null, an empty set or
        /// several ids such as {3, 4}.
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

        /// <summary>
        /// Returns true when value was rewritten, judged by comparing hash codes taken before and
        /// after. For any property other than FeedAttributeStructuredSnippetValues, value is left
        /// as it is and the result is false. value must be non-null, because GetHashCode is called
        /// on it first.
        /// </summary>
        protected override bool AdjustValue(string propertyName, ref object value)
        {
            var currentHash = value.GetHashCode();

            // Only the editable values field is normalised;
            // ReviewFeedAttributeStructuredSnippetValues passes through unchanged.
            if (propertyName == "FeedAttributeStructuredSnippetValues")
            {
                // Splits on each character of Environment.NewLine, drops empty or whitespace-only
                // pieces, keeps the first 10 and rejoins with Environment.NewLine; kept lines are
                // not trimmed. On Windows, "a\r\n\r\n b\r\n" splits into ["a","","","","
                // b","",""], filters to ["a"," b"] and becomes "a\r\n b". An input with eleven
                // non-blank lines loses the eleventh.
                value = string.Join(
                        System.Environment.NewLine,
                        value.ToString().Split(System.Environment.NewLine.ToCharArray()).Where(x => x.Trim() != string.Empty).Take(10)
                    );
            }

            // value now refers to the joined string. For text that was already normalised, the two
            // hashes are equal and the result is false.
            return currentHash != value.GetHashCode();
        }
    }

    public partial class FeedItemStructuredSnippetEditModel : EditModelBase
    {
        /// <summary>
        /// Passes the structured-snippet entity type, cast to EntityType, to the base constructor,
        /// then calls Initialize.
        /// </summary>
        public FeedItemStructuredSnippetEditModel() : base((EntityType)CampaignEditor.EntityInfo.SponsoredSearch.FeedItemStructuredSnippet) { this.Initialize(); }

        #region Properties

        /// <summary>
        /// Direct unboxing to long: a null or a value boxed as another numeric type throws rather
        /// than returning 0.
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
        /// Nullable header enum; it returns null when nothing is stored, and this class supplies no
        /// default.
        /// </summary>
        public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
        {
            get { return (StructuredSnippetHeader?)GetValue("FeedAttributeStructuredSnippetHeader"); }
            set { SetValue("FeedAttributeStructuredSnippetHeader", value); }
        }

        /// <summary>
        /// Its normalisation lives in AdjustValue, which matches this property by the literal
        /// string "FeedAttributeStructuredSnippetValues". Renaming the property therefore means
        /// updating that literal too.
        /// </summary>
        public string FeedAttributeStructuredSnippetValues
        {
            get { return (string)GetValue("FeedAttributeStructuredSnippetValues"); }
            set { SetValue("FeedAttributeStructuredSnippetValues", value); }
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

        /// <summary>
        /// StartDate and EndDate are DateTime? keys independent of the DlStartDate and DlEndDate
        /// strings; nothing here keeps them in agreement.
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

        public CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag? Advanced
        {
            get { return (CampaignEditor.Code.SponsoredSearch.Common.AdvancedFlag?)GetValue("Advanced"); }
            set { SetValue("Advanced", value); }
        }

        /// <summary>
        /// The Review header and values have their own keys. AdjustValue leaves the Review values
        /// string as given, so it can hold blank lines or more than ten lines.
        /// </summary>
        public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
        {
            get { return (StructuredSnippetHeader?)GetValue("ReviewFeedAttributeStructuredSnippetHeader"); }
            set { SetValue("ReviewFeedAttributeStructuredSnippetHeader", value); }
        }

        public string ReviewFeedAttributeStructuredSnippetValues
        {
            get { return (string)GetValue("ReviewFeedAttributeStructuredSnippetValues"); }
            set { SetValue("ReviewFeedAttributeStructuredSnippetValues", value); }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Resolves propertyName by reflection on FeedItemStructuredSnippetEditModel and reads the
        /// property through its getter. An unmatched name returns false with value null.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            value = null;

            if (!TryGetProperty(typeof(FeedItemStructuredSnippetEditModel), propertyName, out System.Reflection.PropertyInfo prop))
            {
                return false;
            }

            value = prop.GetValue(this);
            return true;
        }

        /// <summary>
        /// Gets the grouped rows for rowIds from the structured-snippet entity service, with
        /// isParent passed through. It stores them in TempGroupedEntity and returns that same
        /// object.
        /// </summary>
        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            return TempGroupedEntity = ApplicationService.Entity.FeedItemStructuredSnippet.GetGroupedEntity(rowIds, isParent);
        }

        #endregion
    }
}
