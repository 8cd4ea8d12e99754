/*
 * Backs a dialog for editing day-of-week and time-of-day ranges and turns them into text. The
 * constructor builds the weekday and holiday checkbox groups, the minute and hour lists, and then
 * resets the selection. SetItems loads the existing text from a UrlDayOfTheWeek parameter and
 * parses it into DayOfTheWeekCollection. Add appends the checked days with the chosen time span,
 * and Remove deletes rows. Set validates the rows, writes the serialized text back to that same
 * parameter and closes the dialog, so SetItems must run with a non-null parameter before Set.
 */
using static CampaignEditor.ApplicationService;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.UI.Models;
using GalaSoft.MvvmLight;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using DorvaNor.Logging;
using DayOfWeek = CampaignEditor.Code.SponsoredSearch.DayOfWeek;

namespace CampaignEditor.UI.Components.Models
{
    using CodeMaster = CampaignEditor.Code.CodeMaster;
    public sealed class InputDayOfTheWeekModel : ObservableObject
    {
        #region フィールド

        /// <summary>
        /// Fixed English day names written into the serialized text, unlike the localized display
        /// texts held in _weekDay and _holiDay.
        /// </summary>
        private const string Monday = "Monday";
        private const string Tuesday = "Tuesday";
        private const string Wednesday = "Wednesday";
        private const string Thursday = "Thursday";
        private const string Friday = "Friday";
        private const string Saturday = "Saturday";
        private const string Sunday = "Sunday";

        /// <summary>
        /// Maps each day to its fixed English name for the output Set builds, e.g. DayOfWeek.Monday
        /// becomes "Monday".
        /// </summary>
        private readonly Dictionary<DayOfWeek, string> _dayOfWeekReverseMapping;

        private WeekStatusManager _weekdayManager;
        private WeekStatusManager _holidayManager;

        private ObservableCollection<DayOfTheWeekData> _dayOfTheWeekCollection;
        private ObservableCollection<MinuteData> _minuteCollection;
        private ObservableCollection<int> _hourCollection;

        private int _selectedStartHour;
        private MinuteData _selectedStartMinute;
        private int _selectedEndHour;
        private MinuteData _selectedEndMinute;

        private IEnumerable<DayOfTheWeekData> _selectedDayOfTheWeekData;

        /// <summary>
        /// Display texts for Monday through Friday; a day's presence here is what puts it in the
        /// weekday group.
        /// </summary>
        private readonly Dictionary<DayOfWeek, string> _weekDay
            = new Dictionary<DayOfWeek, string>
            {
                { DayOfWeek.Monday, CodeMaster.GetCustomDisplayText(DayOfWeek.Monday) },
                { DayOfWeek.Tuesday, CodeMaster.GetCustomDisplayText(DayOfWeek.Tuesday) },
                { DayOfWeek.Wednesday, CodeMaster.GetCustomDisplayText(DayOfWeek.Wednesday) },
                { DayOfWeek.Thursday, CodeMaster.GetCustomDisplayText(DayOfWeek.Thursday) },
                { DayOfWeek.Friday, CodeMaster.GetCustomDisplayText(DayOfWeek.Friday) }
            };

