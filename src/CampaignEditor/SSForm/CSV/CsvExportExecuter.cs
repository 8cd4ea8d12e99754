/*
 * Writes the selected campaigns of one account, and optionally its account-level entities, from
 * the account's SQLite database into a quoted, delimited text file. The constructor copies the
 * export settings and opens the connection, and Init prepares one reusable command per component.
 * DoExport then walks the campaigns in chunks, and under each one its ad groups, ads, keywords,
 * negative keywords and shared sets, plus extensions, targeting and page feeds in the extended
 * format. Each reader row becomes a string array through GetWriteRowBySqlBuilder or
 * GetWriteOptionalRowBySqlBuilder, which is joined by EncloseQuote and written while processState
 * counters rise. The format flag must not change between construction and Dispose, because row
 * length, column map, prepared commands and disposal all depend on it.
 */
using CampaignEditor.Common;
using static CampaignEditor.Common.CampaignForMobileApp;
using static CampaignEditor.Common.CsvExport;
using static CampaignEditor.Common.CsvImport;
using static CampaignEditor.Common.Logger;
using CampaignEditor.DBAccess.CSV;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;
using static CampaignEditor.DBAccess.StaticDbDataSet;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using CsvImportConst = CampaignEditor.Common.CsvImport.Const;
using CsvExportConst = CampaignEditor.Common.CsvExport.Const;
using MobileAppConst = CampaignEditor.Common.CampaignForMobileApp.Const;

using ResultCode = CampaignEditor.LanlaDor.ResultCode;

