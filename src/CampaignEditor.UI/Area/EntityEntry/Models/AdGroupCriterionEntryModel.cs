/*
 * Backs the entry form that adds keywords to each ad group chosen in a hierarchy selector.
 * Properties read and write named slots through GetValue and SetValue, and missing ids read as 0.
 * Validate requires text and a match type, and it range-checks a bid only when one is given. Add
 * splits Text into one keyword per non-blank line and sends those keywords with one key per
 * selected ad group and one shared value object. PostSave reloads the selector only when nothing
 * was selected.
 */
namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using CampaignEditor.UI.Common;
    using CampaignEditor.UI.Models;

    public class AdGroupCriterionEntryModel : EntityEditModel
    {
        /// <summary>
        /// These bounds are handed to EntryValidation.OutOfRange in ValidateDetail; because they
        /// are public constants, other code can read the same limits.
        /// </summary>
        public const long MaxCpcMin = -99999999L;
        public const long MaxCpcMax = +999999999L;

        public AdGroupCriterionEntryModel()
            : this(null)
        {
        }

        /// <summary>
        /// Initialize runs from the constructor through virtual dispatch, so an override in a
        /// derived model runs before that model's constructor body.
        /// </summary>
        public AdGroupCriterionEntryModel(long? entityId)
            : base(CampaignEditor.EntityInfo.SponsoredSearch.AdGroupCriterion, entityId)
        {
            this.Initialize();
        }

        public long Id
        {
            // Missing values read as 0; the unbox succeeds only when the stored object is a boxed
            // long or null.
            get { return (long?) this.GetValue("Id") ?? 0; }
        }

        public long AccountId
        {
            get { return (long?) this.GetValue("AccountId") ?? 0; }
        }

        public long CampaignId
        {
            get { return (long?) this.GetValue("CampaignId") ?? 0; }
            set { this.SetValue("CampaignId", value); }
        }

        public string CampaignName
        {
            get { return (string) this.GetValue("CampaignName"); }
            set { this.SetValue("CampaignName", value); }
        }

        public long AdGroupId
        {
            get { return (long?) this.GetValue("AdGroupId") ?? 0; }
            set { this.SetValue("AdGroupId", value); }
        }

        public string AdGroupName
        {
            get { return (string) this.GetValue("AdGroupName"); }
            set { this.SetValue("AdGroupName", value); }
        }

        public long CriterionId
        {
            get { return (long?) this.GetValue("CriterionId") ?? 0; }
        }

        public AdGroupCriterionUse? CriterionUse
        {
            get { return (AdGroupCriterionUse?) this.GetValue("CriterionUse"); }
            set { this.SetValue("CriterionUse", value); }
        }

        /// <summary>
        /// Holds every keyword as one newline-separated block; GetKeywords splits it, and the block
        /// itself is not copied into the create value.
        /// </summary>
        public string Text
        {
            get { return (string) this.GetValue("Text"); }
            set { this.SetValue("Text", value); }
        }

        public KeywordMatchType? Matchtype
        {
            get { return (KeywordMatchType?) this.GetValue("Matchtype"); }
            set { this.SetValue("Matchtype", value); }
        }

        public UserStatus? UserStatus
        {
            get { return (UserStatus?) this.GetValue("UserStatus"); }
            set { this.SetValue("UserStatus", value); }
        }

        public ApprovalStatus? ApprovalStatus
        {
            get { return (ApprovalStatus?) this.GetValue("ApprovalStatus"); }
            set { this.SetValue("ApprovalStatus", value); }
        }

        public string DestinationUrl
        {
            get { return (string) this.GetValue("DestinationUrl"); }
            set { this.SetValue("DestinationUrl", value); }
        }

        /// <summary>
        /// Nullable: an empty bid skips the range check in ValidateDetail and is passed to the
        /// create value as null.
        /// </summary>
        public long? MaxCpc
        {
            get { return (long?) this.GetValue("MaxCpc"); }
            set { this.SetValue("MaxCpc", value); }
        }

        public AdGroupCriterion_BidSource? BidSource
        {
            get { return (AdGroupCriterion_BidSource?) this.GetValue("BidSource"); }
            set { this.SetValue("BidSource", value); }
        }

        public string DisapprovalReasonCodes
        {
            get { return (string) this.GetValue("DisapprovalReasonCodes"); }
        }

        public string DlDate
        {
            get { return (string) this.GetValue("DlDate"); }
        }

        public EntityShape? Shape
        {
            get { return (EntityShape?) this.GetValue("Shape"); }
        }

        public EntityStatus? Status
        {
            get { return (EntityStatus?) this.GetValue("Status"); }
        }

        public string ReflectedDate
        {
            get { return (string) this.GetValue("ReflectedDate"); }
        }

        public int? DeleteFlag
        {
            get { return (int?) this.GetValue("DeleteFlag"); }
        }

        public int? ErrorColumnInfo
        {
            get { return (int?) this.GetValue("ErrorColumnInfo"); }
        }

        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?) this.GetValue("ErrorBit"); }
        }

        public long? CampaignTrackId
        {
            get { return (long?) this.GetValue("CampaignTrackId"); }
            set { this.SetValue("CampaignTrackId", value); }
        }

        public long? AdGroupTrackId
        {
            get { return (long?) this.GetValue("AdGroupTrackId"); }
            set { this.SetValue("AdGroupTrackId", value); }
        }

        public long? CriterionTrackId
        {
            get { return (long?) this.GetValue("CriterionTrackId"); }
            set { this.SetValue("CriterionTrackId", value); }
        }

        public string AdvancedUrl
        {
            get {return (string)this.GetValue("AdvancedUrl"); }
            set {this.SetValue("AdvancedUrl", value); }
        }

        public string AdvancedMobileUrl
        {
            get {return (string)this.GetValue("AdvancedMobileUrl"); }
            set {this.SetValue("AdvancedMobileUrl", value); }
        }

        public string TrackingUrl
        {
            get {return (string)this.GetValue("TrackingUrl"); }
            set {this.SetValue("TrackingUrl", value); }
        }

        public string CustomParameters
        {
            get {return (string)this.GetValue("CustomParameters"); }
            set {this.SetValue("CustomParameters", value); }
        }

        public AdGroupCriterion_Advanced? Advanced
        {
            get { return (AdGroupCriterion_Advanced?) this.GetValue("Advanced"); }
            set { this.SetValue("Advanced", value); }
        }

        public string ReviewDestinationUrl
        {
            get { return (string) this.GetValue("ReviewDestinationUrl"); }
        }

        public string ReviewAdvancedUrl
        {
            get { return (string) this.GetValue("ReviewAdvancedUrl"); }
        }

        public string ReviewAdvancedMobileUrl
        {
            get { return (string) this.GetValue("ReviewAdvancedMobileUrl"); }
        }

        public string ReviewTrackingUrl
        {
            get { return (string) this.GetValue("ReviewTrackingUrl"); }
        }

        public string ReviewCustomParameters
        {
            get { return (string)this.GetValue("ReviewCustomParameters"); }
        }

        public AdGroupCriterion_Advanced? DlAdvanced
        {
            get { return (AdGroupCriterion_Advanced?) this.GetValue("DlAdvanced"); }
        }

        public string LabelName
        {
            get { return (string) this.GetValue("LabelName"); }
            set { this.SetValue("LabelName", value); }
        }

        /// <summary>
        /// Must be set before Question, Add or PostSave run, because each of them dereferences it
        /// without a null check.
        /// </summary>
        public IHierarchySelector EntitySelector { get; set; }

        /// <summary>
        /// ToArray runs every check in ValidateDetail, so all failures come back together rather
        /// than only the first one.
        /// </summary>
        public override ValidationErrorData[] Validate()
        {
            return this.ValidateDetail().ToArray();
        }

        /// <summary>
        /// The checks are independent; for example, null Text and a null Matchtype yield W0022 and
        /// then W0027. A null MaxCpc is accepted, and only a value that is present is tested
        /// against MaxCpcMin and MaxCpcMax.
        /// </summary>
        private IEnumerable<ValidationErrorData> ValidateDetail()
        {
            if (EntryValidation.IsNullOrWhiteSpace(this.Text))
                yield return GetErrorDataByCodeId("W0022");

            if (EntryValidation.IsNull(this.Matchtype))
                yield return GetErrorDataByCodeId("W0027");

            if (!EntryValidation.IsNull(this.MaxCpc)
                && EntryValidation.OutOfRange(this.MaxCpc, MaxCpcMin, MaxCpcMax))
            {
                yield return GetErrorDataByCodeId("W0037");
            }
        }

        /// <summary>
        /// Returns an empty string when something is selected; otherwise it returns the W0242
        /// template filled with the ReplaceTextCampaignAdGroup constant.
        /// </summary>
        public override string Question()
        {
            if (this.EntitySelector.HasSelected()) return string.Empty;

            var attributeName = GetDisplayValue("ReplaceTextCampaignAdGroup", "Constant");
            return string.Format(GetDisplayValue("W0242", "Message"), attributeName);
        }

        /// <summary>
        /// Environment.NewLine serves as the regex pattern: \r\n on Windows and \n elsewhere, and
        /// both characters are literal in a regex. With \r\n, "shoes\r\n\r\n  \r\n red boots "
        /// splits into "shoes", "", "  " and " red boots ", and the filter keeps "shoes" and " red
        /// boots " without trimming them. Null Text becomes one empty piece, which the filter
        /// drops, so the result is empty. A bare \n is not split when NewLine is \r\n.
        /// </summary>
        public string[] GetKeywords()
        {
            return Regex
                .Split(this.Text ?? string.Empty, System.Environment.NewLine)
                .Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
        }

        /// <summary>
        /// Keywords travel apart from the value object, which holds only the settings shared by all
        /// of them; unlike the ad model, no campaign type is sent.
        /// </summary>
        protected override void Add()
        {
            ApplicationService.Entity.AdGroupCriterion.Add(
                ApplicationService.Editor.CurrentAccountId,
                this.GetCreateKeys(),
                this.GetKeywords(),
                this.GetCreateValue());
        }

        /// <summary>
        /// Reloads the selector only when nothing was selected; with a selection it is left
        /// unchanged.
        /// </summary>
        public override void PostSave()
        {
            if (!this.EntitySelector.HasSelected())
            {
                this.EntitySelector.DummyReload();
            }
        }

        /// <summary>
        /// Text, DestinationUrl, BidSource, CriterionUse, LabelName and the track ids are not
        /// copied here; the keywords reach Add separately through GetKeywords.
        /// </summary>
        private CampaignEditor.Models.Values.AdGroupCriterionCreateValue GetCreateValue()
        {
            return new CampaignEditor.Models.Values.AdGroupCriterionCreateValue
            {
                UserStatus = this.UserStatus,
                Matchtype = this.Matchtype,
                MaxCpc = this.MaxCpc,
                AdvancedUrl = this.AdvancedUrl,
                AdvancedMobileUrl = this.AdvancedMobileUrl,
                TrackingUrl = this.TrackingUrl,
                CustomParameters = this.CustomParameters
            };
        }

        /// <summary>
        /// Deferred projection: the selector is queried only when the service enumerates the keys.
        /// </summary>
        private IEnumerable<CampaignEditor.Models.Values.AdGroupCriterionCreateKey> GetCreateKeys()
        {
            return this.EntitySelector.GetEntityIds().Select(key =>
            {
                // AdGroupId.Value throws InvalidOperationException if a selected entry has no ad
                // group, so every selected entry must carry one.
                return new CampaignEditor.Models.Values.AdGroupCriterionCreateKey
                {
                    CampaignId = key.CampaignId,
                    AdGroupId = key.AdGroupId.Value
                };
            });
        }
    }
}