        /// <summary>
        /// Display texts for Saturday and Sunday; a day's presence here is what puts it in the
        /// holiday group.
        /// </summary>
        private readonly Dictionary<DayOfWeek, string> _holiDay
            = new Dictionary<DayOfWeek, string>
            {
                { DayOfWeek.Saturday, CodeMaster.GetCustomDisplayText(DayOfWeek.Saturday) },
                { DayOfWeek.Sunday, CodeMaster.GetCustomDisplayText(DayOfWeek.Sunday) }
            };

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Notify receives validation messages from Add and Set, which return early instead of
        /// changing state.
        /// </summary>
        public InputDayOfTheWeekModel(Action<string> notify)
        {
            Notify = notify;

            // Days come in CodeMaster's order, and the Where filters below keep that order within
            // each group.
            DayOfWeek[] weekArray
                = CodeMaster.GetValues(typeof(DayOfWeek), false)
                            .Select(x => (DayOfWeek)x)
                            .ToArray();

            _dayOfWeekReverseMapping = new Dictionary<DayOfWeek, string>
            {
                { DayOfWeek.Monday, Monday },
                { DayOfWeek.Tuesday, Tuesday },
                { DayOfWeek.Wednesday, Wednesday },
                { DayOfWeek.Thursday, Thursday },
                { DayOfWeek.Friday, Friday },
                { DayOfWeek.Saturday, Saturday },
                { DayOfWeek.Sunday, Sunday }
            };

            WeekdayManager
                = new WeekStatusManager
                {
                    HeaderText = Message.Content_Label_DayOfTheWeekWindowContentWeekdayHeaderText,
                    WeekStatuses
                        = weekArray
                            .Where(x => _weekDay.ContainsKey(x))
                            .Select(
                                x => new WeekStatus
                                {
                                    DayOfWeek = x,
                                    Name = _weekDay[x]
                                })
                };

            HolidayManager
                = new WeekStatusManager
                {
                    HeaderText = Message.Content_Label_DayOfTheWeekWindowContentHolidayHeaderText,
                    WeekStatuses
                        = weekArray
                            .Where(x => _holiDay.ContainsKey(x))
                            .Select(
                                x => new WeekStatus
                                {
                                    DayOfWeek = x,
                                    Name = _holiDay[x]
                                })
                };

            // Each minute option's display text is shown only if CodeMaster's text parses as an
            // integer and is otherwise left empty; the stored Value remains the enum member.
            MinuteCollection
                = new ObservableCollection<MinuteData>(
                    CodeMaster.GetValues(typeof(MinuteOfHour), false)
                              .Select(
                                  x =>
                                  {
                                      var minute = (MinuteOfHour)x;
                                      int i;

                                      return new MinuteData
                                      {
                                          Value = minute,
                                          DisplayText = int.TryParse(CodeMaster.GetDisplayText(minute), out i) ? i.ToString() : string.Empty
                                      };
                                  })
                      );

            // Offers hours 0 through 24 inclusive (25 values), so 24 can mark the end of the day;
            // ValidationCheckAdd accepts 24 only with a zero minute.
            HourCollection = new ObservableCollection<int>(Enumerable.Range(0, 25));

            // Initialize uses HourCollection and MinuteCollection, so it has to run after both are
            // filled; it also writes its log entry once here at construction.
            Initialize();
        }

        #endregion

        #region プロパティ

        public WeekStatusManager WeekdayManager
        {
            get { return _weekdayManager; }
            set { Set(() => WeekdayManager, ref _weekdayManager, value); }
        }

        public WeekStatusManager HolidayManager
        {
            get { return _holidayManager; }
            set { Set(() => HolidayManager, ref _holidayManager, value); }
        }

        public ObservableCollection<DayOfTheWeekData> DayOfTheWeekCollection
        {
            get { return _dayOfTheWeekCollection; }
            set { Set(() => DayOfTheWeekCollection, ref _dayOfTheWeekCollection, value); }
        }

        public ObservableCollection<MinuteData> MinuteCollection
        {
            get { return _minuteCollection; }
            set { Set(() => MinuteCollection, ref _minuteCollection, value); }
        }

        public ObservableCollection<int> HourCollection
        {
            get { return _hourCollection; }
            set { Set(() => HourCollection, ref _hourCollection, value); }
        }

        public int SelectedStartHour
        {
            get { return _selectedStartHour; }
            set { Set(() => SelectedStartHour, ref _selectedStartHour, value); }
        }

        public MinuteData SelectedStartMinute
        {
            get { return _selectedStartMinute; }
            set { Set(() => SelectedStartMinute, ref _selectedStartMinute, value); }
        }

        public int SelectedEndHour
        {
            get { return _selectedEndHour; }
            set { Set(() => SelectedEndHour, ref _selectedEndHour, value); }
        }

        public MinuteData SelectedEndMinute
        {
            get { return _selectedEndMinute; }
            set { Set(() => SelectedEndMinute, ref _selectedEndMinute, value); }
        }

        public IEnumerable<DayOfTheWeekData> SelectedDayOfTheWeekData
        {
            get { return _selectedDayOfTheWeekData; }
            set { Set(() => SelectedDayOfTheWeekData, ref _selectedDayOfTheWeekData, value); }
        }

        /// <summary>
        /// Callback that shows a validation message; Add and Set call it without a null check.
        /// </summary>
        public Action<string> Notify { get; }

