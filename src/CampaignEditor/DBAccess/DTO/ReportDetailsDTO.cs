/*
 * Holds the column and filter settings for one report type and keeps two forms of the same choices
 * in step. Five switch slots hold column codes, with -1 marking an empty slot. Two strings of '0'
 * and '1' hold the common and option column choices. The setXDisplaySetting list overloads save
 * each list entry's selected flag into those slots and strings. The setXListByDisplaySetting
 * methods go the other way and reset every list entry's flag from the stored settings. Every
 * constructor ends by running that reset, and Clone goes through the full constructor, so a flag
 * changed only in a list is lost unless it was saved first.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using System;
using System.Collections.Generic;

namespace CampaignEditor.DBAccess.DTO {

    /// <summary>
    /// Column and filter choices for one report type. The three column lists must be filled before
    /// the set...ByDisplaySetting methods can mark anything selected.
    /// </summary>
    public class ReportDetailsDTO : ICloneable {
        #region プロパティ

        /// <summary>
        /// The two type constructors set this. The default constructor leaves it at the enum's
        /// default value.
        /// </summary>
        private LocalReportType _reportType;
        /// <summary>
        /// Holds the internal key from getReportZenriraName, not a display name, so it is empty for
        /// a type that method does not map. The default constructor leaves it null.
        /// </summary>
        private string _reportName;
        /// <summary>
        /// Slots are filled in order. getSwitchCulumnNameByID treats the first slot holding -1 as
        /// the end of the list.
        /// </summary>
        private Int32 _switchItem1;
        private Int32 _switchItem2;
        private Int32 _switchItem3;
        private Int32 _switchItem4;
        private Int32 _switchItem5;
        private string _commonColumn;
        private string _optionColumn;

        public LocalReportType ReportType {
            get { return _reportType; }
            set { _reportType = value; }
        }
        public string ReportName {
            get { return _reportName; }
            set { _reportName = value; }
        }
        public Int32 switchItem1 {
            get { return _switchItem1; }
            set { _switchItem1 = value; }
        }
        public Int32 switchItem2 {
            get { return _switchItem2; }
            set { _switchItem2 = value; }
        }
        public Int32 switchItem3 {
            get { return _switchItem3; }
            set { _switchItem3 = value; }
        }
        public Int32 switchItem4 {
            get { return _switchItem4; }
            set { _switchItem4 = value; }
        }
        public Int32 switchItem5 {
            get { return _switchItem5; }
            set { _switchItem5 = value; }
        }
        /// <summary>
        /// Setting this replaces the whole flag string but leaves the list flags as they were. Call
        /// setCommonCulumnListByDisplaySetting afterwards to bring them into line.
        /// </summary>
        public string CommonColumn {
            get { return _commonColumn; }
            set { _commonColumn = value; }
        }
        public string OptionColumn {
            get { return _optionColumn; }
            set { _optionColumn = value; }
        }
        /// <summary>
        /// ReportFilter.Operator に入るフィルターの演算子。ORG_ は画面で選んだ元の形で、API には同じ演算子で送る。
        /// 値は推定: LocalReportOperator と同じ番号、NOT_IN と ORG_ はその後の番号。
        /// </summary>
        public enum Operator {
            /// <summary>
            /// The first seven members take their numbers from LocalReportOperator, so renumbering
            /// that enum changes these. The last three are fixed literals set apart from it.
            /// </summary>
            EQUAL = LocalReportOperator.EQUALS,
            NOT_EQUAL = LocalReportOperator.NOT_EQUALS,
            GREATER_THAN = LocalReportOperator.GREATER_THAN,
            GREATER_THAN_EQUALS = LocalReportOperator.GREATER_THAN_EQUALS,
            LESS_THAN = LocalReportOperator.LESS_THAN,
            CONTAINS = LocalReportOperator.CONTAINS,
            IN = LocalReportOperator.IN,
            NOT_IN = 8,
            ORG_GREATER_THAN = 9,
            ORG_CONTAINS = 10,
        }
        public class ReportFilter {
            public String Field;
            /// <summary>
            /// This is stored as a plain Int32 rather than the Operator enum, so any number fits
            /// here, and a value must be cast before it is compared with the enum members.
            /// </summary>
            public Int32 Operator;
            public String[] Values;
        }

        #endregion

        #region フィールド

        //各リストデータはDBから取得して格納する。
        public List<DBConnectForReports.reportColumn> listSwitchColumn = new List<DBConnectForReports.reportColumn>();
        public List<DBConnectForReports.reportColumn> listCommonColumn = new List<DBConnectForReports.reportColumn>();
        public List<DBConnectForReports.reportColumn> listOptionColumn = new List<DBConnectForReports.reportColumn>();
        /// <summary>
        /// No method here reads the filters. The full constructor copies the list and Clone passes
        /// it on.
        /// </summary>
        public List<ReportFilter> ReportFilters = new List<ReportFilter>();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// Field initializers have already set the three column lists to new empty lists, so the
        /// recompute calls at the end loop zero times. The result has every flag off and every
        /// switch slot empty.
        /// </summary>
        public ReportDetailsDTO() {
            _switchItem1 = -1;
            _switchItem2 = -1;
            _switchItem3 = -1;
            _switchItem4 = -1;
            _switchItem5 = -1;
            // CommonColumn is a string of '0' and '1' characters, one per column code from 1 to
            // 100. OptionColumn covers codes 101 to 300 in the same way, so code 101 is at index
            // 0.
            _commonColumn = new String('0', 100);
            _optionColumn = new String('0', 200);
            setSwitchListByDisplaySetting();
            setCommonCulumnListByDisplaySetting();
            setOptionCulumnListByDisplaySetting();
        }

        public ReportDetailsDTO(LocalReportType type) {
            _reportType = type;
            // For a type with no mapping this stores an empty string.
            _reportName = getReportZenriraName(type);
            _switchItem1 = -1;
            _switchItem2 = -1;
            _switchItem3 = -1;
            _switchItem4 = -1;
            _switchItem5 = -1;
            _commonColumn = new String('0', 100);
            _optionColumn = new String('0', 200);
            setSwitchListByDisplaySetting();
            setCommonCulumnListByDisplaySetting();
            setOptionCulumnListByDisplaySetting();
        }

        //初期値設定
        public ReportDetailsDTO(
            LocalReportType type,
            Int32 Item1, Int32 Item2, Int32 Item3, Int32 Item4, Int32 Item5,
            string commonColumn, string optionColumn,
            List<DBConnectForReports.reportColumn> listSwitch,
            List<DBConnectForReports.reportColumn> listCommon,
            List<DBConnectForReports.reportColumn> listOption,
            List<ReportFilter> listFilter) {
            // Unlike the other constructors, this takes both flag strings exactly as given, with
            // no null or length check.
            _reportType = type;
            _reportName = getReportZenriraName(type);
            _switchItem1 = Item1;
            _switchItem2 = Item2;
            _switchItem3 = Item3;
            _switchItem4 = Item4;
            _switchItem5 = Item5;
            // The get methods read these strings as they are. A null string throws
            // NullReferenceException once the recompute calls below reach any list entry, and a
            // short string makes its higher codes read as off.
            _commonColumn = commonColumn;
            _optionColumn = optionColumn;
            // These copy the lists but not the filter objects. ReportFilter is a class, so clones
            // share each filter's Values array.
            listSwitchColumn = new List<DBConnectForReports.reportColumn>(listSwitch);
            listCommonColumn = new List<DBConnectForReports.reportColumn>(listCommon);
            listOptionColumn = new List<DBConnectForReports.reportColumn>(listOption);
            ReportFilters = new List<ReportFilter>(listFilter);
            // These run after the lists are copied, so each copied entry's selected flag is
            // overwritten from the stored slots and strings, not kept from the source list.
            setSwitchListByDisplaySetting();
            setCommonCulumnListByDisplaySetting();
            setOptionCulumnListByDisplaySetting();
        }

        #endregion

        #region メソッド


        //必須項目(リスト内required=1)にあるカラムを表示設定(SWITCH)に格納
        public void setSwitchDisplaySetting(List<DBConnectForReports.reportColumn> listColumn) {
            // Only the first five required columns are kept, and any further ones are ignored.
            // Slots with no required column keep their earlier value.
            Int32 index = 0;
            // For example, if the required columns have codes 12 and 15, switchItem1 becomes 12
            // and switchItem2 becomes 15. switchItem3 to switchItem5 keep whatever they held,
            // which is -1 after a type constructor.
            for (Int32 i = 0; i < listColumn.Count; i++) {
                if (listColumn[i].required == 1)// 必須項目
                {
                    // Once index reaches 5, no test matches any more, so later required columns
                    // only push index higher.
                    if (index == 0) { _switchItem1 = listColumn[i].ColumnCD; }
                    if (index == 1) { _switchItem2 = listColumn[i].ColumnCD; }
                    if (index == 2) { _switchItem3 = listColumn[i].ColumnCD; }
                    if (index == 3) { _switchItem4 = listColumn[i].ColumnCD; }
                    if (index == 4) { _switchItem5 = listColumn[i].ColumnCD; }
                    ++index;
                }
            }
        }

        //表示設定(SWITCH)値で データリスト(走査用) 選択フラグを立てる
        public void setSwitchListByDisplaySetting() {
            // Every entry is reassigned, so earlier flags are replaced, not merged. An entry is
            // selected when its code equals any of the five slots.
            for (Int32 i = 0; i < listSwitchColumn.Count; i++) {
                // reportColumn is used as a copied value that is written back below. A change made
                // only to column would be lost if the write-back were removed.
                DBConnectForReports.reportColumn column = listSwitchColumn[i];
                if (listSwitchColumn[i].ColumnCD == _switchItem1
                    || listSwitchColumn[i].ColumnCD == _switchItem2
                    || listSwitchColumn[i].ColumnCD == _switchItem3
                    || listSwitchColumn[i].ColumnCD == _switchItem4
                    || listSwitchColumn[i].ColumnCD == _switchItem5) {
                    column.selected = true;
                } else {
                    column.selected = false;
                }
                listSwitchColumn[i] = column;
            }
        }

        // DispItem("1");をDBから取得後、格納
        public void setCommonColumnDisplaySetting(Int32 itemID, string val) {
            // A blank string is reset to all zeros. This is what keeps later Remove and Insert
            // calls within range.
            if (string.IsNullOrWhiteSpace(_commonColumn)) {
                _commonColumn = new String('0', 100);
            }

            // Codes above the string length are ignored. A code of 0 or less makes Remove throw.
            // val should be one character, because a longer one would shift every later position.
            if (_commonColumn.Length >= itemID) {
                // Remove followed by Insert swaps out one character. For example, itemID 3 with
                // val "1" turns "000..." into "001...", which sets index 2.
                _commonColumn = _commonColumn.Remove(itemID - 1, 1);
                _commonColumn = _commonColumn.Insert(itemID - 1, val);
            }
        }

        /// <summary>
        /// Only codes that appear in listColumn are written, and every other character keeps its
        /// value. With the default 100-character string, option codes above 100 fail the length
        /// test, so passing them here changes nothing.
        /// </summary>
        public void setCommonColumnDisplaySetting(List<DBConnectForReports.reportColumn> listColumn) {
            for (Int32 i = 0; i < listColumn.Count; i++) {
                if (listColumn[i].selected) {
                    setCommonColumnDisplaySetting(listColumn[i].ColumnCD, "1");
                } else {
                    setCommonColumnDisplaySetting(listColumn[i].ColumnCD, "0");
                }
            }
        }

        //表示設定(ITEM)値で データリスト(走査用) 選択フラグを立てる
        public void setCommonCulumnListByDisplaySetting() {
            // Reads each entry's flag from its code's character. For example, code 100 reads index
            // 99 of the default string.
            for (Int32 i = 0; i < listCommonColumn.Count; i++) {
                DBConnectForReports.reportColumn column = listCommonColumn[i];
                if (1 == getCommonColumnDisplaySetting(listCommonColumn[i].ColumnCD))//100以下
                {
                    column.selected = true;
                } else {
                    column.selected = false;
                }
                listCommonColumn[i] = column;
            }
        }

        /// <summary>
        /// This only acts on codes from 101 up to length + 100. For example, code 105 sets index 4.
        /// </summary>
        public void setOptionColumnDisplaySetting(Int32 itemID, string val) {
            if (string.IsNullOrWhiteSpace(_optionColumn)) {
                _optionColumn = new String('0', 200);
            }

            // Codes of 100 or less fail the second test and are skipped.
            if (_optionColumn.Length >= itemID - 100 && 100 < itemID) {
                // For example, code 300 writes index 199, the last character of the default
                // 200-character string. Code 301 fails the length test and is skipped.
                _optionColumn = _optionColumn.Remove(itemID - 101, 1);
                _optionColumn = _optionColumn.Insert(itemID - 101, val);
            }
        }

        /// <summary>
        /// Common codes of 100 or less are skipped by the single-item overload, so a mixed list
        /// only changes the option string.
        /// </summary>
        public void setOptionColumnDisplaySetting(List<DBConnectForReports.reportColumn> listColumn) {
            for (Int32 i = 0; i < listColumn.Count; i++) {
                if (listColumn[i].selected) {
                    setOptionColumnDisplaySetting(listColumn[i].ColumnCD, "1");
                } else {
                    setOptionColumnDisplaySetting(listColumn[i].ColumnCD, "0");
                }
            }
        }

        //表示設定(OPTION)値で データリスト(走査用) 選択フラグを立てる
        public void setOptionCulumnListByDisplaySetting() {
            // Codes of 100 or less always come back as 0 from the getter, so any common column
            // placed in this list ends up unselected.
            for (Int32 i = 0; i < listOptionColumn.Count; i++) {
                DBConnectForReports.reportColumn column = listOptionColumn[i];
                if (1 == getOptionColumnDisplaySetting(listOptionColumn[i].ColumnCD))//101以上
                {
                    column.selected = true;
                } else {
                    column.selected = false;
                }
                listOptionColumn[i] = column;
            }
        }

        //ユーザーが手動で変更した項目設定
        public void setCommonColumnListSelected(Int32 itemID, Boolean setValue) {
            // Only the first entry with a matching code changes, and nothing happens if there is
            // no match. The flag string is left alone, so this change lasts only until the next
            // recompute or Clone, unless setCommonColumnDisplaySetting(list) saves it first.
            for (Int32 i = 0; i < listCommonColumn.Count; i++) {
                if (listCommonColumn[i].ColumnCD == itemID) {
                    DBConnectForReports.reportColumn column = listCommonColumn[i];
                    column.selected = setValue;
                    listCommonColumn[i] = column;
                    return;
                }
            }
        }

        /// <summary>
        /// Works like setCommonColumnListSelected. The change stays in the list alone until
        /// setOptionColumnDisplaySetting(list) writes it into the option string.
        /// </summary>
        public void setOptionColumnListSelected(Int32 itemID, Boolean setValue) {
            for (Int32 i = 0; i < listOptionColumn.Count; i++) {
                if (listOptionColumn[i].ColumnCD == itemID) {
                    DBConnectForReports.reportColumn column = listOptionColumn[i];
                    column.selected = setValue;
                    listOptionColumn[i] = column;
                    return;
                }
            }
        }

        //カラム名称をリストで走査し、表示設定で選択したカラム名を抽出する
        //必須項目が変更できないため、switchはすべてのレポート種別において無条件でリストに追加
        public string[] getSwitchCulumnNameByID() {
            // The array length is the number of set slots before the first -1. For example, slots
            // 5, 8, -1, -1, -1 give length 2.
            string[] name = null;
            //項目設定が無い場合
            if (_switchItem1 == -1) {
                name = new string[0];
                return name;
            }

            //1つだけ定義されている場合
            if (_switchItem2 == -1) {
                name = new string[1];
                //以下省略
            } else if (_switchItem3 == -1) {
                name = new string[2];
            } else if (_switchItem4 == -1) {
                name = new string[3];
            } else if (_switchItem5 == -1) {
                name = new string[4];
            } else {
                name = new string[5];
            }

            //表示設定（スイッチ）にある項目をリストから抽出
            for (Int32 i = 0; i < listSwitchColumn.Count; ++i) {

                // A slot whose code has no entry in listSwitchColumn leaves null at that position.
                // If two entries share a code, the later one's name wins.
                if (_switchItem1 != -1 && listSwitchColumn[i].ColumnCD == _switchItem1) {
                    name[0] = listSwitchColumn[i].ColumnName;
                }
                if (_switchItem2 != -1 && listSwitchColumn[i].ColumnCD == _switchItem2) {
                    name[1] = listSwitchColumn[i].ColumnName;
                }
                if (_switchItem3 != -1 && listSwitchColumn[i].ColumnCD == _switchItem3) {
                    name[2] = listSwitchColumn[i].ColumnName;
                }
                if (_switchItem4 != -1 && listSwitchColumn[i].ColumnCD == _switchItem4) {
                    name[3] = listSwitchColumn[i].ColumnName;
                }
                if (_switchItem5 != -1 && listSwitchColumn[i].ColumnCD == _switchItem5) {
                    name[4] = listSwitchColumn[i].ColumnName;
                }
            }
            return name;
        }

        /// <summary>
        /// 項目設定　val取得
        /// </summary>
        /// <param name="itemID"></param>
        /// <returns>1ON or 0OFF</returns>
        public Int32 getCommonColumnDisplaySetting(Int32 itemID) {
            // Codes past the end read as off. Any character other than a digit makes Int32.Parse
            // throw FormatException.
            if (_commonColumn.Length < itemID) {
                // For example, with a 100-character string, code 101 returns 0 here.
                return 0;
            }
            // A code of 0 or less gives a negative start index, and Substring throws
            // ArgumentOutOfRangeException.
            return Int32.Parse(_commonColumn.Substring(itemID - 1, 1));
        }

        /// <summary>
        /// オプション設定　val取得
        /// </summary>
        /// <param name="itemID">「101」　～　「200」</param>
        /// <returns></returns>
        public Int32 getOptionColumnDisplaySetting(Int32 itemID) {
            // For example, code 150 reads index 49.
            if (100 >= itemID) {
                return 0;
            }
            Int32 itemIndexInOption = itemID - 100;
            // For example, code 301 with the default 200-character string gives index 201, which
            // is past the end, so it reads as off.
            if (_optionColumn.Length < itemIndexInOption) {
                return 0;
            }
            return Int32.Parse(_optionColumn.Substring(itemIndexInOption - 1, 1));
        }

        /// <summary>
        /// Maps each report type to its internal key. Any type not listed returns empty.
        /// </summary>
        public string getReportZenriraName(LocalReportType type) {
            // This empty default is what getReportTypeName checks for before it does the lookup.
            string reportName = "";
            switch (type) {
                case LocalReportType.AccountReport:
                    reportName = "ACCOUNT";
                    break;
                case LocalReportType.CampaignReport:
                    reportName = "CAMPAIGN";
                    break;
                case LocalReportType.AdGroupReport:
                    reportName = "ADGROUP";
                    break;
                case LocalReportType.AdReport:
                    reportName = "AD";
                    break;
                case LocalReportType.KeywordReport:
                    reportName = "KEYWORDS";
                    break;
                case LocalReportType.SearchQueryReport:
                    reportName = "SEARCH_QUERY";
                    break;
                case LocalReportType.DestinationURLReport:
                    reportName = "DESTINATION_URL";
                    break;
                case LocalReportType.GeographicPerformanceReport:
                    reportName = "GEO";
                    break;
                case LocalReportType.AdDisplayOptionReport:
                    reportName = "FEED_ITEM";
                    break;
                case LocalReportType.GeoTargetingReport:
                    reportName = "GEO_TARGET";
                    break;
                case LocalReportType.DayofWeekHoursTargetingReport:
                    reportName = "SCHEDULE_TARGET";
                    break;
                case LocalReportType.DeviceTargetingReport:
                    reportName = "DEVICE_TARGET";
                    break;
                case LocalReportType.AutoBiddingReport:
                    reportName = "BID_STRATEGY";
                    break;
                case LocalReportType.TargetListReport:
                    reportName = "TARGET_LIST";
                    break;
                case LocalReportType.AdCustomizersReport:
                    reportName = "AD_CUSTOMIZERS";
                    break;
                case LocalReportType.LandingPageURLReport:
                    reportName = "LANDING_PAGE_URL";
                    break;
                case LocalReportType.KeywordlessQueryReport:
                    reportName = "KEYWORDLESS_QUERY";
                    break;
                case LocalReportType.CriteriaPerformanceReport:
                    reportName = "CRITERIA_PERFORMANCE";
                    break;
            }
            return reportName;
        }

        public string getReportTypeName(LocalReportType type) {
            // A new proxy is created on every call, and nothing here caches the result.
            DBConnectProxy dBConnect = new DBConnectProxy();
            ResultCode result = ResultCode.Error;
            string redStr = "";
            string TableName = "ReportType";
            string ColumnName = getReportZenriraName(type);
            // An empty key skips the lookup, so result stays Error and gets logged.
            if (ColumnName != "") {
                // The internal key is passed as the column name for a lookup in the ReportType
                // table, and the value found comes back through redStr.
                result = dBConnect.GetDisplayValue(TableName, ColumnName, out redStr);
            }
            // A failure is logged but not thrown, so the caller cannot tell a failed lookup from
            // an empty one by the return value alone.
            if (result != ResultCode.Success) {
                Logger.Log.Error("GetDisplayValueに失敗");
            }
            // An empty string is returned when the lookup fails.
            return redStr;
        }

        /// <summary>
        /// Rebuilds the object through the full constructor, which copies the lists and then
        /// recomputes the selected flags from the stored settings.
        /// </summary>
        public object Clone() {
            // The constructor copies these lists, so adding or removing entries in the clone
            // leaves this object's lists as they are. The flag strings are immutable, so later
            // setter calls on the clone replace its string without touching this one.
            ReportDetailsDTO reportDetailsClone = new ReportDetailsDTO(
    _reportType,
    _switchItem1, _switchItem2, _switchItem3, _switchItem4, _switchItem5,
    _commonColumn, _optionColumn,
    listSwitchColumn, listCommonColumn, listOptionColumn, ReportFilters);
            return reportDetailsClone;
        }
        #endregion
    }
}
