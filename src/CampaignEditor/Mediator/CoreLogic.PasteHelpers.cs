/*
 * Validates pasted clipboard values, writes them into grid DataRows, and tracks which cells of a
 * paste failed. GetClipboardString reads the clipboard text, and SplitClipboardString or its
 * structured-snippet variant turns it into one string per target row. MakeDicClipOneData then maps
 * each row string onto the grid's visible named columns. The Set...RowValue helpers each check one
 * value and either write it to the DataRow or append a PasteErrorInfo to the caller's list. Name
 * columns are resolved to IDs through reverse-lookup dictionaries filled by chunked SQLite
 * queries. StoreDicPasteErr folds each paste's errors into a per-row bit mask keyed by row ID,
 * with bit positions taken from a column-name list, and ResolveDicPasteErr clears those bits once
 * a later edit of the cell no longer fails.
 */
namespace CampaignEditor.Mediator
{
    using C1.Win.C1FlexGrid;
    using CampaignEditor.Common;
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.UserControl.Basic;
    using Microsoft.VisualBasic.FileIO;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    /// <summary>
    /// クリップボードから取得したデータを処理するクラス
    /// </summary>
    internal partial class CoreLogic
    {

        /// <summary>
        /// 日付が有効かを判断し、行にセットする
        /// 2038年1月1日以降は無効
        /// 2037年12月30日以降の場合は空をセットする
        /// </summary>
        /// <param name="storeRow">格納するDataRow</param>
        /// <param name="colName">カラム名</param>
        /// <param name="val">値</param>
        /// <param name="id">キー値</param>
        /// <param name="pasteErrList">ペーストエラー情報</param>
        /// <returns>true:有効 false:無効</returns>
        private bool SetDateRowValueWithLimit(DataRow storeRow, string colName, string val, long? id, List<PasteErrorInfo> pasteErrList)
        {
            // 日付のチェック
            if (string.IsNullOrEmpty(val))
            {
                // 空はnullに置き換える
                this.SetRowValue(storeRow, colName, null);
                // Empty or null input counts as valid: the column is cleared to null and success
                // is reported, so pasting an empty cell erases the stored date rather than being
                // rejected.
                return true;
            }
            else if (!Tools.CanDateTimeParse(Tools.GetDateNoSlash(val), out DateTime dtVal))
            {
                // 日付変換できないときはエラーにする
                pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                // Text that Tools.CanDateTimeParse cannot read after Tools.GetDateNoSlash is
                // recorded against this row ID and column, and the row keeps its previous value
                // for this column.
                return false;
            }
            else if (dtVal >= new DateTime(2038, 1, 1))
            {
                // 2038年1月1日以降はエラーにする
                pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                // The upper bound is exclusive: any parsed date on or after the 2038-01-01
                // constant is rejected outright rather than clipped.
                return false;
            }
            else if (dtVal >= new DateTime(2037, 12, 30))
            {
                // 2037年12月30日以上のときは無期条件にする
                this.SetRowValue(storeRow, colName, null);
                // Dates from the 2037-12-30 constant up to, but not including, the 2038 bound are
                // stored as null, the same as an empty cell. The 2038 test must come before this
                // one, or dates past the bound would land here and be stored as null instead of
                // failing.
                return true;
            }
            else
            {
                // The original text is stored, not the parsed DateTime, so the parse is used only
                // for validation and the row receives the value exactly as pasted.
                this.SetRowValue(storeRow, colName, val);
                return true;
            }
        }

        /// <summary>
        /// 日付が有効かを判断し、行にセットする
        /// 日付の最大値より後は無効
        /// </summary>
        /// <param name="storeRow">格納するDataRow</param>
        /// <param name="colName">カラム名</param>
        /// <param name="val">値</param>
        /// <param name="id">キー値</param>
        /// <param name="pasteErrList">ペーストエラー情報</param>
        /// <param name="maxValue">日付の最大値</param>
        /// <returns>true:有効 false:無効</returns>
        private bool SetDateRowValue(DataRow storeRow, string colName, string val, long? id, List<PasteErrorInfo> pasteErrList, DateTime maxValue)
        {
            // 日付のチェック
            if (!string.IsNullOrEmpty(val))
            {
                // Unlike SetDateRowValueWithLimit, empty text skips validation and is written as
                // given rather than replaced by null. Non-empty text fails when it cannot be
                // parsed or lies strictly after maxValue, so a date equal to maxValue is accepted.
                if (!Tools.CanDateTimeParse(Tools.GetDateNoSlash(val), out DateTime dtVal) || dtVal > maxValue)
                {
                    // Failures are only collected here; the caller owns pasteErrList and decides
                    // how to report it, and this column of the row is left unchanged.
                    pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                    return false;
                }
            }

            // The raw pasted string is written, whether empty or a valid date.
            this.SetRowValue(storeRow, colName, val);
            return true;
        }

        /// <summary>
        /// マスタのチェックをし、行にセットする
        /// マスタに存在しない場合はエラーにする
        /// </summary>
        /// <param name="storeRow">格納するDataRow</param>
        /// <param name="colName">カラム名</param>
        /// <param name="val">値</param>
        /// <param name="id">キー値</param>
        /// <param name="pasteErrList">ペーストエラー情報</param>
        /// <param name="enumGroupCd">マスタのキー</param>
        /// <returns>true:有効 false:無効</returns>
        private bool SetEnumRowValue(DataRow storeRow, string colName, string val, long? id, List<PasteErrorInfo> pasteErrList, string enumGroupCd)
        {
            // マスタチェック
            if (!string.IsNullOrEmpty(val) &&
                !this.codeMaster.IsExists(enumGroupCd, val))
            {
                // A non-empty value must exist as a code under enumGroupCd in codeMaster; an empty
                // value bypasses the lookup and is written, which clears the column.
                pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                return false;
            }

            // Reached for empty input and for values found in the master.
            this.SetRowValue(storeRow, colName, val);
            return true;
        }

        /// <summary>
        /// 地域マスタのチェックをし、行にセットする
        /// マスタに存在しない場合はエラーにする
        /// </summary>
        /// <param name="storeRow">格納するDataRow</param>
        /// <param name="colName">カラム名</param>
        /// <param name="val">値</param>
        /// <param name="id">キー値</param>
        /// <param name="pasteErrList">ペーストエラー情報</param>
        /// <returns>true:有効 false:無効</returns>
        private bool SetEnumRowValueGeo(DataRow storeRow, string colName, string val, long? id, List<PasteErrorInfo> pasteErrList)
        {
            // A new geographic-location data access object is created on every call, so a paste of
            // many rows runs one existence check per non-empty value.
            DBConnectForGeographicLocationDataAccess geoAccess = new DBConnectForGeographicLocationDataAccess();

            // マスタチェック
            if (!string.IsNullOrEmpty(val) &&
                !geoAccess.IsExists(val))
            {
                // Only non-empty values missing from the geographic master are errors; empty input
                // falls through and is stored.
                pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                return false;
            }

            this.SetRowValue(storeRow, colName, val);
            return true;
        }