        /// <summary>
        /// The object Set writes the serialized text into; assigned by SetItems.
        /// </summary>
        public UrlDayOfTheWeek Parameter { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// Resets the checkboxes and the time span to the full range: 0 with the first minute
        /// option through 24 with that same minute option. The list of added rows is left
        /// untouched.
        /// </summary>
        public void Initialize()
        {
            Loggers.Shared.Information("画面[曜日・時間帯設定]操作[リセットボタンをクリック]");

            WeekdayManager.Initialize();
            HolidayManager.Initialize();

            SelectedStartHour = HourCollection.First();
            SelectedEndHour = HourCollection.Last();
            // MinuteCollection[0] is assumed to be the zero minute; otherwise an end of 24 fails
            // ValidationCheckAdd.
            SelectedStartMinute = SelectedEndMinute = MinuteCollection[0];
        }

        public void Add()
        {
            Loggers.Shared.Information("画面[曜日・時間帯設定]操作[追加ボタンをクリック]");

            // A non-empty message means no row is added.
            var validationMessage = ValidationCheckAdd();
            if (!string.IsNullOrEmpty(validationMessage))
            {
                Notify(validationMessage);
                return;
            }

            // Every checked day in both groups gets the same start and end time, so checking
            // Monday and Saturday adds two rows.
            foreach (var selectedWeekStatus
                    in WeekdayManager.WeekStatuses
                                     .Union(HolidayManager.WeekStatuses)
                                     .Where(x => x.IsSelected))
            {
                // Skips a day whose identical five-value row already exists, so pressing Add twice
                // adds nothing the second time.
                if (!Contains(selectedWeekStatus.DayOfWeek, SelectedStartHour, SelectedStartMinute.Value, SelectedEndHour, SelectedEndMinute.Value))
                {
                    DayOfTheWeekCollection.Add(
                        new DayOfTheWeekData(selectedWeekStatus.DayOfWeek, SelectedStartHour, SelectedStartMinute.Value, SelectedEndHour, SelectedEndMinute.Value));
                }
            }
        }

        /// <summary>
        /// Each entry in selectedList is cast to DayOfTheWeekData and removed from the collection
        /// by reference or equality.
        /// </summary>
        public void Remove(IList selectedList)
        {
            foreach (DayOfTheWeekData selectedDayOfTheWeek in selectedList)
            {
                DayOfTheWeekCollection.Remove(selectedDayOfTheWeek);
            }
        }

        /// <summary>
        /// On success, joins rows with ";" as
        /// "(Name[startHour:startMinuteText-endHour:endMinuteText])" in collection order; an empty
        /// collection writes an empty string. closeAction may be null.
        /// </summary>
        public void Set(Action closeAction)
        {
            var validationMessage = ValidationCheckSet();
            if (!string.IsNullOrEmpty(validationMessage))
            {
                Notify(validationMessage);
                return;
            }

            var builder = new StringBuilder();

            foreach (var item in DayOfTheWeekCollection)
            {
                if (builder.Length > 0)
                {
                    builder.Append(";");
                }

                builder.Append(
                    string.Format(
                        "({0}[{1}:{2}-{3}:{4}])",
                        _dayOfWeekReverseMapping[item.DayOfWeek],
                        item.StartHour,
                        item.StartMinuteText,
                        item.EndHour,
                        item.EndMinuteText));
            }

            // Parameter is dereferenced without a null check, so SetItems must have supplied a
            // non-null parameter first.
            Parameter.DayOfTheWeekText = builder.ToString();

            closeAction?.Invoke();
        }

        /// <summary>
        /// A null parameter, or null text, is treated as empty text, which produces an empty
        /// collection. Each parsed tuple carries the day plus start and end values, and
        /// DayOfTheWeekUiHelper splits each value into hour and minute.
        /// </summary>
        internal void SetItems(UrlDayOfTheWeek parameter)
        {
            Parameter = parameter;

            var dayOfTheWeekText = Parameter?.DayOfTheWeekText ?? string.Empty;

            DayOfTheWeekCollection
                = new ObservableCollection<DayOfTheWeekData>(
                    Editor.GetDayOfTheWeekAndStartAndEnd(dayOfTheWeekText)
                          .Select(x => new DayOfTheWeekData(x.Item1, DayOfTheWeekUiHelper.Instance.GetHour(x.Item2), DayOfTheWeekUiHelper.Instance.GetMinute(x.Item2),
                                                            DayOfTheWeekUiHelper.Instance.GetHour(x.Item3), DayOfTheWeekUiHelper.Instance.GetMinute(x.Item3))));
        }

        /// <summary>
        /// Exact match on all five fields; overlapping but unequal rows are not caught here and are
        /// left to ValidationCheckSet.
        /// </summary>
        private bool Contains(DayOfWeek dayOfWeek, int startHour, MinuteOfHour startMinute, int endHour, MinuteOfHour endMinute)
            => DayOfTheWeekCollection.Any(
                   x => x.DayOfWeek == dayOfWeek && x.StartHour == startHour && x.StartMinute == startMinute && x.EndHour == endHour && x.EndMinute == endMinute);

        /// <summary>
        /// First rule: at least one day must be checked in either group.
        /// </summary>
        private string ValidationCheckAdd()
        {
            if (WeekdayManager.WeekStatuses.All(x => !x.IsSelected) && HolidayManager.WeekStatuses.All(x => !x.IsSelected))
            {
                return Message.Message_Exclamation_DayOfTheWeekWindowMessageNotSelect;
            }

            // The span must be strictly increasing. For example, 9:30–9:30 fails the equal-hour
            // test because the minute enum values compare with >=, 10–9 fails on hours, and an end
            // at hour 24 must have the zero minute.
            if (SelectedStartHour > SelectedEndHour ||
                SelectedStartHour == SelectedEndHour && (int)SelectedStartMinute.Value >= (int)SelectedEndMinute.Value ||
                SelectedEndHour == HourCollection.Last() &&
                SelectedEndMinute.Value != MinuteOfHour.Zero)
            {
                return Message.Message_Exclamation_DayOfTheWeekWindowMessageInvalidTime;
            }

            return null;
        }

        /// <summary>
        /// An empty or null collection passes, so Set can save an empty text.
        /// </summary>
        private string ValidationCheckSet()
        {
            if (DayOfTheWeekCollection == null || !DayOfTheWeekCollection.Any())
            {
                return null;
            }

            // Later checks are per day, so rows are grouped by DayOfWeek.
            var values = DayOfTheWeekCollection.GroupBy(x => x.DayOfWeek).ToArray();

            // No single day can exceed six rows unless the total does, so the per-group count only
            // runs when the total is above six. A seventh row on the same day yields the
            // max-number message.
            if (DayOfTheWeekCollection.Count > 6)
            {
                if (values.Any(x => x.Count() > 6))
                {
                    return Message.Message_Exclamation_DayOfTheWeekWindowMessageExceedsMaxNumberForSingleday;
                }
            }

            // For each day, every row is compared with every later row. If row i overlaps any
            // later rows, row i and those rows are formatted and added to the list; a row
            // overlapping several others can appear more than once across iterations.
            var items = values.SelectMany(
                x =>
                {
                    var array = x.ToArray();
                    var results = new List<string>();

                    for (var i = 0; i < array.Length - 1; i++)
                    {
                        var datum = array[i];
                        var intRange = new IntRange { Start = GetTime(datum.StartHour, datum.StartMinute), End = GetTime(datum.EndHour, datum.EndMinute) };
                        var temp = new List<string>();

                        for (var j = i + 1; j < array.Length; j++)
                        {
                            var datum2 = array[j];
                            // Rows equal to the current one are not reported as overlapping it.
                            if (datum.Equals(datum2))
                            {
                                continue;
                            }

                            var start = GetTime(datum2.StartHour, datum2.StartMinute);
                            var end = GetTime(datum2.EndHour, datum2.EndMinute);

                            // Three overlap cases: the other row ends inside (start, end], starts
                            // inside [start, end), or encloses the range. Assuming minute text
                            // "00", 9–12 against 11–13 gives 900–1200 and 1100–1300; 1100 lies in
                            // [900, 1200), so they overlap. Touching spans such as 9–12 and 12–13
                            // pass all three tests, so both are allowed.
                            if (intRange.Start < end && end <= intRange.End ||
                                intRange.Start <= start && start < intRange.End ||
                                start < intRange.Start && intRange.End < end)
                            {
                                temp.Add(ToWeekStartToFormat(datum2));
                            }
                        }

                        // Union puts row i first and removes duplicates within this one comparison
                        // round.
                        if (temp.Any())
                        {
                            results.AddRange(new List<string> { ToWeekStartToFormat(datum) }.Union(temp));
                        }
                        else
                        {
                            results.AddRange(temp);
                        }
                    }

                    return results;
                }).ToList();

            // All offending rows are listed one per line after a leading line break inside the
            // localized message.
            if (items.Any())
            {
                return string.Format(
                    Message.Message_Exclamation_DayOfTheWeekWindowMessageDayOfTheWeekHoursAlreadySet,
                    Environment.NewLine + string.Join(Environment.NewLine, items));
            }

            return null;
        }

        /// <summary>
        /// Builds a comparable number by writing the hour digits followed by the minute's display
        /// text; for example, hour 9 with minute text "30" gives 930.
        /// </summary>
        private int GetTime(int hour, MinuteOfHour minute)
            => int.Parse(string.Format("{0}{1}", hour, CodeMaster.GetDisplayText(minute)));

        /// <summary>
        /// Human-readable row for the overlap message, using the localized day text and the
        /// separator label rather than the fixed English names.
        /// </summary>
        private string ToWeekStartToFormat(DayOfTheWeekData datum)
            => string.Format(
                "{0} {1}:{2} {3} {4}:{5}",
                CodeMaster.GetDisplayText(datum.DayOfWeek),
                datum.StartHour,
                datum.StartMinuteText,
                Message.Content_Label_TimesSeparator,
                datum.EndHour,
                datum.EndMinuteText);

        #endregion

        /// <summary>
        /// Holds one row's start and end as the numbers from GetTime for the overlap tests.
        /// </summary>
        private class IntRange
        {
            public int Start { get; set; }

            public int End { get; set; }
        }
    }
}
