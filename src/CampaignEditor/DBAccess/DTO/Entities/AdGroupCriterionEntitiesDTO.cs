/*
 * Entity DTO for an ad group criterion row. It adds account, campaign and ad group ids, text,
 * match type, status, bid and URL fields to the base fields. Plain properties over private fields
 * carry the values, with no validation. Parameterless construction tags the row as KEYWORD, and
 * the other constructor takes the type from the caller.
 */
using System;

namespace CampaignEditor.DBAccess.DTO.Entities {
    public class AdGroupCriterionEntitiesDTO : AbstractEntitiesDTO {
        public AdGroupCriterionEntitiesDTO() {
            base.ComponentType = DTO.ComponentType.KEYWORD;
        }
        public AdGroupCriterionEntitiesDTO(DTO.ComponentType compType)
            : base(compType) {
        }

        /// <summary>
        /// The non-nullable long ids default to 0 when never set, whereas the Nullable&lt;int&gt;
        /// and Nullable&lt;long&gt; fields below default to null.
        /// </summary>
        private long accountId;
        private long campaignId;
        private long adGroupId;
        private long criterionId;
        private string text;
        private Nullable<int> matchtype;
        private Nullable<int> userStatus;
        private string destinationUrl;
        private Nullable<int> biddingStrategyType;
        private Nullable<long> maxCpc;
        private string advancedUrl;
        private string advancedMobileUrl;
        private string trackingUrl;
        private string customParameters;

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
        public long CriterionId {
            get { return this.criterionId; }
            set { this.criterionId = value; }
        }
        public string Text {
            get { return this.text; }
            set { this.text = value; }
        }
        public Nullable<int> Matchtype {
            get { return this.matchtype; }
            set { this.matchtype = value; }
        }
        public Nullable<int> UserStatus {
            get { return this.userStatus; }
            set { this.userStatus = value; }
        }
        public string DestinationUrl {
            get { return this.destinationUrl; }
            set { this.destinationUrl = value; }
        }
        public Nullable<int> BiddingStrategyType {
            get { return this.biddingStrategyType; }
            set { this.biddingStrategyType = value; }
        }
        public Nullable<long> MaxCpc {
            get { return this.maxCpc; }
            set { this.maxCpc = value; }
        }

        /// <summary>
        /// LandingPageURL reads and writes the advancedUrl field, and LandingPageURLSmartPhone
        /// reads and writes advancedMobileUrl. The property and field names differ, so search by
        /// both when tracing these values.
        /// </summary>
        public string LandingPageURL {
            get { return this.advancedUrl; }
            set { this.advancedUrl = value; }
        }

        public string LandingPageURLSmartPhone {
            get { return this.advancedMobileUrl; }
            set { this.advancedMobileUrl = value; }
        }

        public string TrackingURL {
            get { return this.trackingUrl; }
            set { this.trackingUrl = value; }
        }

        /// <summary>
        /// CustomParameters is held as a single string, and any structure inside it is not parsed
        /// here.
        /// </summary>
        public string CustomParameters {
            get { return this.customParameters; }
            set { this.customParameters = value; }
        }

        /// <summary>
        /// These auto-properties have no backing field declared above, unlike the properties before
        /// them.
        /// </summary>
        public Nullable<int> CampaignType { get; set; }
        public Nullable<int> AppStore { get; set; }

        public Nullable<int> Advanced { get; set; }
        public Nullable<int> DlAdvanced { get; set; }

        /// <summary>
        /// A plain int, so it reads 0 rather than null when not set.
        /// </summary>
        public int LabelAssociationsCount { get; set; }
    }
}
