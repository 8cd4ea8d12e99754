/*
 * Holds one ad row as a mutable object with no validation, so any value, null included, is kept as
 * given. The constructors set the base ComponentType, either fixed to AD or supplied by the
 * caller. Almost every property is a plain getter and setter over a private field. The read-only
 * getters pass a stored string through a Tools helper, so the cleaned or derived text is worked
 * out on each read while the field underneath stays as set.
 */
using System;
using CampaignEditor.DBAccess.Common;

namespace CampaignEditor.DBAccess.DTO.Entities {
    /// <summary>
    /// Holds one ad row. The default ComponentType is AD. It covers several ad formats, so many
    /// text fields stay null depending on Type.
    /// </summary>
    public class AdGroupAdEntitiesDTO : AbstractEntitiesDTO {
        public AdGroupAdEntitiesDTO() {
            // This assignment runs in the body, after the base constructor has finished, so it
            // replaces whatever ComponentType the base set and every instance made this way
            // reports AD.
            base.ComponentType = DTO.ComponentType.AD;
        }
        /// <summary>
        /// This constructor hands the caller's type to the base constructor and does not assign AD,
        /// so the same fields can carry a row tagged with another ComponentType.
        /// </summary>
        public AdGroupAdEntitiesDTO(DTO.ComponentType compType)
            : base(compType) {
        }
        
        /// <summary>
        /// The identifier fields are plain long values, so an unassigned id reads as 0 and cannot
        /// be told apart from an explicit 0.
        /// </summary>
        private long accountId;
        private long campaignId;
        private long adGroupId;
        private long adId;
        private string adName;
        /// <summary>
        /// The Nullable&lt;int&gt; fields read as null until set, which keeps "not given" apart
        /// from 0. This class stores their codes as they are and does not interpret them.
        /// </summary>
        private Nullable<int> userStatus;
        private Nullable<int> type;
        private string url;
        private string displayUrl;
        private string headline;
        private string description1;
        private string description2;
        private Nullable<int> devicePreference;
        private Nullable<int> appStore;
        private string appId;
        private string advancedUrl;
        private string advancedMobileUrl;
        private string trackingUrl;
        private string customParameters;
        private string headline1;
        private string headline2;
        private string defaultText;
        private string description;
        private string path1;
        private string path2;
        private Nullable<int> campaignType;



        public long AccountId {
            get { return this.accountId; }
            set { this.accountId = value; }
        }
        public long CampaignId {
            get { return this.campaignId; }
            set { this.campaignId = value; }
        }
        public long AdGroupId {
            get { return this.adGroupId; }
            set { this.adGroupId = value; }
        }
        public long AdId {
            get { return this.adId; }
            set { this.adId = value; }
        }
        public string AdName {
            get { return this.adName; }
            set { this.adName = value; }
        }
        public Nullable<int> UserStatus {
            get { return this.userStatus; }
            set { this.userStatus = value; }
        }
        /// <summary>
        /// Type is stored without checks, and nothing here clears or rejects text fields that do
        /// not match the chosen Type.
        /// </summary>
        public Nullable<int> Type {
            get { return this.type; }
            set { this.type = value; }
        }
        public string Url {
            get { return this.url; }
            set { this.url = value; }
        }
        public string DisplayUrl {
            get { return this.displayUrl; }
            set { this.displayUrl = value; }
        }
        public string Headline {
            get { return this.headline; }
            set { this.headline = value; }
        }
        /// <summary>
        /// The Parsed* getters call an extension method on the raw field, so their result on a null
        /// field depends on how RemoveControlSequence handles null. The stored text is never
        /// modified.
        /// </summary>
        internal string ParsedHeadline {
            get { return Tools.RemoveControlSequence(this.headline); }
        }
        public string Description1 {
            get { return this.description1; }
            set { this.description1 = value; }
        }
        /// <summary>
        /// The raw and parsed getters read the same field, so setting Description1 changes what
        /// ParsedDescription1 returns on the next read.
        /// </summary>
        internal string ParsedDescription1 {
            get { return Tools.RemoveControlSequence(this.description1); }
        }

