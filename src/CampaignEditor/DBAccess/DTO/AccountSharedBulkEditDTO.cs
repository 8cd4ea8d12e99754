/*
 * Holds one shared-list row of the bulk edit grid as strings on top of BulkEditDTO. The
 * constructor starts every column as an empty string. CopyTo overwrites this instance's three
 * columns with another record's values. ColModify sets to null each column whose bit is set in
 * flags and whose value differs from the given record.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public sealed class AccountSharedBulkEditDTO : BulkEditDTO
    {
        public string sharedListName
        {
            get;
            set;
        }

        public string targetCampaignCount
        {
            get;
            set;
        }

        public string listingKeywordCount
        {
            get;
            set;
        }

        public AccountSharedBulkEditDTO() : base ()
        {
              sharedListName = string.Empty;
              targetCampaignCount = string.Empty;
              listingKeywordCount = string.Empty;
        }

        public void CopyTo(AccountSharedBulkEditDTO record)
        {
              sharedListName = record.sharedListName;
              targetCampaignCount = record.targetCampaignCount;
              listingKeywordCount = record.listingKeywordCount;
        }

        /// <summary>
        /// Bits map 1 to sharedListName, 2 to targetCampaignCount and 4 to listingKeywordCount.
        /// Later ColModify calls only ever assign null, so a nulled column stays null across them.
        /// </summary>
        public void ColModify(int flags , AccountSharedBulkEditDTO record )
        {
            if (sharedListName != record.sharedListName && ( flags & 1 ) == 1 )
            {
                flags = flags & ~1;
                sharedListName = null;
            }
            if (targetCampaignCount != record.targetCampaignCount && ( flags & 2 ) == 2 )
            {
                flags = flags & ~2;
                targetCampaignCount = null;
            }
            if (listingKeywordCount != record.listingKeywordCount && ( flags & 4 ) == 4 )
            {
                flags = flags & ~4;
                listingKeywordCount = null;
            }
        }
    }
}