        /// <summary>
        /// ページ別フィードの存在チェックをし、行にセットする
        /// 存在しない場合はエラーにする
        /// </summary>
        /// <param name="storeRow">格納するDataRow</param>
        /// <param name="colName">カラム名</param>
        /// <param name="val">値</param>
        /// <param name="id">キー値</param>
        /// <param name="pasteErrList">ペーストエラー情報</param>
        /// <returns>true:有効 false:無効</returns>
        private bool SetPageFeedIdsRowValue(DataRow storeRow, string colName, string val, long? id, List<PasteErrorInfo> pasteErrList)
        {
            // Existence is checked against page feed names for Editor.CurrentAccountId, so the
            // same text can pass for one account and fail for another.
            DBAccess dbAccess = new DBAccess();

            // 存在チェック
            if (!string.IsNullOrEmpty(val) &&
                !dbAccess.IsPageFeedNames(Editor.CurrentAccountId, val))
            {
                // The error carries the row ID and column name, which StoreDicPasteErr later turns
                // into an error bit for that cell.
                pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                return false;
            }

            this.SetRowValue(storeRow, colName, val);
            return true;
        }

        /// <summary>
        /// ラベル名をチェックし、行にセットする
        /// </summary>
        /// <param name="storeRow">格納するDataRow</param>
        /// <param name="colName">カラム名</param>
        /// <param name="val">値</param>
        /// <param name="id">キー値</param>
        /// <param name="pasteErrList">ペーストエラー情報</param>
        /// <returns>true:有効 false:無効</returns>
        private bool SetLabelNamesRowValue(DataRow storeRow, string colName, string val, long? id, List<PasteErrorInfo> pasteErrList)
        {
            // Label names are validated by IsLabelNames on this class; as with the other master
            // checks, empty input is written without any validation.
            if (!string.IsNullOrEmpty(val) && !this.IsLabelNames(val))
            {
                pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                return false;
            }

            this.SetRowValue(storeRow, colName, val);
            return true;
        }

        /// <summary>
        /// 時刻セットする
        /// </summary>
        /// <param name="storeRow">格納するDataRow</param>
        /// <param name="colName">カラム名</param>
        /// <param name="val">値</param>
        /// <param name="id">キー値</param>
        /// <param name="pasteErrList">ペーストエラー情報</param>
        /// <returns>true:有効 false:無効</returns>
        private bool SetTimeRowValue(DataRow storeRow, string colName, string val, long? id, List<PasteErrorInfo> pasteErrList)
        {
            // Every failure case sets this one flag, so the error entry and the early return
            // happen in a single place below.
            bool errorFlag = false;
            if (!string.IsNullOrEmpty(val))
            {
                string[] term = null;
                // Only the first two colon-separated parts are examined; a third part, such as
                // seconds, is not checked but stays in the stored text.
                term = val.Split(':');

                // Input without a colon, or with an empty hour or minute part, is an error.
                if (term.Length > 1 && !string.IsNullOrEmpty(term[0]) && !string.IsNullOrEmpty(term[1]))
                {
                    string hour = term[0];
                    string minute = term[1];

                    // A minus sign anywhere in the text is rejected up front, so negative parts
                    // never reach the range tests; non-numeric hour or minute parts also fail
                    // here.
                    if (val.Contains("-") || !CampaignEditor.Common.Tools.CanLongParse(hour) || !CampaignEditor.Common.Tools.CanLongParse(minute))
                    {
                        errorFlag = true;
                    }
                    else if (Convert.ToInt32(hour) < 0 ||
                        Convert.ToInt32(hour) > 24)
                    {
                        // The accepted hour range is 0 to 24 inclusive, so a value with hour 24
                        // passes this test.
                        errorFlag = true;
                    }
                    else if (Convert.ToInt32(minute) < 0 ||
                        Convert.ToInt32(minute) > 59)
                    {
                        // Minutes must lie between 0 and 59 inclusive before the master lookup is
                        // tried.
                        errorFlag = true;
                    }
                    else if (!this.codeMaster.IsExists(
                        "CampaignTargetService.MinuteOfHour", int.Parse(minute).ToString()))
                    {
                        // The minute must also be a registered code in the minute-of-hour master.
                        // int.Parse followed by ToString drops leading zeros, so a pasted minute
                        // part of 05 is looked up as 5.
                        errorFlag = true;
                    }
                }
                else
                {
                    errorFlag = true;
                }
            }

            // All failing cases, including a missing colon, end with the same error entry.
            if (errorFlag)
            {
                pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                return false;
            }

            // The original text, leading zeros included, is what gets stored.
            this.SetRowValue(storeRow, colName, val);
            return true;
        }

        /// <summary>
        /// 色コードをチェックし、行にセットする
        /// </summary>
        /// <param name="storeRow">格納するDataRow</param>
        /// <param name="colName">カラム名</param>
        /// <param name="val">値</param>
        /// <param name="id">キー値</param>
        /// <param name="pasteErrList">ペーストエラー情報</param>
        /// <returns>true:有効 false:無効</returns>
        private bool SetLabelColorsRowValue(DataRow storeRow, string colName, string val, long? id, List<PasteErrorInfo> pasteErrList)
        {
            // Accepts a hash sign, half-width or full-width, followed by exactly three or six hex
            // digits, each of which may also be half-width or full-width. An empty value does not
            // match, so unlike the other setters this one rejects empty input.
            if (!System.Text.RegularExpressions.Regex.IsMatch(val, @"^[#＃]([a-fａ-ｆA-FＡ-Ｆ0-9０-９]{6}|[a-fａ-ｆA-FＡ-Ｆ0-9０-９]{3})$"))
            {
                pasteErrList.Add(new PasteErrorInfo() { Id = id, ColumnName = colName });
                return false;
            }

            // The matched text is stored unchanged; full-width characters are not converted here.
            this.SetRowValue(storeRow, colName, val);
            return true;
        }

        /// <summary>
        /// クリップボードからテキストを取得する
        /// </summary>
        /// <param name="headerColumnNames">Excelシートのヘッダー列名リスト</param>
        /// <returns>取得した値</returns>
        private StringReader GetClipboardString(ISet<string> headerColumnNames)
        {
            // Reads whatever data object is on the Windows clipboard at the moment of the call.
            var dataObj = Clipboard.GetDataObject();

            // データを所有しているかを確認
            if (!dataObj.GetDataPresent(DataFormats.Text))
            {
                // With no text on the clipboard the caller receives an empty reader rather than
                // null, so the split methods still run and see no lines.
                return new StringReader(string.Empty);
            }

            // Presence is tested with DataFormats.Text, but the data is read as UnicodeText;
            // RemoveHeader receives that text together with the header column names, and its
            // result is returned as the reader.
            var text = dataObj.GetData(DataFormats.UnicodeText) as string;
            return RemoveHeader(text, headerColumnNames);
        }

