/*
 * Holds one page feed row of the bulk edit grid as strings: its name, representative URL and four
 * counts. The constructor empties each column. CopyTo loads the six columns from another record,
 * and ColModify nulls each selected column that differs from a compared record.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public sealed class PageFeedBulkEditDTO : BulkEditDTO
    {
        public string FeedName
        {
            get;
            set;
        }

        public string RepresentativeUrl
        {
            get;
            set;
        }

        public string EntityCount
        {
            get;
            set;
        }

        public string PendingCount
        {
            get;
            set;
        }

        public string ApprovedCount
        {
            get;
            set;
        }

        public string DisapprovedCount
        {
            get;
            set;
        }

        public PageFeedBulkEditDTO() : base ()
        {
              FeedName = string.Empty;
              RepresentativeUrl = string.Empty;
              EntityCount = string.Empty;
              PendingCount = string.Empty;
              ApprovedCount = string.Empty;
              DisapprovedCount = string.Empty;
        }

        /// <summary>
        /// Copies into this instance from the record. The inherited RowId, Shape and Status stay
        /// unchanged.
        /// </summary>
        public void CopyTo(PageFeedBulkEditDTO record)
        {
              FeedName = record.FeedName;
              RepresentativeUrl = record.RepresentativeUrl;
              EntityCount = record.EntityCount;
              PendingCount = record.PendingCount;
              ApprovedCount = record.ApprovedCount;
              DisapprovedCount = record.DisapprovedCount;
        }

        /// <summary>
        /// Bits follow declaration order, from 1 for FeedName through 32 for DisapprovedCount, so
        /// 63 selects all six. Counts compare as text, with null and empty counting as different.
        /// </summary>
        public void ColModify(int flags , PageFeedBulkEditDTO record )
        {
            if (FeedName != record.FeedName && ( flags & 1 ) == 1 )
            {
                flags = flags & ~1;
                FeedName = null;
            }
            if (RepresentativeUrl != record.RepresentativeUrl && ( flags & 2 ) == 2 )
            {
                flags = flags & ~2;
                RepresentativeUrl = null;
            }
            // Example: flags 12, with EntityCount "5" in both rows and PendingCount "2" against
            // "3", nulls PendingCount only.
            if (EntityCount != record.EntityCount && ( flags & 4 ) == 4 )
            {
                flags = flags & ~4;
                EntityCount = null;
            }
            if (PendingCount != record.PendingCount && ( flags & 8 ) == 8 )
            {
                flags = flags & ~8;
                PendingCount = null;
            }
            if (ApprovedCount != record.ApprovedCount && ( flags & 16 ) == 16 )
            {
                flags = flags & ~16;
                ApprovedCount = null;
            }
            if (DisapprovedCount != record.DisapprovedCount && ( flags & 32 ) == 32 )
            {
                flags = flags & ~32;
                DisapprovedCount = null;
            }
        }
    }
}
