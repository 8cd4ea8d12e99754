/*
 * Maps a shared page feed's fields to typed properties backed by the key-value store of
 * EntityEditModel, constructed for the SharedPageFeed entity kind with an optional entity id. Each
 * getter casts GetValue of its own-name key, and each setter calls SetValue with that key. Id,
 * AccountId, PageFeedId and PageFeedTrackId read a missing value as 0, while the per-status
 * counts, the enums and ErrorColumnInfo stay nullable.
 */
namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    using CampaignEditor.Code.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;
    using static CampaignEditor.EntityInfo;
    using System;

    public class SharedPageFeedEntryModel: EntityEditModel
    {
        /// <summary>
        /// Delegates with a null id, leaving one construction path that ends in Initialize.
        /// </summary>
        public SharedPageFeedEntryModel()
            : this(null)
        {
        }

        public SharedPageFeedEntryModel(long? entityId)
            : base(SponsoredSearch.SharedPageFeed, entityId)
        {
            // Runs once the base constructor holds SharedPageFeed and the id.
            Initialize();
        }

        public long Id
        {
            get { return (long)(GetValue("Id") ?? 0L); }
            set { SetValue("Id", value); }
        }

        public long AccountId
        {
            get { return (long)(GetValue("AccountId") ?? 0L); }
            set { SetValue("AccountId", value); }
        }

        public long PageFeedId
        {
            // With nothing stored under PageFeedId this yields 0L; a stored boxed 7L yields 7.
            get { return (long)(GetValue("PageFeedId") ?? 0L); }
            set { SetValue("PageFeedId", value); }
        }

        public string PageFeedName
        {
            get { return (string)GetValue("PageFeedName"); }
            set { SetValue("PageFeedName", value); }
        }

        public string RepresentativeUrl
        {
            get { return (string)GetValue("RepresentativeUrl"); }
            set { SetValue("RepresentativeUrl", value); }
        }

        public Int32? EntityCount
        {
            // EntityCount and each status count below are stored under their own keys, and no
            // setter in this class computes one count from another.
            get { return (Int32?)(GetValue("EntityCount")); }
            set { SetValue("EntityCount", value); }
        }

        public Int32? ApprovedCount
        {
            get { return (Int32?)(GetValue("ApprovedCount")); }
            set { SetValue("ApprovedCount", value); }
        }

        public Int32? PendingCount
        {
            get { return (Int32?)(GetValue("PendingCount")); }
            set { SetValue("PendingCount", value); }
        }

        public Int32? ApprovedWithReviewCount
        {
            get { return (Int32?)(GetValue("ApprovedWithReviewCount")); }
            set { SetValue("ApprovedWithReviewCount", value); }
        }

        public Int32? ReviewCount
        {
            get { return (Int32?)(GetValue("ReviewCount")); }
            set { SetValue("ReviewCount", value); }
        }

        public Int32? DisapprovedCount
        {
            get { return (Int32?)(GetValue("DisapprovedCount")); }
            set { SetValue("DisapprovedCount", value); }
        }

        public Int32? PreDisapprovedCount
        {
            get { return (Int32?)(GetValue("PreDisapprovedCount")); }
            set { SetValue("PreDisapprovedCount", value); }
        }

        public Int32? PostDisapprovedCount
        {
            get { return (Int32?)(GetValue("PostDisapprovedCount")); }
            set { SetValue("PostDisapprovedCount", value); }
        }

        public long PageFeedTrackId
        {
            // Like the other long ids, a missing value reads as 0, so 0 cannot be told apart from
            // unset.
            get { return (long)(GetValue("PageFeedTrackId") ?? 0L); }
            set { SetValue("PageFeedTrackId", value); }
        }

        public String DlDate
        {
            // DlDate is a string key, not a DateTime; no parsing happens in this class.
            get { return (string)GetValue("DlDate"); }
            set { SetValue("DlDate", value); }
        }

        public EntityShape? Shape
        {
            get { return (EntityShape?)(GetValue("Shape")); }
            set { SetValue("Shape", value); }
        }

        public EntityStatus? Status
        {
            get { return (EntityStatus?)(GetValue("Status")); }
            set { SetValue("Status", value); }
        }

        public string ReflectedDate
        {
            get { return (string)GetValue("ReflectedDate"); }
            set { SetValue("ReflectedDate", value); }
        }

        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)(GetValue("ErrorBit")); }
            set { SetValue("ErrorBit", value); }
        }

        public Int32? ErrorColumnInfo
        {
            // Nullable Int32, so an absent value reads as null rather than 0.
            get { return (Int32?)(GetValue("ErrorColumnInfo")); }
            set { SetValue("ErrorColumnInfo", value); }
        }

    }
}