        /// <summary>
        /// クリップボードのデータから、チューブとチューブ内の改行記号の組み合わせを判断し、
        /// チューブのみの配列にする
        /// </summary>
        /// <param name="reader">クリップボードStringReader</param>
        /// <param name="row">貼り付けをするセルの行</param>
        /// <param name="rowSel">貼り付けをするセルの行</param>
        /// <returns>抽出したチューブ配列</returns>
        private List<string> SplitClipboardString(StringReader reader, int row, int rowSel)
        {
            // The try/finally disposes the reader on every path, so the caller must not read from
            // it after this call.
            try
            {
                var ans = new List<string>();

                // An empty clipboard still produces one entry, an empty string, so callers always
                // get at least one row.
                string oneLine = reader.ReadLine() ?? string.Empty;
                ans.Add(oneLine);
                // A second ReadLine decides between the single-line and multi-line cases. Text
                // ending in one line break still counts as single-line, because ReadLine returns
                // null after the final break.
                string readAddStr = reader.ReadLine();
                if (readAddStr is null)
                {
                    // A single copied line is repeated across the selected rows. With row 3 and
                    // rowSel 6, repeatCount is 3, so the list ends with 4 identical entries, one
                    // for each row from 3 to 6.
                    int repeatCount = Math.Abs(row - rowSel);
                    for (int i = 0; i < repeatCount; i++)
                    {
                        ans.Add(oneLine);
                    }

                    return ans;
                }

                // With two or more lines, each line is kept once and the selection range is
                // ignored, so the extent of the paste follows the clipboard.
                while (readAddStr != null)
                {
                    ans.Add(readAddStr);
                    readAddStr = reader.ReadLine();
                }

                return ans;
            }
            finally
            {
                reader.Dispose();
            }
        }

        /// <summary>
        /// 構造化スニペット用のクリップボードデータを処理する
        /// </summary>
        /// <param name="reader">クリップボードStringReader</param>
        /// <param name="row">貼り付けセルの行位置</param>
        /// <param name="rowSel">貼り付け対象のセルの行位置</param>
        /// <returns>抽出した値リスト</returns>
        private List<string> SplitClipboardStringForStructuredSnippet(StringReader reader, int row, int rowSel)
        {
            // Same contract as SplitClipboardString, but records are read with TextFieldParser.
            // Fields enclosed in quotes, which it handles by default, can hold line breaks without
            // starting a new record. The reader is disposed in finally.
            try
            {
                var ans = new List<string>();

                using (TextFieldParser parser = new TextFieldParser(reader))
                {
                    parser.TextFieldType = FieldType.Delimited;

                    // タブをデリミタに指定する
                    parser.SetDelimiters("\t");

                    var repList = new List<string>();
                    while (!parser.EndOfData)
                    {
                        // Each record's fields are rejoined with tabs so later code can split them
                        // again with Split; quotes that enclosed a field are not part of the
                        // rejoined text.
                        repList.Add(string.Join("\t", parser.ReadFields()));
                    }

                    // １行の場合
                    if (repList.Count == 1)
                    {
                        // One record fills the selection. With row 2 and rowSel 5, the loop runs
                        // for i from 0 to 3 and adds 4 copies, the same count SplitClipboardString
                        // returns for that range.
                        int repeatCount = Math.Abs(row - rowSel);
                        for (int i = 0; i <= repeatCount; i++)
                        {
                            ans.Add(repList[0]);
                        }
                    }
                    else if (1 < repList.Count)
                    {
                        // Several records are kept in order and the selection range is ignored.
                        foreach (string item in repList)
                        {
                            ans.Add(item);
                        }
                    }
                    else
                    {
                        // No records at all still yields one empty entry, keeping the
                        // at-least-one-row rule.
                        ans.Add(string.Empty);
                    }
                }

                return ans;
            }
            catch (Exception)
            {
                // If parsing throws, the paste is not aborted. The result is a list of nulls sized
                // to the selection, Math.Abs(row - rowSel) + 1 entries, and MakeDicClipOneData
                // turns each null row into an empty value for its first target column.
                var ans = new List<string>();
                int repeatCount = Math.Abs(row - rowSel);
                for (int i = 0; i <= repeatCount; i++)
                {
                    ans.Add(null);
                }

                return ans;
            }
            finally
            {
                reader.Dispose();
            }
        }

        /// <summary>
        /// クリップボードデータからペーストのヘッダ情報と値のDictionaryを作成する
        /// </summary>
        /// <param name="clipStrOneRow">クリップボードへのコピーデータ1行分(列文字列はタブで連結してあるもの)</param>
        /// <param name="pastedColIdx">ペースト先の列Index</param>
        /// <param name="grid">グリッド</param>
        /// <returns>ペースト先のグリッドのViewに表示のカラム名、クリップボード文字列の値のDictionary</returns>
        private Dictionary<string, string> MakeDicClipOneData(string clipStrOneRow, int pastedColIdx, C1FlexGrid grid)
        {
            // ペースト先の列IndexのColumnがVisible=falseの場合は、次の列(Visible=true)をさがす
            int curColIdx = pastedColIdx;
            // Precondition: a visible column must exist at or to the right of pastedColIdx, since
            // pasting starts at the first visible column found there.
            while (!grid.Cols[curColIdx].Visible)
            {
                curColIdx++;
            }

            // Targets are only visible columns with a non-empty Name, in grid order. Consecutive
            // clipboard fields therefore land in consecutive visible named columns, skipping
            // hidden or unnamed columns in between.
            List<Column> ls = grid.Cols.Cast<Column>().Where(c => !string.IsNullOrEmpty(c.Name) && c.Visible).ToList();
            // idx is the position of the starting column within this filtered list, not its grid
            // index.
            int idx = ls.IndexOf(grid.Cols[curColIdx]);   // このペーストによって修正される最初のColumnの添字

            var rtn = new Dictionary<string, string>();
            // Rows from SplitClipboardString are never null; null rows come only from the
            // structured-snippet failure path.
            if (clipStrOneRow != null)
            {
                // Fields are split on tab. For the text A, B and C joined by tabs, with idx 4 and
                // six target columns, ls[4] gets A, ls[5] gets B, and C is dropped because index 6
                // reaches ls.Count.
                string[] tube = clipStrOneRow.Split('\t');

                for (int ii = 0; ii < tube.Length; ii++)
                {
                    int index = idx + ii;
                    if (index >= ls.Count)
                    {
                        break;   // 右端に到達
                    }

                    // Keys are column Names, which later steps match against names such as
                    // campaignName, adGroupName and targetListName.
                    rtn.Add(ls[index].Name, tube[ii]);
                }
            }
            else
            {
                // A null row maps to an empty string for the first target column only.
                rtn.Add(ls[idx].Name, string.Empty);   // 右端で無いときは空文字をセット(でないと別カラムの値が残る)
            }

            return rtn;
        }

