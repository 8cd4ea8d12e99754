/*
 * Holds a day-of-week and time-window targeting entry for the bulk-edit area: a bid adjustment,
 * the day, and start and end times split into hour and minute. Day and minutes are stored as
 * converter keys and shown as display text, while hours stay as given. StartTime and EndTime join
 * hour and minute into one read-only string on every read. Reset blanks every part and marks the
 * row as new and blank, and CopyTo reads the parts from a record.
 */
using System;
using System.Windows;

using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.Common;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	/// <summary>
	/// 時間帯ターゲティングのデータモデル
	/// </summary>
    public sealed class TargetingDayOfWeekAndTimeZoneBulkEditDataModel : BulkEditDataModel
    {
        /// <summary>
        /// Converter keys; the public properties turn them into display text and back.
        /// </summary>
        private string _dayOfWeek;
        private string _startMinute;
        private string _endMinute;

        /// <summary>入札単価調整</summary>
        public string BidMultiplier { get; set; }

        /// <summary>曜日</summary>
        public string DayOfWeek
        {
			get {return ValueConverter.GetDayOfWeekValue(_dayOfWeek);}
			set {_dayOfWeek = ValueConverter.GetDayOfWeekKey(value);}
		}

        /// <summary>開始時刻(時:分)</summary>
        public string StartTime
        {
            get
            {
                // A null hour or a null stored minute key gives null, and either one being empty
                // gives an empty string. Otherwise the result is the hour, a colon and the
                // minute's display text; for example, hour "9" with a minute whose display text is
                // "30" gives "9:30".
                if (StartHour != null && _startMinute != null) {
					// The emptiness test looks at the stored minute key, while the text appended
					// is the converted StartMinute.
					return string.IsNullOrEmpty(StartHour) || string.IsNullOrEmpty(_startMinute) ? string.Empty : StartHour + ":" + StartMinute;
				} else {
					return null;
				}
            }
        }

        /// <summary>終了時刻(時:分)</summary>
        public string EndTime
        {
            get
            {
                if (EndHour != null && _endMinute != null) {
					// Follows the same rules as StartTime, using EndHour and the stored end-minute
					// key.
					return string.IsNullOrEmpty(EndHour) || string.IsNullOrEmpty(_endMinute) ? string.Empty : EndHour + ":" + EndMinute;
				} else {
					return null;
				}
            }
        }

        /// <summary>開始時刻(時)</summary>
        public string StartHour { get; set; }

        /// <summary>開始時刻(分)</summary>
        public string StartMinute
        {
			get {return ValueConverter.GetMinuteValue(_startMinute);}
			set {_startMinute = ValueConverter.GetMinuteKey(value);}
		}

        /// <summary>終了時刻(時)</summary>
        public string EndHour { get; set; }

        /// <summary>終了時刻(分)</summary>
        public string EndMinute
        {
			get {return ValueConverter.GetMinuteValue(_endMinute);}
			set {_endMinute = ValueConverter.GetMinuteKey(value);}
		}

        /// <summary> 選択行ID群</summary>
        public System.Collections.Generic.List<long> SelectedRowId { get; set; }

        /// <summary>
        /// 画面の反映開始処理
        /// </summary>
        public override void Reset()
        {
            BidMultiplier = string.Empty;
            DayOfWeek = string.Empty;
            StartHour = string.Empty;
            StartMinute = string.Empty;
            EndHour = string.Empty;
            EndMinute = string.Empty;
            SelectedStatus = SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// 値を変換して引数のDTOに代入
        /// </summary>
        /// <param name="record">変換して代入する時間帯ターゲティングの一括編集用レコード</param>
        public void CopyTo(TargetingDayOfWeekAndTimeZoneBulkEditDTO record)
        {
            BidMultiplier = record.BidMultiplier;
            DayOfWeek = record.DayOfWeek;
            // Hours are copied as given, while the minutes and the day pass through their key
            // converters in the setters.
            StartHour = record.StartHour;
            StartMinute = record.StartMinute;
            EndHour = record.EndHour;
            EndMinute = record.EndMinute;
        }
    }
}
