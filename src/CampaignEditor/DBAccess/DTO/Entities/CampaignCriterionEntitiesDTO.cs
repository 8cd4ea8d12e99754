/*
 * Entity DTO for a campaign-level criterion, adding ids, text and match type to the base fields.
 * Parameterless construction tags it NEGATIVE_CAMPAIGN_KEYWORD, and the other constructor takes
 * the type from the caller.
 */
using System;

namespace CampaignEditor.DBAccess.DTO.Entities {
    public class CampaignCriterionEntitiesDTO : AbstractEntitiesDTO {
        public CampaignCriterionEntitiesDTO() {
            base.ComponentType = DTO.ComponentType.NEGATIVE_CAMPAIGN_KEYWORD;
        }
        public CampaignCriterionEntitiesDTO(DTO.ComponentType compType)
            : base(compType) {
        }
        
        private long accountId;
        private long campaignId;
        private long criterionId;
        /// <summary>
        /// Unlike the other ids here, adGroupId is nullable, so an unset ad group stays null rather
        /// than 0.
        /// </summary>
        private Nullable<long> adGroupId;
        private string text;
        /// <summary>
        /// Match type is stored as a raw nullable int, not an enum, so no range is checked here.
        /// </summary>
        private Nullable<int> matchtype;

        public long AccountId {
            get { return this.accountId; }
            set { this.accountId = value; }
        }
        public long CampaignId {
            get { return this.campaignId; }
            set { this.campaignId = value; }
        }
        public long CriterionId {
            get { return this.criterionId; }
            set { this.criterionId = value; }
        }
        public Nullable<long> AdGroupId {
            get { return this.adGroupId; }
            set { this.adGroupId = value; }
        }
        public string Text {
            get { return this.text; }
            set { this.text = value; }
        }
        public Nullable<int> Matchtype {
            get { return this.matchtype; }
            set { this.matchtype = value; }
        }
    }
}
