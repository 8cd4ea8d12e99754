/*
 * Holds one row of location targeting settings for bulk editing, all kept as strings. ColModify
 * nulls each selected column whose value differs from another row's, marking that column as mixed
 * across the selection.
 */
namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>位置情報の一括設定の定義クラス</summary>
    public class TargetingLocationBulkEditDTO : BulkEditDTO
    {
        public string Excluded { get; set; }
        public string BidMultiplier { get; set; }
        public string ProvinceCode { get; set; }
        public string TargetingStatus { get; set; }

        public TargetingLocationBulkEditDTO()
        {
            this.Excluded = string.Empty;
            this.BidMultiplier = string.Empty;
            this.ProvinceCode = string.Empty;
            this.TargetingStatus = string.Empty;
        }

        /// <summary>
        /// Copies from record into this instance, despite the name.
        /// </summary>
        public void CopyTo(TargetingLocationBulkEditDTO record)
        {
            this.Excluded = record.Excluded;
            this.BidMultiplier = record.BidMultiplier;
            this.ProvinceCode = record.ProvinceCode;
            this.TargetingStatus = record.TargetingStatus;
        }

        /// <summary>
        /// 列チェックボックスを関知を行う（値が重複している場合はチェックを外す）
        /// </summary>
        /// <param name="flags"></param>
        /// <param name="record"></param>
        public void ColModify(int flags, TargetingLocationBulkEditDTO record)
        {
            // Bit 1 selects Excluded, bit 2 BidMultiplier, bit 4 ProvinceCode and bit 8
            // TargetingStatus. With flags 10 and rows differing in Excluded and ProvinceCode,
            // neither is nulled, because bits 1 and 4 are clear. Only the nulled properties reach
            // the caller, since flags is a by-value copy.
            if ((this.Excluded != record.Excluded) && (flags & 0x0001) == 1)
            {
                flags &= ~0x0001;
                this.Excluded = null;
            }
            if ((this.BidMultiplier != record.BidMultiplier) && (flags & 0x0002) == 2)
            {
                flags &= ~0x0002;
                this.BidMultiplier = null;
            }
            if ((this.ProvinceCode != record.ProvinceCode) && (flags & 0x0004) == 4)
            {
                flags &= ~0x0004;
                this.ProvinceCode = null;
            }
            if ((this.TargetingStatus != record.TargetingStatus) && (flags & 0x0008) == 8)
            {
                flags &= ~0x0008;
                this.TargetingStatus = null;
            }
        }
    }
}
