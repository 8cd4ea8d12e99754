/*
 * Backs the entry form that creates one ad in each ad group chosen in a hierarchy selector. Every
 * property reads and writes a named slot through the base model's GetValue and SetValue, and
 * missing ids read as 0. The three subclasses at the bottom fix the ad type and campaign type in
 * Initialize and add their own required-field checks through AdGroupAdValidate, which Validate
 * collects. When Add runs, it sends the current account, the campaign type, one key per selected
 * ad group and one value object shared by all of them. PostSave then reloads the selector only
 * when nothing was chosen.
 */
namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    using System.Collections.Generic;
    using System.Linq;
#pragma warning disable 0618
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using CampaignEditor.UI.Common;
    using CampaignEditor.UI.Models;

    /// <summary>
    /// All state goes through GetValue and SetValue with string keys, and each getter and setter
    /// repeats the same literal, so renaming a property does not rename its key.
    /// </summary>
    public class AdGroupAdEntryModel : EntityEditModel
    {
        /// <summary>
        /// Chains to the id constructor with null, so Initialize still runs; the subclasses declare
        /// no constructors and are built through this path.
        /// </summary>
        public AdGroupAdEntryModel()
            : this(null)
        {
        }

        /// <summary>
        /// Initialize is called as a virtual method from the constructor, so a subclass override
        /// runs before any subclass constructor body; the subclasses here hold no fields, so
        /// nothing they touch is left unset.
        /// </summary>
        public AdGroupAdEntryModel(long? entityId)
            : base(CampaignEditor.EntityInfo.SponsoredSearch.AdGroupAd, entityId)
        {
            this.Initialize();
        }

        /// <summary>
        /// Id, AccountId, AdId and the status, date and error fields below have no setter, so
        /// nothing in this class assigns them.
        /// </summary>
        public long Id
        {
            // A null or missing value reads as 0 instead of throwing, so 0 means no id; the unbox
            // to long? succeeds only when the stored object is a boxed long or null.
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

        public long AdId
        {
            get { return (long?) this.GetValue("AdId") ?? 0; }
        }

        /// <summary>
        /// Unlike AdId, a missing value stays null here instead of becoming 0.
        /// </summary>
        public long? AdTrackId
        {
            get { return (long?) this.GetValue("AdTrackId"); }
            set { this.SetValue("AdTrackId", value); }
        }

        public string AdName
        {
            get { return (string) this.GetValue("AdName"); }
            set { this.SetValue("AdName", value); }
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

        public AdType? Type
        {
            get { return (AdType?) this.GetValue("Type"); }
            set { this.SetValue("Type", value); }
        }

        public string Url
        {
            get { return (string) this.GetValue("Url"); }
            set { this.SetValue("Url", value); }
        }

        public string DisplayUrl
        {
            get { return (string) this.GetValue("DisplayUrl"); }
            set { this.SetValue("DisplayUrl", value); }
        }

        public string Headline
        {
            get { return (string) this.GetValue("Headline"); }
            set { this.SetValue("Headline", value); }
        }

        public string Description1
        {
            get { return (string) this.GetValue("Description1"); }
            set { this.SetValue("Description1", value); }
        }

        public string Description2
        {
            get { return (string) this.GetValue("Description2"); }
            set { this.SetValue("Description2", value); }
        }

        public int? MarkupLanguages
        {
            get { return (int?) this.GetValue("MarkupLanguages"); }
            set { this.SetValue("MarkupLanguages", value); }
        }

        public int? MobileCarriers
        {
            get { return (int?) this.GetValue("MobileCarriers"); }
            set { this.SetValue("MobileCarriers", value); }
        }

        public InputDevicePreference? DevicePreference
        {
            get { return (InputDevicePreference?) this.GetValue("DevicePreference"); }
            set { this.SetValue("DevicePreference", value); }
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

        public AppStore? AppStore
        {
            get { return (AppStore?) this.GetValue("AppStore"); }
            set { this.SetValue("AppStore", value); }
        }

        public string AppId
        {
            get { return (string) this.GetValue("AppId"); }
            set { this.SetValue("AppId", value); }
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

        public string AdvancedUrl
        {
            get { return (string)this.GetValue("AdvancedUrl"); }
            set { this.SetValue("AdvancedUrl", value); }
        }

        public string AdvancedMobileUrl
        {
            get { return (string)this.GetValue("AdvancedMobileUrl"); }
            set { this.SetValue("AdvancedMobileUrl", value); }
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

        public AdGroupAd_Advanced? Advanced
        {
            get { return (AdGroupAd_Advanced?)this.GetValue("Advanced"); }
            set { this.SetValue("Advanced", value); }
        }

        public long? CampaignTrackId
        {
            get { return (long?)this.GetValue("CampaignTrackId"); }
            set { this.SetValue("CampaignTrackId", value); }
        }

        public long? AdGroupTrackId
        {
            get { return (long?)this.GetValue("AdGroupTrackId"); }
            set { this.SetValue("AdGroupTrackId", value); }
        }

        public string Headline1
        {
            get { return (string)this.GetValue("Headline1"); }
            set { this.SetValue("Headline1", value); }
        }

        public string Headline2
        {
            get { return (string)this.GetValue("Headline2"); }
            set { this.SetValue("Headline2", value); }
        }

        public string Description
        {
            get { return (string)this.GetValue("Description"); }
            set { this.SetValue("Description", value); }
        }

        public string Path1
        {
            get { return (string)this.GetValue("Path1"); }
            set { this.SetValue("Path1", value); }
        }

        public string Path2
        {
            get { return (string)this.GetValue("Path2"); }
            set { this.SetValue("Path2", value); }
        }

        public string LabelName
        {
            get { return (string)this.GetValue("LabelName"); }
            set { this.SetValue("LabelName", value); }
        }

        public LocalTrademarkStatus? TrademarkStatus
        {
            get { return (LocalTrademarkStatus?)this.GetValue("TrademarkStatus"); }
            set { this.SetValue("TrademarkStatus", value); }
        }

        public string InvalidedTrademarks
        {
            get { return (string)this.GetValue("InvalidedTrademarks"); }
            set { this.SetValue("InvalidedTrademarks", value); }
        }

        /// <summary>
        /// Zero is the enum's default value; each subclass overrides it with its own campaign type,
        /// and Add passes whichever applies.
        /// </summary>
        protected virtual CampaignType CampaignType => 0;

        /// <summary>
        /// Must be assigned before Question, Add or PostSave run, because each of them dereferences
        /// it without a null check.
        /// </summary>
        public IHierarchySelector EntitySelector { get; set; }

        /// <summary>
        /// ToArray drains the lazy iterator, so every check runs and all failures come back
        /// together; the base iterator yields nothing, so a plain AdGroupAdEntryModel always
        /// returns an empty array.
        /// </summary>
        public override ValidationErrorData[] Validate()
        {
            return this.AdGroupAdValidate().ToArray();
        }

        /// <summary>
        /// Override point for the required fields of each ad type; each yielded item stands for one
        /// failing check.
        /// </summary>
        protected virtual IEnumerable<ValidationErrorData> AdGroupAdValidate()
        {
            yield break;
        }

        /// <summary>
        /// Returns an empty string when at least one target is selected; otherwise the W0242
        /// message template is filled with the ReplaceTextCampaignAdGroup constant as its first
        /// argument.
        /// </summary>
        public override string Question()
        {
            if (this.EntitySelector.HasSelected()) return string.Empty;

            var attributeName = GetDisplayValue("ReplaceTextCampaignAdGroup", "Constant");
            return string.Format(GetDisplayValue("W0242", "Message"), attributeName);
        }

        /// <summary>
        /// GetCreateKeys returns a deferred projection, so the selector is queried only when the
        /// service enumerates the keys; the single value object applies to every key.
        /// </summary>
        protected override void Add()
        {
            ApplicationService.Entity.AdGroupAd.Add(
                ApplicationService.Editor.CurrentAccountId,
                this.CampaignType,
                this.GetCreateKeys(),
                this.GetCreateValue());
        }

        /// <summary>
        /// With a selection, the selector is left as it is; only the empty case triggers
        /// DummyReload.
        /// </summary>
        public override void PostSave()
        {
            if (!this.EntitySelector.HasSelected())
            {
                this.EntitySelector.DummyReload();
            }
        }

        /// <summary>
        /// Copies only the content fields that the create request carries; Url, AppStore, AppId,
        /// LabelName, TrademarkStatus, InvalidedTrademarks and the track ids stay on the form and
        /// are not sent.
        /// </summary>
        private CampaignEditor.Models.Values.AdGroupAdCreateValue GetCreateValue()
        {
            return new CampaignEditor.Models.Values.AdGroupAdCreateValue
            {
                AdName = this.AdName,
                UserStatus = this.UserStatus,
                AdType = this.Type,
                DisplayUrl = this.DisplayUrl,
                Headline = this.Headline,
                Description1 = this.Description1,
                Description2 = this.Description2,
                DevicePreference = this.DevicePreference,
                AdvancedUrl = this.AdvancedUrl,
                AdvancedMobileUrl = this.AdvancedMobileUrl,
                TrackingUrl = this.TrackingUrl,
                CustomParameters = this.CustomParameters,
                Headline1 = this.Headline1,
                Headline2 = this.Headline2,
                Description = this.Description,
                Path1 = this.Path1,
                Path2 = this.Path2
            };
        }

        /// <summary>
        /// Builds one create key per selected campaign and ad group pair.
        /// </summary>
        private IEnumerable<CampaignEditor.Models.Values.AdGroupAdCreateKey> GetCreateKeys()
        {
            return this.EntitySelector.GetEntityIds().Select(key =>
            {
                // AdGroupId.Value throws InvalidOperationException for an entry whose AdGroupId is
                // null, so every selected entry must carry an ad group.
                return new CampaignEditor.Models.Values.AdGroupAdCreateKey
                {
                    CampaignId = key.CampaignId,
                    AdGroupId = key.AdGroupId.Value
                };
            });
        }
    }

    /// <summary>
    /// Mobile app ad variant: it requires a name, Headline, Description1 and Description2, leaves
    /// the extended-text fields unchecked and passes MobileApp as the campaign type.
    /// </summary>
    public class AdGroupAdToAppAdEntryModel : AdGroupAdEntryModel
    {
        /// <summary>
        /// Calls the base first so these defaults are applied after anything the base sets;
        /// DisplayUrl starts as an empty string rather than null.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.Type = AdType.AppAd;
            this.DevicePreference = InputDevicePreference.Nothing;
            this.DisplayUrl = string.Empty;
        }

        /// <summary>
        /// Restores the Nothing preference if the field was cleared after Initialize, so
        /// DevicePreference is never null when the save goes ahead.
        /// </summary>
        protected override void BeforeSave()
        {
            if (!this.DevicePreference.HasValue)
            {
                this.DevicePreference = InputDevicePreference.Nothing;
            }
        }

        protected override CampaignType CampaignType => CampaignType.MobileApp;

        /// <summary>
        /// Checks run in a fixed order and do not stop at the first failure; for example, an empty
        /// name and an empty Description2 give W0061 and then W0077.
        /// </summary>
        protected override IEnumerable<ValidationErrorData> AdGroupAdValidate()
        {
            if (EntryValidation.IsNullOrWhiteSpace(this.AdName))
                yield return GetErrorDataByCodeId("W0061");

            if (EntryValidation.IsNullOrWhiteSpace(this.Headline))
                yield return GetErrorDataByCodeId("W0115");

            if (EntryValidation.IsNullOrWhiteSpace(this.Description1))
                yield return GetErrorDataByCodeId("W0076");

            if (EntryValidation.IsNullOrWhiteSpace(this.Description2))
                yield return GetErrorDataByCodeId("W0077");
        }
    }

    /// <summary>
    /// Display ad variant: only AdName and Description are required, and Das is the campaign type
    /// passed to Add.
    /// </summary>
    public class AdGroupAdToDasAdEntryModel : AdGroupAdEntryModel
    {
        /// <summary>
        /// Unlike the app variant, no device preference is set, so it stays at whatever the base
        /// Initialize leaves.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.Type = AdType.Das;
            this.DisplayUrl = string.Empty;
        }

        protected override CampaignType CampaignType => CampaignType.Das;

        protected override IEnumerable<ValidationErrorData> AdGroupAdValidate()
        {
            if (EntryValidation.IsNullOrWhiteSpace(this.AdName))
                yield return GetErrorDataByCodeId("W0061");

            if (EntryValidation.IsNullOrWhiteSpace(this.Description))
                yield return GetErrorDataByCodeId("W0114");
        }
    }

    /// <summary>
    /// Extended text ad for Standard campaigns; it checks Headline1, Headline2 and Description
    /// instead of the Headline, Description1 and Description2 used by the app variant.
    /// </summary>
    public class AdGroupAdToExtendedTextAdEntryModel : AdGroupAdEntryModel
    {
        protected override void Initialize()
        {
            base.Initialize();
            this.Type = AdType.ExtendedTextAd;
            this.DisplayUrl = string.Empty;
        }

        protected override CampaignType CampaignType => CampaignType.Standard;

        /// <summary>
        /// Each empty field adds its own error; for example, a blank name plus a blank Headline2
        /// yields W0061 and then W0260.
        /// </summary>
        protected override IEnumerable<ValidationErrorData> AdGroupAdValidate()
        {
            if (EntryValidation.IsNullOrWhiteSpace(this.AdName))
                yield return GetErrorDataByCodeId("W0061");

            if (EntryValidation.IsNullOrWhiteSpace(this.Headline1))
                yield return GetErrorDataByCodeId("W0259");

            if (EntryValidation.IsNullOrWhiteSpace(this.Headline2))
                yield return GetErrorDataByCodeId("W0260");

            if (EntryValidation.IsNullOrWhiteSpace(this.Description))
                yield return GetErrorDataByCodeId("W0114");
        }
    }
#pragma warning restore 0618
}
