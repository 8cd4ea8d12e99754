/*
 * Entity DTO for a feed item's relation to a campaign and an ad group id that may be null. It
 * holds the feed item, account, campaign and ad group ids; text, URL and phone attribute values;
 * start and end dates; a scheduling string; and a second pair of dates named DLStartDate and
 * DLEndDate. Unlike the sibling DTOs, its parameterless constructor sets no ComponentType, so that
 * stays null until it is set or the other constructor is used. All properties are plain get/set
 * over private fields.
 */
using System;

namespace CampaignEditor.DBAccess.DTO.Entities
{
    public class FeedItemRelationEntitiesDTO : AbstractEntitiesDTO
    {

        private long feedItemId;
        private long accountId;
        private long campaignId;
        /// <summary>
        /// Nullable, unlike the campaign id, so an unset ad group stays null rather than 0.
        /// </summary>
        private Nullable<long> adGroupId;
        /// <summary>
        /// This field is declared with string and the next two with String; both name
        /// System.String, so they behave alike.
        /// </summary>
        private string feedAttributeTextValue;
        private String feedAttributeUrlValue;
        private String feedAttributePhoneValue;
        /// <summary>
        /// Start and end dates are nullable DateTime values, and nothing here checks that StartDate
        /// precedes EndDate.
        /// </summary>
        private Nullable<System.DateTime> startDate;
        private Nullable<System.DateTime> endDate;
        /// <summary>
        /// Scheduling is kept as a single string whose format is neither parsed nor checked here.
        /// </summary>
        private String scheduling;
        /// <summary>
        /// The DL dates are separate fields from StartDate and EndDate, so setting one pair leaves
        /// the other untouched.
        /// </summary>
        private Nullable<DateTime> dlStartDate;
        private Nullable<DateTime> dlEndDate;

        public FeedItemRelationEntitiesDTO()
        {
        }

        public FeedItemRelationEntitiesDTO(DTO.ComponentType compType)
            : base(compType)
        {
        }

        public long FeedItemId
        {
            get {
                return this.feedItemId;
            }
            set
            {
                this.feedItemId = value;
            }
        }

        public long AccountId
        {
            get
            {
                return this.accountId;
            }
            set
            {
                this.accountId = value;
            }
        }

        public long CampaignId
        {
            get
            {
                return this.campaignId;
            }
            set
            {
                this.campaignId = value;
            }
        }

        public Nullable<long> AdGroupId
        {
            get
            {
                return this.adGroupId;
            }
            set
            {
                this.adGroupId = value;
            }
        }

        public String FeedAttributeTextValue
        {
            get
            {
                return this.feedAttributeTextValue;
            }
            set
            {
                this.feedAttributeTextValue = value;
            }
        }

        public String FeedAttributeUrlValue
        {
            get
            {
                return this.feedAttributeUrlValue;
            }
            set
            {
                this.feedAttributeUrlValue = value;
            }
        }
        public String FeedAttributePhoneValue
        {
            get
            {
                return this.feedAttributePhoneValue;
            }
            set
            {
                this.feedAttributePhoneValue = value;
            }
        }


        public Nullable<System.DateTime> StartDate
        {
            get
            {
                return this.startDate;
            }
            set
            {
                this.startDate = value;
            }
        }

        public Nullable<System.DateTime> EndDate
        {
            get
            {
                return this.endDate;
            }
            set
            {
                this.endDate = value;
            }
        }

        public String Scheduling
        {
            get
            {
                return this.scheduling;
            }
            set
            {
                this.scheduling = value;
            }
        }

        public Nullable<DateTime> DLStartDate
        {
            get
            {
                return this.dlStartDate;
            }
            set
            {
                this.dlStartDate = value;
            }
        }

        public Nullable<DateTime> DLEndDate
        {
            get
            {
                return this.dlEndDate;
            }
            set
            {
                this.dlEndDate = value;
            }
        }
    }
}