        /// <summary>
        /// ペースト結果の範囲内にある引数のＩＤのペーストエラー条件ビットを取得する
        /// ペースト結果の範囲内にない引数のＩＤの場合はnullを返す
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="dicPasteErrBits">Gridの行のID、その行のエラーColumn Bits値Dictionary</param>
        /// <returns>エラー状態</returns>
        private long? GetPasteErrBits(long id, System.Collections.Generic.Dictionary<long, long> dicPasteErrBits)
        {
            // A missing key means the row has no recorded paste error. Callers treat null as
            // having no error bits, which is why DownPasteErrFlg removes an entry once its mask
            // reaches zero.
            return dicPasteErrBits.ContainsKey(id) ? (long?)dicPasteErrBits[id] : null;
        }

        /// <summary>
        /// 引数のＩＤのGridCellがペースト時にエラーの状態にあったかを取得する
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="colNameOnGrid">ペーストによってデータが格納される列名</param>
        /// <param name="dicErrInfo">Gridの行のID、その行のエラーColumn Bits値Dictionary</param>
        /// <param name="colNameOnDtList">カラム名リスト</param>
        /// <returns>エラーかどうか(true:エラー状態)</returns>
        public bool IsPasteErr(long id, string colNameOnGrid, Dictionary<long, long> dicErrInfo, IList<string> colNameOnDtList)
        {
            // Each set bit in a row's mask marks one column, and the bit position is that column's
            // index in colNameOnDtList; rows absent from dicErrInfo have no errors.
            if (dicErrInfo.ContainsKey(id))
            {
                int colIdx = colNameOnDtList.IndexOf(colNameOnGrid);
                if (colIdx < 0)
                {
                    // ペースト対象としていない列のため処理しない
                    return false;
                }

                // The column's list index is passed to Tools.GetBitFlg as the bit position.
                if (Tools.GetBitFlg(dicErrInfo[id], colIdx))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 引数のペースト先列にエラーのビットが立っているかを取得する
        /// </summary>
        /// <param name="errBits">エラーのビット列</param>
        /// <param name="colNameOnGrid">ペーストによってデータが格納される列名</param>
        /// <param name="colNameOnDtList">カラム名リスト</param>
        /// <returns>エラーがあればtrue</returns>
        private bool IsPasteErr(long errBits, string colNameOnGrid, IList<string> colNameOnDtList)
        {
            // The caller must pass a column name present in colNameOnDtList; its index is used
            // directly as the bit position.
            int colIdx = colNameOnDtList.IndexOf(colNameOnGrid);
            return Tools.GetBitFlg(errBits, colIdx);
        }

        /// <summary>
        /// 引数のIDにエラーのフラグを立てる
        /// </summary>
        /// <param name="dicPasteErrBits">Gridの行のID、その行のエラーColumn Bits値Dictionary</param>
        /// <param name="id">ID</param>
        /// <param name="colNameOnGrid">ペーストによってデータが格納される列名</param>
        /// <param name="colNameOnDtList">カラム名リスト</param>
        private void UpPasteErrFlg(System.Collections.Generic.Dictionary<long, long> dicPasteErrBits, long id, string colNameOnGrid, IList<string> colNameOnDtList)
        {
            // Sets the bit at the column's index in colNameOnDtList. When the row has no entry
            // yet, a fresh mask with only that bit is stored; otherwise the bit is added to the
            // existing mask. A row whose mask already has the bit for index 0 and gets an error on
            // the column at index 2 ends up with both bits set.
            long? errBits = this.GetPasteErrBits(id, dicPasteErrBits);

            if (errBits == null)
            {
                // まだエラー情報がない状態

                int? addErrBit = colNameOnDtList.IndexOf(colNameOnGrid);
                long bitVal = 0;
                Tools.SetBitFlg(ref bitVal, (int)addErrBit, true);
                // Indexer assignment creates the entry for a row seen for the first time.
                dicPasteErrBits[id] = bitVal;
            }
            else
            {
                long bitVal = dicPasteErrBits[id];

                int? addErrBit = colNameOnDtList.IndexOf(colNameOnGrid);
                Tools.SetBitFlg(ref bitVal, (int)addErrBit, true);
                // The updated mask replaces the previous one for this ID.
                dicPasteErrBits[id] = bitVal;
            }
        }

        /// <summary>
        /// 引数のIDのエラーのフラグを降ろす
        /// </summary>
        /// <param name="dicErrInfo">Gridの行のID、その行のエラーColumn Bits値Dictionary</param>
        /// <param name="id">ID</param>
        /// <param name="colNameOnGrid">ペーストによってデータが格納される列名</param>
        /// <param name="gridColNameList">Grid列名リスト</param>
        private void DownPasteErrFlg(System.Collections.Generic.Dictionary<long, long> dicErrInfo, long id, string colNameOnGrid, IList<string> gridColNameList)
        {
            // Clears one column's bit for a row and leaves every other bit as it was.
            long? errBits = this.GetPasteErrBits(id, dicErrInfo);

            if (errBits == null)
            {
                // エラー状態ではないときはエラーのフラグを降ろす必要がない
                return;
            }
            // エラー状態でエラーのフラグを降ろす
            int? dropErrBit = gridColNameList.IndexOf(colNameOnGrid);
            long bitVal = (long)errBits;
            // dropErrBit is the column's position in gridColNameList, matching the index used when
            // the bit was set.
            Tools.SetBitFlg(ref bitVal, (int)dropErrBit, false);
            // When the last bit is cleared the entry is removed, so the dictionary holds only rows
            // that still have at least one error.
            if (bitVal == 0)
            {
                dicErrInfo.Remove(id);
            }
            else
            {
                dicErrInfo[id] = bitVal;
            }
        }

        /// <summary>
        /// ペーストエラーを採取する
        /// </summary>
        /// <param name="pasteErrList">このペーストで発生したエラー情報</param>
        /// <param name="dicPasteErrBits">保管先</param>
        /// <param name="colNameOnDtList">Grid列名リスト</param>
        private void StoreDicPasteErr(List<PasteErrorInfo> pasteErrList,
                Dictionary<long, long> dicPasteErrBits, IList<string> colNameOnDtList)
        {
            // ペーストエラー情報
            if (pasteErrList.Count > 0)
            {
                // debug
                string logStr = PasteErrorInfo.MakeLogText(pasteErrList);
                // The whole error list is logged at debug level before being folded into the bit
                // dictionary.
                Logger.Log.Debug("ペーストエラー\r\n" + logStr);

                foreach (var pasteErr in pasteErrList)
                {
                    // pasteErr.Id.Value reads the nullable ID, so every PasteErrorInfo handed to
                    // this method is expected to carry an ID.
                    this.UpPasteErrFlg(dicPasteErrBits, pasteErr.Id.Value, pasteErr.ColumnName, colNameOnDtList);
                }
            }
        }

        /// <summary>
        /// 引数のID＆列の現状をペーストエラー状態では無いように解消する
        /// </summary>
        /// <param name="editedId">ID</param>
        /// <param name="columnName">列名</param>
        /// <param name="dicPasteErr">Gridの行のID、その行の状態Dictionary</param>
        /// <param name="colNameOnDtList">カラム名リスト</param>
        public void ResolveDicPasteErrOneCell(long editedId, string columnName, System.Collections.Generic.Dictionary<long, long> dicPasteErr, IList<string> colNameOnDtList)
        {
            // Wraps the single cell in one-item lists and passes an empty error list, so any
            // recorded error bit for this ID and column is always cleared.
            List<long> editedIdList = new List<long>() { editedId };
            List<string> pastedColumnNameList = new List<string>() { columnName };
            this.ResolveDicPasteErr(editedIdList, pastedColumnNameList, new List<PasteErrorInfo>(), dicPasteErr, colNameOnDtList);
        }

        /// <summary>
        /// 編集対象行＆列の状況を現状の編集に伴い、ペーストエラー状態では無いように解消する
        /// </summary>
        /// <param name="editedIdList">Gridの行のID</param>
        /// <param name="pastedColumnNameList">ペーストによってデータが格納される列名リスト</param>
        /// <param name="pasteErrList">解消するべきエラー情報</param>
        /// <param name="dicPasteErr">Gridの行のID、その行の状態Dictionary</param>
        /// <param name="colNameOnDtList">カラム名リスト</param>
        public void ResolveDicPasteErr(List<long> editedIdList, List<string> pastedColumnNameList, List<PasteErrorInfo> pasteErrList,
                                        Dictionary<long, long> dicPasteErr, IList<string> colNameOnDtList)
        {
            // For each edited row, every pasted column that currently has an error bit is cleared,
            // unless this same paste produced a new error for that row and column. Unpasted
            // columns, and pasted columns without a bit, keep their state.
            foreach (long id in editedIdList)
            {
                // 状態管理
                long? errBits = this.GetPasteErrBits(id, dicPasteErr);
                // Rows without an entry have nothing to clear.
                if (errBits == null)
                {
                    // すでにエラー情報は全くない
                    continue;
                }
                else
                {
                    foreach (string colNameOnGrid in pastedColumnNameList)
                    {
                        // 対象列
                        if (this.IsPasteErr((long)errBits, colNameOnGrid, colNameOnDtList))
                        {
                            // 対象エラー
                            int cntMatched = pasteErrList.Where(err => err.Id == id && err.ColumnName == colNameOnGrid).Count();
                            // A row with an old error on adGroupName that is pasted again with a
                            // valid value has no matching entry in pasteErrList, so cntMatched is
                            // 0 and the bit is cleared; if the new value also failed, the bit
                            // stays set.
                            if (cntMatched == 0)
                            {
                                this.DownPasteErrFlg(dicPasteErr, id, colNameOnGrid, colNameOnDtList);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// リストの要素を800件ごとに分割し、マッチする名前から引くための逆引きDictionaryを作る
        /// </summary>
        /// <param name="dicResultNameId">作成対象のDictionary</param>
        /// <param name="allNameList">元のリスト</param>
        /// <param name="conn">DB接続</param>
        /// <param name="CHUNK_CNT">SQLITEのパラメータ数</param>
        /// <param name="sqlSelect">SQL</param>
        private void StoreReverseLookupDictionaly(Dictionary<string, long> dicResultNameId, List<string> allNameList, SQLiteConnection conn, int CHUNK_CNT, string sqlSelect)
        {
            // Looks names up in slices, and adds to dicResultNameId only keys that come back
            // exactly once within a slice's results, so a key shared by several records never
            // resolves to an ID.
            List<NameIdPair> foundList = new List<NameIdPair>();
            // The slice size is fixed at 800 here, so CHUNK_CNT and the placeholders in sqlSelect
            // must cover at least 800 names.
            IEnumerable<IEnumerable<string>> partListOfAllName = CampaignEditor.Common.Tools.ChunkList(allNameList, 800);
            // One command with CHUNK_CNT positional parameters is built once and reused for every
            // slice; the SQL text must contain exactly CHUNK_CNT placeholders.
            SQLiteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sqlSelect;
            for (int i = 0; i < CHUNK_CNT; i++)
            {
                cmd.Parameters.Add(new SQLiteParameter());
            }

            foreach (IEnumerable<string> partOfAllName in partListOfAllName)
            {
                // Results are kept per slice, so uniqueness is judged only within the current
                // slice.
                foundList.Clear();
                List<string> partOfAllNameList = partOfAllName.ToList();
                for (int i = 0; i < CHUNK_CNT; i++)
                {
                    // The last slice usually holds fewer names, and the spare parameters are set
                    // to null; an IN list entry of NULL never matches in SQL, so padding adds no
                    // rows.
                    cmd.Parameters[i].Value = i < partOfAllNameList.Count ? partOfAllNameList[i] : null;
                }

                using (SQLiteDataReader result = cmd.ExecuteReader())
                {
                    while (result.Read())
                    {
                        foundList.Add(new NameIdPair() {
                            Name = result.GetString(0),
                            Id = result.GetInt64(1),
                        });
                    }
                }

                // Because callers pass distinct names, all rows for one name come back within a
                // single slice, so this grouping sees every record for that name.
                foreach (var g in foundList.GroupBy(item => item.Name))
                {
                    // A key returned by more than one row is ambiguous and left out, so later
                    // lookups of that name report a paste error.
                    if (g.Count() == 1)
                    {
                        // 名前の一意な列のみ参照を追加する
                        dicResultNameId.Add(g.First().Name, g.First().Id);
                    }
                }
            }
        }

        /// <summary>
        /// キャンペーン名やAG名からIDを引くための逆引きDictionaryをロードする
        /// </summary>
        /// <param name="clipStrs">貼り付けようとしているクリップボードのデータ</param>
        /// <param name="pastedColIdx">ペースト先Grid列位置</param>
        /// <param name="c1FlexGrid">ペースト先Grid</param>
        /// <param name="conn">SQLiteコネクション</param>
        /// <param name="dicCampaignNameId">キャンペーン名からIDを割り出すDictionary</param>
        /// <param name="campWhere">キャンペーンの判定SQL（AND内容）</param>
        /// <param name="adgWhere">広告グループの判定SQL（AND内容）</param>
        private void LoadReverseLookupDictionaly(List<string> clipStrs, int pastedColIdx, C1FlexGrid c1FlexGrid,
            SQLiteConnection conn, out Dictionary<string, long> dicCampaignNameId,
            string campWhere = "", string adgWhere = "")
        {
            // Only the campaign dictionary reaches the caller; the ad group query still runs and
            // its result is discarded.
            Dictionary<string, long> dicAdGroupNameId;
            LoadReverseLookupDictionaly(clipStrs, pastedColIdx, c1FlexGrid, conn,
                out dicCampaignNameId, out dicAdGroupNameId, campWhere, adgWhere);
        }

        /// <summary>
        /// キャンペーン名やAG名からIDを引くための逆引きDictionaryをロードする
        /// </summary>
        /// <param name="clipStrs">貼り付けようとしているクリップボードのデータ</param>
        /// <param name="pastedColIdx">ペースト先Grid列位置</param>
        /// <param name="c1FlexGrid">ペースト先Grid</param>
        /// <param name="conn">SQLiteコネクション</param>
        /// <param name="dicCampaignNameId">キャンペーン名からIDを割り出すDictionary</param>
        /// <param name="dicAdGroupNameId">
        /// [キャンペーンID+TAB+AG名]からIDを割り出すDictionary
        /// （AG名が一意でないときのAG名判定はキャンペーンＩＤと引き合わせて使用するため、この形になっている）
        /// </param>
        /// <param name="campWhere">キャンペーンの判定SQL（AND内容）</param>
        /// <param name="adgWhere">広告グループの判定SQL（AND内容）</param>
        private void LoadReverseLookupDictionaly(List<string> clipStrs, int pastedColIdx, C1FlexGrid c1FlexGrid,
            SQLiteConnection conn, out Dictionary<string, long> dicCampaignNameId, out Dictionary<string, long> dicAdGroupNameId,
            string campWhere = "", string adgWhere = "")
        {
            // Both dictionaries exist before any lookup, so callers get empty, non-null
            // dictionaries even when there are no names.
            dicCampaignNameId = new Dictionary<string, long>();
            dicAdGroupNameId = new Dictionary<string, long>();

            List<string> allCampaignNameList = new List<string>();
            List<string> allAdGroupNameList = new List<string>();

            // Each clipboard row is mapped to column names the same way the paste maps it, so only
            // text that lands in the campaignName or adGroupName column is collected.
            foreach (string clip in clipStrs)
            {
                // 各セルにペースト実行
                Dictionary<string, string> dicClipOneData = this.MakeDicClipOneData(clip, pastedColIdx, c1FlexGrid);

                // CampaignNameは値代入
                if (dicClipOneData.ContainsKey("campaignName"))
                {
                    allCampaignNameList.Add(dicClipOneData["campaignName"]);
                }

                // AdGroupNameは値代入
                if (dicClipOneData.ContainsKey("adGroupName"))
                {
                    allAdGroupNameList.Add(dicClipOneData["adGroupName"]);
                }
            }

            // Non-empty names returned by GetCampaignName and GetAdGroupName are looked up too, so
            // they can resolve to IDs even when no pasted row carries a name.
            if (!string.IsNullOrEmpty(this.GetCampaignName()))
            {
                allCampaignNameList.Add(this.GetCampaignName());
            }

            if (!string.IsNullOrEmpty(this.GetAdGroupName()))
            {
                allAdGroupNameList.Add(this.GetAdGroupName());
            }


            // Duplicates are removed so each name is queried once and falls into a single slice,
            // which the per-slice uniqueness grouping relies on.
            allCampaignNameList = allCampaignNameList.Distinct().ToList();
            allAdGroupNameList = allAdGroupNameList.Distinct().ToList();

            // This count also sets how many placeholders are generated in each query below.
            const int CHUNK_CNT = 800;

            // SQLITEの最大パラメータ数は999 列数を考慮しても800件ごと
            this.StoreReverseLookupDictionaly(dicCampaignNameId, allCampaignNameList,
                conn, CHUNK_CNT,
                "SELECT campaignName, campaignId FROM CampaignEntities WHERE campaignName in "
                + "(" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")"
                + (string.IsNullOrEmpty(campWhere) ? "" : " AND " + campWhere)
                );

            // Ad group keys are built in SQL as campaignId, a tab and adGroupName, so one ad group
            // name under two campaigns gives two distinct keys; only a name repeated within one
            // campaign is dropped as ambiguous. The optional campWhere and adgWhere text is
            // appended verbatim after AND.
            this.StoreReverseLookupDictionaly(dicAdGroupNameId, allAdGroupNameList,
                conn, CHUNK_CNT,
                "SELECT campaignId || '\t' || adGroupName, adGroupId FROM AdGroupEntities WHERE adGroupName in "
                + "(" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")"
                + (string.IsNullOrEmpty(adgWhere) ? "" : " AND " + adgWhere)
                );
        }

        /// <summary>
        /// リマケターゲットリストからIDを引くための逆引きDictionaryをロードする
        /// </summary>
        /// <param name="clipStrs">貼り付けようとしているクリップボードのデータ</param>
        /// <param name="pastedColIdx">ペースト先Grid列位置</param>
        /// <param name="c1FlexGrid">ペースト先Grid</param>
        /// <param name="conn">SQLiteコネクション</param>
        /// <param name="dicTargetListNameId">リスト名からIDを割り出すDictionary</param>
        private void LoadReverseLookupDictionalyTargetListName(List<string> clipStrs, int pastedColIdx, C1FlexGrid c1FlexGrid,
            SQLiteConnection conn, out Dictionary<string, long> dicTargetListNameId)
        {
            // Starts empty so callers always receive a dictionary, even when no targetListName
            // column is pasted.
            dicTargetListNameId = new Dictionary<string, long>();

            List<string> allTargetListNameList = new List<string>();

            foreach (string clip in clipStrs)
            {
                // 各セルにペースト実行
                Dictionary<string, string> dicClipOneData = this.MakeDicClipOneData(clip, pastedColIdx, c1FlexGrid);

                // TargetListNameは値代入
                if (dicClipOneData.ContainsKey("targetListName"))
                {
                    // Values are collected only from rows that reach the targetListName column.
                    allTargetListNameList.Add(dicClipOneData["targetListName"]);
                }
            }

            // Distinct names keep each name's rows inside one slice for the uniqueness check.
            allTargetListNameList = allTargetListNameList.Distinct().ToList();

            // Keys combine owner, or an empty string when owner is null, with a tab and the list
            // name, so lists sharing a name under different owners stay separate.
            const int CHUNK_CNT = 800;

            // SQLITEの最大パラメータ数は999 列数を考慮しても800件ごと
            this.StoreReverseLookupDictionaly(dicTargetListNameId, allTargetListNameList,
                conn, CHUNK_CNT,
                "SELECT ifnull(owner,'') || '\t' || targetListName, targetListId FROM RetargetingListEntities WHERE targetListName in "
                + "(" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")");
        }

        /// <summary>
        /// 入札戦略名からIDを引くための逆引きDictionaryをロードする
        /// </summary>
        /// <param name="clipStrs">貼り付けようとしているクリップボードのデータ</param>
        /// <param name="pastedColIdx">ペースト先Grid列位置</param>
        /// <param name="c1FlexGrid">ペースト先Grid</param>
        /// <param name="conn">SQLiteコネクション</param>
        /// <param name="dicBiddingStrategyId">入札戦略名からIDを割り出すDictionary</param>
        private void LoadReverseLookupDictionalyBiddingStrategyName(List<string> clipStrs, int pastedColIdx, C1FlexGrid c1FlexGrid,
            SQLiteConnection conn, out Dictionary<string, long> dicBiddingStrategyId)
        {
            // Follows the same collect, distinct and chunked-query steps as the target-list
            // loader, but reads the biddingStrategyName column, and its keys are plain strategy
            // names.
            dicBiddingStrategyId = new Dictionary<string, long>();

            List<string> allTargetListNameList = new List<string>();

            foreach (string clip in clipStrs)
            {
                // 各セルにペースト実行
                Dictionary<string, string> dicClipOneData = this.MakeDicClipOneData(clip, pastedColIdx, c1FlexGrid);

                // BiddingStrategyNameは値代入
                if (dicClipOneData.ContainsKey("biddingStrategyName"))
                {
                    // Only rows whose fields reach the biddingStrategyName column contribute a
                    // name.
                    allTargetListNameList.Add(dicClipOneData["biddingStrategyName"]);
                }
            }

            // A strategy name shared by several records is dropped by the uniqueness rule and
            // later fails to resolve.
            allTargetListNameList = allTargetListNameList.Distinct().ToList();

            const int CHUNK_CNT = 800;

            // SQLITEの最大パラメータ数は999 列数を考慮しても800件ごと
            this.StoreReverseLookupDictionaly(dicBiddingStrategyId, allTargetListNameList,
                conn, CHUNK_CNT,
                @"SELECT biddingStrategyName, biddingStrategyId FROM BiddingStrategy WHERE biddingStrategyName in "
                + "(" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")");
        }

        /// <summary>
        /// 共有リスト名からIDを引くための逆引きDictionaryをロードする
        /// </summary>
        /// <param name="clipStrs">貼り付けようとしているクリップボードのデータ</param>
        /// <param name="pastedColIdx">ペースト先Grid列位置</param>
        /// <param name="c1FlexGrid">ペースト先Grid</param>
        /// <param name="conn">SQLiteコネクション</param>
        /// <param name="dicSharedListNameId">リスト名からIDを割り出すDictionary</param>
        private void LoadReverseLookupDictionalySharedListName(List<string> clipStrs, int pastedColIdx, C1FlexGrid c1FlexGrid,
            SQLiteConnection conn, out Dictionary<string, long> dicSharedListNameId)
        {
            // Same steps again for the sharedListName column; keys are plain shared list names.
            dicSharedListNameId = new Dictionary<string, long>();

            List<string> allSharedListNameList = new List<string>();

            foreach (string clip in clipStrs)
            {
                // 各セルにペースト実行
                Dictionary<string, string> dicClipOneData = this.MakeDicClipOneData(clip, pastedColIdx, c1FlexGrid);

                // SharedListNameは値代入
                if (dicClipOneData.ContainsKey("sharedListName"))
                {
                    // Only rows whose fields reach the sharedListName column contribute a name.
                    allSharedListNameList.Add(dicClipOneData["sharedListName"]);
                }
            }

            // Distinct names keep each name's rows inside one slice.
            allSharedListNameList = allSharedListNameList.Distinct().ToList();

            const int CHUNK_CNT = 800;

            // SQLITEの最大パラメータ数は999 列数を考慮しても800件ごと
            this.StoreReverseLookupDictionaly(dicSharedListNameId, allSharedListNameList,
                conn, CHUNK_CNT,
                @"SELECT sharedListName, sharedListId FROM AccountSharedEntities WHERE sharedListName in "
                + "(" + string.Join(",", Enumerable.Repeat('?', CHUNK_CNT).ToArray()) + ")");
        }

        /// <summary>
        /// ペースト対象にキャンペーン名、AG名の解決に用いるデフォルト値を加える
        /// </summary>
        /// <param name="dicClipOneData">[キー]ペースト先のグリッドのViewに表示のカラム名、
        ///  [値]クリップボード文字列の値のDictionary</param>
        /// <param name="complementCampaignName">キャンペーン名補完値</param>
        /// <param name="complementAdGroupName">AG名補完値</param>
        private void ComplementPasteDefault(Dictionary<string, string> dicClipOneData, string complementCampaignName, string complementAdGroupName)
        {
            // A default is added only when it is non-empty and the pasted row has no value for
            // that column, so pasted values always win. Once added, the key makes
            // StorePasteReverseLookup treat the column as pasted.
            if (!string.IsNullOrEmpty(complementCampaignName) && !dicClipOneData.ContainsKey("campaignName"))
            {
                // 空だったときCampaignNameはの値の保管がない（おそらく補完しない仕様で使われている）
                dicClipOneData.Add("campaignName", complementCampaignName);
            }

            // Same rule for the ad group name: an existing key, even one holding empty text, is
            // never replaced.
            if (!string.IsNullOrEmpty(complementAdGroupName) && !dicClipOneData.ContainsKey("adGroupName"))
            {
                dicClipOneData.Add("adGroupName", complementAdGroupName);
            }
        }

        /// <summary>
        /// 広告データ画面のペーストで、CampaignNameに対してCampaignIdを紐付け、AdGroupNameに対してAdGroupIdを紐付ける
        /// </summary>
        /// <param name="ucGridView">ペーストを実行する編集グリッド</param>
        /// <param name="storeRow">格納するDataRow</param>
        /// <param name="dicClipOneData">ペースト対象</param>
        /// <param name="srcId">データレベルID</param>
        /// <param name="srcEntityId">エンティティID</param>
        /// <param name="dicCampaignNameId">キャンペーン名に対するＩＤの逆引きDictionary（キー：　キャンペーン名）</param>
        /// <param name="dicAdGroupNameId">
        /// キャンペーンＩＤと広告グループ名に対するＩＤの逆引きDictionary
        /// （キー：　[キャンペーンＩＤ+Tab文字+広告グループ名]）
        /// （一意になる名前と一意制約により無視する場合の２種類登録する一方で、判定比較を一本化しているための形）
        /// </param>
        /// <param name="pasteSuccessColList">ペースト成功したカラム名リスト</param>
        /// <param name="pasteErrList">ペーストでエラーになったカラム情報リスト</param>
        private void StorePasteReverseLookup(UcBasicGrid ucGridView, DataRow storeRow,
            Dictionary<string, string> dicClipOneData, long? srcId, long? srcEntityId,
            Dictionary<string, long> dicCampaignNameId, Dictionary<string, long> dicAdGroupNameId,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // Names are read from storeRow, which must already hold the pasted values;
            // dicClipOneData is used only to see whether a column was pasted and whether its text
            // was empty.
            bool isCampaignNameError = false;

            // CampaignNameの参照行と値付与
            if (dicClipOneData.ContainsKey("campaignName"))
            {
                // Columns the grid reports as not editable for this entity are skipped entirely; a
                // null srcEntityId is checked as -1.
                if (ucGridView.IsColumnEditable(srcEntityId.HasValue ? srcEntityId.Value : -1, "campaignName"))
                {
                    if (string.IsNullOrEmpty(dicClipOneData["campaignName"]))
                    {
                        // An empty campaign name sets campaignId to 0, and adGroupId to 0 when ad
                        // groups are handled, rather than raising an error.
                        storeRow["campaignId"] = 0;
                        if (dicAdGroupNameId != null)
                        {
                            storeRow["adGroupId"] = 0;
                        }
                    }
                    else if (storeRow["campaignName"] == DBNull.Value ||
                        !dicCampaignNameId.ContainsKey(Convert.ToString(storeRow["campaignName"])))
                    {
                        // CampaignNameの値取得がnullや空だったとき、または、Mapにない値だったとき
                        pasteErrList.Add(new PasteErrorInfo() { Id = srcId, ColumnName = "campaignName" });
                        // The column is dropped from the success list and the failure is
                        // remembered, so the ad group step below also fails for this row, since
                        // its lookup key needs a resolved campaign ID.
                        pasteSuccessColList.Remove("campaignName");
                        isCampaignNameError = true;
                    }
                    else
                    {
                        // On a match the ID is stored and adGroupId is reset to 0, so an ad group
                        // from the previous campaign cannot stay attached; the step below resolves
                        // it again when adGroupName was pasted.
                        storeRow["campaignId"] = dicCampaignNameId[Convert.ToString(storeRow["campaignName"])];
                        if (dicAdGroupNameId != null)
                        {
                            storeRow["adGroupId"] = 0;
                        }
                    }
                }
            }

            // A null ad group dictionary means only campaign names are resolved, and adGroupId is
            // never touched.
            if (dicAdGroupNameId == null)
            {
                return;
            }

            // AdGroupNameの参照行と値付与
            if (dicClipOneData.ContainsKey("adGroupName"))
            {
                if (ucGridView.IsColumnEditable(srcEntityId.HasValue ? srcEntityId.Value : -1, "adGroupName"))
                {
                    if (string.IsNullOrEmpty(dicClipOneData["adGroupName"]))
                    {
                        // An empty pasted ad group name clears the link by storing 0.
                        storeRow["adGroupId"] = 0;
                    }
                    else if (isCampaignNameError || storeRow["adGroupName"] == DBNull.Value
                        || storeRow["campaignId"] == DBNull.Value || Convert.ToInt32(storeRow["campaignId"]) == 0)
                    {
                        // CampaignNameでエラーが発生しているとき、またはAdGroupNameが空、またはCampaignIdが空または0(新規入力行のCampaignIdは0)のとき
                        // ※AdGroupName付与時にカラムが見つからなかった場合は登録しない
                        pasteErrList.Add(new PasteErrorInfo() { Id = srcId, ColumnName = "adGroupName" });
                        // An ad group cannot be resolved without a nonzero campaignId, because the
                        // dictionary key starts with it; a failed campaign lookup above also ends
                        // here.
                        pasteSuccessColList.Remove("adGroupName");
                    }
                    else if (storeRow["adGroupName"] as string == CampaignEditor.DBAccess.Common.Tools.CAMPAIGNLEVEL)
                    {
                        // キャンペーンレベルを入れたとき
                        storeRow["adGroupId"] = System.DBNull.Value;
                    }
                    else if (!dicAdGroupNameId.ContainsKey(storeRow["campaignId"] + "\t" + (string)storeRow["adGroupName"]))
                    {
                        // キャンペーンID＋広告グループ名が逆引きDictionaryにない場合
                        pasteErrList.Add(new PasteErrorInfo() { Id = srcId, ColumnName = "adGroupName" });
                        // The CAMPAIGNLEVEL marker is handled just before this test and stores
                        // DBNull in adGroupId. Every other name needs the key campaignId, tab,
                        // name in the dictionary; a missing or ambiguous name under that campaign
                        // ends here.
                        pasteSuccessColList.Remove("adGroupName");
                    }
                    else
                    {
                        // With campaignId 12 and adGroupName AG, the key is 12, a tab and AG, the
                        // same form the ad group query builds, and its ID is stored.
                        storeRow["adGroupId"] = dicAdGroupNameId[storeRow["campaignId"] + "\t" + (string)storeRow["adGroupName"]];
                    }
                }
            }
        }

        /// <summary>
        /// リマケターゲットリスト登録画面用の反映処理
        /// </summary>
        /// <param name="ucGridView">ペーストを実行する編集グリッド</param>
        /// <param name="storeRow">格納するDataRow</param>
        /// <param name="dicClipOneData">ペースト対象</param>
        /// <param name="srcId">データレベルID</param>
        /// <param name="srcEntityId">エンティティID</param>
        /// <param name="dicTargetListNameId">ターゲットリスト名に対するＩＤの逆引きDictionary（キー：　オーナー+Tab文字+ターゲットリスト名）</param>
        /// <param name="pasteSuccessColList">ペースト成功したカラム名リスト</param>
        /// <param name="pasteErrList">ペーストでエラーになったカラム情報リスト</param>
        private void StorePasteReverseLookupTargetListName(UcBasicGrid ucGridView, DataRow storeRow,
            Dictionary<string, string> dicClipOneData, long? srcId, long? srcEntityId,
            Dictionary<string, long> dicTargetListNameId,
            List<string> pasteSuccessColList, List<PasteErrorInfo> pasteErrList)
        {
            // When an owner display column was pasted, targetListId is reset to 0 first, so a row
            // whose name fails below keeps 0 rather than the previous list's ID.
            if (dicClipOneData.ContainsKey("ownerDisp")) // 企業アカウント用データ
            {
                storeRow["targetListId"] = 0;
            }
            // TargetListNameの参照行と値付与
            if (dicClipOneData.ContainsKey("targetListName"))
            {
                // Editability is checked per entity, with -1 used when srcEntityId is null.
                if (ucGridView.IsColumnEditable(srcEntityId.HasValue ? srcEntityId.Value : -1, "targetListName"))
                {
                    if (string.IsNullOrEmpty(dicClipOneData["targetListName"]))
                    {
                        // An empty list name clears the link by storing 0.
                        storeRow["targetListId"] = 0;
                    }
                    else
                    {
                        int owner;
                        if (dicClipOneData.ContainsKey("ownerDisp")) // 企業アカウント用データ
                        {
                            // The owner number comes from the display text through the
                            // TargetListOwner code master, with empty text treated as owner 0.
                            owner = storeRow["ownerDisp"].ToString() == string.Empty ? 0 : codeMaster.GetCodeIdValue("RetargetingListService.TargetListOwner", storeRow["ownerDisp"].ToString());
                        }
                        else
                        {
                            // Without a pasted display column, the stored owner is used, with null
                            // or DBNull treated as 0.
                            owner = storeRow["owner"] == null || storeRow["owner"] == DBNull.Value ? 0 : (int)storeRow["owner"];
                        }
                        // The key is the owner number, a tab and the list name; owner 1 and list L
                        // give 1, a tab and L.
                        if (storeRow["targetListName"] == DBNull.Value ||
                            !dicTargetListNameId.ContainsKey((object)owner + "\t" + Convert.ToString(storeRow["targetListName"])))
                        {
                            pasteErrList.Add(new PasteErrorInfo() { Id = srcId, ColumnName = "targetListName" });
                            pasteSuccessColList.Remove("targetListName");
                            // Returns right after recording the error, leaving targetListId as set
                            // above.
                            return;
                        }

                        // The resolved ID replaces whatever targetListId the row held.
                        storeRow["targetListId"] = dicTargetListNameId[(object)owner + "\t" + Convert.ToString(storeRow["targetListName"])];
                    }
                }
            }
        }
    }
}
