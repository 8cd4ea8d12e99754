/*
 * Holds the state shared by the CSV import wizards and runs the import itself. ImportCsv reads
 * every record and sorts the data rows by component into ImportComponents order. It writes each
 * component's rows to a temporary tab-separated file and runs that file through TempDBMakerCSV and
 * the bulk-input confirm steps inside one SQLite connection and transaction. ImportAdCustomizerCsv
 * does the same in two stages: first the feed folder's attributes, then its items. Both then
 * collect errors from the ImportError table, commit, rebuild the account tree status, and write
 * the failed records, with messages, to an error file named by MakeErrorFileName.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.Mediator;
using CampaignEditor.SSForm.Create;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using CampaignEditor.UserControl.CSV;
using Microsoft.VisualBasic.FileIO;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.CSV
{
    /// <summary>
    /// CSV取込ウィザード (frmCsvImport, frmAdCustomizerCsvImport) の共通部分:
    /// 取込先アカウント、区切り文字の判定、ファイルの行数・列数、終了状態。
    /// </summary>
    public class CsvImportWizardBase : BaseForm
    {
        internal CoreLogic Core { get; set; }

        /// <summary>呼出し時に選択されていたツリーのノード</summary>
        internal GridTreeItemDto SelectedAccountNode { get; set; }

        /// <summary>取込先アカウントID</summary>
        internal long AccountId
        {
            // Gives 0 when no tree node was selected, so callers must treat 0 as "no account".
            get { return this.SelectedAccountNode == null ? 0 : this.SelectedAccountNode.AccountId; }
        }

        /// <summary>取込ファイルの区切り文字 (判定できないときは空)</summary>
        internal string colDelimiter;

        /// <summary>取込ファイルの最大列数</summary>
        internal int CsvLineCols;

        /// <summary>取込ファイルのデータ行数 (見出し行を除く)</summary>
        internal int CsvLineCount;

        /// <summary>1行目を見出しとして扱う</summary>
        internal virtual bool IsFirstLineHeader { get { return true; } }

        /// <summary>取込エラーを書き出すファイル</summary>
        internal string ErrorFileName { get; set; } = string.Empty;

        /// <summary>取込を終えて閉じた</summary>
        internal bool IsFinished { get; set; }

        /// <summary>続けて取り込む</summary>
        internal bool FlgShowAgain { get; set; }

        /// <summary>
        /// 取込先アカウントの表示 (アカウントID:アカウント名)
        /// </summary>
        internal string GetAccountInfo()
        {
            // The selected node may be a campaign or ad group under the account. The walk up the
            // Parent chain reaches the root, and the label is built from the root's AccountId and
            // Text, for example "123:Name".
            var node = this.SelectedAccountNode;
            // With no selection the label is empty rather than "0:".
            if (node == null) return string.Empty;
            while (node.Parent != null)
            {
                node = node.Parent;
            }
            return $"{node.AccountId}:{node.Text}";
        }

        /// <summary>
        /// 取込ファイルの1行目から区切り文字を判定する (タブがあればタブ、なければカンマ、どちらもなければ空)
        /// </summary>
        internal string GetDelimiter(string inputFileName, string enc)
        {
            string firstLine;
            // Only the first line is read, in the caller's encoding, and the reader is closed
            // before any checks.
            using (var reader = new StreamReader(inputFileName, Encoding.GetEncoding(enc)))
            {
                firstLine = reader.ReadLine();
            }
            // An empty file, or an empty first line, yields an empty delimiter.
            if (string.IsNullOrEmpty(firstLine)) return string.Empty;
            // A tab is checked first, so a line such as "a\tb,c" gives a tab even though it also
            // holds a comma.
            if (firstLine.Contains("\t")) return "\t";
            if (firstLine.Contains(",")) return ",";
            return string.Empty;
        }

        /// <summary>
        /// 取込エラーファイルの名前 (取込ファイルと同じフォルダの「名前_error.拡張子」)
        /// </summary>
        protected static string MakeErrorFileName(string inputFileName)
        {
            // The error file sits in the input's folder with "_error" before the extension. For
            // example, "C:\data\list.csv" becomes "C:\data\list_error.csv".
            return Path.Combine(Path.GetDirectoryName(inputFileName),
                Path.GetFileNameWithoutExtension(inputFileName) + "_error" + Path.GetExtension(inputFileName));
        }
    
        /// <summary>取込の件数 (取込を終えると設定される)</summary>
        internal ProcessStateComplete ProcessState { get; set; }

        /// <summary>
        /// 取込対象のコンポーネント: コンポーネント列の名前 (CSVエクスポートが書く名前)、種類、件数のキー。
        /// 上位のコンポーネントから順に取り込む (新しいキャンペーン・広告グループを下位の行が参照できるように)。
        /// </summary>
        internal static readonly Tuple<Func<string>, ComponentType, string>[] ImportComponents =
        {
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvImport.Const.NAME.ColNameCampaign, ComponentType.CAMPAIGN, ProcessStateComplete.CAMPAIGN_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvImport.Const.NAME.ColNameAdGroup, ComponentType.AD_GROUP, ProcessStateComplete.ADGROUP_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvImport.Const.NAME.ColNameAd, ComponentType.AD, ProcessStateComplete.AD_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvImport.Const.NAME.ColNameKeyword, ComponentType.KEYWORD, ProcessStateComplete.KEYWORD_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvImport.Const.NAME.ColNameCampaignNegativeKeyword, ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, ProcessStateComplete.NEGATIVE_KEYWORD_CAMPAIGN_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvImport.Const.NAME.ColNameAdGroupNegativeKeyword, ComponentType.NEGATIVE_AD_GROUP_KEYWORD, ProcessStateComplete.NEGATIVE_KEYWORD_ADGROUP_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameLocation, ComponentType.CAMPAIGN_TARGET_LOCATION, ProcessStateComplete.CAMPAIGN_TARGET_LOCATION_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameDayofWeek_Hours, ComponentType.CAMPAIGN_TARGET_SCHDULE, ProcessStateComplete.CAMPAIGN_TARGET_SCHDULE_CNT),
            // 広告表示オプション・ターゲットリスト・共有リスト・ページフィードの関連付け (件数のキーの種類。取り込むのは RelationComponents の一括入力)
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameCampaignQuickLinks, ComponentType.CAMPAIGN_FEEDITEM_QUICKLINK, ProcessStateComplete.CAMPAIGN_FEEDITEM_QUICKLINK_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameAdGroupQuickLinks, ComponentType.AD_GROUP_FEEDITEM_QUICKLINK, ProcessStateComplete.AD_GROUP_FEEDITEM_QUICKLINK_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameCampaignCallExtentions, ComponentType.CAMPAIGN_FEEDITEM_PHONE, ProcessStateComplete.CAMPAIGN_FEEDITEM_PHONE_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameAdGroupCallExtentions, ComponentType.AD_GROUP_FEEDITEM_PHONE, ProcessStateComplete.AD_GROUP_FEEDITEM_PHONE_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameCampaignCalloutTexts, ComponentType.CAMPAIGN_FEEDITEM_CALLOUTTEXT, ProcessStateComplete.CAMPAIGN_FEEDITEM_CALLOUT_TEXT_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameAdGroupCalloutTexts, ComponentType.AD_GROUP_FEEDITEM_CALLOUTTEXT, ProcessStateComplete.AD_GROUP_FEEDITEM_CALLOUT_TEXT_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameCampaignStructuredSnippets, ComponentType.CAMPAIGN_FEEDITEM_RELATION_STRUCTURED_SNIPPET, ProcessStateComplete.CAMPAIGN_FEEDITEM_STRUCTURED_SNIPPET_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameAdGroupStructuredSnippets, ComponentType.AD_GROUP_FEEDITEM_RELATION_STRUCTURED_SNIPPET, ProcessStateComplete.AD_GROUP_FEEDITEM_STRUCTURED_SNIPPET_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameCampaignTargetList, ComponentType.CAMPAIGN_RETARGETING_RELATION, ProcessStateComplete.CAMPAIGN_RETARGETING_RELATION_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameAdGroupTargetList, ComponentType.AD_GROUP_RETARGETING_RELATION, ProcessStateComplete.AD_GROUP_RETARGETING_RELATION_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameCampaignSharedSet, ComponentType.CAMPAIGN_SHARED_SET, ProcessStateComplete.CAMPAIGN_SHARED_SET_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameCampaignPageFeed, ComponentType.CAMPAIGN_PAGE_FEED_RELATION, ProcessStateComplete.CAMPAIGN_PAGE_FEED_RELATION_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => CsvExport.Const.NAME.ColNameAdGroupPageFeed, ComponentType.AD_GROUP_PAGE_FEED_RELATION, ProcessStateComplete.AD_GROUP_PAGE_FEED_RELATION_CNT),
            // 共有ライブラリのタブのインポート (タブのエクスポートのファイル: コンポーネント列はなく、すべての行がそのタブのコンポーネント)
            Tuple.Create<Func<string>, ComponentType, string>(() => null, ComponentType.FEEDITEM_QUICKLINK, ProcessStateComplete.FEEDITEM_QUICKLINK_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => null, ComponentType.FEEDITEM_PHONE, ProcessStateComplete.FEEDITEM_PHONE_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => null, ComponentType.FEEDITEM_CALLOUTTEXT, ProcessStateComplete.FEEDITEM_CALLOUT_TEXT_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => null, ComponentType.FEEDITEM_STRUCTURED_SNIPPET, ProcessStateComplete.FEEDITEM_STRUCTURED_SNIPPET_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => null, ComponentType.SHARED_CRITERION, ProcessStateComplete.SHARED_CRITERION_CNT),
            Tuple.Create<Func<string>, ComponentType, string>(() => null, ComponentType.LABEL, ProcessStateComplete.LABEL_CNT),
        };

        /// <summary>
        /// 関連付けの一括入力のコンポーネント (キャンペーン単位のものは campLvMode)
        /// </summary>
        private static readonly Dictionary<ComponentType, ComponentType> RelationComponents = new Dictionary<ComponentType, ComponentType>
        {
            { ComponentType.CAMPAIGN_FEEDITEM_QUICKLINK, ComponentType.FEEDITEM_RELATION_QUICKLINK }, { ComponentType.AD_GROUP_FEEDITEM_QUICKLINK, ComponentType.FEEDITEM_RELATION_QUICKLINK },
            { ComponentType.CAMPAIGN_FEEDITEM_PHONE, ComponentType.FEEDITEM_RELATION_PHONE }, { ComponentType.AD_GROUP_FEEDITEM_PHONE, ComponentType.FEEDITEM_RELATION_PHONE },
            { ComponentType.CAMPAIGN_FEEDITEM_CALLOUTTEXT, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT }, { ComponentType.AD_GROUP_FEEDITEM_CALLOUTTEXT, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT },
            { ComponentType.CAMPAIGN_FEEDITEM_RELATION_STRUCTURED_SNIPPET, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET }, { ComponentType.AD_GROUP_FEEDITEM_RELATION_STRUCTURED_SNIPPET, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET },
            { ComponentType.CAMPAIGN_RETARGETING_RELATION, ComponentType.RETARGETING_RELATION }, { ComponentType.AD_GROUP_RETARGETING_RELATION, ComponentType.RETARGETING_RELATION },
            { ComponentType.CAMPAIGN_PAGE_FEED_RELATION, ComponentType.PAGE_FEED_RELATION }, { ComponentType.AD_GROUP_PAGE_FEED_RELATION, ComponentType.PAGE_FEED_RELATION },
        };
        /// <summary>
        /// Membership sets campLvMode for the analyzer and for Execute. Ad-group-level relation
        /// types are absent from this list, so they run with campLvMode false.
        /// </summary>
        private static readonly ComponentType[] CampaignLevelComponents = { ComponentType.CAMPAIGN_FEEDITEM_QUICKLINK, ComponentType.CAMPAIGN_FEEDITEM_PHONE, ComponentType.CAMPAIGN_FEEDITEM_CALLOUTTEXT, ComponentType.CAMPAIGN_FEEDITEM_RELATION_STRUCTURED_SNIPPET,
            ComponentType.CAMPAIGN_RETARGETING_RELATION, ComponentType.CAMPAIGN_PAGE_FEED_RELATION };

        /// <summary>
        /// 一括入力ダイアログと同じ解析クラス (上位階層はテキストで指定する)
        /// </summary>
        private static TextAnalyzerBase CreateAnalyzer(ComponentType componentType, bool campLvMode)
        {
            // Every analyzer is created with empty text and the second argument true. Only the
            // feed-item and page-feed analyzers also receive campLvMode.
            switch (componentType)
            {
                case ComponentType.CAMPAIGN:
                    return new TextAnalyzerForCampaign(string.Empty, true);
                case ComponentType.AD_GROUP:
                    return new TextAnalyzerForAdGroup(string.Empty, true);
                case ComponentType.AD:
                    return new TextAnalyzerForAd(string.Empty, true);
                case ComponentType.KEYWORD:
                    return new TextAnalyzerForKeyword(string.Empty, true);
                case ComponentType.FEEDITEM_QUICKLINK:
                case ComponentType.FEEDITEM_PHONE:
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                case ComponentType.FEEDITEM_RELATION_PHONE:
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                case ComponentType.RETARGETING_RELATION:
                    return new TextAnalyzerForFeeditem(string.Empty, true, componentType, campLvMode);
                case ComponentType.CAMPAIGN_SHARED_SET:
                    return new TextAnalyzerForCampaignSharedSet(string.Empty, true);
                case ComponentType.PAGE_FEED_RELATION:
                    return new TextAnalyzerForPageFeedRelation(string.Empty, true, campLvMode);
                case ComponentType.SHARED_CRITERION:
                    return new TextAnalyzerForSharedCriterion(string.Empty, true);
                case ComponentType.LABEL:
                    return new TextAnalyzerForLabel(string.Empty, true);
                // Any type not listed, including both negative-keyword types, gets the
                // negative-keyword analyzer.
                default:
                    return new TextAnalyzerForNegativeKeyword(string.Empty, true);
            }
        }

        /// <summary>
        /// 一括入力の見出しとCSVエクスポート (すべてのコンポーネント) の見出しが違う列: 一括入力の見出し → エクスポートの見出し
        /// </summary>
        private static Dictionary<string, string> ExportColumnNames(ComponentType componentType)
        {
            // Looks up the export header text for a key in the "CsvExportHeaderOptional" code
            // master group.
            Func<string, string> export = key => CodeMasterDisplayValue.core.GetDisplayValue("CsvExportHeaderOptional", key);
            var names = new Dictionary<string, string>();
            // This check stands apart from the chain below, so target location and schedule
            // receive only these four mappings.
            if (componentType == ComponentType.CAMPAIGN_TARGET_LOCATION || componentType == ComponentType.CAMPAIGN_TARGET_SCHDULE)
            {
                names[MultipleLowerCampaignTargetEditHead.Const.NAME.ProvinceCode] = export("prefectureCity");
                names[MultipleLowerCampaignTargetEditHead.Const.NAME.StartTime] = export("from");
                names[MultipleLowerCampaignTargetEditHead.Const.NAME.EndTime] = export("to");
                names[MultipleLowerCampaignTargetEditHead.Const.NAME.BidMultiplier] = export("bidAdjustment");
            }
            if (componentType == ComponentType.RETARGETING_RELATION)
            {
                names[MultipleLowerRetargetingListRelationEditHead.Const.NAME.Excluded] = export("userStatus");
                names[MultipleLowerRetargetingListRelationEditHead.Const.NAME.BidMultiplier] = export("bidAdjustment");
            }
            else if (componentType == ComponentType.PAGE_FEED_RELATION)
            {
                names[MultipleLowerPageFeedRelatonEditHead.Const.NAME.UserStatus] = export("userStatus");
                names[MultipleLowerPageFeedRelatonEditHead.Const.NAME.Excluded] = export("pageFeedExcluded");
                names[MultipleLowerPageFeedRelatonEditHead.Const.NAME.Operand1] = export("pageFeedTargetOperand1");
                names[MultipleLowerPageFeedRelatonEditHead.Const.NAME.Argument1] = export("pageFeedTargetArgument1");
                names[MultipleLowerPageFeedRelatonEditHead.Const.NAME.Operand2] = export("pageFeedTargetOperand2");
                names[MultipleLowerPageFeedRelatonEditHead.Const.NAME.Argument2] = export("pageFeedTargetArgument2");
                names[MultipleLowerPageFeedRelatonEditHead.Const.NAME.Operand3] = export("pageFeedTargetOperand3");
                names[MultipleLowerPageFeedRelatonEditHead.Const.NAME.Argument3] = export("pageFeedTargetArgument3");
            }
            else if (RelationComponents.ContainsValue(componentType))
            {
                names[MultipleLowerFeeditemRelationEditHead.Const.NAME.FeedItemId] = export("adDisplayOptionId");
                names[MultipleLowerFeeditemRelationEditHead.Const.NAME.DayofWeek_Hours] = export("dayOfWeekHours");
                names[MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedUrl] = export("landingPageUrl");
                names[MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedMobileUrl] = export("landingPageUrlSmartphone");
            }
            // Headers with no entry keep their bulk-input name. The lookup in ImportCsv falls back
            // to the name itself.
            return names;
        }

        /// <summary>
        /// 取込: ファイルの行をコンポーネント列の名前でコンポーネントごとに分け、コンポーネントごとに
        /// TempDBMakerCSV で一時DB (アカウントDBをアタッチ) に読み込み、一括入力と同じ確定処理 (ステップ4・5、Undo/Redo を含む)
        /// でアカウントDBへ書き込む。すべて一つの接続・トランザクションで行う。
        /// 失敗した行はメッセージを付けて errorFileName へ書き出し、件数を返す。
        /// </summary>
        /// <param name="tabComponent">タブのインポートのコンポーネント (null: コンポーネント列で振り分ける)</param>
        internal static ProcessStateComplete ImportCsv(long accountId, string inputFileName, string enc, string colDelimiter, bool isFirstLineHeader, string errorFileName, ComponentType? tabComponent = null)
        {
            // The Total counts are filled while the rows are sorted. The insert, update, delete
            // and error counts are filled per component inside the transaction.
            var state = new ProcessStateComplete();
            var records = ReadRecords(inputFileName, enc, colDelimiter);
            // 見出しのないファイルはCSVエクスポートの見出しの順とみなす
            string[] header = isFirstLineHeader && records.Count > 0
                ? records[0]
                : DBConnectForCodeMasterDataAccess.CodeMaster.GetComboboxDisplayValue("CsvColumnName").Split('|');
            // Data rows start at index 1 when a header is present. Error row numbers are i + 1,
            // the 1-based position in records, which WriteErrorFile maps back with row.Key - 1.
            int firstRow = isFirstLineHeader ? 1 : 0;
            // Gives -1 when the file has no component column. Every row's name is then empty.
            int componentCol = Array.IndexOf(header, CsvImport.Const.NAME.BulkComponentType);

            // 行をコンポーネントに振り分ける (行番号はファイルの行、1から)
            var rowsByComponent = new Dictionary<ComponentType, List<int>>();
            var unknownRows = new List<int>();
            for (int i = firstRow; i < records.Count; i++)
            {
                // A short row, or a missing column, gives an empty name instead of an index error.
                string name = 0 <= componentCol && componentCol < records[i].Length ? records[i][componentCol] : string.Empty;
                // In column mode a row is matched by its component name. In tab mode every row
                // matches the tab's entry whatever its name.
                var target = ImportComponents.FirstOrDefault(c => tabComponent == null ? c.Item1() == name : c.Item2 == tabComponent);
                // The skip names are checked before the match, so a row marked to skip or ignore
                // is only counted, never imported or reported as an error.
                if (name == CsvImport.Const.NAME.SkipImport || name == CsvImport.Const.NAME.IgnoreImport)
                {
                    state[ProcessStateComplete.SKIP_CNT].Total++;
                }
                else if (target == null)
                {
                    // Rows with an unrecognised component are counted here and recorded as
                    // ENTITY_UNKNOWN errors once the temporary DB exists.
                    state[ProcessStateComplete.UNKNOWN_CNT].Total++;
                    unknownRows.Add(i);
                }
                else
                {
                    state[target.Item3].Total++;
                    if (!rowsByComponent.ContainsKey(target.Item2)) rowsByComponent[target.Item2] = new List<int>();
                    rowsByComponent[target.Item2].Add(i);
                }
            }
            state.SetCsvTotal();

            var maker = new TempDBMakerCSV();
            var errors = new List<ImportErrorDto>();
            // GetTempFileName creates an empty temporary file. It is overwritten once per
            // component and deleted in the finally block even when the import fails.
            string partFileName = Path.GetTempFileName();
            try
            {
                // The temporary DB and every component's writes share this one connection. The
                // transaction is committed only after all components and the error read succeed.
                using (var conn = maker.OpenNewTempDB())
                {
                    maker.CreateTable(conn, accountId);
                    using (var transaction = conn.BeginTransaction())
                    {
                        foreach (int i in unknownRows)
                        {
                            // Unknown rows carry no column, value or component, so GetErrorMessage
                            // gets a null column name and shows the bare message.
                            maker.InsertImportError(conn, new ImportErrorDto(i + 1, null, null, (int)TextNgReason.ENTITY_UNKNOWN, null));
                        }

                        bool isFirst = true;
                        // Where keeps ImportComponents order, so campaigns and ad groups are
                        // written before the rows below them that may refer to them by name.
                        foreach (var component in ImportComponents.Where(c => rowsByComponent.ContainsKey(c.Item2)))
                        {
                            // 件数のキー (stateType) と一括入力のコンポーネント
                            var stateType = component.Item2;
                            // stateType stays the count key, while componentType is the bulk-input
                            // type that drives the analyzer, the checks and the tables. For
                            // example, AD_GROUP_FEEDITEM_PHONE counts under its own key but is
                            // imported as FEEDITEM_RELATION_PHONE without campaign-level mode.
                            bool campLvMode = CampaignLevelComponents.Contains(stateType);
                            var componentType = RelationComponents.ContainsKey(stateType) ? RelationComponents[stateType] : stateType;
                            var analyzer = CreateAnalyzer(componentType, campLvMode);
                            // ファイルにある列だけ (ない列は更新せず、新規は既定値: 一括入力のビルダーは見出しにある列だけを書く)
                            // タブのエクスポートのファイルは見出しのすべての列 (IDの列で既存の行を特定する。ビルダーは知らない列を読まない)
                            var exportNames = ExportColumnNames(componentType);
                            // Maps a bulk-input header to its column in the file, first
                            // translating it to the export name when the two differ. It gives -1
                            // when the file lacks the column.
                            Func<string, int> column = h => Array.IndexOf(header, exportNames.ContainsKey(h) ? exportNames[h] : h);
                            // In column mode, headers are the analyzer's standard headers that the
                            // file contains, in the analyzer's order. In tab mode they are the
                            // file's own header, unchanged.
                            var headers = tabComponent == null ? analyzer.STD_HEADER_LIST.Where(h => column(h) >= 0).ToList() : header.ToList();
                            int rowCount = 0;

                            // このコンポーネントの行を、見出しの列順 + 行番号の一時ファイルにする (一括入力のステップ1の書式チェックを通った行のみ)
                            using (var writer = new StreamWriter(partFileName, false, Encoding.UTF8))
                            {
                                // The trailing empty quoted header names the extra last column,
                                // which carries each row's 1-based record number.
                                writer.WriteLine(string.Join("\t", headers.Select(Quote)) + "\t\"\"");
                                foreach (int i in rowsByComponent[stateType])
                                {
                                    // Values follow the order of headers. A missing column or a
                                    // short row becomes an empty string.
                                    string[] values = headers.Select(column)
                                        .Select(col => 0 <= col && col < records[i].Length ? records[i][col] : string.Empty).ToArray();
                                    // Enum, length and type errors apply to every component.
                                    // Label-setting errors apply only to campaigns, ad groups, ads
                                    // and keywords. Distinct leaves one error per column.
                                    var errColList = maker.GetEnumErrColList(componentType, values, headers)
                                        .Concat(maker.GetLengthErrColList(componentType, values, headers))
                                        .Concat(maker.GetTypeErrColList(componentType, values, headers))
                                        .Concat(componentType == ComponentType.CAMPAIGN || componentType == ComponentType.AD_GROUP || componentType == ComponentType.AD || componentType == ComponentType.KEYWORD
                                            ? maker.GetLabelSettingErrColList(values, headers) : new List<string>())
                                        .Distinct().ToList();
                                    foreach (var col in errColList)
                                    {
                                        // The offending value is stored only when the column is
                                        // among headers. The error is tagged with the count key so
                                        // it is counted under the component shown to the user.
                                        maker.InsertImportError(conn, new ImportErrorDto(i + 1, col, headers.Contains(col) ? values[headers.IndexOf(col)] : null, (int)TextNgReason.ENUM_LEN_TYPE, (int)stateType));
                                    }
                                    // A row with any format error is left out of the part file, so
                                    // later steps never see it, and it is counted only through its
                                    // ImportError rows.
                                    if (errColList.Any()) continue;
                                    // The record number is written unquoted as the last field.
                                    writer.WriteLine(string.Join("\t", values.Select(Quote)) + "\t" + (i + 1));
                                    rowCount++;
                                }
                            }

                            // 更新件数はこの取込で Undo に控えた行 (照合しただけで変わらない行は数えない)
                            string undoTable = DBAccess.Validation.Common.ValidationDBManager.GetTableNameByCompType(componentType) + "Undo";
                            Func<long> undoCount = () => { using (var cmd = new SQLiteCommand("SELECT COUNT(*) FROM " + undoTable, conn)) return Convert.ToInt64(cmd.ExecuteScalar()); };
                            long undoBefore = undoCount();
                            // When every row failed the format checks, Execute and the confirm
                            // steps are skipped, but the error count below still runs so those
                            // failures are counted.
                            if (rowCount > 0)
                            {
                                // タブのコンポーネントには上位 (キャンペーン・広告グループ) の列がない
                                maker.Execute(accountId, componentType, false, tabComponent == null, new List<UpperTreeNode>(), headers, analyzer,
                                    partFileName, Encoding.UTF8.WebName, true, "\t", conn, isFirst, campLvMode: campLvMode);
                                // Only the first component that is actually executed receives
                                // isFirst true.
                                isFirst = false;

                                // The insert and delete counts from the confirm step are kept.
                                // UpdCnt is set here but replaced after step 5.
                                var confirm = new MultipleCreateCommon.MultipleLowerEntityConfirmCommon(componentType, rowCount, true);
                                confirm.SetCount(conn);
                                state[stateType].InsCnt = confirm.InsCnt;
                                state[stateType].UpdCnt = confirm.UpdCnt;
                                state[stateType].DelCnt = confirm.DelCnt;

                                // Copies the analyzer's rejected rows into ImportError, tagged
                                // with this component's count key.
                                using (var cmd = maker.CreateInsertCommandForManmaTextNGtoImportError(conn))
                                {
                                    cmd.Parameters.AddWithValue("@component", (int)stateType);
                                    cmd.ExecuteNonQuery();
                                }
                                using (var cmd = maker.SqlBuilder.CreateVariousCommandForStep4(conn, accountId, headers))
                                {
                                    cmd.ExecuteNonQuery();
                                }
                                using (var cmd = maker.SqlBuilder.CreateVariousCommandForStep5(conn, accountId, headers))
                                {
                                    // The null check skips step 5 when the builder returns no
                                    // command for these headers.
                                    cmd?.ExecuteNonQuery();
                                }
                                // Updates are the Undo rows added by this component, minus
                                // deletions, floored at 0. For example, 10 rows before, 25 after
                                // and 3 deletions give 12.
                                state[stateType].UpdCnt = Math.Max(0, undoCount() - undoBefore - confirm.DelCnt);
                            }

                            using (var cmd = maker.CreateSelectCommandForImportError(conn))
                            {
                                cmd.Parameters.AddWithValue("@component", (int)stateType);
                                // The error count is read per count key, so it covers format
                                // errors, analyzer rejections and anything else tagged with this
                                // component.
                                state[stateType].ErrCnt = Convert.ToInt64(cmd.ExecuteScalar());
                            }
                        }

                        // The errors are read before Commit, while the connection is still open.
                        // They come back ordered by record number.
                        errors.AddRange(ReadImportErrors(conn));
                        transaction.Commit();
                    }
                }
            }
            finally
            {
                // The temporary part file is removed whether the import succeeds or throws.
                File.Delete(partFileName);
            }

            // 入稿 (SS08_1) が見る CommonDB の AccountEntitiesStatus を集計し直す (一括登録と同じ)
            new DBAccess.Data.DBAccess().ReConstructionTreeStatus(accountId);
            // Runs only when no exception was thrown. The error file is built from the original
            // header and records, not from the part files.
            WriteErrorFile(errorFileName, enc, colDelimiter, header, records, errors);
            return state;
        }

        /// <summary>
        /// 広告カスタマイザーの取込: ImportCsv と同じ一時DB・接続で、まずファイルの属性列 (固定列以外) をフィードフォルダの属性として
        /// (CsvFileType.NORMAL: フィードフォルダの一括入力)、次に全行をそのフィードのアイテムとして (CsvFileType.AD_CUSTOMIZER_VALUE)
        /// TempDBMakerCSV で読み込み、AdCustomizerMultipleLowerEntityCompleteCommon でアカウントDBへ書き込む。
        /// 失敗した行はメッセージを付けて errorFileName へ書き出し、件数を返す。
        /// </summary>
        internal static AdCustomizerProcessStateComplete ImportAdCustomizerCsv(long accountId, string inputFileName, string enc, string colDelimiter, bool isFirstLineHeader, string errorFileName, long feedFolderId, string feedFolderName)
        {
            var state = new AdCustomizerProcessStateComplete();
            var records = ReadRecords(inputFileName, enc, colDelimiter);
            // 見出しのないファイルは全列を属性列とし、列番号を属性名とする (推定)
            string[] header = isFirstLineHeader && records.Count > 0
                ? records[0]
                : Enumerable.Range(1, records.Count == 0 ? 0 : records.Max(r => r.Length)).Select(i => i.ToString()).ToArray();
            int firstRow = isFirstLineHeader ? 1 : 0;
            var headers = header.ToList();
            var fixedNames = new[] { MultipleLowerAdCustomizerEditHead.Const.NAME.targetingCampaignName, MultipleLowerAdCustomizerEditHead.Const.NAME.targetingAdGroupName,
                MultipleLowerAdCustomizerEditHead.Const.NAME.targetingKeywordName, MultipleLowerAdCustomizerEditHead.Const.NAME.targetingKwMatchType,
                MultipleLowerAdCustomizerEditHead.Const.NAME.provinceCode, MultipleLowerAdCustomizerEditHead.Const.NAME.geoTargetingRestriction,
                MultipleLowerAdCustomizerEditHead.Const.NAME.StartDate, MultipleLowerAdCustomizerEditHead.Const.NAME.EndDate,
                MultipleLowerAdCustomizerEditHead.Const.NAME.scheduling, MultipleLowerAdCustomizerEditHead.Const.NAME.feedItemId };
            // 固定列の種類: 属性列は文字列、固定列はその他 (キー列の指定はファイルにないため、アイテムはフォルダを置き換える) (推定)
            var fixedColumnTypeList = headers.Select(h => fixedNames.Contains(h) ? PlaceholderField.ETC : PlaceholderField.AD_CUSTOMIZER_STRING).ToList();
            var attributeNames = headers.Where(h => !fixedNames.Contains(h)).ToList();
            state[AdCustomizerProcessStateComplete.AD_CUSTOMIZERLIST_CNT].Total = attributeNames.Count;
            // Every data row counts toward the item total and the CSV total. Attributes count
            // separately.
            state[AdCustomizerProcessStateComplete.AD_CUSTOMIZER_CNT].Total = records.Count - firstRow;
            // CSVの件数はファイルのデータ行 (属性の数は含めない)
            state[AdCustomizerProcessStateComplete.CSV_TOTAL].Total = records.Count - firstRow;

            var maker = new TempDBMakerCSV();
            var analyzer = new TextAnalyzerForFeedFolder(string.Empty, true);
            var errors = new List<ImportErrorDto>();
            string partFileName = Path.GetTempFileName();
            try
            {
                using (var conn = maker.OpenNewTempDB())
                {
                    maker.CreateTable(conn, accountId);
                    using (var transaction = conn.BeginTransaction())
                    {
                        // 1. フィードフォルダの属性 (列ID・属性名・プレースホルダーフィールド)。属性の順が値の列 (feedAttributeValue1～) の順になる:
                        // フォルダの既存の属性は列番号 (columnNo) のまま、ファイルの新しい属性は次の空き番号
                        using (var cmd = new SQLiteCommand("SELECT feedAttributeName FROM FeedFolder WHERE accountId = @accountId AND feedFolderId = @feedFolderId ORDER BY columnNo", conn))
                        {
                            cmd.Parameters.AddWithValue("@accountId", accountId);
                            cmd.Parameters.AddWithValue("@feedFolderId", feedFolderId);
                            var existing = new List<string>();
                            using (var reader = cmd.ExecuteReader()) while (reader.Read()) existing.Add(reader.GetString(0));
                            // Existing attributes keep their columnNo order, and new file
                            // attributes follow in file order. For example, existing [A, B] with
                            // file [B, C] gives [A, B, C].
                            attributeNames = existing.Concat(attributeNames.Except(existing)).ToList();
                        }
                        // 値の列: ファイルの固定列と、属性の順の属性列 (ファイルにない既存の属性は空)
                        var fixedColumns = Enumerable.Range(0, header.Length).Where(c => fixedNames.Contains(header[c])).ToList();
                        var columns = fixedColumns.Concat(attributeNames.Select(n => Array.IndexOf(header, n))).ToList();
                        headers = fixedColumns.Select(c => header[c]).Concat(attributeNames).ToList();
                        fixedColumnTypeList = headers.Select(h => fixedNames.Contains(h) ? PlaceholderField.ETC : PlaceholderField.AD_CUSTOMIZER_STRING).ToList();
                        var folderHeaders = new List<string> { MultipleLowerFeedFolderEditHead.Const.NAME.columnId, MultipleLowerFeedFolderEditHead.Const.NAME.feedAttributeName, MultipleLowerFeedFolderEditHead.Const.NAME.placeholderField };
                        // The folder rows are numbered 1 upward for columnId and all use the
                        // string placeholder field. Each carries record number 1, so any error
                        // from this stage is reported against the first record.
                        WritePartFile(partFileName, folderHeaders, attributeNames.Select((name, i) =>
                            Tuple.Create(new[] { (i + 1).ToString(), name, ((int)PlaceholderField.AD_CUSTOMIZER_STRING).ToString() }, 1)));
                        // This is the first Execute on the connection, so isFirst is true.
                        // CsvFileType.NORMAL loads the rows as the folder's attribute definitions.
                        maker.Execute(accountId, ComponentType.FEEDITEM_AD_CUSTOMIZER, true, true, new List<UpperTreeNode>(), folderHeaders, analyzer,
                            partFileName, Encoding.UTF8.WebName, true, "\t", conn, true, feedFolderId, feedFolderName, CsvFileType.NORMAL);
                        var listConfirm = new AdCustomizerMultipleLowerEntityConfirmCommon(CsvFileType.AD_CUSTOMIZER_LIST, attributeNames.Count, true);
                        listConfirm.SetCount(conn);
                        state[CsvFileType.AD_CUSTOMIZER_LIST].InsCnt = listConfirm.InsCnt;
                        // The attributes are written to the account DB before the item file is
                        // built and loaded, inside the same transaction.
                        new AdCustomizerMultipleLowerEntityCompleteCommon(maker.TempDbPath, CsvFileType.NORMAL, true, true, accountId, folderHeaders, null)
                            .FixTempDBToAccountDB(conn, feedFolderId, feedFolderName);

                        // 2. フィードのアイテム (ファイルの全行)
                        WritePartFile(partFileName, headers, Enumerable.Range(firstRow, records.Count - firstRow).Select(i => Tuple.Create(columns.Select(c => c < 0 ? string.Empty : records[i][c]).ToArray(), i + 1)));
                        maker.Execute(accountId, ComponentType.FEEDITEM_AD_CUSTOMIZER, true, true, new List<UpperTreeNode>(), headers, analyzer,
                            partFileName, Encoding.UTF8.WebName, true, "\t", conn, false, feedFolderId, feedFolderName, CsvFileType.AD_CUSTOMIZER_VALUE, fixedColumnTypeList);
                        // The expected row count passed here is every data row.
                        var confirm = new AdCustomizerMultipleLowerEntityConfirmCommon(CsvFileType.AD_CUSTOMIZER_VALUE, records.Count - firstRow, true);
                        confirm.SetCount(conn);
                        state[CsvFileType.AD_CUSTOMIZER_VALUE].InsCnt = confirm.InsCnt;
                        state[CsvFileType.AD_CUSTOMIZER_VALUE].UpdCnt = confirm.UpdCnt;
                        // キー列がないため、フォルダの既存アイテムはファイルの行に置き換えられ削除になる (MLESqlBuilderForAdCustomizer)
                        using (var cmd = new SQLiteCommand($"SELECT COUNT(*) FROM FeedItemAdCustomizer WHERE accountId = @accountId AND feedFolderId = @feedFolderId AND shape NOT IN ({(int)ComponentShape.ADDED}, {(int)ComponentShape.DELETED})", conn))
                        {
                            cmd.Parameters.AddWithValue("@accountId", accountId);
                            cmd.Parameters.AddWithValue("@feedFolderId", feedFolderId);
                            // Existing folder items that are neither added nor deleted at this
                            // point are counted as deletions, on top of the confirm step's own
                            // count.
                            state[CsvFileType.AD_CUSTOMIZER_VALUE].DelCnt = confirm.DelCnt + Convert.ToInt64(cmd.ExecuteScalar());
                        }
                        using (var cmd = maker.CreateInsertCommandForManmaTextNGtoImportError(conn))
                        {
                            cmd.Parameters.AddWithValue("@component", (int)ComponentType.FEEDITEM_AD_CUSTOMIZER);
                            cmd.ExecuteNonQuery();
                        }
                        // The items are written to the account DB with the reordered headers and
                        // their column types.
                        new AdCustomizerMultipleLowerEntityCompleteCommon(maker.TempDbPath, CsvFileType.AD_CUSTOMIZER_VALUE, true, true, accountId, headers, fixedColumnTypeList)
                            .FixTempDBToAccountDB(conn, feedFolderId, feedFolderName);

                        errors.AddRange(ReadImportErrors(conn));
                        // Counts distinct record numbers across all errors, so a row with three
                        // errors counts once.
                        state[CsvFileType.AD_CUSTOMIZER_VALUE].ErrCnt = errors.Select(e => e.TxtRowIdx).Distinct().Count();
                        transaction.Commit();
                    }
                }
            }
            finally
            {
                File.Delete(partFileName);
            }

            // 入稿 (SS08_1) が見る CommonDB の AccountEntitiesStatus を集計し直す (一括登録と同じ)
            new DBAccess.Data.DBAccess().ReConstructionTreeStatus(accountId);
            WriteErrorFile(errorFileName, enc, colDelimiter, header, records, errors);
            return state;
        }

        /// <summary>
        /// 取込ファイルの全行 (見出し行を含む)
        /// </summary>
        private static List<string[]> ReadRecords(string inputFileName, string enc, string colDelimiter)
        {
            var records = new List<string[]>();
            using (var parser = new TextFieldParser(inputFileName, Encoding.GetEncoding(enc)))
            {
                parser.TextFieldType = FieldType.Delimited;
                // The delimiter comes from GetDelimiter or the caller. Fields come back with their
                // enclosing quotes removed.
                parser.SetDelimiters(colDelimiter);
                while (!parser.EndOfData)
                {
                    records.Add(parser.ReadFields());
                }
            }
            return records;
        }

        /// <summary>
        /// 一時DBの取込エラー (行番号順)
        /// </summary>
        private static List<ImportErrorDto> ReadImportErrors(SQLiteConnection conn)
        {
            var errors = new List<ImportErrorDto>();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT txtRowIdx, columnName, errorType FROM ImportError ORDER BY txtRowIdx, id;";
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A DB null column name becomes null. The value and the component are not
                        // read because the error file needs only the row, column and type.
                        errors.Add(new ImportErrorDto(Convert.ToInt32(reader[0]), reader[1] as string, null, Convert.ToInt32(reader[2]), null));
                    }
                }
            }
            return errors;
        }

        /// <summary>
        /// 失敗した行: 元の行のエラーメッセージ列 (見出しにないときは末尾に付ける) にメッセージを入れて書き出す (失敗がなければエラーファイルは作らない)
        /// </summary>
        private static void WriteErrorFile(string errorFileName, string enc, string colDelimiter, string[] header, List<string[]> records, List<ImportErrorDto> errors)
        {
            // Any old error file is removed first, so a run without failures leaves no error file.
            File.Delete(errorFileName);
            if (errors.Any())
            {
                using (var writer = new StreamWriter(errorFileName, false, Encoding.GetEncoding(enc)))
                {
                    // CSVエクスポートのファイルは見出しにエラーメッセージ列を持つ
                    int messageCol = Array.IndexOf(header, CsvImport.Const.NAME.ErrorMessageColName);
                    writer.WriteLine(string.Join(colDelimiter, (messageCol < 0 ? header.Concat(new[] { CsvImport.Const.NAME.ErrorMessageColName }) : header).Select(Quote)));
                    messageCol = messageCol < 0 ? header.Length : messageCol;
                    foreach (var row in errors.GroupBy(e => e.TxtRowIdx))
                    {
                        // Short records are padded so the message column exists. For example, a
                        // 5-column header with no message column puts messages at index 5, and a
                        // 3-field record gets 3 empty fields.
                        var fields = records[row.Key - 1].Concat(Enumerable.Repeat(string.Empty, Math.Max(0, messageCol + 1 - records[row.Key - 1].Length))).ToArray();
                        // All messages for one record go in one cell, joined by " / ", in the
                        // order the errors were read.
                        fields[messageCol] = string.Join(" / ", row.Select(e => GetErrorMessage(e.ErrorType, e.ColumnName)));
                        writer.WriteLine(string.Join(colDelimiter, fields.Select(Quote)));
                    }
                }
            }
        }

        /// <summary>
        /// 一時ファイル: 見出し (末尾に行番号の空見出し) と、値 + ファイルの行番号 (1から) の行
        /// </summary>
        private static void WritePartFile(string partFileName, List<string> headers, IEnumerable<Tuple<string[], int>> rows)
        {
            // Uses the same layout as the part file in ImportCsv: quoted tab-separated values, an
            // empty quoted final header, and an unquoted record number at the end of each row.
            using (var writer = new StreamWriter(partFileName, false, Encoding.UTF8))
            {
                writer.WriteLine(string.Join("\t", headers.Select(Quote)) + "\t\"\"");
                foreach (var row in rows)
                {
                    writer.WriteLine(string.Join("\t", row.Item1.Select(Quote)) + "\t" + row.Item2);
                }
            }
        }

        /// <summary>
        /// 取込エラーの種類のメッセージ (CsvImport.Const.MESSAGE の TextNgReason_種類。ないものは種類の名前)。
        /// 列名を埋める文言 (W0153 など) は列名で埋め、それ以外は列名を前に付ける
        /// </summary>
        private static string GetErrorMessage(int errorType, string columnName)
        {
            // The error type is cast to TextNgReason. A number with no defined name gives its
            // digits, which then find no message property.
            var reason = ((TextNgReason)errorType).ToString();
            // The message is a static property named "TextNgReason_" plus the reason name, read
            // through reflection. Without one, the reason name itself is the message.
            var property = typeof(CsvImport.Const.MESSAGE).GetProperty("TextNgReason_" + reason);
            string message = property == null ? reason : (string)property.GetValue(null);
            // A message with "{0}" gets the column name inserted there. Otherwise a non-empty
            // column name is prefixed, as in "Col: message", and an empty or null one leaves the
            // message bare.
            return message.Contains("{0}") ? string.Format(message, columnName) : string.IsNullOrEmpty(columnName) ? message : columnName + ": " + message;
        }

        private static string Quote(string value)
        {
            // Null becomes an empty quoted field, and inner quotes are doubled. For example, a"b
            // becomes "a""b".
            return "\"" + (value ?? string.Empty).Replace("\"", "\"\"") + "\"";
        }
    }
}