        public string Description2 {
            get { return this.description2; }
            set { this.description2 = value; }
        }
        internal string ParsedDescription2 {
            get { return Tools.RemoveControlSequence(this.description2); }
        }
        public Nullable<int> DevicePreference {
            get { return this.devicePreference; }
            set { this.devicePreference = value; }
        }
        public Nullable<int> AppStore {
            get { return this.appStore; }
            set { this.appStore = value; }
        }
        /// <summary>
        /// AppId is stored independently of AppStore, and no consistency between the two is checked
        /// here.
        /// </summary>
        public string AppId {
            get { return this.appId; }
            set { this.appId = value; }
        }
        /// <summary>
        /// The property name differs from its backing field: LandingPageURL stores advancedUrl, and
        /// LandingPageURLSmartPhone stores advancedMobileUrl.
        /// </summary>
        public string LandingPageURL {
            get { return this.advancedUrl; }
            set { this.advancedUrl = value; }
        }
        public string LandingPageURLSmartPhone {
            get { return this.advancedMobileUrl; }
            set { this.advancedMobileUrl = value; }
        }
        /// <summary>
        /// TrackingURL and the two landing page properties are separate strings, and none is
        /// derived from another.
        /// </summary>
        public string TrackingURL {
            get { return this.trackingUrl; }
            set { this.trackingUrl = value; }
        }
        /// <summary>
        /// CustomParameters is kept as one string and is not split or parsed in this class.
        /// </summary>
        public string CustomParameters {
            get { return this.customParameters; }
            set { this.customParameters = value; }
        }
        public string Headline1 {
            get { return this.headline1; }
            set { this.headline1 = value; }
        }
        internal string ParsedHeadline1 {
            // No result is cached, so the cleaned headline is worked out again each time it is
            // read.
            get { return Tools.RemoveControlSequence(this.headline1); }
        }
        public string Headline2 {
            get { return this.headline2; }
            set { this.headline2 = value; }
        }
        internal string ParsedHeadline2 {
            get { return Tools.RemoveControlSequence(this.headline2); }
        }
        public string DefaultText {
            get { return this.defaultText; }
            set { this.defaultText = value; }
        }
        /// <summary>
        /// This getter derives a value from DefaultText through GetDefaultText; the stored value is
        /// not changed.
        /// </summary>
        internal string GetDefaultTextCharcter {
            // Any change to DefaultText shows up in this getter on its next read, because the
            // helper is called on every access.
            get { return Tools.GetDefaultText(this.defaultText); }
        }
        public string Description {
            get { return this.description; }
            set { this.description = value; }
        }
        internal string ParsedDescription {
            // This follows the same pattern as the other parsed getters, applied to the single
            // Description field rather than Description1 or Description2.
            get { return Tools.RemoveControlSequence(this.description); }
        }
        public string Path1 {
            get { return this.path1; }
            set { this.path1 = value; }
        }
        /// <summary>
        /// ParsedPath1 and ParsedPath2 are public, unlike the other Parsed* getters, which are
        /// internal.
        /// </summary>
        public string ParsedPath1 {
            get { return Tools.RemoveControlSequence(this.path1); }
        }
        public string Path2 {
            get { return this.path2; }
            set { this.path2 = value; }
        }
        public string ParsedPath2 {
            // ParsedPath2 mirrors ParsedPath1 for the second path field and is public as well.
            get { return Tools.RemoveControlSequence(this.path2); }
        }
        public Nullable<int> CampaignType {
            // CampaignType is stored on each ad row, and nothing here checks it against the
            // campaign that CampaignId refers to.
            get { return this.campaignType; }
            set { this.campaignType = value; }
        }

        /// <summary>
        /// This is a plain int and defaults to 0 when no count has been assigned.
        /// </summary>
        public int LabelAssociationsCount { get; set; }
    }
}