using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.CSV
{
    /// <summary>
    /// CSVエクスポート処理
    /// </summary>
    internal class CsvExportExecuter : IDisposable
    {

        /// <summary>
        /// Selects the account database that Init opens. In this class it is read only when the
        /// connection is created.
        /// </summary>
        internal long AccountId;

        /// <summary>
        /// Target path of the export. GetSw opens it with append set to false, so an existing file
        /// with that name is overwritten from the start.
        /// </summary>
        internal string outputFileName { get; set; }
        /// <summary>
        /// Encoding name that is handed to Encoding.GetEncoding when the writer is created. An
        /// unknown name fails there, before the header or any row is written.
        /// </summary>
        internal string fileEncoding { get; set; }
        /// <summary>
        /// Text that EncloseQuote places between the closing quote of one field and the opening
        /// quote of the next. It is inserted exactly as given and may be longer than one character.
        /// </summary>
        internal string colDelimiter { get; set; }

        /// <summary>
        /// Campaign ids to export. DoExport splits this list into chunks of at most 800 for the
        /// campaign query, and an empty list yields no campaign rows at all.
        /// </summary>
        internal List<long> CampaignsIdList { get; set; }
        internal bool IsExportBulkFormatColsOnly { get; set; }
        /// <summary>
        /// When true, IsWrite drops campaign and ad group rows whose status is 0 or less. The same
        /// value is also passed to SqlBuilderAccessor, so it can shape the SQL for the other
        /// components.
        /// </summary>
        internal bool IsExportEditDataOnly { get; set; }
        /// <summary>
        /// True chooses the bulk layout (OutputIndex). False chooses the extended layout
        /// (OutputOptionalIndex), which adds ids, review values, shape, dates and the extended-only
        /// components.
        /// </summary>
        internal bool IsExportBulkFormatComponent { get; set; }
        /// <summary>
        /// Progress sink shared with the caller. DoExport sets the name of the current campaign on
        /// it, and the row builders raise named counters through its indexer, one per row built.
        /// </summary>
        public ProcessStateExport processState { get; set; }
        /// <summary>
        /// Fixed into the SQL in InitCreateCommand. DoExport also reads it to decide whether the
        /// extra pass with campaign id "0" runs after all selected campaigns.
        /// </summary>
        internal bool IsExportZeroIdEntity { get; set; }

        /// <summary>
        /// Connection owned by this instance. Init opens it, every command is created on it, and
        /// Dispose closes it. Nothing in the class reopens it.
        /// </summary>
        internal SQLiteConnection Conn;
        /// <summary>
        /// Length of every array that GetWriteRowBySqlBuilder returns. It is the OutputIndex member
        /// count in bulk format and the OutputOptionalIndex member count otherwise.
        /// </summary>
        private int outputIndexLength;
        /// <summary>
        /// Length of the arrays that GetWriteOptionalRowBySqlBuilder returns. It is always the
        /// OutputOptionalIndex member count, because optional rows exist only in the extended
        /// layout.
        /// </summary>
        private int outputOptionalIndexLength;

        /// <summary>
        /// InitCreateCommand creates these commands once, and they are reused with new parameter
        /// values for each campaign and ad group. The campaign command is the exception: DoExport
        /// rebuilds it for every id chunk.
        /// </summary>
        SQLiteCommand command_attach;
        SQLiteCommand command_detach;
        SQLiteCommand command_campaign;
        SQLiteCommand command_adg;
        SQLiteCommand command_ad;
        SQLiteCommand command_keyword;
        SQLiteCommand command_negative_keyword_ad_group;
        SQLiteCommand command_negative_keyword_campaign;
        SQLiteCommand command_campaign_feeditem_quicklink;
        SQLiteCommand command_campaign_feeditem_phone;
        SQLiteCommand command_campaign_feeditem_callouttext;
        SQLiteCommand command_campaign_feeditem_structuredsnippet;
        SQLiteCommand command_ad_group_feeditem_quicklink;
        SQLiteCommand command_ad_group_feeditem_phone;
        SQLiteCommand command_ad_group_feeditem_callouttext;
        SQLiteCommand command_ad_group_feeditem_structuredsnippet;
        SQLiteCommand command_campaign_target_location;
        SQLiteCommand command_campaign_target_schdule;
        SQLiteCommand command_campaign_target_list;
        SQLiteCommand command_ad_group_target_list;
        SQLiteCommand command_campaign_shared_set;
        SQLiteCommand command_campaign_page_feed;
        SQLiteCommand command_ad_group_page_feed;


        /// <summary>
        /// Maps column names to array indices for the chosen layout, so the row builders do not
        /// depend on enum positions directly. For example, TYPE has a different index in each
        /// layout.
        /// </summary>
        private CsvExportColumnIndex csvExportColumnIndex;

        /// <summary>
        /// Opens the account's database connection and sizes the output rows. It must run after the
        /// flags are set, because the row length, the prepared commands and the column index map
        /// all depend on IsExportBulkFormatComponent.
        /// </summary>
        private void Init()
        {
            // The connection opens during construction, so an open failure surfaces from the
            // constructor rather than from DoExport.
            Conn = SSDbConnection.CreateConnection(AccountId);
            Conn.Open();

            //初期化
            if (IsExportBulkFormatComponent)
            {
                // The bulk format uses the shorter OutputIndex layout. The extended format uses
                // the OutputOptionalIndex layout for every row, so both row builders then produce
                // rows of the same width.
                outputIndexLength = Enum.GetNames(typeof(OutputIndex)).Length;
            }
            else
            {
                outputIndexLength = Enum.GetNames(typeof(OutputOptionalIndex)).Length;
            }
            // Optional rows are always sized to the extended layout, but they are only built when
            // the extended format is chosen.
            outputOptionalIndexLength = Enum.GetNames(typeof(OutputOptionalIndex)).Length;

            // Command creation needs the connection that was just opened, so this call must come
            // after Conn.Open.
            InitCreateCommand();
            // The column index map is built with the same format flag as the row length, so each
            // index falls inside the row array for the chosen format.
            csvExportColumnIndex = new CsvExportColumnIndex(IsExportBulkFormatComponent);
        }

        /// <summary>
        /// Copies the export settings and opens the connection at once. The instance owns that
        /// connection and the prepared commands until Dispose.
        /// </summary>
        public CsvExportExecuter(CsvExportParameter _csvExportParameter, ProcessStateExport _processState)
        {
            this.outputFileName = _csvExportParameter.OutputFileName;
            this.fileEncoding = _csvExportParameter.GetFileEncoding();
            this.colDelimiter = _csvExportParameter.GetDelimiter();
            AccountId = _csvExportParameter.AccountId;
            this.CampaignsIdList = _csvExportParameter.CampaignIdList;
            this.IsExportBulkFormatColsOnly = _csvExportParameter.IsExportBulkFormatColsOnly;
            this.IsExportEditDataOnly = _csvExportParameter.IsExportEditDataOnly;
            this.IsExportBulkFormatComponent = _csvExportParameter.IsExportBulkFormatComponent;
            // The account-checked choice decides whether account-level entities, those with id
            // "0", are exported.
            this.IsExportZeroIdEntity = _csvExportParameter.IsAccountChecked;
            this.processState = _processState;
            // Init runs last, after every setting has been copied. It reads
            // IsExportBulkFormatComponent directly and, through InitCreateCommand, also
            // IsExportEditDataOnly and IsExportZeroIdEntity.
            Init();
        }

        // 全階層取得SQLのDBCOmmandを作成です。
        private void InitCreateCommand()
        {
            // The edit-only and zero-id flags are fixed into the SQL here, so changing them after
            // construction has no effect on these commands.
            var sqlBuilderAccessor = new SqlBuilderAccessor(IsExportEditDataOnly, IsExportZeroIdEntity);
            // Attach and detach are built once. Each DoExport call runs attach before the header
            // and detach after the last row.
            command_attach = sqlBuilderAccessor.CreateCommandTachStatic(Conn, AttachMode.Attach);
            command_detach = sqlBuilderAccessor.CreateCommandTachStatic(Conn, AttachMode.Detach);
            // Commands built without a fixed id list take the campaign and ad group ids as
            // parameters. OutputLowerCampaign and OutputLowerAdGroup set those values before every
            // execution.
            command_adg = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.AdGroup);
            command_ad = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.AD);
            command_keyword = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.KEYWORD);
            command_negative_keyword_ad_group = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.NEGATIVE_AD_GROUP_KEYWORD);
            command_negative_keyword_campaign = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.NEGATIVE_CAMPAIGN_KEYWORD);
            command_campaign_shared_set = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.CAMPAIGN_SHARED_SET);
            // In bulk format all the fields assigned below stay null. Every use of them in
            // OutputLowerCampaign, OutputLowerAdGroup and Dispose is guarded by this same flag.
            if (!IsExportBulkFormatComponent)
            {
                // Campaign-level relation commands are built with isRelationCampaign set to true.
                // Their ad-group-level twins use the same component type with false, so each such
                // type has two separate queries.
                command_campaign_feeditem_quicklink = CreateCommandRelationCampaign(sqlBuilderAccessor, ComponentType.FEEDITEM_RELATION_QUICKLINK);
                command_campaign_feeditem_phone = CreateCommandRelationCampaign(sqlBuilderAccessor, ComponentType.FEEDITEM_RELATION_PHONE);
                command_campaign_feeditem_callouttext = CreateCommandRelationCampaign(sqlBuilderAccessor, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT);
                command_campaign_feeditem_structuredsnippet = CreateCommandRelationCampaign(sqlBuilderAccessor, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET);
                command_ad_group_feeditem_quicklink = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.FEEDITEM_RELATION_QUICKLINK);
                command_ad_group_feeditem_phone = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.FEEDITEM_RELATION_PHONE);
                command_ad_group_feeditem_callouttext = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT);
                command_ad_group_feeditem_structuredsnippet = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET);
                command_campaign_target_location = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.CAMPAIGN_TARGET_LOCATION);
                command_campaign_target_schdule = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.CAMPAIGN_TARGET_SCHDULE);
                command_campaign_target_list = CreateCommandRelationCampaign(sqlBuilderAccessor, ComponentType.RETARGETING_RELATION);
                command_ad_group_target_list = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.RETARGETING_RELATION);
                command_campaign_page_feed = CreateCommandRelationCampaign(sqlBuilderAccessor, ComponentType.PAGE_FEED_RELATION);
                command_ad_group_page_feed = CreateCommandBySqlBuilder(sqlBuilderAccessor, ComponentType.PAGE_FEED_RELATION);

            }
        }

        /// <summary>
        /// CSV出力データの囲みと区切りを作成
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private string EncloseQuote(string[] row)
        {
            // Each field is wrapped in double quotes, and adjacent fields are joined with quote,
            // delimiter, quote. With fields a and b and the delimiter "," the line reads "a","b".
            // Null elements become empty quoted fields. Quotes inside a field are not escaped
            // here; only fields passed through EscapeDoubleQuotes have their quotes doubled.
            string quote = "\"";
            string surplusString = quote + this.colDelimiter + quote;
            return quote + (string.Join(surplusString, row)) + quote;
        }

        /// <summary>
        /// ヘッダ出力
        /// </summary>
        /// <param name="sw"></param>
        private void OutputExportFileHeader(StreamWriter sw)
        {
            // The header comes from a code master group chosen by format. Its row order must match
            // the column order of the OutputIndex or OutputOptionalIndex enum, or the headers and
            // values will not line up.
            string targetType = string.Empty;
            // The code master group name picks which header set is read, so the header layout
            // follows the same flag as the row length.
            if (IsExportBulkFormatComponent)
            {
                targetType = "CsvColumnName";
            }
            else
            {
                targetType = "CsvExportHeaderOptional";
            }

            // CSVインポート項目名取得
            CodeMasterDataTable dt = DBConnectForCodeMasterDataAccess.CodeMaster.GetTargetGroupCodeMaster(targetType);

            // CSVインポート項目名ヘッダ行作成
            List<string> tmp = new List<string>();
            // One header cell is written per code master row, in the table's row order. The row
            // count must equal the row array length, or later columns lose their headers.
            foreach (CodeMasterRow row in dt.Rows)
            {
                tmp.Add(row.displayValue);
            }

            // CSVインポート項目名ヘッダ行出力
            sw.WriteLine(EncloseQuote(tmp.ToArray()));
        }

        /// <summary>
        /// StreamWriterオブジェクトを取得する
        /// </summary>
        /// <param name="fileName">出力ファイル</param>
        /// <param name="isOptional">オプション管理項目フラグ</param>
        /// <returns>StreamWriterオブジェクト</returns>
        private StreamWriter GetSw(string fileName, bool isOptional = false)
        {
            // The non-short-circuit & evaluates both flags. The writer is refused only for an
            // optional file in bulk format. DoExport passes false, so it always gets a real
            // writer.
            if (IsExportBulkFormatComponent & isOptional)
            {
                return null;
            }
            // Encoding.GetEncoding throws for an unknown encoding name, and that error reaches
            // DoExport's general error handler.
            return new StreamWriter(fileName, false, Encoding.GetEncoding(this.fileEncoding));
        }

        /// <summary>
        /// CSVエクスポート処理の実際の処理です
        /// </summary>
        /// <param name="cts"></param>
        /// <returns></returns>
        public ResultCode DoExport(CancellationTokenSource cts)
        {
            // Cancellation is checked per campaign row, so a cancel takes effect only between
            // campaigns, never in the middle of one campaign's ad groups or keywords.
            CancellationToken ct = cts.Token;

            // An IOException maps to the file open error code. Any other exception is logged and
            // maps to the general export error. Because of this, problems inside this block come
            // back as result codes and do not escape as exceptions.
            try
            {
                // The using block disposes the writer on every exit path. This flushes the rows
                // written so far after a normal end, after a cancel and after an exception.
                using (StreamWriter sw = GetSw(outputFileName, false))
                {
                    // The attach command runs before any query, since the hierarchy queries read
                    // through the attached database. Detach runs after the last row is written.
                    command_attach.ExecuteNonQuery();
                    // The header is written once, before any data row, using the layout chosen by
                    // the format flag.
                    OutputExportFileHeader(sw);
                    // This accessor is built with the same flags as the one in InitCreateCommand.
                    // It is used only to build the campaign command for each chunk.
                    var sqlBuilderAccessor = new SqlBuilderAccessor(IsExportEditDataOnly, IsExportZeroIdEntity);
                    // Campaign ids are queried in chunks of at most 800, so 2000 selected ids run
                    // three campaign queries (800, 800 and 400) and each query's id list stays
                    // bounded. An empty selection writes only the header and, when enabled, the
                    // account-level rows.
                    foreach (var campaignIdList in Tools.ChunkList(CampaignsIdList, 800))
                    {
                        // The chunk becomes a List because the command builder takes a List<long>.
                        // After a cancel, the break below ends only the reader of the current
                        // chunk. Each later chunk still runs its campaign query and stops at its
                        // first row, because the token stays cancelled.
                        var campaignIdListAsList = campaignIdList.ToList();
                        // The campaign command is rebuilt for every chunk because its id list is
                        // part of the command, unlike the lower-level commands, which are built
                        // once and only get new parameter values.
                        command_campaign = CreateCommandCampaign(sqlBuilderAccessor, ComponentType.Campaign, campaignIdListAsList);
                        // CSVエクスポート時は広告グループのデータをすべて出力するため
                        // CSV出力を行うデータを取得するコマンドがExecuteReader()しか存在しない
                        using (SQLiteDataReader reader = command_campaign.ExecuteReader())
                        {
                            // The campaign reader stays open while OutputLowerCampaign runs
                            // further readers on the same connection, so several readers are
                            // active on one connection at once.
                            while (reader.Read())
                            {
                                try
                                {
                                    // Because this check comes before any work on the row, a
                                    // cancel seen here leaves this campaign entirely unwritten.
                                    ct.ThrowIfCancellationRequested();
                                    // The name is published before the row or its children are
                                    // written, so the caller can show which campaign is in
                                    // progress during a long child walk.
                                    processState.ProcCampaignName = reader["campaignName"].ToString();
                                    // In edit-only mode an unedited campaign row is skipped, but
                                    // its ad groups, keywords and other children are still visited
                                    // below, because they may have been edited on their own.
                                    if (IsWrite(int.Parse(reader["status"].ToString())))
                                    {
                                        // シリアライズ結果をCSVに出力
                                        string[] rows = GetWriteRowBySqlBuilder(reader, ComponentType.Campaign, "");
                                        sw.WriteLine(EncloseQuote(rows));
                                    }
                                    // The id is taken from the row even when the row itself was
                                    // skipped. This lets the children of an unedited campaign
                                    // still be written in edit-only mode.
                                    string paramCampaignId = reader["campaignId"].ToString();
                                    // Children are written straight after their campaign row, so
                                    // the file keeps each campaign's contents grouped in campaign,
                                    // ad group, ad, keyword order while the campaign reader is
                                    // still open on the same connection.
                                    OutputLowerCampaign(paramCampaignId, sw);
                                    // This second check comes after the children are written, so a
                                    // cancel raised during this campaign keeps its rows in the
                                    // file and only stops the loop before the next campaign.
                                    ct.ThrowIfCancellationRequested();
                                }
                                catch (OperationCanceledException)
                                {
                                    // キャンセルボタン押下
                                    break;
                                }
                                // The campaign counter counts visited campaigns, written or not,
                                // and is skipped for the row on which the cancel was seen.
                                processState[nameof(processState.CampaignCnt)].Total++;
                            }
                        }
                    }

                    //account
                    if (IsExportZeroIdEntity)
                    {
                        // This pass is also reached after a cancel, because the break above ends
                        // only the reader loop. It runs the same hierarchy walk with campaign id
                        // "0" after all selected campaigns.
                        string accountId = "0";
                        OutputLowerCampaign(accountId, sw);
                    }

                    // Detach runs only when the block completes. If an exception leaves the block
                    // early, the catch blocks return without running it.
                    command_detach.ExecuteNonQuery();
                }
            }
            catch (IOException)
            {
                // Any IOException raised inside the block takes this path, including failures that
                // happen while writing rows, not only while opening the file.
                return ResultCode.CsvExportFileOpenError;
            }
            catch (Exception ex)
            {
                // Any other exception is logged with an empty message and reported as the general
                // export error. This includes a FormatException from int.Parse on status, an
                // InvalidCastException from the shape cast and a SQLite error.
                Log.Error("", ex);
                return ResultCode.CsvExportError;
            }
            // This check runs only after the writer is disposed, so a cancelled export still
            // leaves a closed file holding the rows written before the cancel.
            if (ct.IsCancellationRequested)
            {
                // Cancelled takes priority over success, even when every campaign had already been
                // written before the cancel was seen.
                return ResultCode.CsvExportCanceled;
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// Writes everything under one campaign id in a fixed order. Each ad group row comes first,
        /// followed by its children. Then come the ad group "0" pass, campaign negative keywords
        /// and shared sets. In the extended format, campaign extensions, locations, schedules,
        /// target lists and page feeds follow.
        /// </summary>
        private void OutputLowerCampaign(string paramCampaignId, StreamWriter sw)
        {
            // These commands are shared across all campaigns, so their parameters are overwritten
            // before each execution. Parameter 0 carries the campaign id.
            command_adg.Parameters[0].Value = paramCampaignId;
            // These two commands get their id now but run only after all ad groups are done.
            // OutputLowerAdGroup never touches these two commands, so the values survive until
            // then.
            command_negative_keyword_campaign.Parameters[0].Value = paramCampaignId;
            command_campaign_shared_set.Parameters[0].Value = paramCampaignId;
            // The ad group reader stays open while OutputLowerAdGroup runs its own readers, so ad
            // group rows and their children are interleaved in the file.
            using (SQLiteDataReader readerAdgroup = command_adg.ExecuteReader())
            {
                while (readerAdgroup.Read())
                {
                    // In edit-only mode an unedited ad group row is skipped. Its ads, keywords and
                    // other children are still visited below.
                    if (IsWrite(int.Parse(readerAdgroup["status"].ToString())))
                    {
                        // シリアライズ結果をCSVに出力
                        string[] rows = GetWriteRowBySqlBuilder(readerAdgroup, ComponentType.AdGroup, "");
                        sw.WriteLine(EncloseQuote(rows));
                    }

                    //キーワードを作る
                    string paramAdGroupId = readerAdgroup["adGroupId"].ToString();
                    // The CPC is read as text. If it is empty, GetKeywordBid falls back to the
                    // default label alone for keywords without a bid of their own.
                    string keywordMaxCpc = readerAdgroup["keywordMaxCpc"].ToString();
                    // The ad group's keyword max CPC is passed down so keywords with no bid of
                    // their own can show the group value.
                    OutputLowerAdGroup(paramCampaignId, paramAdGroupId, sw, keywordMaxCpc);
                }
            }
            //account
            if (IsExportZeroIdEntity || paramCampaignId != "0")
            {
                // The ad-group-level queries run once more with ad group id "0", after the real ad
                // groups. No CPC is passed here, so a keyword without its own bid shows just the
                // default label.
                string paramAdGroupId = "0";
                OutputLowerAdGroup(paramCampaignId, paramAdGroupId, sw);
            }

            // Negative keyword and shared set rows are written without an IsWrite check. In
            // edit-only mode, any filtering of these rows depends on the SQL built by
            // SqlBuilderAccessor.
            using (SQLiteDataReader reader = command_negative_keyword_campaign.ExecuteReader())
            {
                CsvWriteRow(sw, reader, ComponentType.NEGATIVE_CAMPAIGN_KEYWORD);
            }

            using (SQLiteDataReader reader = command_campaign_shared_set.ExecuteReader())
            {
                CsvWriteRow(sw, reader, ComponentType.CAMPAIGN_SHARED_SET);
            }

            // Extensions, targeting and page feeds exist only in the extended format. Their
            // commands are created only when that format is chosen, so this guard must match the
            // one in InitCreateCommand.
            if (!IsExportBulkFormatComponent)
            {
                // For the campaign-level extension and targeting commands the campaign id goes in
                // parameter 1, and parameter 0 keeps whatever value the builder gave it. The
                // target list and page feed commands instead take the campaign id in parameter 0.
                command_campaign_feeditem_quicklink.Parameters[1].Value = paramCampaignId;
                command_campaign_feeditem_phone.Parameters[1].Value = paramCampaignId;
                command_campaign_feeditem_callouttext.Parameters[1].Value = paramCampaignId;
                command_campaign_feeditem_structuredsnippet.Parameters[1].Value = paramCampaignId;
                command_campaign_target_location.Parameters[1].Value = paramCampaignId;
                command_campaign_target_schdule.Parameters[1].Value = paramCampaignId;
                command_campaign_target_list.Parameters[0].Value = paramCampaignId;
                command_campaign_page_feed.Parameters[0].Value = paramCampaignId;
                using (SQLiteDataReader reader = command_campaign_feeditem_quicklink.ExecuteReader())
                {
                    // The last argument selects the campaign-level name and counters. Location and
                    // schedule pass false, because their names and counters do not depend on it.
                    CsvWriteOptionalRow(sw, reader, ComponentType.FEEDITEM_RELATION_QUICKLINK, true);
                }
                using (SQLiteDataReader reader = command_campaign_feeditem_phone.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.FEEDITEM_RELATION_PHONE, true);
                }
                using (SQLiteDataReader reader = command_campaign_feeditem_callouttext.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, true);
                }
                using (SQLiteDataReader reader = command_campaign_feeditem_structuredsnippet.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, true);
                }
                // Locations and schedules are queried only here at campaign level.
                // OutputLowerAdGroup has no counterpart for them.
                using (SQLiteDataReader reader = command_campaign_target_location.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.CAMPAIGN_TARGET_LOCATION, false);
                }
                using (SQLiteDataReader reader = command_campaign_target_schdule.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.CAMPAIGN_TARGET_SCHDULE, false);
                }
                using (SQLiteDataReader reader = command_campaign_target_list.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.RETARGETING_RELATION, true);
                }
                // In the extended format, page feeds are the last part of each campaign's block,
                // just before the next campaign row.
                using (SQLiteDataReader reader = command_campaign_page_feed.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.PAGE_FEED_RELATION, true);
                }
            }
        }

        /// <summary>
        /// Writes ads, keywords and negative keywords for one ad group, and in the extended format
        /// its extensions, target lists and page feeds. keywordMaxCpc defaults to empty for the ad
        /// group id "0" pass.
        /// </summary>
        private void OutputLowerAdGroup(string paramCampaignId, string paramAdGroupId, StreamWriter sw, string keywordMaxCpc = "")
        {
            // Parameter 0 is the campaign id and parameter 1 is the ad group id for these
            // commands. They must be set before ExecuteReader, because the command objects are
            // reused for every ad group.
            command_ad.Parameters[0].Value = paramCampaignId;
            command_ad.Parameters[1].Value = paramAdGroupId;
            command_keyword.Parameters[0].Value = paramCampaignId;
            command_keyword.Parameters[1].Value = paramAdGroupId;
            command_negative_keyword_ad_group.Parameters[0].Value = paramCampaignId;
            command_negative_keyword_ad_group.Parameters[1].Value = paramAdGroupId;
            // Ads, keywords and negative keywords are written through CsvWriteRow, which applies
            // no IsWrite check. Any edit-only filtering of these rows is left to their SQL.
            using (SQLiteDataReader reader = command_ad.ExecuteReader())
            {
                CsvWriteRow(sw, reader, ComponentType.AD);
            }
            using (SQLiteDataReader reader = command_keyword.ExecuteReader())
            {
                // Only keywords receive the group CPC. The ad and negative keyword calls keep the
                // default empty value, which GetWriteRowBySqlBuilder ignores for those types.
                CsvWriteRow(sw, reader, ComponentType.KEYWORD, keywordMaxCpc);
            }
            using (SQLiteDataReader reader = command_negative_keyword_ad_group.ExecuteReader())
            {
                CsvWriteRow(sw, reader, ComponentType.NEGATIVE_AD_GROUP_KEYWORD);
            }

            // This guard matches the one in InitCreateCommand. In bulk format the extension,
            // target list and page feed commands are null, and using them would throw.
            if (!IsExportBulkFormatComponent)
            {
                // The ad-group-level extension commands take the campaign id in parameter 1 and
                // the ad group id in parameter 2, one position later than the target list and page
                // feed commands.
                command_ad_group_feeditem_quicklink.Parameters[1].Value = paramCampaignId;
                command_ad_group_feeditem_quicklink.Parameters[2].Value = paramAdGroupId;
                command_ad_group_feeditem_phone.Parameters[1].Value = paramCampaignId;
                command_ad_group_feeditem_phone.Parameters[2].Value = paramAdGroupId;
                command_ad_group_feeditem_callouttext.Parameters[1].Value = paramCampaignId;
                command_ad_group_feeditem_callouttext.Parameters[2].Value = paramAdGroupId;
                command_ad_group_feeditem_structuredsnippet.Parameters[1].Value = paramCampaignId;
                command_ad_group_feeditem_structuredsnippet.Parameters[2].Value = paramAdGroupId;
                command_ad_group_target_list.Parameters[0].Value = paramCampaignId;
                command_ad_group_target_list.Parameters[1].Value = paramAdGroupId;
                command_ad_group_page_feed.Parameters[0].Value = paramCampaignId;
                command_ad_group_page_feed.Parameters[1].Value = paramAdGroupId;
                // Extensions, target lists and page feeds follow this ad group's negative
                // keywords, so they appear in the file directly after them.
                using (SQLiteDataReader reader = command_ad_group_feeditem_quicklink.ExecuteReader())
                {
                    // false selects the ad-group-level component names and progress counters for
                    // the same component types used at campaign level.
                    CsvWriteOptionalRow(sw, reader, ComponentType.FEEDITEM_RELATION_QUICKLINK, false);
                }
                using (SQLiteDataReader reader = command_ad_group_feeditem_phone.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.FEEDITEM_RELATION_PHONE, false);
                }
                using (SQLiteDataReader reader = command_ad_group_feeditem_callouttext.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, false);
                }
                using (SQLiteDataReader reader = command_ad_group_feeditem_structuredsnippet.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, false);
                }
                using (SQLiteDataReader reader = command_ad_group_target_list.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.RETARGETING_RELATION, false);
                }
                using (SQLiteDataReader reader = command_ad_group_page_feed.ExecuteReader())
                {
                    CsvWriteOptionalRow(sw, reader, ComponentType.PAGE_FEED_RELATION, false);
                }
            }
        }

        /// <summary>
        /// Writes one line per reader row. The reader must be positioned before its first row, and
        /// an empty result writes nothing.
        /// </summary>
        private void CsvWriteRow(StreamWriter sw, SQLiteDataReader readerCampaign, ComponentType component, string keywordMaxCpc = "")
        {
            // Each row is built and written at once, so nothing is collected in memory. An
            // exception from the row builder stops the loop and propagates up to DoExport.
            while (readerCampaign.Read())
            {
                string[] rows = GetWriteRowBySqlBuilder(readerCampaign, component, keywordMaxCpc);
                sw.WriteLine(EncloseQuote(rows));
            }
        }

        /// <summary>
        /// Same as CsvWriteRow but for extended-only components, whose rows always use the extended
        /// column layout.
        /// </summary>
        private void CsvWriteOptionalRow(StreamWriter sw, SQLiteDataReader readerCampaign, ComponentType component, bool isRelationCampaign = false)
        {
            // isRelationCampaign is passed through unchanged. It selects both the component name
            // and which of the paired campaign or ad group counters is raised.
            while (readerCampaign.Read())
            {
                string[] rows = GetWriteOptionalRowBySqlBuilder(readerCampaign, component, isRelationCampaign);
                sw.WriteLine(EncloseQuote(rows));
            }
        }
        /// <summary>
        /// All command creation goes through the accessor with this instance's connection. A null
        /// id list means the command is driven by parameters, not by a fixed id list.
        /// </summary>
        private SQLiteCommand CreateCommandBySqlBuilder(SqlBuilderAccessor sqlBuilderAccessor, ComponentType component, List<long> targetIdList, bool isRelationCampaign)
        {
            return sqlBuilderAccessor.CreateCommandBySqlBuilder(Conn, component, targetIdList, isRelationCampaign);
        }

        private SQLiteCommand CreateCommandCampaign(SqlBuilderAccessor sqlBuilderAccessor, ComponentType component, List<long> targetIdList)
        {
            // Campaign commands embed their id list and always use the non-relation form of the
            // query.
            return CreateCommandBySqlBuilder(sqlBuilderAccessor, component, targetIdList, false);
        }

        private SQLiteCommand CreateCommandRelationCampaign(SqlBuilderAccessor sqlBuilderAccessor, ComponentType component)
        {
            // Relation commands use the campaign-level form of the query and carry no fixed id
            // list. Their ids come from parameters.
            return CreateCommandBySqlBuilder(sqlBuilderAccessor, component, null, true);
        }

        private SQLiteCommand CreateCommandBySqlBuilder(SqlBuilderAccessor sqlBuilderAccessor, ComponentType component)
        {
            // The parameter-driven, non-relation form used for most components, including ad
            // groups, ads, keywords, negative keywords and shared sets.
            return CreateCommandBySqlBuilder(sqlBuilderAccessor, component, null, false);
        }

        /// <summary>
        /// Closes the connection before disposing the commands created on it. Extended-only
        /// commands are disposed only when the extended format was chosen, because they are null
        /// otherwise.
        /// </summary>
        public void Dispose()
        {
            // The commands are created in the constructor, so Dispose needs them even when
            // DoExport never ran or failed partway.
            if (Conn != null)
            {
                Conn.Close();
                Conn.Dispose();
            }
            // Attach, detach and the six common commands are created in Init for both formats, so
            // they are disposed without a format check.
            command_attach.Dispose();
            command_detach.Dispose();
            // The campaign command exists only once DoExport has processed a chunk, so it may
            // still be null here.
            if (command_campaign != null)
            {
                command_campaign.Dispose();
            }
            command_adg.Dispose();
            command_ad.Dispose();
            command_keyword.Dispose();
            command_negative_keyword_ad_group.Dispose();
            command_negative_keyword_campaign.Dispose();
            command_campaign_shared_set.Dispose();
            if (!IsExportBulkFormatComponent)
            {
                command_campaign_feeditem_quicklink.Dispose();
                command_campaign_feeditem_phone.Dispose();
                command_campaign_feeditem_callouttext.Dispose();
                command_campaign_feeditem_structuredsnippet.Dispose();
                command_ad_group_feeditem_quicklink.Dispose();
                command_ad_group_feeditem_phone.Dispose();
                command_ad_group_feeditem_callouttext.Dispose();
                command_ad_group_feeditem_structuredsnippet.Dispose();
                command_campaign_target_location.Dispose();
                command_campaign_target_schdule.Dispose();
            }
        }

        /// <summary>
        /// コンポーネント種別の出力名を取得する
        /// </summary>
        /// <param name="ProcComponent">コンポーネント</param>
        /// <param name="isRelationCampaign">キャンペーンに紐づくかどうか</param>
        /// <returns>コンポーネント名</returns>
        private string GetComponentName(ComponentType ProcComponent, bool isRelationCampaign)
        {
            // A component type that no case matches returns the empty string, so such a row gets
            // an empty component column rather than an error.
            string name = string.Empty;
            switch (ProcComponent)
            {
                case ComponentType.Campaign:
                    name = CsvImportConst.NAME.ColNameCampaign;
                    break;
                case ComponentType.AdGroup:
                    name = CsvImportConst.NAME.ColNameAdGroup;
                    break;
                case ComponentType.AD:
                    name = CsvImportConst.NAME.ColNameAd;
                    break;
                case ComponentType.KEYWORD:
                    name = CsvImportConst.NAME.ColNameKeyword;
                    break;
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    name = CsvImportConst.NAME.ColNameAdGroupNegativeKeyword;
                    break;
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    name = CsvImportConst.NAME.ColNameCampaignNegativeKeyword;
                    break;
                case ComponentType.FEEDITEM_QUICKLINK:
                    name = CsvExportConst.NAME.ColNameQuickLinks;
                    break;
                case ComponentType.FEEDITEM_PHONE:
                    name = CsvExportConst.NAME.ColNameCallExtentions;
                    break;
                case ComponentType.FEEDITEM_CALLOUTTEXT:
                    name = CsvExportConst.NAME.ColNameCalloutTexts;
                    break;
                case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                    name = CsvExportConst.NAME.ColNameStructuredSnippets;
                    break;
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    name = CsvExportConst.NAME.ColNameLocation;
                    break;
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    name = CsvExportConst.NAME.ColNameDayofWeek_Hours;
                    break;
                // From here on the flag matters. Each relation type has a campaign-level name and
                // an ad-group-level name. For FEEDITEM_RELATION_PHONE, true gives the campaign
                // call-extension name and false the ad group one.
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    name = isRelationCampaign ? CsvExportConst.NAME.ColNameCampaignQuickLinks : CsvExportConst.NAME.ColNameAdGroupQuickLinks;
                    break;
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    name = isRelationCampaign ? CsvExportConst.NAME.ColNameCampaignCallExtentions : CsvExportConst.NAME.ColNameAdGroupCallExtentions;
                    break;
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    name = isRelationCampaign ? CsvExportConst.NAME.ColNameCampaignCalloutTexts : CsvExportConst.NAME.ColNameAdGroupCalloutTexts;
                    break;
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    name = isRelationCampaign ? CsvExportConst.NAME.ColNameCampaignStructuredSnippets : CsvExportConst.NAME.ColNameAdGroupStructuredSnippets;
                    break;
                case ComponentType.RETARGETING_RELATION:
                    name = isRelationCampaign ? CsvExportConst.NAME.ColNameCampaignTargetList : CsvExportConst.NAME.ColNameAdGroupTargetList;
                    break;
                case ComponentType.CAMPAIGN_SHARED_SET:
                    name = CsvExportConst.NAME.ColNameCampaignSharedSet;
                    break;
                case ComponentType.PAGE_FEED_RELATION:
                    name = isRelationCampaign ? CsvExportConst.NAME.ColNameCampaignPageFeed : CsvExportConst.NAME.ColNameAdGroupPageFeed;
                    break;
                default:
                    break;
            }
            return name;
        }

        /// <summary>
        /// ダブルクォートをエスケープする
        /// </summary>
        /// <param name="field">対象文字列</param>
        /// <returns>エスケープ後の文字列</returns>
        private string EscapeDoubleQuotes(string field)
        {
            // Doubling quotes keeps a field intact inside EncloseQuote's quotes. For example, the
            // text a"b becomes a""b. Null and empty input are returned unchanged.
            if (!string.IsNullOrEmpty(field) && field.IndexOf('"') > -1)
            {
                field = field.Replace("\"", "\"\"");
            }
            return field;
        }

        /// <summary>
        /// 出力対象かどうかを判定する
        /// </summary>
        /// <param name="status">編集ステータス</param>
        /// <returns>出力する場合true</returns>
        private bool IsWrite(int status)
        {
            // With edit-only off, every status passes. With it on, only positive values pass:
            // status 1 is written and status 0 or -1 is skipped.
            if (IsExportEditDataOnly)
            {
                return status > 0;
            }
            return true;
        }

        /// <summary>
        /// 削除状態の場合は削除の表示名を返す
        /// </summary>
        /// <param name="shape">状態</param>
        /// <param name="org">元の値</param>
        /// <returns>表示値</returns>
        private string GetUserStatusByShape(int shape, string org)
        {
            // Shape 2 overrides whatever user status was read, so the row shows the removed label.
            // Any other shape, such as 1, keeps the original text.
            if (shape == 2)
            {
                return CsvExportConst.NAME.UserStatusRemoved;
            }
            return org;
        }

        /// <summary>
        /// IDが0以下の場合は空文字を返す
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>出力値</returns>
        private string GetIdValue(string id)
        {
            long value;
            // TryParse leaves the value at 0 when parsing fails. Non-numeric text therefore prints
            // empty, as do 0 and -5, while 123 is returned unchanged as text.
            long.TryParse(id, out value);
            if (value <= 0)
            {
                return string.Empty;
            }
            return id;
        }

        /// <summary>
        /// 否認理由コードをカンマ区切りにする
        /// </summary>
        /// <param name="org">パイプ区切りの否認理由コード</param>
        /// <returns>カンマ区切りの否認理由コード</returns>
        private string GetDisapprovalReasonCodes(string org)
        {
            // Null or empty input is returned as is, so no separators are added.
            if (string.IsNullOrEmpty(org))
            {
                return org;
            }
            // Outer pipes are trimmed before the split, so there are no empty ends: |12|34|
            // becomes 12,34. Empty inner parts remain, so 12||34 becomes 12,,34.
            string[] codes = org.Trim('|').Split('|');
            return string.Join(",", codes);
        }

        /// <summary>
        /// キーワードの入札価格を取得する
        /// </summary>
        /// <param name="org">キーワードの入札価格</param>
        /// <param name="keywordMaxCpc">グループの上限CPC</param>
        /// <returns>出力値</returns>
        private string GetKeywordBid(string org, string keywordMaxCpc)
        {
            // Only an empty keyword bid falls back. A keyword with its own bid of 30 prints 30
            // whatever the group CPC is.
            if (string.IsNullOrEmpty(org))
            {
                string bid = string.Empty;
                if (string.IsNullOrEmpty(keywordMaxCpc))
                {
                    bid = CsvExportConst.NAME.KeywordBidDefault;
                }
                else
                {
                    // With a group CPC of 50 the cell reads 50, followed by the default label in
                    // parentheses.
                    bid = keywordMaxCpc + "(" + CsvExportConst.NAME.KeywordBidDefault + ")";
                }
                return bid;
            }
            return org;
        }

        /// <summary>
        /// Column order of the bulk format. The member count sets the bulk row length, so adding,
        /// removing or reordering members changes the file layout and must match the header code
        /// master.
        /// </summary>
        internal enum OutputIndex
        {
            /// <summary>
            /// Values count up from 0 with no gaps, so the member count equals the highest index
            /// plus one and can size the row array.
            /// </summary>
            CAMPAIGN_NAME = 0,
            AD_GROUP_NAME,
            COMPONENT_TYPE,
            USER_STATUS,
            DELIVERY_STATUS,
            MATCH_TYPE,
            TEXT,
            CUSTOM_URL,
            MAX_CPC,
            AD_NAME,
            TYPE,
            HEADLINE,
            HEADLINE1,
            HEADLINE2,
            DESCRIPTION1,
            DESCRIPTION2,
            DESCRIPTION,
            DISPLAY_URL,
            PATH1,
            PATH2,
            URL,
            LANDING_PAGE_URL,
            LANDING_PAGE_URL_SMARTPHONE,
            TRACKING_URL,
            CUSTOM_PARAMETERS,
            AMOUNT,
            START_DATE,
            END_DATE,
            PC_BIDMULTIPLIER_DISP,
            PLATFORMS_BIDMULTIPLIER_DISP,
            TABLET_BIDMULTIPLIER_DISP,
            DEVICE_PREFERENCE,
            CAMPAIGN_TYPE,
            APP_STORE,
            APP_ID,
            BIDDING_STRATEGY_TYPE,
            BIDDING_STRATEGY_NAME,
            STANDARD_BID_CEILING,
            TARGET_CPA,
            TARGET_ROAS,
            SHAREDLIST_NAME,
            TARGET_ALL,
            LABEL,
            REJECTED_REASON,
            /// <summary>
            /// ERROR_MESSAGE is the last member in both layouts, so error text always ends each
            /// row.
            /// </summary>
            ERROR_MESSAGE,
        }

        /// <summary>
        /// Column order of the extended format, which adds review values, ids, shape and dates. Its
        /// member count sizes every extended row and every optional row.
        /// </summary>
        internal enum OutputOptionalIndex
        {
            /// <summary>
            /// The extended order differs from the bulk one. TYPE moves near the device columns,
            /// and each REVIEW_ column sits next to the value it pairs with. The same name
            /// therefore has different indices in the two layouts.
            /// </summary>
            CAMPAIGN_NAME = 0,
            AD_GROUP_NAME,
            COMPONENT_TYPE,
            USER_STATUS,
            DELIVERY_STATUS,
            MATCH_TYPE,
            TEXT,
            CUSTOM_URL,
            REVIEW_CUSTOM_URL,
            MAX_CPC,
            AD_NAME,
            HEADLINE,
            HEADLINE1,
            HEADLINE2,
            DESCRIPTION1,
            DESCRIPTION2,
            DESCRIPTION,
            DISPLAY_URL,
            PATH1,
            PATH2,
            URL,
            AMOUNT,
            START_DATE,
            END_DATE,
            BIDDING_STRATEGY_TYPE,
            BIDDING_STRATEGY_NAME,
            STANDARD_BID_CEILING,
            TARGET_CPA,
            TARGET_ROAS,
            SHAREDLIST_NAME,
            CAMPAIGN_TYPE,
            APP_STORE,
            APP_ID,
            DELIVERY_METHOD,
            NETWORK_COVERAGE_TYPE,
            AD_SERVING_OPTIMIZATION_STATUS,
            INCLUDED_PROVINCES_TYPE,
            EXCLUDED_PROVINCES_TYPE,
            LANDING_PAGE_URL,
            REVIEW_LANDING_PAGE_URL,
            LANDING_PAGE_URL_SMARTPHONE,
            REVIEW_LANDING_PAGE_URL_SMARTPHONE,
            TRACKING_URL,
            REVIEW_TRACKING_URL,
            CUSTOM_PARAMETERS,
            REVIEW_CUSTOM_PARAMETERS,
            PC_BIDMULTIPLIER_DISP,
            PLATFORMS_BIDMULTIPLIER_DISP,
            TABLET_BIDMULTIPLIER_DISP,
            TYPE,
            DEVICE_PREFERENCE,
            QUICKLINK_TEXT,
            REVIEW_QUICKLINK_TEXT,
            QUICKLINK_URL,
            REVIEW_QUICKLINK_URL,
            PHONE_NUMBER,
            REVIEW_PHONE_NUMBER,
            CALLOUT_TEXT,
            REVIEW_CALLOUT_TEXT,
            STRUCTURED_SNIPPET_HEADER,
            REVIEW_STRUCTURED_SNIPPET_HEADER,
            STRUCTURED_SNIPPET_VALUES,
            REVIEW_STRUCTURED_SNIPPET_VALUES,
            TARGET_DEVICES,
            DAYOFWEEK_HOURS,
            PREFECTURE_CITY,
            LOCATION_STATUS,
            DAY_OF_WEEK,
            FROM,
            TO,
            BID_ADJUSTMENT,
            OWNER,
            TARGET_LIST_NAME,
            TARGET_ALL,
            REACH_STORAGE_STATUS,
            CLOSINGREASON,
            REACH_STORAGE_SPAN,
            LIST_SETTING_ITEMS,
            REACH,
            TARGET_LIST_TYPE,
            TARGET_LIST_DESCRIPTION,
            IS_DATE_SPECIFIC,
            PAGE_FEED_NAMES,
            PAGE_FEED_EXCLUDED,
            PAGE_FEED_TARGET_OPERAND1,
            PAGE_FEED_TARGET_ARGUMENT1,
            PAGE_FEED_TARGET_OPERAND2,
            PAGE_FEED_TARGET_ARGUMENT2,
            PAGE_FEED_TARGET_OPERAND3,
            PAGE_FEED_TARGET_ARGUMENT3,
            LABEL,
            /// <summary>
            /// The id columns are grouped near the end. The row builders fill them through
            /// GetIdValue, so ids of 0 or less print empty.
            /// </summary>
            CAMPAIGN_ID,
            ADGROUP_ID,
            CRITERION_ID,
            AD_ID,
            AD_DISPLAY_OPTION_ID,
            TARGET_LIST_ID,
            TRACK_ID,
            BIDDING_STRATEGY_ID,
            SHAREDLIST_ID,
            PAGE_FEED_TARGETING_ID,
            /// <summary>
            /// SHAPE, LAST_DOWNLOAD and LAST_UPLOAD exist only in this layout. That is why the bulk
            /// row builder writes them only in the extended format.
            /// </summary>
            SHAPE,
            EDITORIAL_STATUS,
            REJECTED_REASON_CODE,
            REJECTED_REASON,
            TRADEMARK_STATUS,
            LAST_DOWNLOAD,
            LAST_UPLOAD,
            ERROR_MESSAGE,
        }

        /// <summary>
        /// 各コンポーネントの出力クエリに合わせて、CSVの１行を作る
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="component">どのコンポーネントのクエリかを表すコンポーネント</param>
        /// <param name="keywordMaxCpc">キーワードを作るときにのみ利用する、グループの上限CPCの値</param>
        /// <returns>CSVの１行として利用する文字列配列</returns>
        private string[] GetWriteRowBySqlBuilder(SQLiteDataReader reader, ComponentType component, string keywordMaxCpc = "")
        {
            //配列の要素数とヘッダの個数は同じにすること
            string[] arr = new string[outputIndexLength];

            // Component type and error text are set for every component before the per-type
            // columns.
            arr[csvExportColumnIndex.ComponentType] = GetComponentName(component, false);
            // Every component query must return a decodeErrorText column, because it is read
            // before the switch for all types. A missing column throws and ends the export with
            // the general error.
            arr[csvExportColumnIndex.ErrorMessage] = EscapeDoubleQuotes(reader["decodeErrorText"].ToString());
            // Shape and the download and upload dates exist only in the extended layout. In the
            // bulk format their indices are not written.
            if (!IsExportBulkFormatComponent)
            {
                arr[csvExportColumnIndex.Shape] = reader["shapeDisp"].ToString();
                arr[csvExportColumnIndex.LastDownload] = reader["dlDate"].ToString();
                arr[csvExportColumnIndex.LastUpload] = reader["reflectedDate"].ToString();
            }
            // Each case fills only its own columns. All other cells stay null and are written as
            // empty quoted fields by EncloseQuote.
            switch (component)
            {
                // Campaign rows take their delivery status from the campaign's servingStatusDisp.
                // Lower components read campaignServingStatus from their own queries.
                case ComponentType.Campaign:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.DeliveryStatus] = reader["servingStatusDisp"].ToString();
                    arr[csvExportColumnIndex.Amount] = reader["amount"].ToString();
                    arr[csvExportColumnIndex.StartDate] = reader["startDate"].ToString();
                    arr[csvExportColumnIndex.EndDate] = reader["endDate"].ToString();
                    arr[csvExportColumnIndex.PcBidmultiplierDisp] = reader["desktopBidMultiplier"].ToString();
                    arr[csvExportColumnIndex.PlatformsBidmultiplierDisp] = reader["bidMultiplier"].ToString();
                    arr[csvExportColumnIndex.TabletBidmultiplierDisp] = reader["tabletBidMultiplier"].ToString();
                    arr[csvExportColumnIndex.CampaignType] = reader["campaignTypeDisp"].ToString();
                    arr[csvExportColumnIndex.AppStore] = reader["appStoreDisp"].ToString();
                    arr[csvExportColumnIndex.AppID] = EscapeDoubleQuotes(reader["appId"].ToString());
                    arr[csvExportColumnIndex.TrackingUrl] = EscapeDoubleQuotes(reader["trackingUrl"].ToString());
                    arr[csvExportColumnIndex.CustomParameters] = EscapeDoubleQuotes(reader["customParameters"].ToString());
                    arr[csvExportColumnIndex.RejectedReason] = EscapeDoubleQuotes(reader["decodeDisapprovalReason"].ToString());
                    arr[csvExportColumnIndex.BiddingStrategyType] = reader["biddingStrategyType"].ToString();
                    arr[csvExportColumnIndex.BiddingStrategyName] = reader["biddingStrategyName"].ToString();
                    arr[csvExportColumnIndex.StandardBidCeiling] = reader["standardBidCeiling"].ToString();
                    arr[csvExportColumnIndex.TargetCpa] = reader["targetCpa"].ToString();
                    arr[csvExportColumnIndex.TargetRoas] = reader["targetRoas"].ToString();
                    arr[csvExportColumnIndex.TargetAll] = reader["targetAllDisp"].ToString();
                    arr[csvExportColumnIndex.LabelNames] = EscapeDoubleQuotes(reader["labelNames"].ToString());
                    if (!IsExportBulkFormatComponent)
                    {
                        arr[csvExportColumnIndex.DeliveryMethod] = reader["deliveryMethod"].ToString();
                        arr[csvExportColumnIndex.NetworkCoverageType] = reader["networkCoverageType"].ToString();
                        arr[csvExportColumnIndex.AdServingOptimizationStatus] = reader["adServingOptimizationStatus"].ToString();
                        arr[csvExportColumnIndex.IncludedProvincesType] = reader["includedProvincesType"].ToString();
                        arr[csvExportColumnIndex.ExcludedProvincesType] = reader["excludedProvincesType"].ToString();
                        // Ids go through GetIdValue, so unsaved or account-level ids print empty
                        // rather than 0.
                        arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                        arr[csvExportColumnIndex.TrackID] = GetIdValue(reader["campaignTrackId"].ToString());
                        arr[csvExportColumnIndex.BiddingStrategyID] = GetIdValue(reader["biddingStrategyId"].ToString());
                        arr[csvExportColumnIndex.EditorialStatus] = reader["urlApprovalStatus"].ToString();
                        // Pipe-separated reason codes are turned into a comma list here, while the
                        // review URL and parameter values are copied as read.
                        arr[csvExportColumnIndex.RejectedReasonCode] = GetDisapprovalReasonCodes(reader["disapprovalReasonCodes"].ToString());
                        arr[csvExportColumnIndex.ReviewTrackingURL] = reader["reviewTrackingUrl"].ToString();
                        arr[csvExportColumnIndex.ReviewCustomParameters] = reader["reviewCustomParameters"].ToString();
                        arr[csvExportColumnIndex.PageFeedNames] = reader["pageFeedIds"].ToString();
                    }
                    // Each row builder bumps the matching progress counter, so counts reflect rows
                    // actually built and written, not rows read and skipped.
                    processState[nameof(processState.CampaignOutPutCnt)].Total++;
                    break;
                // Ad group rows put keywordMaxCpc in the max CPC column. OutputLowerCampaign reads
                // the same column again to pass it down to this group's keywords.
                case ComponentType.AdGroup:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.AdGroupName] = EscapeDoubleQuotes(reader["adGroupName"].ToString());
                    arr[csvExportColumnIndex.DeliveryStatus] = reader["campaignServingStatus"].ToString();
                    arr[csvExportColumnIndex.MaxCpc] = reader["keywordMaxCpc"].ToString();
                    arr[csvExportColumnIndex.PcBidmultiplierDisp] = reader["desktopBidMultiplier"].ToString();
                    arr[csvExportColumnIndex.PlatformsBidmultiplierDisp] = reader["bidMultiplier"].ToString();
                    arr[csvExportColumnIndex.TabletBidmultiplierDisp] = reader["tabletBidMultiplier"].ToString();
                    arr[csvExportColumnIndex.TrackingUrl] = EscapeDoubleQuotes(reader["trackingUrl"].ToString());
                    arr[csvExportColumnIndex.CustomParameters] = EscapeDoubleQuotes(reader["customParameters"].ToString());
                    arr[csvExportColumnIndex.RejectedReason] = EscapeDoubleQuotes(reader["decodeDisapprovalReason"].ToString());
                    arr[csvExportColumnIndex.BiddingStrategyType] = reader["biddingStrategyType"].ToString();
                    arr[csvExportColumnIndex.BiddingStrategyName] = reader["biddingStrategyName"].ToString();
                    arr[csvExportColumnIndex.TargetAll] = reader["targetAllDisp"].ToString();
                    arr[csvExportColumnIndex.CampaignType] = reader["campaignTypeDisp"].ToString();
                    arr[csvExportColumnIndex.LabelNames] = EscapeDoubleQuotes(reader["labelNames"].ToString());
                    if (!IsExportBulkFormatComponent)
                    {
                        arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                        arr[csvExportColumnIndex.AdGroupID] = GetIdValue(reader["adGroupId"].ToString());
                        arr[csvExportColumnIndex.TrackID] = GetIdValue(reader["adGroupTrackId"].ToString());
                        arr[csvExportColumnIndex.BiddingStrategyID] = GetIdValue(reader["biddingStrategyId"].ToString());
                        arr[csvExportColumnIndex.EditorialStatus] = reader["urlApprovalStatus"].ToString();
                        arr[csvExportColumnIndex.RejectedReasonCode] = GetDisapprovalReasonCodes(reader["disapprovalReasonCodes"].ToString());
                        // The ad group query uses its own column name for this value, but it lands
                        // in the same AdServingOptimizationStatus cell that campaigns fill.
                        arr[csvExportColumnIndex.AdServingOptimizationStatus] = reader["adServingOptimizationStatusForAdGroup"].ToString();
                        arr[csvExportColumnIndex.ReviewTrackingURL] = reader["reviewTrackingUrl"].ToString();
                        arr[csvExportColumnIndex.ReviewCustomParameters] = reader["reviewCustomParameters"].ToString();
                    }

                    processState[nameof(processState.AdGroupCnt)].Total++;
                    break;
                // Headline, description, path, display URL and link URL are all free text and go
                // through EscapeDoubleQuotes, so embedded quotes are doubled.
                case ComponentType.AD:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.AdGroupName] = EscapeDoubleQuotes(reader["adGroupName"].ToString());
                    arr[csvExportColumnIndex.DeliveryStatus] = reader["campaignServingStatus"].ToString();
                    arr[csvExportColumnIndex.AdName] = EscapeDoubleQuotes(reader["adName"].ToString());
                    arr[csvExportColumnIndex.Headline] = EscapeDoubleQuotes(reader["headline"].ToString());
                    arr[csvExportColumnIndex.Headline1] = EscapeDoubleQuotes(reader["headline1"].ToString());
                    arr[csvExportColumnIndex.Headline2] = EscapeDoubleQuotes(reader["headline2"].ToString());
                    arr[csvExportColumnIndex.Description1] = EscapeDoubleQuotes(reader["description1"].ToString());
                    arr[csvExportColumnIndex.Description2] = EscapeDoubleQuotes(reader["description2"].ToString());
                    arr[csvExportColumnIndex.Description] = EscapeDoubleQuotes(reader["description"].ToString());
                    arr[csvExportColumnIndex.DisplayUrl] = EscapeDoubleQuotes(reader["displayUrl"].ToString());
                    arr[csvExportColumnIndex.Path1] = EscapeDoubleQuotes(reader["path1"].ToString());
                    arr[csvExportColumnIndex.Path2] = EscapeDoubleQuotes(reader["path2"].ToString());
                    arr[csvExportColumnIndex.LinkToUrl] = EscapeDoubleQuotes(reader["url"].ToString());
                    arr[csvExportColumnIndex.AdType] = reader["type"].ToString();
                    arr[csvExportColumnIndex.DevicePreference] = reader["devicePreferenceDisp"].ToString();
                    //モバイルアプリのキャンペーンかどうか
                    if (IsOutputAppInfoForAd(reader))
                    {
                        // App store and app id come from export-specific columns. They are written
                        // only when IsOutputAppInfoForAd returns true, which is when the campaign
                        // type read for the ad is not the mobile-app type.
                        arr[csvExportColumnIndex.AppStore] = reader["exportAppStore"].ToString();
                        arr[csvExportColumnIndex.AppID] = EscapeDoubleQuotes(reader["exportAppId"].ToString());
                    }
                    arr[csvExportColumnIndex.LandingPageUrl] = EscapeDoubleQuotes(reader["advancedUrl"].ToString());
                    arr[csvExportColumnIndex.LandingPageUrlSmartphone] = EscapeDoubleQuotes(reader["advancedMobileUrl"].ToString());
                    arr[csvExportColumnIndex.TrackingUrl] = EscapeDoubleQuotes(reader["trackingUrl"].ToString());
                    arr[csvExportColumnIndex.CustomParameters] = EscapeDoubleQuotes(reader["customParameters"].ToString());
                    arr[csvExportColumnIndex.RejectedReason] = EscapeDoubleQuotes(reader["decodeDisapprovalReason"].ToString());
                    arr[csvExportColumnIndex.LabelNames] = EscapeDoubleQuotes(reader["labelNames"].ToString());
                    if (!IsExportBulkFormatComponent)
                    {
                        arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                        arr[csvExportColumnIndex.AdGroupID] = GetIdValue(reader["adGroupId"].ToString());
                        arr[csvExportColumnIndex.AdID] = GetIdValue(reader["adId"].ToString());
                        arr[csvExportColumnIndex.EditorialStatus] = reader["approvalStatus"].ToString();
                        arr[csvExportColumnIndex.RejectedReasonCode] = GetDisapprovalReasonCodes(reader["disapprovalReasonCodes"].ToString());
                        arr[csvExportColumnIndex.TrackID] = GetIdValue(reader["adTrackId"].ToString());
                        arr[csvExportColumnIndex.TrademarkStatus] = EscapeDoubleQuotes(reader["trademarkStatus"].ToString());
                    }
                    processState[nameof(processState.AdCnt)].Total++;
                    break;
                case ComponentType.KEYWORD:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.AdGroupName] = EscapeDoubleQuotes(reader["adGroupName"].ToString());
                    arr[csvExportColumnIndex.DeliveryStatus] = reader["campaignServingStatus"].ToString();
                    // Match type and keyword text use the same columns that negative keyword rows
                    // fill, so both kinds line up in the file.
                    arr[csvExportColumnIndex.MatchType] = reader["matchTypeDisp"].ToString();
                    arr[csvExportColumnIndex.KeyWordText] = EscapeDoubleQuotes(reader["text"].ToString());
                    arr[csvExportColumnIndex.CustomUrl] = EscapeDoubleQuotes(reader["destinationUrl"].ToString());
                    // The keyword bid falls back to the ad group's CPC that was passed down from
                    // OutputLowerAdGroup.
                    arr[csvExportColumnIndex.MaxCpc] = GetKeywordBid(reader["maxCpc"].ToString(), keywordMaxCpc);
                    arr[csvExportColumnIndex.LandingPageUrl] = EscapeDoubleQuotes(reader["advancedUrl"].ToString());
                    arr[csvExportColumnIndex.LandingPageUrlSmartphone] = EscapeDoubleQuotes(reader["advancedMobileUrl"].ToString());
                    arr[csvExportColumnIndex.TrackingUrl] = EscapeDoubleQuotes(reader["trackingUrl"].ToString());
                    arr[csvExportColumnIndex.CustomParameters] = EscapeDoubleQuotes(reader["customParameters"].ToString());
                    arr[csvExportColumnIndex.RejectedReason] = EscapeDoubleQuotes(reader["decodeDisapprovalReason"].ToString());
                    arr[csvExportColumnIndex.LabelNames] = EscapeDoubleQuotes(reader["labelNames"].ToString());
                    if (!IsExportBulkFormatComponent)
                    {
                        arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                        arr[csvExportColumnIndex.AdGroupID] = GetIdValue(reader["adGroupId"].ToString());
                        arr[csvExportColumnIndex.CriterionID] = GetIdValue(reader["criterionId"].ToString());
                        arr[csvExportColumnIndex.EditorialStatus] = reader["approvalStatus"].ToString();
                        arr[csvExportColumnIndex.RejectedReasonCode] = GetDisapprovalReasonCodes(reader["disapprovalReasonCodes"].ToString());
                        arr[csvExportColumnIndex.TrackID] = GetIdValue(reader["criterionTrackId"].ToString());
                        arr[csvExportColumnIndex.ReviewCustomUrl] = reader["reviewDestinationUrl"].ToString();
                        arr[csvExportColumnIndex.ReviewLandingPageURL] = reader["reviewAdvancedUrl"].ToString();
                        arr[csvExportColumnIndex.ReviewLandingPageURLSmartPhone] = reader["reviewAdvancedMobileUrl"].ToString();
                        arr[csvExportColumnIndex.ReviewTrackingURL] = reader["reviewTrackingUrl"].ToString();
                        arr[csvExportColumnIndex.ReviewCustomParameters] = reader["reviewCustomParameters"].ToString();
                    }


                    processState[nameof(processState.KeywordCnt)].Total++;
                    break;
                // Campaign and ad group negative keywords share one layout. Only the ad group id
                // and the progress counter differ.
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.AdGroupName] = EscapeDoubleQuotes(reader["adGroupName"].ToString());
                    arr[csvExportColumnIndex.DeliveryStatus] = reader["campaignServingStatus"].ToString();
                    arr[csvExportColumnIndex.MatchType] = reader["matchTypeDisp"].ToString();
                    arr[csvExportColumnIndex.KeyWordText] = EscapeDoubleQuotes(reader["text"].ToString());
                    if (!IsExportBulkFormatComponent)
                    {
                        arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                        // The ad group id is written only for ad-group-level negative keywords, so
                        // campaign-level rows leave that column empty.
                        if (component == ComponentType.NEGATIVE_AD_GROUP_KEYWORD)
                        {
                            arr[csvExportColumnIndex.AdGroupID] = GetIdValue(reader["adGroupId"].ToString());
                        }
                        arr[csvExportColumnIndex.CriterionID] = GetIdValue(reader["criterionId"].ToString());
                    }
                    // The two levels build identical rows apart from the ad group id, but their
                    // counts are kept separate.
                    if (component == ComponentType.NEGATIVE_AD_GROUP_KEYWORD)
                    {
                        processState[nameof(processState.NegativeKeywordAdGroupCnt)].Total++;
                    }
                    else
                    {
                        processState[nameof(processState.NegativeKeywordCampaignCnt)].Total++;
                    }
                    break;
                // Shared set rows carry only campaign and list identity. The second switch below
                // has no case for this type, so no display setting is written for it.
                case ComponentType.CAMPAIGN_SHARED_SET:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.DeliveryStatus] = reader["campaignServingStatus"].ToString();
                    arr[csvExportColumnIndex.SharedListName] = EscapeDoubleQuotes(reader["sharedListName"].ToString());
                    if (!IsExportBulkFormatComponent)
                    {
                        arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                        arr[csvExportColumnIndex.SharedListId] = EscapeDoubleQuotes(reader["sharedListId"].ToString());
                    }
                    processState[nameof(processState.CampaignSharedSetCnt)].Total++;
                    break;
                default:
                    break;
            }

            // The display setting column comes from shape. The cast needs the shape column to come
            // back as a 32-bit integer, or it throws and the export ends with an error. Negative
            // keywords show only the removed label, because they carry no user status.
            switch (component)
            {
                // For these four types, shape 2 replaces whatever userStatus holds with the
                // removed label. Any other shape keeps the user status text.
                case ComponentType.Campaign:
                case ComponentType.AdGroup:
                case ComponentType.AD:
                case ComponentType.KEYWORD:
                    arr[csvExportColumnIndex.DisplaySettings] = GetUserStatusByShape((int)reader["shape"], reader["userStatus"].ToString());
                    break;
                case ComponentType.NEGATIVE_AD_GROUP_KEYWORD:
                case ComponentType.NEGATIVE_CAMPAIGN_KEYWORD:
                    arr[csvExportColumnIndex.DisplaySettings] = GetUserStatusByShape((int)reader["shape"], string.Empty);
                    break;
                default:
                    break;
            }
            // The array always has outputIndexLength cells, however many of them were set.
            return arr;
        }

        /// <summary>
        /// 広告の出力項目判定（アプリ情報出力するかどうか）
        /// </summary>
        /// <param name="reader">広告リストリーダ</param>
        /// <returns>判定結果</returns>
        private bool IsOutputAppInfoForAd(SQLiteDataReader reader)
        {
            // It starts as true, so a null or empty campaign type keeps app info in the row.
            bool returnVal = true;

            //キャンペーンタイプがモバイルアプリの場合は出力しない
            string campaignType = reader["campaignType"].ToString();
            if (!string.IsNullOrEmpty(campaignType) && campaignType == MobileAppConst.NAME.CampaignTypeMobileApp)
            {
                returnVal = false;
            }
            return returnVal;
        }

        /// <summary>
        /// 各コンポーネントの出力クエリに合わせて、CSVの１行を作る
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="component">どのコンポーネントのクエリかを表すコンポーネント</param>
        /// <param name="isRelationCampaign">キャンペーンに紐づくデータかどうか</param>
        /// <returns>CSVの１行として利用する文字列配列</returns>
        private string[] GetWriteOptionalRowBySqlBuilder(SQLiteDataReader reader, ComponentType component, bool isRelationCampaign)
        {
            //配列の要素数とヘッダの個数は同じにすること
            string[] arr = new string[outputOptionalIndexLength];

            // Unlike the bulk builder, shape and the two dates are set here without a flag check,
            // because this builder is reached only in the extended format.
            arr[csvExportColumnIndex.ComponentType] = GetComponentName(component, isRelationCampaign);
            arr[csvExportColumnIndex.Shape] = reader["shapeDisp"].ToString();
            arr[csvExportColumnIndex.LastDownload] = reader["dlDate"].ToString();
            arr[csvExportColumnIndex.LastUpload] = reader["reflectedDate"].ToString();
            arr[csvExportColumnIndex.ErrorMessage] = EscapeDoubleQuotes(reader["decodeErrorText"].ToString());
            switch (component)
            {

                // campaignName and adGroupName are read at both levels, so campaign-level relation
                // queries must also return an adGroupName column, or the read throws.
                case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.AdGroupName] = EscapeDoubleQuotes(reader["adGroupName"].ToString());
                    arr[csvExportColumnIndex.QuicklinkText] = EscapeDoubleQuotes(reader["quickLinkText"].ToString());
                    arr[csvExportColumnIndex.QuicklinkUrl] = EscapeDoubleQuotes(reader["quickLinkUrl"].ToString());
                    arr[csvExportColumnIndex.DevicePreference] = reader["devicePreference"].ToString();
                    arr[csvExportColumnIndex.StartDate] = reader["startDate"].ToString();
                    arr[csvExportColumnIndex.EndDate] = reader["endDate"].ToString();
                    arr[csvExportColumnIndex.DayOfWeekHours] = reader["scheduling"].ToString();
                    // devicePlatform goes to TargetDevices and devicePreference to
                    // DevicePreference. These are two distinct columns in the extended layout.
                    arr[csvExportColumnIndex.TargetDevices] = reader["devicePlatform"].ToString();
                    arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                    arr[csvExportColumnIndex.AdGroupID] = GetIdValue(reader["adGroupId"].ToString());
                    arr[csvExportColumnIndex.AdDisplayOptionID] = GetIdValue(reader["feedItemId"].ToString());
                    arr[csvExportColumnIndex.TrackID] = GetIdValue(reader["feedItemTrackId"].ToString());
                    arr[csvExportColumnIndex.LandingPageUrl] = EscapeDoubleQuotes(reader["feedAttributeAdvancedUrlValue"].ToString());
                    arr[csvExportColumnIndex.LandingPageUrlSmartphone] = EscapeDoubleQuotes(reader["feedAttributeAdvancedMobileUrlValue"].ToString());
                    arr[csvExportColumnIndex.TrackingUrl] = EscapeDoubleQuotes(reader["feedAttributeTrackingUrlValue"].ToString());
                    arr[csvExportColumnIndex.CustomParameters] = EscapeDoubleQuotes(reader["customParameters"].ToString());
                    arr[csvExportColumnIndex.ReviewLandingPageURL] = reader["reviewFeedAttributeAdvancedUrlValue"].ToString();
                    arr[csvExportColumnIndex.ReviewLandingPageURLSmartPhone] = reader["reviewFeedAttributeAdvancedMobileUrlValue"].ToString();
                    arr[csvExportColumnIndex.ReviewTrackingURL] = reader["reviewFeedAttributeTrackingUrlValue"].ToString();
                    arr[csvExportColumnIndex.ReviewCustomParameters] = reader["reviewCustomParameters"].ToString();
                    arr[csvExportColumnIndex.ReviewQuickLinkText] = EscapeDoubleQuotes(reader["reviewFeedAttributeTextValue"].ToString());
                    arr[csvExportColumnIndex.ReviewQuickLinkURL] = EscapeDoubleQuotes(reader["reviewFeedAttributeUrlValue"].ToString());
                    // The same component type feeds separate campaign-level and ad-group-level
                    // progress counters.
                    if (isRelationCampaign)
                    {
                        processState[nameof(processState.campaignFeeditemQuicklink)].Total++;
                    }
                    else
                    {
                        processState[nameof(processState.adGroupFeeditemQuicklink)].Total++;
                    }
                    break;
                // Phone rows have no device or URL columns. They fill only the number, dates,
                // schedule, ids and the review number.
                case ComponentType.FEEDITEM_RELATION_PHONE:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.AdGroupName] = EscapeDoubleQuotes(reader["adGroupName"].ToString());
                    arr[csvExportColumnIndex.PhoneNumber] = reader["phoneNumber"].ToString();
                    arr[csvExportColumnIndex.StartDate] = reader["startDate"].ToString();
                    arr[csvExportColumnIndex.EndDate] = reader["endDate"].ToString();
                    arr[csvExportColumnIndex.DayOfWeekHours] = reader["scheduling"].ToString();
                    arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                    arr[csvExportColumnIndex.AdGroupID] = GetIdValue(reader["adGroupId"].ToString());
                    arr[csvExportColumnIndex.AdDisplayOptionID] = GetIdValue(reader["feedItemId"].ToString());
                    arr[csvExportColumnIndex.TrackID] = GetIdValue(reader["feedItemTrackId"].ToString());
                    arr[csvExportColumnIndex.ReviewPhoneNumber] = reader["reviewFeedAttributePhoneValue"].ToString();
                    if (isRelationCampaign)
                    {
                        processState[nameof(processState.campaignFeeditemPhone)].Total++;
                    }
                    else
                    {
                        processState[nameof(processState.adGroupFeeditemPhone)].Total++;
                    }
                    break;
                // Callout rows fill the text, its review value, device preference, dates, schedule
                // and ids. The counter depends on the level.
                case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.AdGroupName] = EscapeDoubleQuotes(reader["adGroupName"].ToString());
                    arr[csvExportColumnIndex.CalloutText] = EscapeDoubleQuotes(reader["calloutText"].ToString());
                    arr[csvExportColumnIndex.DevicePreference] = reader["devicePreference"].ToString();
                    arr[csvExportColumnIndex.StartDate] = reader["startDate"].ToString();
                    arr[csvExportColumnIndex.EndDate] = reader["endDate"].ToString();
                    arr[csvExportColumnIndex.DayOfWeekHours] = reader["scheduling"].ToString();
                    arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                    arr[csvExportColumnIndex.AdGroupID] = GetIdValue(reader["adGroupId"].ToString());
                    arr[csvExportColumnIndex.AdDisplayOptionID] = GetIdValue(reader["feedItemId"].ToString());
                    arr[csvExportColumnIndex.TrackID] = GetIdValue(reader["feedItemTrackId"].ToString());
                    arr[csvExportColumnIndex.ReviewCalloutText] = EscapeDoubleQuotes(reader["reviewFeedAttributeCalloutTextValue"].ToString());
                    if (isRelationCampaign)
                    {
                        processState[nameof(processState.campaignFeeditemCalloutText)].Total++;
                    }
                    else
                    {
                        processState[nameof(processState.adGroupFeeditemCalloutText)].Total++;
                    }
                    break;
                // The snippet header and its review value are copied as read, while the snippet
                // values and their review values are escaped.
                case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.AdGroupName] = EscapeDoubleQuotes(reader["adGroupName"].ToString());
                    arr[csvExportColumnIndex.DevicePreference] = reader["devicePreference"].ToString();
                    arr[csvExportColumnIndex.StartDate] = reader["startDate"].ToString();
                    arr[csvExportColumnIndex.EndDate] = reader["endDate"].ToString();
                    arr[csvExportColumnIndex.DayOfWeekHours] = reader["scheduling"].ToString();
                    arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                    arr[csvExportColumnIndex.AdGroupID] = GetIdValue(reader["adGroupId"].ToString());
                    arr[csvExportColumnIndex.AdDisplayOptionID] = GetIdValue(reader["feedItemId"].ToString());
                    arr[csvExportColumnIndex.TrackID] = GetIdValue(reader["feedItemTrackId"].ToString());
                    arr[csvExportColumnIndex.StructuredSnippetHeader] = reader["structuredSnippetHeader"].ToString();
                    arr[csvExportColumnIndex.StructuredSnippetValues] = EscapeDoubleQuotes(reader["structuredSnippetValues"].ToString());
                    arr[csvExportColumnIndex.ReviewStructuredSnippetHeader] = reader["reviewStructuredSnippetHeader"].ToString();
                    arr[csvExportColumnIndex.ReviewStructuredSnippetValues] = EscapeDoubleQuotes(reader["reviewStructuredSnippetValues"].ToString());
                    if (isRelationCampaign)
                    {
                        processState[nameof(processState.campaignFeeditemStructuredSnippet)].Total++;
                    }
                    else
                    {
                        processState[nameof(processState.adGroupFeeditemStructuredSnippet)].Total++;
                    }
                    break;
                // Locations exist only at campaign level, so the ad group columns stay empty and a
                // single counter is raised.
                case ComponentType.CAMPAIGN_TARGET_LOCATION:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                    arr[csvExportColumnIndex.PrefectureCity] = reader["allPrefectures"].ToString();
                    // For locations the display setting column holds the distribution value, not a
                    // user status.
                    arr[csvExportColumnIndex.DisplaySettings] = reader["distribution"].ToString();
                    arr[csvExportColumnIndex.LocationStatus] = reader["targetingStatus"].ToString();
                    arr[csvExportColumnIndex.BidAdjustment] = reader["bidAdjustment"].ToString();

                    processState[nameof(processState.campaignTargetLocation)].Total++;
                    break;
                case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                    // Day, start time and end time get their own columns. The bid adjustment
                    // shares the BidAdjustment cell with locations and target lists.
                    arr[csvExportColumnIndex.DayOfWeek] = reader["dayOfTheWeek"].ToString();
                    arr[csvExportColumnIndex.FromTime] = reader["startTime"].ToString();
                    arr[csvExportColumnIndex.ToTime] = reader["endTime"].ToString();
                    arr[csvExportColumnIndex.BidAdjustment] = reader["bidAdjustment"].ToString();

                    processState[nameof(processState.campaignTargetSchdule)].Total++;
                    break;
                // Target list rows write bidMultiplier into the BidAdjustment cell and copy the
                // descriptive list fields exactly as read.
                case ComponentType.RETARGETING_RELATION:
                    // CSV出力データを作成しCSVに出力
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.AdGroupName] = EscapeDoubleQuotes(reader["adGroupName"].ToString());
                    // For target lists the display setting column holds the excluded flag text.
                    arr[csvExportColumnIndex.DisplaySettings] = reader["excludedDisp"].ToString();
                    arr[csvExportColumnIndex.StartDate] = reader["startDate"].ToString();
                    arr[csvExportColumnIndex.EndDate] = reader["endDate"].ToString();
                    arr[csvExportColumnIndex.BidAdjustment] = reader["bidMultiplier"].ToString();
                    arr[csvExportColumnIndex.TargetListName] = reader["targetListName"].ToString();
                    arr[csvExportColumnIndex.Owner] = reader["ownerDisp"].ToString();
                    arr[csvExportColumnIndex.ReachStorageStatus] = reader["reachStorageStatusDisp"].ToString();
                    arr[csvExportColumnIndex.ClosingReason] = reader["closingReason"].ToString();
                    arr[csvExportColumnIndex.ReachStorageSpan] = reader["reachStorageSpan"].ToString();
                    arr[csvExportColumnIndex.ListSettingItems] = reader["listSettingItems"].ToString();
                    arr[csvExportColumnIndex.Reach] = reader["reach"].ToString();
                    arr[csvExportColumnIndex.TargetListType] = reader["targetListTypeDisp"].ToString();
                    arr[csvExportColumnIndex.TargetListDescription] = reader["targetListDescription"].ToString();
                    arr[csvExportColumnIndex.IsDateSpecific] = reader["isDateSpecificDisp"].ToString();
                    arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                    arr[csvExportColumnIndex.AdGroupID] = GetIdValue(reader["adGroupId"].ToString());
                    arr[csvExportColumnIndex.TargetListID] = GetIdValue(reader["targetListId"].ToString());
                    arr[csvExportColumnIndex.TrackID] = GetIdValue(reader["retargetingTrackId"].ToString());

                    if (isRelationCampaign)
                    {
                        processState[nameof(processState.campaignTargetList)].Total++;
                    }
                    else
                    {
                        processState[nameof(processState.adGroupTargetList)].Total++;
                    }
                    break;
                // Page feed rows write up to three operand and argument pairs. Arguments are
                // escaped, operands are not.
                case ComponentType.PAGE_FEED_RELATION:
                    arr[csvExportColumnIndex.CampaignName] = EscapeDoubleQuotes(reader["campaignName"].ToString());
                    arr[csvExportColumnIndex.AdGroupName] = EscapeDoubleQuotes(reader["adGroupName"].ToString());
                    // Page feeds use the shape-based user status like the main components, so the
                    // cast needs an integer shape column here too.
                    arr[csvExportColumnIndex.DisplaySettings] = GetUserStatusByShape((int)reader["shape"], reader["userStatus"].ToString());

                    arr[csvExportColumnIndex.PageFeedExcluded] = reader["excluded"].ToString();
                    arr[csvExportColumnIndex.PageFeedTargetOperand1] = reader["operand1"].ToString();
                    arr[csvExportColumnIndex.PageFeedTargetArgument1] = EscapeDoubleQuotes(reader["argument1"].ToString());
                    arr[csvExportColumnIndex.PageFeedTargetOperand2] = reader["operand2"].ToString();
                    arr[csvExportColumnIndex.PageFeedTargetArgument2] = EscapeDoubleQuotes(reader["argument2"].ToString());
                    arr[csvExportColumnIndex.PageFeedTargetOperand3] = reader["operand3"].ToString();
                    arr[csvExportColumnIndex.PageFeedTargetArgument3] = EscapeDoubleQuotes(reader["argument3"].ToString());

                    // The page feed's own maxCpc is written directly, with no ad group fallback of
                    // the kind keywords get.
                    arr[csvExportColumnIndex.MaxCpc] = reader["maxCpc"].ToString();
                    arr[csvExportColumnIndex.CampaignID] = GetIdValue(reader["campaignId"].ToString());
                    arr[csvExportColumnIndex.AdGroupID] = GetIdValue(reader["adGroupId"].ToString());
                    arr[csvExportColumnIndex.PageFeedTargetingId] = GetIdValue(reader["criterionId"].ToString());
                    arr[csvExportColumnIndex.TrackID] = GetIdValue(reader["criterionTrackId"].ToString());

                    if (isRelationCampaign)
                    {
                        processState[nameof(processState.campaignPageFeed)].Total++;
                    }
                    else
                    {
                        processState[nameof(processState.adGroupPageFeed)].Total++;
                    }
                    break;

                default:
                    break;
            }
            // An unmatched type still returns a full-length array, with the component name, shape,
            // dates and error text set.
            return arr;
        }

    }
}
