/*
 * Holds one excluded-keyword row for bulk editing, with Text and MatchType columns. CopyTo loads
 * it from another row, and ColModify nulls each flagged column whose value differs from the given
 * record.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public sealed class ExceptKeywordBulkEditDTO : BulkEditDTO
    {
        public string Text { get; set; }
        public string MatchType { get; set; }

        public ExceptKeywordBulkEditDTO()
        {
            Text = string.Empty;
            MatchType = string.Empty;
        }
        public void CopyTo(ExceptKeywordBulkEditDTO record)
        {
            Text = record.Text;
            MatchType = record.MatchType;
        }
        public void ColModify(int flags, ExceptKeywordBulkEditDTO record)
        {
            // For example, Text "a" compared with "b" becomes null when the Text bit is set and
            // stays "a" when the bit is clear.
            if (Text != record.Text && (flags & (int)ExceptKeywordColumnType.ExceptKeywordColumnText) == (int)ExceptKeywordColumnType.ExceptKeywordColumnText)
            {
                flags &= ~(int)ExceptKeywordColumnType.ExceptKeywordColumnText;
                Text = null;
            }
            if (MatchType != record.MatchType && (flags & (int)ExceptKeywordColumnType.ExceptKeywordColumnMatchType) == (int)ExceptKeywordColumnType.ExceptKeywordColumnMatchType)
            {
                flags &= ~(int)ExceptKeywordColumnType.ExceptKeywordColumnMatchType;
                MatchType = null;
            }
        }
    }
}
