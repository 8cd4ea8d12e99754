/*
 * Models for the day and time window: groups of selectable weekdays, minute choices, one immutable
 * day and time row with value equality, and a start to end range. Row minute text goes through the
 * shared DayOfTheWeekUiHelper, where each MinuteOfHour step counts as 15 minutes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using GalaSoft.MvvmLight;
using DayOfWeek = CampaignEditor.Code.SponsoredSearch.DayOfWeek;

namespace CampaignEditor.UI.Components.Models
{
    /// <summary>
    /// 曜日選択欄一つ分(平日、または土日)の見出しと曜日
    /// </summary>
    public class WeekStatusManager
    {
        public string HeaderText { get; set; }

        public IEnumerable<WeekStatus> WeekStatuses { get; set; } = Enumerable.Empty<WeekStatus>();

        /// <summary>
        /// 全ての曜日の選択を外す
        /// </summary>
        public void Initialize()
        {
            // Clearing goes through IsSelected, so each day that changes raises PropertyChanged.
            foreach (var status in WeekStatuses)
            {
                status.IsSelected = false;
            }
        }
    }

    /// <summary>
    /// 曜日一つと、その選択状態
    /// </summary>
    public class WeekStatus : ObservableObject
    {
        private bool _isSelected;

        public DayOfWeek DayOfWeek { get; set; }

        public string Name { get; set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            // Set raises PropertyChanged only when the value actually changes.
            set { Set(ref _isSelected, value); }
        }
    }

    /// <summary>
    /// 分の選択肢
    /// </summary>
    public class MinuteData
    {
        public MinuteOfHour Value { get; set; }

        public string DisplayText { get; set; }
    }

    /// <summary>
    /// 曜日・時間帯一行分。値が同じなら等しい
    /// </summary>
    public class DayOfTheWeekData : IEquatable<DayOfTheWeekData>
    {
        public DayOfTheWeekData(DayOfWeek dayOfWeek, int startHour, MinuteOfHour startMinute, int endHour, MinuteOfHour endMinute)
        {
            DayOfWeek = dayOfWeek;
            StartHour = startHour;
            StartMinute = startMinute;
            EndHour = endHour;
            EndMinute = endMinute;
        }

        public DayOfWeek DayOfWeek { get; }
        public int StartHour { get; }
        public MinuteOfHour StartMinute { get; }
        public int EndHour { get; }
        public MinuteOfHour EndMinute { get; }

        /// <summary>
        /// 開始の分の二桁表記("00"、"15"…)
        /// </summary>
        public string StartMinuteText => DayOfTheWeekUiHelper.Instance.GetMinuteText(StartMinute);

        /// <summary>
        /// 終了の分の二桁表記
        /// </summary>
        public string EndMinuteText => DayOfTheWeekUiHelper.Instance.GetMinuteText(EndMinute);

        /// <summary>
        /// All five values must match, and a null other is never equal.
        /// </summary>
        public bool Equals(DayOfTheWeekData other)
            => other != null && DayOfWeek == other.DayOfWeek && StartHour == other.StartHour && StartMinute == other.StartMinute
               && EndHour == other.EndHour && EndMinute == other.EndMinute;

        public override bool Equals(object obj) => Equals(obj as DayOfTheWeekData);

        /// <summary>
        /// Combines the day, the start hour, the end hour and the start minute but not the end
        /// minute, so rows that differ only there share a hash; e.g. a day value of 1 with 9:00 to
        /// 17:00 gives (100+9)*1000+170+0 = 109170.
        /// </summary>
        public override int GetHashCode() => ((int)DayOfWeek * 100 + StartHour) * 1000 + EndHour * 10 + (int)StartMinute;
    }

    /// <summary>
    /// 時刻の範囲(開始、終了を hmm の整数で)
    /// </summary>
    public class IntRange
    {
        /// <summary>
        /// For example, 9:15 is held as 915.
        /// </summary>
        public int Start { get; set; }

        public int End { get; set; }
    }
}
