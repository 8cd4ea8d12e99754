/*
 * Holds one shared-set row for bulk editing as three string columns. CopyTo loads this row from
 * another record. ColModify then nulls each column whose value differs from a given record and
 * whose bit is set in flags, so a null column marks a flagged value that did not match.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public sealed class CampaignSharedSetBulkEditDTO : BulkEditDTO
    {
        public string SharedListId { get; set; }
        public string ListKeywordSample { get; set; }
        public string listingKeywordCount { get; set; }

        public CampaignSharedSetBulkEditDTO()
        {
            SharedListId = string.Empty;
            ListKeywordSample = string.Empty;
            listingKeywordCount = string.Empty;
        }
        /// <summary>
        /// Copies in the direction record to this: the argument is the source and this instance is
        /// overwritten.
        /// </summary>
        public void CopyTo(CampaignSharedSetBulkEditDTO record)
        {
            SharedListId = record.SharedListId;
            ListKeywordSample = record.ListKeywordSample;
            listingKeywordCount = record.listingKeywordCount;
        }
        public void ColModify(int flags, CampaignSharedSetBulkEditDTO record)
        {
            // String != compares by value, so "" and null count as different. listingKeywordCount
            // is never compared in this method.
            if (SharedListId != record.SharedListId && (flags & (int)CampaignSharedSetColumnType.CampaignSharedSetColumnSharedListId) == (int)CampaignSharedSetColumnType.CampaignSharedSetColumnSharedListId)
            {
                flags &= ~(int)CampaignSharedSetColumnType.CampaignSharedSetColumnSharedListId;
                SharedListId = null;
            }
            if (ListKeywordSample != record.ListKeywordSample && (flags & (int)CampaignSharedSetColumnType.CampaignSharedSetColumnListKeywordSample) == (int)CampaignSharedSetColumnType.CampaignSharedSetColumnListKeywordSample)
            {
                flags &= ~(int)CampaignSharedSetColumnType.CampaignSharedSetColumnListKeywordSample;
                ListKeywordSample = null;
            }
        }
    }
}
