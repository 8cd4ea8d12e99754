/*
 * Holds one row's shared criterion fields for bulk editing. It compares rows column by column and
 * blanks a field to null when its column is selected and the values differ, which marks mixed
 * values across the rows.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public sealed class SharedCriterionBulkEditDTO : BulkEditDTO
    {
        public string Text { get; set; }
        public string MatchType { get; set; }
        public string sharedListName { get; set; }

        public SharedCriterionBulkEditDTO()
        {
            this.Text = string.Empty;
            this.MatchType = string.Empty;
            this.sharedListName = string.Empty;
        }

        /// <summary>
        /// Copies from record into this instance, despite the name.
        /// </summary>
        public void CopyTo(SharedCriterionBulkEditDTO record)
        {
            this.Text = record.Text;
            this.MatchType = record.MatchType;
            this.sharedListName = record.sharedListName;
        }
        /// <summary>
        /// 列チェックボックスを関知を行う（値が重複している場合はチェックを外す）
        /// </summary>
        /// <param name="flags"></param>
        /// <param name="record"></param>
        public void ColModify(int flags, SharedCriterionBulkEditDTO record)
        {
            // Bit 1 selects Text, bit 2 MatchType and bit 4 sharedListName. String inequality is
            // by value, and null counts as different from empty. With flags 5 and only MatchType
            // differing, nothing is nulled, because bit 2 is clear. Since flags is passed by
            // value, only the nulled properties carry the result out.
            if ((this.Text != record.Text) && (flags & 0x0001) == 1)
            {
                flags &= ~0x0001;
                this.Text = null;
            }
            if ((this.MatchType != record.MatchType) && (flags & 0x0002) == 2)
            {
                flags &= ~0x0002;
                this.MatchType = null;
            }
            if ((this.sharedListName != record.sharedListName) && (flags & 0x0004) == 4)
            {
                flags &= ~0x0004;
                this.sharedListName = null;
            }
        }
    }
}
