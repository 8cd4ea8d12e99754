/*
 * Holds one row of day-of-week and time-range bid adjustment for bulk editing. All values are kept
 * as strings, with no parsing of hours, minutes or the multiplier. CopyTo loads another row's
 * values, and ColModify then blanks each selected column whose value differs from another row's,
 * leaving null to mark mixed values.
 */
namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>入札単価調整DTO</summary>
    public class TargetingDayOfWeekAndTimeZoneBulkEditDTO : BulkEditDTO
    {
        public string BidMultiplier { get; set; }
        public string DayOfWeek { get; set; }
        public string StartHour { get; set; }
        public string StartMinute { get; set; }
        public string EndHour { get; set; }
        public string EndMinute { get; set; }

        public TargetingDayOfWeekAndTimeZoneBulkEditDTO()
        {
            this.BidMultiplier = string.Empty;
            this.DayOfWeek = string.Empty;
            this.StartHour = string.Empty;
            this.StartMinute = string.Empty;
            this.EndHour = string.Empty;
            this.EndMinute = string.Empty;
        }

        /// <summary>
        /// Copies from record into this instance, despite the name.
        /// </summary>
        public void CopyTo(TargetingDayOfWeekAndTimeZoneBulkEditDTO record)
        {
            this.BidMultiplier = record.BidMultiplier;
            this.DayOfWeek = record.DayOfWeek;
            this.StartHour = record.StartHour;
            this.StartMinute = record.StartMinute;
            this.EndHour = record.EndHour;
            this.EndMinute = record.EndMinute;
        }

        /// <summary>
        /// 列チェックボックスを関知を行う（値が重複している場合はチェックを外す）
        /// </summary>
        /// <param name="flags"></param>
        /// <param name="record"></param>
        public void ColModify(int flags, TargetingDayOfWeekAndTimeZoneBulkEditDTO record)
        {
            // One bit per column, in declaration order: 1 BidMultiplier, 2 DayOfWeek, 4 StartHour,
            // 8 StartMinute, 16 EndHour, 32 EndMinute. Each test compares the masked value with
            // the bit itself, so it is true only when that bit is set. With flags 63 (all columns
            // selected) and rows differing only in StartHour, StartHour alone becomes null. With
            // flags 3, a differing StartHour is kept. The cleared bits are not returned, since
            // flags is passed by value.
            if ((this.BidMultiplier != record.BidMultiplier) && (flags & 0x0001) == 1)
            {
                flags &= ~0x0001;
                this.BidMultiplier = null;
            }
            if ((this.DayOfWeek != record.DayOfWeek) && (flags & 0x0002) == 2)
            {
                flags &= ~0x0002;
                this.DayOfWeek = null;
            }
            if ((this.StartHour != record.StartHour) && (flags & 0x0004) == 4)
            {
                flags &= ~0x0004;
                this.StartHour = null;
            }
            if ((this.StartMinute != record.StartMinute) && (flags & 0x0008) == 8)
            {
                flags &= ~0x0008;
                this.StartMinute = null;
            }
            if ((this.EndHour != record.EndHour) && (flags & 0x0010) == 16)
            {
                flags &= ~0x0010;
                this.EndHour = null;
            }
            if ((this.EndMinute != record.EndMinute) && (flags & 0x0020) == 32)
            {
                flags &= ~0x0020;
                this.EndMinute = null;
            }
        }
    }
}
