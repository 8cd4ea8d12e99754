/*
 * Holds one row's shared label fields for bulk editing. It blanks any selected column whose value
 * differs from another row's, so mixed values across the rows show as null.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public sealed class SharedLabelBulkEditDTO : BulkEditDTO
    {
        public string LabelName { get; set; }
        public string LabelColor { get; set; }
        public string LabelDescription { get; set; }

        public SharedLabelBulkEditDTO()
        {
            this.LabelName = string.Empty;
            this.LabelColor = string.Empty;
            this.LabelDescription = string.Empty;
        }

        /// <summary>
        /// Copies from record into this instance, despite the name.
        /// </summary>
        public void CopyTo(SharedLabelBulkEditDTO record)
        {
            this.LabelName = record.LabelName;
            this.LabelColor = record.LabelColor;
            this.LabelDescription = record.LabelDescription;
        }

        /// <summary>
        /// 列チェックボックスを関知を行う（値が重複している場合はチェックを外す）
        /// </summary>
        /// <param name="flags"></param>
        /// <param name="record"></param>
        public void ColModify(int flags, SharedLabelBulkEditDTO record)
        {
            // Bit 1 selects LabelName, bit 2 LabelColor and bit 4 LabelDescription. With flags 3
            // and both LabelName and LabelDescription differing, only LabelName becomes null,
            // because bit 4 is clear. The cleared bits stay local, since flags is passed by value.
            if ((this.LabelName != record.LabelName) && (flags & 0x0001) == 1)
            {
                flags &= ~0x0001;
                this.LabelName = null;
            }
            if ((this.LabelColor != record.LabelColor) && (flags & 0x0002) == 2)
            {
                flags &= ~0x0002;
                this.LabelColor = null;
            }
            if ((this.LabelDescription != record.LabelDescription) && (flags & 0x0004) == 4)
            {
                flags &= ~0x0004;
                this.LabelDescription = null;
            }
        }
    }
}
