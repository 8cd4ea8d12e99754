/*
 * Checks the rows of a bulk-registration text for one component type and stages them in a new
 * SQLite temporary database. Execute opens the database, attaches the account database, has a
 * type-specific SQL builder create the staging tables, and then, inside one transaction, sorts
 * each row into a normal or NG table using column checks done in C#. SQL checks from the same
 * builder then compare staged rows with each other and with account data, each followed by a
 * clean-up delete. When the text lacks upper-level columns, the selected nodes are stored, and a
 * step 3 command runs before the commit. The row checks read the TargetListType field, which
 * Execute sets first.
 */
using System;
using Tools = CampaignEditor.DBAccess.Common.Tools;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.Data;
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.SSForm.Create.MultipleLowerEntity.Function;

using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Execute sets every field it uses at the start of each call, so no input of an earlier call
    /// is read by a later one. The check methods read TargetListType from the field, so they give
    /// rule or logical results only after Execute has set it. The geographic location accessor at
    /// the end is made once per instance and kept.
    /// </summary>
    public class TempDBMaker
    {
        /// <summary>
        /// Set by Execute before OpenNewTempDB runs, because OpenNewTempDB builds the temporary
        /// name from it; calling OpenNewTempDB on a fresh instance would use 0. Execute also passes
        /// it to AttachAccountDB and to the step 3 command.
        /// </summary>
        private long AccountId;
        /// <summary>
        /// Holds the last generated temporary name: the account ID, then "_Multiple_", then clock
        /// ticks. It is replaced on every OpenNewTempDB call.
        /// </summary>
        private string TempDbName;
        /// <summary>
        /// Filled through the out parameter of the temporary connection factory in OpenNewTempDB,
        /// so it names the file of the most recent run. It is the only public field, giving callers
        /// the location of the staged rows.
        /// </summary>
        public string TempDbPath;
        /// <summary>
        /// Chosen by component type in Execute. Every staging table statement, insert command and
        /// SQL check in Execute comes from it, so it must be set before any of them run.
        /// </summary>
        internal MLESqlBuilderBase SqlBuilder;
        
        private bool UseTextUpperEntity;  //テキストに上位階層の情報を含まない場合はtrue/含むならfalse
        private bool CreateOnly;  //新規登録のみならtrue
        private bool CampLvMode;  //一括登録キャンペーンレベル設定画面外から使用の場合はtrue
        /// <summary>
        /// Header names in the order of the text columns. Row cells are read by the same index, so
        /// position i of a row belongs to entry i here. Entries may be blank, which is why step 3
        /// filters them out before passing the list on.
        /// </summary>
        private List<string> FixedColumnHeaderList;
        /// <summary>
        /// Copied from Execute's argument. Only the RETARGETING_LIST checks read it: it decides
        /// between the rule and logical checks and sets the value the first group separator must
        /// hold.
        /// </summary>
        private TargetListType TargetListType;

        /// <summary>
        /// 共通処理を実行する
        /// </summary>
        internal void Execute(long accountId, ComponentType componentType, bool createOnly, bool useTextUpperEntity, List<UpperTreeNode> selectedNodeList, List<string> fixedColumnHeaderList, TextAnalyzerBase analyzer, bool campLvMode, TargetListType targetListType, int targetListGroupMax)
        {
            // Read from the analyzer before anything else; it is used only at step 3, to find
            // which uneditable columns also appear in the text.
            var uneditableHeaderList = analyzer.UNEDITABLE_HEADER_LIST;

            #region 初期化
            // The fields are set before the builder and the temporary database are created, since
            // OpenNewTempDB reads AccountId and the row checks read TargetListType.
            this.AccountId = accountId;
            this.UseTextUpperEntity = useTextUpperEntity;
            this.CreateOnly = createOnly;
            this.CampLvMode = campLvMode;
            this.TargetListType = targetListType;

            // The builder receives the same flags as the fields, so the SQL it produces and the C#
            // checks here follow the same create-only, upper-entity and campaign-level settings.
            // targetListGroupMax is passed only to it and, later, to the logical list checks in
            // step 2.
            this.SqlBuilder = MLESqlBuilderBase.CreateSqlBuilderByComponentType(
                componentType, this.UseTextUpperEntity, this.CreateOnly, FUNCTION_KBN.MULTIPLE, this.CampLvMode, this.TargetListType, targetListGroupMax);

            // The header list is kept by reference, as List assignment does in C#, so changes the
            // caller makes to it later would be seen by the checks.
            FixedColumnHeaderList = fixedColumnHeaderList;

            #endregion

            // A new temporary database is opened for each call. The finally block closes the
            // connection and the using block then disposes it, whether the checks finish or throw.
            using (var conn = OpenNewTempDB())
            {
                try
                {
                    // Attaching comes first because the sequence set-up and the later checks may
                    // refer to the account database through the accountDB name on this same
                    // connection.
                    AttachAccountDB(conn, AccountId);

                    //連番取得用メソッドの初期化(先にテキストチェックで使用するため)
                    SequenceForMLEFunction.Init(conn);

                    //一時テーブルの作成
                    using (var command = conn.CreateCommand())
                    {
                        // The staging tables are created before the transaction begins, so they
                        // exist in the temporary file even when the later steps throw and nothing
                        // is committed.
                        command.CommandText = SqlBuilder.GetCreateTableSQL();
                        command.ExecuteNonQuery();
                    }
                    //トランザクションの開始
                    using (var transaction = conn.BeginTransaction())
                    {
                        #region entityデータ挿入用Command作成

                        //正常データ挿入用
                        var insertCommandForNormal = SqlBuilder.CreateInsertCommandForManmaText(conn);

                        //異常データ挿入用
                        var insertCommandForError = SqlBuilder.CreateInsertCommandForManmaTextNG(conn);

                        //ラベルリスト用
                        var insertCommandForLabelList = SqlBuilder.CreateInsertCommandForManmaTextLabel(conn);

                        #endregion
                        
                        #region Step1 フォーマットチェック

                        // Starts at -1 so the first row gets number 0. The counter rises for every
                        // row, rejected or not, so a row's number is its position in
                        // analyzer.RowList. That number links its entries across the normal, NG
                        // and label tables.
                        var rowCnt = -1;
                        var errColList = new List<string>();

                        // Rows are handled one at a time with the three insert commands prepared
                        // above, so a failing row costs one NG insert and does not stop the loop.
                        foreach (var row in analyzer.RowList)
                        {
                            rowCnt++;
                            // Array.Resize replaces the local reference with a new array when the
                            // length changes, so the array held by analyzer.RowList keeps its
                            // original length. The checks and inserts below all use the resized
                            // copy, whose length equals the header count.
                            var updRow = row;
                            // Short rows are padded with nulls up to the header count, so every
                            // check and insert can index each fixed column; longer rows are cut to
                            // that count.
                            Array.Resize(ref updRow, FixedColumnHeaderList.Count);

                            // One list is reused for every row, so it must be cleared before the
                            // checks of the next row are gathered.
                            errColList.Clear();
                            // Each check returns header names on its own, so the same column can
                            // be listed by more than one of them; the repeats are removed when the
                            // NG row is written. These three general checks run for every
                            // component type, before any type-specific one.
                            errColList.AddRange(GetEnumErrColList(componentType, updRow, FixedColumnHeaderList));
                            errColList.AddRange(GetLengthErrColList(componentType, updRow, FixedColumnHeaderList));
                            errColList.AddRange(GetTypeErrColList(componentType, updRow, FixedColumnHeaderList));

                            // Extra checks by component type. Types not listed here get only the
                            // three general checks above.
                            switch (componentType)
                            {
                                case ComponentType.RETARGETING_LIST:
                                    // Retargeting lists first check that the group separator slots
                                    // are filled without gaps, then add rule or logical checks by
                                    // list type. A list type other than these two gets nothing
                                    // beyond the gap check.
                                    errColList.AddRange(GetLostNumberErrColList(updRow, FixedColumnHeaderList));
                                    switch (TargetListType)
                                    {
                                        case TargetListType.RULE:
                                            errColList.AddRange(GetRuleErrColList(updRow, FixedColumnHeaderList));
                                            break;
                                        case TargetListType.LOGICAL:
                                            errColList.AddRange(GetWithinGroupForLogicalErrColList(updRow, FixedColumnHeaderList));
                                            break;
                                    }
                                    break;
                                case ComponentType.LABEL:
                                    // Labels need a filled name that does not contain the
                                    // separator character, and a colour that, when filled, is a
                                    // hex code.
                                    errColList.AddRange(GetLabelErrColList(updRow, FixedColumnHeaderList));
                                    break;
                                case ComponentType.CAMPAIGN:
                                case ComponentType.AD_GROUP:
                                case ComponentType.AD:
                                case ComponentType.KEYWORD:
                                    // These four types carry a label names column, which is
                                    // checked here for a label named twice in one cell.
                                    errColList.AddRange(GetLabelSettingErrColList(updRow, FixedColumnHeaderList));
                                    break;
                            }

                            // A row with any error is stored only in the NG table, once, with each
                            // bad column listed once; it never reaches the normal or label tables.
                            if (errColList.Any())
                            {
                                // All format failures share one reason code, ENUM_LEN_TYPE. Which
                                // check failed is not recorded, only the distinct column names,
                                // plus any "/EXTRA/" row message from the rule check.
                                SqlBuilder.SetParametersForInsertManmaTextNG(
                                    insertCommandForError, rowCnt, TextNgReason.ENUM_LEN_TYPE, errColList.Distinct().ToList()
                                );
                                insertCommandForError.ExecuteNonQuery();
                                continue;
                            }

                            // Passing the whole resized row with the header list lets the builder
                            // map each cell to its column; the row number is stored with it.
                            SqlBuilder.SetParametersForInsertManmaText(insertCommandForNormal, updRow, FixedColumnHeaderList, rowCnt);
                            insertCommandForNormal.ExecuteNonQuery();

                            // Only these four types carry a label column, so only they fill the
                            // label list table used by the label checks later.
                            if (
                                   componentType == ComponentType.CAMPAIGN
                                || componentType == ComponentType.AD_GROUP
                                || componentType == ComponentType.KEYWORD
                                || componentType == ComponentType.AD)
                            {
                                // The label insert receives only the row number, not the cell
                                // values.
                                SqlBuilder.InsertIntoManmaTextLabel(insertCommandForLabelList, rowCnt);
                            }
                        }

                        #endregion

                        #region Step2 データチェック

                        #region マスタ跨り

                        // Cross-record duplicate checks run only after every row is stored,
                        // because they compare rows against each other and against the attached
                        // account data.
                        switch (componentType)
                        {
                            // Campaign names are compared for duplicates only when CreateOnly is
                            // false; create-only runs skip this check.
                            case ComponentType.CAMPAIGN:
                                if (!CreateOnly)
                                {
                                    var comCampaignDuplicateErr = SqlBuilder.CreateInsertCommandForManmaTextCampaignDuplicateError(conn);
                                    comCampaignDuplicateErr.ExecuteNonQuery(); //同一キャンペーン名のチェック
                                }
                                break;
                            // Feed item relations run their duplicate check whatever CreateOnly
                            // is. Unlike the other duplicate checks, it is given the header list.
                            case ComponentType.FEEDITEM_RELATION:
                            case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                            case ComponentType.FEEDITEM_RELATION_PHONE:
                            case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                            case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                                // generalDuplicateErr is declared in this case section and
                                // assigned again in later sections. All sections of one switch
                                // share a scope in C#, so moving or renaming this declaration
                                // affects them too.
                                var generalDuplicateErr = SqlBuilder.CreateInsertCommandForManmaTextFeedItemRelationDuplicateError(conn, FixedColumnHeaderList);
                                generalDuplicateErr.ExecuteNonQuery(); //追加、上書き、更新削除同時設定のチェック
                                break;
                            // Plain feed items also run their duplicate check in create-only runs,
                            // using a command that takes no header list.
                            case ComponentType.FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION:
                            case ComponentType.FEEDITEM_QUICKLINK:
                            case ComponentType.FEEDITEM_PHONE:
                            case ComponentType.FEEDITEM_CALLOUTTEXT:
                            case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                            case ComponentType.FEEDITEM:
                                generalDuplicateErr = SqlBuilder.CreateInsertCommandForManmaTextFeedItemDuplicateError(conn);
                                generalDuplicateErr.ExecuteNonQuery(); //同一フィード追加、更新、上書き、削除
                                break;
                            // Retargeting lists, shared criteria and labels reuse the feed item
                            // duplicate command, but only when CreateOnly is false.
                            case ComponentType.RETARGETING_LIST:
                                if (!CreateOnly)
                                {
                                    generalDuplicateErr = SqlBuilder.CreateInsertCommandForManmaTextFeedItemDuplicateError(conn);
                                    generalDuplicateErr.ExecuteNonQuery(); //同一フィード追加、更新、上書き、削除
                                }
                                break;
                            case ComponentType.RETARGETING_RELATION:
                            case ComponentType.AD_GROUP_RETARGETING_RELATION:
                                if (!CreateOnly)
                                {
                                    // The builder gets the inverse of CampLvMode: false when it is
                                    // set, true when it is not.
                                    if (CampLvMode)
                                    {
                                        generalDuplicateErr = SqlBuilder.CreateInsertCommandForManmaTextDuplicateError(conn, false);
                                    }
                                    else
                                    {
                                        generalDuplicateErr = SqlBuilder.CreateInsertCommandForManmaTextDuplicateError(conn, true);
                                    }
                                    generalDuplicateErr.ExecuteNonQuery();
                                }
                                break;
                            // Campaign target types run this check with false in every run,
                            // create-only included.
                            case ComponentType.CAMPAIGN_TARGET:
                            case ComponentType.CAMPAIGN_TARGET_LOCATION:
                            case ComponentType.CAMPAIGN_TARGET_SCHDULE:
                                generalDuplicateErr = SqlBuilder.CreateInsertCommandForManmaTextDuplicateError(conn, false);
                                generalDuplicateErr.ExecuteNonQuery();
                                break;
                            case ComponentType.SHARED_CRITERION:
                                if (!CreateOnly)
                                {
                                    generalDuplicateErr = SqlBuilder.CreateInsertCommandForManmaTextFeedItemDuplicateError(conn);
                                    generalDuplicateErr.ExecuteNonQuery();
                                }
                                break;
                            case ComponentType.CAMPAIGN_SHARED_SET:
                                if (!CreateOnly)
                                {
                                    generalDuplicateErr = SqlBuilder.CreateInsertCommandForManmaTextDuplicateError(conn, false);
                                    generalDuplicateErr.ExecuteNonQuery();
                                }
                                break;
                            case ComponentType.LABEL:
                                if (!CreateOnly)
                                {
                                    generalDuplicateErr = SqlBuilder.CreateInsertCommandForManmaTextFeedItemDuplicateError(conn);
                                    generalDuplicateErr.ExecuteNonQuery(); //同一フィード追加、更新、削除
                                }
                                break;
                            // Every type not named above, such as AD_GROUP, KEYWORD, AD and
                            // PAGE_FEED_RELATION, gets the general duplicate check with true, and
                            // only when CreateOnly is false.
                            default:
                                if (!CreateOnly)
                                {
                                    generalDuplicateErr = SqlBuilder.CreateInsertCommandForManmaTextDuplicateError(conn, true);
                                    generalDuplicateErr.ExecuteNonQuery();
                                }
                                break;
                        }

                        #endregion

                        // 文法エラーを削除する
                        var comDelete = SqlBuilder.CreateDeleteCommandForManmaTextCreanUp(conn);
                        // The delete command is built once and run after each group of checks
                        // below, so each later check works on what the earlier deletes left in
                        // place. This first run happens for every component type, right after the
                        // duplicate checks.
                        comDelete.ExecuteNonQuery();

                        switch (componentType)
                        {
                            case ComponentType.CAMPAIGN:
                                var biddingStrategyName = MultipleLowerCampaignEditHead.Const.NAME.BiddingStrategyName;
                                // The campaign checks run in a fixed order, bidding strategy and
                                // then campaign type, each followed by the shared delete command.
                                var comNotExistBiddingStrategyID = SqlBuilder.CreateInsertCommandForNotExistBiddingStrategy(conn);
                                comNotExistBiddingStrategyID.ExecuteNonQuery(); //存在しない入札戦略IDのチェック

                                // Rows with a missing bidding strategy must be removed before the
                                // campaign type check, so that check does not also flag them.
                                comDelete.ExecuteNonQuery(); // 文法エラーを削除する

                                var comTypeCheck = SqlBuilder.CreateInsertCommandForManmaCampaignDASCampaignTypeError(conn);
                                comTypeCheck.ExecuteNonQuery(); //キャンペーン種別のチェック
                                comDelete.ExecuteNonQuery(); // 文法エラーを削除する
                                break;
                            case ComponentType.AD_GROUP:
                                // Ad groups have no check of their own in this step; the delete
                                // simply runs again after the one that followed the duplicate
                                // checks.
                                comDelete.ExecuteNonQuery(); // 文法エラーを削除する
                                break;
                            case ComponentType.FEEDITEM_RELATION:
                            case ComponentType.FEEDITEM_RELATION_QUICKLINK:
                            case ComponentType.FEEDITEM_RELATION_PHONE:
                            case ComponentType.FEEDITEM_RELATION_CALLOUTTEXT:
                            case ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET:
                                // The feed item ID header name comes from the relation header
                                // constants and is passed to the builder together with the
                                // component type. Three checks follow in order: missing ID,
                                // several settings on one ID, then campaign type mismatch. Each is
                                // followed by the delete, so a row removed by one is not looked at
                                // by the next.
                                var feedId = MultipleLowerFeeditemRelationEditHead.Const.NAME.FeedItemId;
                                var comNotExistFeedID = SqlBuilder.CreateInsertCommandForManmaTextNotExistFeedItemIdError(conn, feedId, componentType);
                                comNotExistFeedID.ExecuteNonQuery(); //存在しないフィードIDのチェック

                                comDelete.ExecuteNonQuery(); // 文法エラーを削除する

                                var comNotExistFeedMultipleSettingOnSameID = SqlBuilder.CreateInsertCommandForManmaTextMultipleSettingOnSameIdError(conn, feedId);
                                comNotExistFeedMultipleSettingOnSameID.ExecuteNonQuery(); //同一フィードIDに対して別のフィードタイプまたは広告表示オプション設定の組み合わせがあるかチェック

                                comDelete.ExecuteNonQuery(); // 文法エラーを削除する

                                var comNotExistFeedRelationCampaignErr = SqlBuilder.CreateInsertCommandForManmaTextFeedItemRelationCampaignTypeError(conn);
                                comNotExistFeedRelationCampaignErr.ExecuteNonQuery(); //フィードタイプが不整合なCampaignのチェック
                                comDelete.ExecuteNonQuery(); // 文法エラーを削除する
                                break;
                            // Only these five feed item types run the feed ID existence check
                            // here; FEEDITEM_PHONE runs none in this step.
                            case ComponentType.FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION:
                            case ComponentType.FEEDITEM_QUICKLINK:
                            case ComponentType.FEEDITEM_CALLOUTTEXT:
                            case ComponentType.FEEDITEM_STRUCTURED_SNIPPET:
                            case ComponentType.FEEDITEM:
                                var feedId1 = MultipleLowerFeeditemRelationEditHead.Const.NAME.FeedItemId;
                                var comNotExistFeedID1 = SqlBuilder.CreateInsertCommandForManmaTextNotExistFeedItemIdError(conn, feedId1, componentType);
                                comNotExistFeedID1.ExecuteNonQuery(); //存在しないフィードIDのチェック
                                comDelete.ExecuteNonQuery(); // 文法エラーを削除する
                                break;
                            case ComponentType.RETARGETING_LIST:
                                // The plain list name goes to the list type check for every list
                                // type; the combined list name base is used only by the logical
                                // checks below.
                                var targetListName = MultipleLowerRetargetingListHead.Const.NAME.TargetListName;
                                var combinedTargetListName = MultipleLowerRetargetingListHead.Const.NAME.CombinedTargetListNameBase;

                                // Runs for rule and logical lists alike, and is given the
                                // targetListType argument, which holds the same value as the
                                // field.
                                var comNotExistTargetList = SqlBuilder.CreateInsertCommandForRetargetingListRelationCheckByListTypeChange(conn, targetListName, targetListType);
                                comNotExistTargetList.ExecuteNonQuery();
                                comDelete.ExecuteNonQuery(); // 文法エラーを削除する

                                // The three logical checks run in a fixed order, with a delete
                                // after each, so a row removed for a missing list is not also
                                // reported as an illegal type or local duplicate.
                                if (targetListType == TargetListType.LOGICAL)
                                {
                                    // One builder method serves all three logical checks; the
                                    // reason code picks which check it builds, and the group
                                    // maximum and header list are passed to each.
                                    var comNotExistCombinedTargetList = SqlBuilder.CreateInsertCommandForRetargetingListRelationCheckByListTypeLogical(conn, combinedTargetListName, targetListGroupMax, TextNgReason.LIST_NOT_EXIST, FixedColumnHeaderList);
                                    comNotExistCombinedTargetList.ExecuteNonQuery();
                                    comDelete.ExecuteNonQuery(); // 文法エラーを削除する

                                    var comInvalidCombinedTargetList = SqlBuilder.CreateInsertCommandForRetargetingListRelationCheckByListTypeLogical(conn, combinedTargetListName, targetListGroupMax, TextNgReason.ILLEGAL_LISTTYPE, FixedColumnHeaderList);
                                    comInvalidCombinedTargetList.ExecuteNonQuery();
                                    comDelete.ExecuteNonQuery(); // 文法エラーを削除する

                                    var comDuplicateLocalCombinedTargetList = SqlBuilder.CreateInsertCommandForRetargetingListRelationCheckByListTypeLogical(conn, combinedTargetListName, targetListGroupMax, TextNgReason.DUPLICATE_LOCAL_LIST, FixedColumnHeaderList);
                                    comDuplicateLocalCombinedTargetList.ExecuteNonQuery();
                                    comDelete.ExecuteNonQuery(); // 文法エラーを削除する
                                }
                                break;
                            case ComponentType.RETARGETING_RELATION:
                            case ComponentType.AD_GROUP_RETARGETING_RELATION:
                                // Retargeting relations run one check here for lists that cannot
                                // be found, followed by the delete.
                                var comNotExistTargetList3 = SqlBuilder.CreateInsertCommandForRetargetingListRelationByNotExistList(conn);
                                comNotExistTargetList3.ExecuteNonQuery();
                                comDelete.ExecuteNonQuery(); // 文法エラーを削除する
                                break;
                            case ComponentType.CAMPAIGN_SHARED_SET:
                                var sharedClName = MultipleLowerCampaignSharedSetEditHead.Const.NAME.SharedListName;
                                var comNotExistFeedID3 = SqlBuilder.CreateInsertCommandForManmaTextCampaignSharedSetIDNotExistError(conn, sharedClName);
                                comNotExistFeedID3.ExecuteNonQuery(); //存在しない共有キーワードリストのチェック
                                comDelete.ExecuteNonQuery(); // 文法エラーを削除する
                                break;
                            case ComponentType.PAGE_FEED_RELATION:
                            {
                                var comNotExistPageFeedCampaignErr = SqlBuilder.CreateInsertCommandForManmaTextPageFeedRelationCampaignTypeError(conn);
                                comNotExistPageFeedCampaignErr.ExecuteNonQuery(); //PageFeedタイプが不整合なCampaignのチェック
                                comDelete.ExecuteNonQuery(); // 文法エラーを削除する
                            }
                                break;
                        }

                        // For the four label-carrying types the label check runs last in step 2,
                        // after any type-specific deletes, and is followed by its own delete.
                        if (
                               componentType == ComponentType.CAMPAIGN
                            || componentType == ComponentType.AD_GROUP
                            || componentType == ComponentType.KEYWORD
                            || componentType == ComponentType.AD)
                        {
                            var comNotExistErrorLabel = SqlBuilder.CreateInsertCommandForRelatedErrorLabel(conn);
                            comNotExistErrorLabel.ExecuteNonQuery();
                            comDelete.ExecuteNonQuery(); // 文法エラーを削除する
                        }

                        #endregion Step2 データチェック

                        #region Step2.5 上位階層指定チェック

                        // When the text has no upper-level columns, the nodes chosen on screen
                        // stand in for them and are stored for the step 3 queries.
                        if (!useTextUpperEntity)
                        {
                            // One insert command is prepared and reused with new parameters for
                            // each node; an empty selection stores no rows.
                            var manmaCheckInsertCommand = SqlBuilder.CreateInsertCommandForManmaCheck(conn);
                            foreach (var node in selectedNodeList)
                            {
                                SqlBuilder.SetParametersForInsertManmaCheck(manmaCheckInsertCommand, node);
                                manmaCheckInsertCommand.ExecuteNonQuery();
                            }
                        }

                        #endregion

                        #region Step3 不足マスタ洗い出し用クエリ

                        // Columns that cannot be edited but appear in the text; step 3 resets them
                        // by action, so the text values are not kept.
                        var colNameList = FixedColumnHeaderList.Where(uneditableHeaderList.Contains).ToList();
                        // Blank header entries are dropped so step 3 receives only named columns;
                        // the order of the remaining names is kept.
                        var updHeaderList = FixedColumnHeaderList.Where(c => !string.IsNullOrEmpty(c)).ToList();

                        //非編集カラムがテキストに含まれていた場合の置換を行うため、アクションの分岐を行って非編集カラムを再設定
                        SqlBuilder.CreateVariousCommandForStep3(conn, AccountId, SqlBuilder.DefaultAdGroupName, updHeaderList, colNameList).ExecuteNonQuery();

                        #endregion

                        // Nothing is saved unless every step succeeds; an exception skips this
                        // commit and the transaction is discarded when disposed.
                        transaction.Commit();
                    }
                }
                finally
                {
                    // Closing here runs whether the steps succeed or throw; the using block then
                    // disposes the connection as well.
                    if(conn != null)
                        conn.Close(); 
                }
            }
        }

        /// <summary>
        /// 空の一時DBを作成
        /// </summary>
        /// <returns>作成したDBへのコネクション</returns>
        public SQLiteConnection OpenNewTempDB()
        {
            var db = new SSDbConnection();
            // Old temporary database files are removed before a new one is made. The name uses the
            // account ID and clock ticks, so runs in the same account get different files.
            SSDbConnection.DeleteTemporaryDatabaseFile();
            // Example: account 123 gives a name of the form "123_Multiple_" followed by the
            // current tick count, a count of 100-nanosecond intervals.
            TempDbName = AccountId + "_Multiple_" + DateTime.Now.Ticks;
            // The factory returns the connection and, through the out parameter, the file path,
            // which is kept in TempDbPath.
            var conn = db.CreateTeomporaryDatabaseConnection(TempDbName, out TempDbPath);
            // The connection is returned already open and the caller owns it; Execute closes and
            // disposes it.
            conn.Open();
            return conn;
        }

        /// <summary>
        /// 参照するアカウントDBをアタッチ
        /// </summary>
        /// <param name="conn">一時DBへのコネクション</param>
        /// <param name="accountId">参照するアカウントDBのID</param>
        public static void AttachAccountDB(SQLiteConnection conn, long accountId)
        {
            // The command is disposed right after the ATTACH runs; in SQLite the attachment itself
            // stays on the connection until it is closed.
            using (var command = conn.CreateCommand())
            {
                // The account database is attached under the name accountDB so the checks can join
                // temporary rows with the account's data on one connection. The path is placed
                // inside double quotes as given.
                command.CommandText = " ATTACH \"" + SSDbConnection.GetAccountDatabaseFilePath(accountId) + "\" AS accountDB;";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the headers of the row whose cell is not a known code in the code master group
        /// that fits the column. Most types test a cell only when it is filled; some columns are
        /// tested even when blank, as noted per type. A cell adds at most one header, and headers
        /// with no rule here never fail.
        /// </summary>
        internal List<string> GetEnumErrColList(ComponentType componentType, string[] row, List<string> colList)
        {
            var errColList = new List<string>();

            // The code master accessor is read once per call and shared by all columns of the row.
            var codemst = DBConnectForCodeMasterDataAccess.CodeMaster;

            for (var i = 0; i < colList.Count; i++)
            {
                // Stops at the end of a row shorter than the header list, so cells past the row
                // are treated as absent instead of indexed.
                if (row.Length <= i) break;
                // Header and cell share index i. Execute resizes every row to the header count, so
                // the break above matters only for other callers that pass shorter rows.
                var headerStr = colList[i];
                var editStr = row[i];

                // For campaigns, the UserStatus cell goes to the code master lookup even when
                // blank, so a blank status passes only if the lookup accepts an empty value; other
                // campaign columns are looked up only when filled.
                if (componentType == ComponentType.CAMPAIGN) //キャンペーン一括登録
                {
                    //未入力もNGにするため、かつ一意制約もオプションヘッダーも同時使用で該当銘柄が空欄になるヘッダーが対象"UserStatus", 
                    if (!string.IsNullOrEmpty(editStr) || headerStr == MultipleLowerCampaignEditHead.Const.NAME.UserStatus)
                    {
                        // Each campaign column has its own code group; for example, a CampaignType
                        // cell is looked up in "CampaignService.CampaignType", and its header is
                        // added only if the value is not found there.
                        if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.UserStatus && !codemst.IsExists("UserStatus", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.BiddingStrategyType && !codemst.IsExists("BiddingStrategyType", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.DeliveryMethod && !codemst.IsExists("CampaignService.BudgetDeliveryMethod", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.NetworkCoverageType && !codemst.IsExists("CampaignTargetService.NetworkCoverageType", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.PositiveGeoTargetType && !codemst.IsExists("CampaignService.GeoTargetType", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.NegativeGeoTargetType && !codemst.IsExists("CampaignService.NegativeGeoTargetType", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.CampaignType && !codemst.IsExists("CampaignService.CampaignType", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.AppStore && !codemst.IsExists("CampaignService.AppStore", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.TargetAll && !codemst.IsExists("CampaignService.TargetAll", editStr))
                            errColList.Add(headerStr);
                    }
                }
                else if (componentType == ComponentType.AD_GROUP) //広告グループ一括登録 
                {
                    //未入力もNGにするため、かつ一意制約もオプションヘッダーも同時使用で該当銘柄が空欄になるヘッダーが対象"DisplaySettings", 
                    if (!string.IsNullOrEmpty(editStr) || headerStr == MultipleLowerAdGroupEditHead.Const.NAME.DisplaySettings)
                    {
                        // The ad group DisplaySettings column is looked up in the "UserStatus"
                        // group, the same group the campaign status uses, and is tested even when
                        // blank.
                        if (headerStr == MultipleLowerAdGroupEditHead.Const.NAME.DisplaySettings && !codemst.IsExists("UserStatus", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerAdGroupEditHead.Const.NAME.TargetAll && !codemst.IsExists("AdGroupService.TargetAll", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerAdGroupEditHead.Const.NAME.AdServingOptimizationStatus && !codemst.IsExists("AdGroupService.AdServingOptimizationStatus", editStr))
                            errColList.Add(headerStr);
                    }
                }
                else if (componentType == ComponentType.KEYWORD) //キーワード一括登録
                {
                    //未入力もNGにするため、かつ一意制約もオプションヘッダーも同時使用で該当銘柄が空欄になるヘッダーが対象"DisplaySettings", 
                    if (!string.IsNullOrEmpty(editStr) || headerStr == MultipleLowerKeywordEditHead.Const.NAME.DisplaySettings)
                    {
                        // MatchType is looked up only when filled, DisplaySettings even when
                        // blank, and a blank Keyword is an error with no lookup at all.
                        if (headerStr == MultipleLowerKeywordEditHead.Const.NAME.MatchType && !codemst.IsExists("AdGroupCriterionService.KeywordMatchType", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerKeywordEditHead.Const.NAME.DisplaySettings && !codemst.IsExists("UserStatus", editStr))
                            errColList.Add(headerStr);
                    }
                    else if (headerStr == MultipleLowerKeywordEditHead.Const.NAME.Keyword)
                    {
                        // 必須項目のキーワードが未入力
                        errColList.Add(headerStr);
                    }
                }
                else if (componentType == ComponentType.AD) //広告(テキスト広告)一括登録
                {
                    //未入力もNGにするため、かつ一意制約もオプションヘッダーも同時使用で該当銘柄が空欄になるヘッダーが対象"DisplaySettings", 
                    if (!string.IsNullOrEmpty(editStr) || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.DisplaySettings)
                    {
                        // Ads test DevicePreference only when filled and DisplaySettings even when
                        // blank.
                        if (headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.DevicePreference && !codemst.IsExists("AdGroupAdService.DevicePreference", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.DisplaySettings && !codemst.IsExists("UserStatus", editStr))
                            errColList.Add(headerStr);
                    }
                }
                else if (componentType == ComponentType.FEEDITEM_RELATION
                         || componentType == ComponentType.FEEDITEM_RELATION_QUICKLINK //フィード(サイトリンク拡張)関連付け一括作成
                         || componentType == ComponentType.FEEDITEM_RELATION_PHONE //フィード(住所拡張)関連付け一括作成
                         || componentType == ComponentType.FEEDITEM_RELATION_CALLOUTTEXT) //フィード(通話拡張)関連付け一括作成
                {
                    // These four relation types test device preference and snippet header when
                    // filled. FEEDITEM_RELATION_STRUCTURED_SNIPPET is not among them and gets no
                    // enum check in this method.
                    if (!string.IsNullOrEmpty(editStr))
                    {
                        if (headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.DevicePreference && !codemst.IsExists("FeedItemService.DevicePreference", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.StructuredSnippetHeader && !codemst.IsExists("FeedItemService.StructuredSnippetHeader", editStr))
                            errColList.Add(headerStr);
                    }
                }
                else if (componentType == ComponentType.FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION
                    || componentType == ComponentType.FEEDITEM_CALLOUTTEXT
                    || componentType == ComponentType.FEEDITEM_STRUCTURED_SNIPPET //フィード(構造化スニペット拡張)
                    || componentType == ComponentType.FEEDITEM)
                {
                    // Plain feed items use the feed item header names. FEEDITEM_QUICKLINK and
                    // FEEDITEM_PHONE are not listed here and get no enum check in this method.
                    if (!string.IsNullOrEmpty(editStr))
                    {
                        if (headerStr == MultipleLowerFeedItemEditHead.Const.NAME.DevicePreference && !codemst.IsExists("FeedItemService.DevicePreference", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerFeedItemEditHead.Const.NAME.StructuredSnippetHeader && !codemst.IsExists("FeedItemService.StructuredSnippetHeader", editStr))
                            errColList.Add(headerStr);
                    }
                }
                else if (componentType == ComponentType.RETARGETING_LIST) //リマーケティングリスト
                {
                    // Blank cells are skipped here; gaps and required values are checked by the
                    // separator and rule checks.
                    if (string.IsNullOrEmpty(editStr)) continue;

                    // A separator cell that fails is recorded once and skips the per-type checks
                    // below for that cell.
                    if (IsEnumErrForMultipleSeparator(headerStr, MultipleLowerRetargetingListHead.Const.NAME.GroupSeparator, "MultipleLowerRetargetingListGroupSeparator", editStr))
                    {
                        errColList.Add(headerStr);
                        continue;
                    }

                    // Only a cell that passed the separator check reaches here; the list type then
                    // picks the columns. Rule lists test status, all-visitor, date-specific, URL
                    // key and operator columns; logical lists test only the logical operator
                    // columns.
                    switch (TargetListType)
                    {
                        case TargetListType.RULE:
                            if (headerStr == MultipleLowerRetargetingListHead.Const.NAME.ReachStorageStatus && !codemst.IsExists("RetargetingListService.ReachStorageStatus", editStr))
                            {
                                errColList.Add(headerStr);
                            }
                            else if (headerStr == MultipleLowerRetargetingListHead.Const.NAME.IsAllVisitor && !codemst.IsExists("RetargetingListService.IsAllVisitorRule", editStr))
                            {
                                errColList.Add(headerStr);
                            }
                            else if (headerStr == MultipleLowerRetargetingListHead.Const.NAME.IsDateSpecific && !codemst.IsExists("RetargetingListService.IsDateSpecificRule", editStr))
                            {
                                errColList.Add(headerStr);
                            }
                            else if (IsEnumErrForMultipleColumn(headerStr, MultipleLowerRetargetingListHead.Const.NAME.UrlKey, "RetargetingListService.UrlRuleKey", editStr))
                            {
                                errColList.Add(headerStr);
                            }
                            else if (IsEnumErrForMultipleColumn(headerStr, MultipleLowerRetargetingListHead.Const.NAME.RuleOperator, "RetargetingListService.RuleOperator", editStr))
                            {
                                errColList.Add(headerStr);
                            }
                            break;
                        case TargetListType.LOGICAL:
                            if (IsEnumErrForMultipleColumn(headerStr, MultipleLowerRetargetingListHead.Const.NAME.LogicalOperator, "RetargetingListService.LogicalCondition", editStr))
                            {
                                errColList.Add(headerStr);
                            }
                            break;
                    }
                }
                else if (componentType == ComponentType.AD_GROUP_RETARGETING_RELATION || componentType == ComponentType.RETARGETING_RELATION)
                {
                    if (!string.IsNullOrEmpty(editStr))
                    {
                        if (headerStr == MultipleLowerRetargetingListRelationEditHead.Const.NAME.Excluded && !codemst.IsExists("AdGroupRetargetingListService.ExcludedType", editStr))
                            errColList.Add(headerStr);
                        else if (headerStr == MultipleLowerRetargetingListRelationEditHead.Const.NAME.Owner && !codemst.IsExists("RetargetingListService.TargetListOwner", editStr))
                            errColList.Add(headerStr);
                    }
                    else
                    {
                        // In this type a blank target list name or owner is an error; other blank
                        // cells pass.
                        if (headerStr == MultipleLowerRetargetingListRelationEditHead.Const.NAME.TargetListName || headerStr == MultipleLowerRetargetingListRelationEditHead.Const.NAME.Owner)
                            errColList.Add(headerStr);
                    }
                }
                else if (componentType == ComponentType.CAMPAIGN_TARGET_LOCATION) //キャンペーン広告配信オプション一括登録(地域)
                {
                    // These location columns are checked even when blank, so an empty value must
                    // exist in the code master or location data to pass.
                    if (headerStr == MultipleLowerCampaignTargetEditHead.Const.NAME.Excluded && !codemst.IsExists("AdGroupRetargetingListService.ExcludedType", editStr))
                        errColList.Add(headerStr);
                    else if (headerStr == MultipleLowerCampaignTargetEditHead.Const.NAME.ProvinceCode && !geographicLocation.IsExists(editStr))
                        errColList.Add(headerStr);
                }
                else if (componentType == ComponentType.CAMPAIGN_TARGET_SCHDULE) //キャンペーン広告配信オプション一括登録(スケジュール)
                {
                    // DayOfWeek is looked up even when blank, so a missing weekday fails unless
                    // the code master accepts an empty value.
                    if (headerStr == MultipleLowerCampaignTargetEditHead.Const.NAME.DayOfWeek && !codemst.IsExists("CampaignTargetService.DayOfWeek", editStr))
                        errColList.Add(headerStr);
                }
                else if (componentType == ComponentType.SHARED_CRITERION)
                {
                    // Shared criteria test only the match type, and only when it is filled.
                    if (!string.IsNullOrEmpty(editStr) && headerStr == MultipleLowerSharedCriterionEditHead.Const.NAME.Matchtype && !codemst.IsExists("SharedCriterionService.KeywordMatchType", editStr))
                        errColList.Add(headerStr);
                }
                else if (componentType == ComponentType.PAGE_FEED_RELATION)
                {
                    // Each column is tested on its own, not in an else chain; a header matches one
                    // name, so at most one error is added per cell.
                    if (string.IsNullOrEmpty(editStr)) continue;

                    if (headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.UserStatus && !codemst.IsExists("UserStatus", editStr))
                        errColList.Add(headerStr);
                    if (headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.Excluded && !codemst.IsExists("AdGroupRetargetingListService.ExcludedType", editStr))
                        errColList.Add(headerStr);
                    if (headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.Operand1 && !codemst.IsExists("WebpageService.WebpageConditionOperand", editStr))
                        errColList.Add(headerStr);
                    if (headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.Operand2 && !codemst.IsExists("WebpageService.WebpageConditionOperand", editStr))
                        errColList.Add(headerStr);
                    if (headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.Operand3 && !codemst.IsExists("WebpageService.WebpageConditionOperand", editStr))
                        errColList.Add(headerStr);
                }
            }

            // The list may be empty; Execute adds it to the row's errors and removes repeats.
            return errColList;
        }

        /// <summary>
        /// Returns the headers whose filled cell is too long for a text column, out of range for a
        /// numeric column, or too long for a label names column. Each filled cell gets at most one
        /// of the three checks, chosen by the flags below from the component type and header. Blank
        /// cells and unmatched headers never fail.
        /// </summary>
        internal List<string> GetLengthErrColList(ComponentType componentType, string[] row, List<string> colList)
        {
            var errColList = new List<string>();

            // Take(row.Length) limits the loop to the shorter of the row and the header list.
            for (var i = 0; i < colList.Take(row.Length).Count(); i++)
            {
                var headerStr = colList[i];
                var editStr = row[i];

                // Blank cells are never length errors in this method.
                if (!string.IsNullOrEmpty(editStr))
                {
                    // At most one flag is set per cell, since each type's branch sets its flag in
                    // an else chain.
                    bool lengthStrCheck = false;
                    bool lengthNumCheck = false;
                    bool lengthLblCheck = false;

                    if (componentType == ComponentType.CAMPAIGN) //キャンペーン一括登録
                    {
                        if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.CampaignName
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.AppId
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.TrackingUrl
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.CustomParameters
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.BiddingStrategyName
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.PageFeedIds)//pageFeed
                        {
                            // Example: a campaign name of 3001 characters is flagged; one of 3000
                            // passes.
                            lengthStrCheck = true;
                        }
                        else if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.Amount
                                || headerStr == MultipleLowerCampaignEditHead.Const.NAME.BidMultiplier
                                || headerStr == MultipleLowerCampaignEditHead.Const.NAME.TabletBidMultiplier
                                || headerStr == MultipleLowerCampaignEditHead.Const.NAME.DesktopBidMultiplier
                                || headerStr == MultipleLowerCampaignEditHead.Const.NAME.StandardBidCeiling
                                || headerStr == MultipleLowerCampaignEditHead.Const.NAME.TargetCpa
                                || headerStr == MultipleLowerCampaignEditHead.Const.NAME.TargetRoas)
                        {
                            // These campaign columns are numeric; their range is checked here, and
                            // whether they parse at all is checked by GetTypeErrColList.
                            lengthNumCheck = true;
                        }
                        else if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.LabelNames) //labelnames
                        {
                            // Only campaigns have a label names length check in this method; the
                            // other label-carrying types have none here.
                            lengthLblCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.AD_GROUP) //広告グループ一括登録
                    {
                        if (headerStr == MultipleLowerAdGroupEditHead.Const.NAME.CampaignName
                            || headerStr == MultipleLowerAdGroupEditHead.Const.NAME.AdGroupName
                            || headerStr == MultipleLowerAdGroupEditHead.Const.NAME.TrackingUrl
                            || headerStr == MultipleLowerAdGroupEditHead.Const.NAME.CustomParameters
                            || headerStr == MultipleLowerAdGroupEditHead.Const.NAME.BiddingStrategyName)
                        {
                            lengthStrCheck = true;
                        }
                        else if (headerStr == MultipleLowerAdGroupEditHead.Const.NAME.Bid
                            || headerStr == MultipleLowerAdGroupEditHead.Const.NAME.SmartphoneBidAdjustment
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.TabletBidMultiplier
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.DesktopBidMultiplier)
                        {
                            lengthNumCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.KEYWORD) //キーワード一括登録
                    {
                        if (headerStr == MultipleLowerKeywordEditHead.Const.NAME.CampaignName
                            || headerStr == MultipleLowerKeywordEditHead.Const.NAME.Keyword
                            || headerStr == MultipleLowerKeywordEditHead.Const.NAME.AdGroupName
                            || headerStr == MultipleLowerKeywordEditHead.Const.NAME.CustomURL
                            || headerStr == MultipleLowerKeywordEditHead.Const.NAME.AdvancedUrl
                            || headerStr == MultipleLowerKeywordEditHead.Const.NAME.AdvancedMobileUrl
                            || headerStr == MultipleLowerKeywordEditHead.Const.NAME.TrackingUrl
                            || headerStr == MultipleLowerKeywordEditHead.Const.NAME.CustomParameters)
                        {
                            lengthStrCheck = true;
                        }
                        else if (headerStr == MultipleLowerKeywordEditHead.Const.NAME.Bid)
                        {
                            lengthNumCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.AD) //広告(テキスト広告)一括登録
                    {
                        if (headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.CampaignName
                            || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.AdGroupName
                            || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.AdName
                            || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.Headline
                            || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.Description1
                            || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.Description2
                            || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.DisplayUrl
                            || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.Url
                            || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.AdvancedUrl
                            || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.AdvancedMobileUrl
                            || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.TrackingUrl
                            || headerStr == MultipleLowerAdGroupAdEditHead.Const.NAME.CustomParameters)
                        {
                            lengthStrCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.FEEDITEM_RELATION
                         || componentType == ComponentType.FEEDITEM_RELATION_QUICKLINK
                         || componentType == ComponentType.FEEDITEM_RELATION_PHONE
                         || componentType == ComponentType.FEEDITEM_RELATION_CALLOUTTEXT
                         || componentType == ComponentType.FEEDITEM_PHONE
                         || componentType == ComponentType.FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION
                         || componentType == ComponentType.FEEDITEM_QUICKLINK
                         || componentType == ComponentType.FEEDITEM_CALLOUTTEXT
                         || componentType == ComponentType.FEEDITEM_STRUCTURED_SNIPPET
                         || componentType == ComponentType.PriceExtensionEdit)
                    {
                        if (headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.CampaignName
                            || headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.AdGroupName
                            || headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkText
                            || headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.CalloutText
                            || headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.QuickLinkUrl
                            || headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.DayofWeek_Hours
                            || headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.PhoneNumber
                            || headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedUrl
                            || headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.AdvancedMobileUrl
                            || headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.TrackingUrl
                            || headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.CustomParameters)
                        {
                            lengthStrCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION
                        || componentType == ComponentType.FEEDITEM_CALLOUTTEXT
                        || componentType == ComponentType.FEEDITEM_STRUCTURED_SNIPPET //フィード(構造化スニペット拡張)
                        || componentType == ComponentType.FEEDITEM)
                    {
                        if (headerStr == MultipleLowerFeedItemEditHead.Const.NAME.QuickLinkText
                            || headerStr == MultipleLowerFeedItemEditHead.Const.NAME.QuickLinkUrl
                            || headerStr == MultipleLowerFeedItemEditHead.Const.NAME.DayofWeek_Hours
                            || headerStr == MultipleLowerFeedItemEditHead.Const.NAME.PhoneNumber
                            || headerStr == MultipleLowerFeedItemEditHead.Const.NAME.CalloutText
                            || headerStr == MultipleLowerFeedItemEditHead.Const.NAME.LandingPageURL
                            || headerStr == MultipleLowerFeedItemEditHead.Const.NAME.LandingPageURLSmartPhone
                            || headerStr == MultipleLowerFeedItemEditHead.Const.NAME.TrackingURL
                            || headerStr == MultipleLowerFeedItemEditHead.Const.NAME.CustomParameters
                            || headerStr == MultipleLowerFeedItemEditHead.Const.NAME.StructuredSnippetHeader
                            || headerStr == MultipleLowerFeedItemEditHead.Const.NAME.StructuredSnippetValues)
                        {
                            lengthStrCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.RETARGETING_LIST) //リマーケティングリスト
                    {
                        if (headerStr == MultipleLowerRetargetingListHead.Const.NAME.TargetListName
                            || headerStr == MultipleLowerRetargetingListHead.Const.NAME.TargetListDescription)
                        {
                            lengthStrCheck = true;
                        }
                        else
                        {
                            switch (TargetListType)
                            {
                                case TargetListType.RULE:
                                    // RuleValue and CombinedTargetListName are arrays of header
                                    // names, so IndexOf marks any of the repeated value columns
                                    // for the text limit.
                                    if (Array.IndexOf(MultipleLowerRetargetingListHead.Const.NAME.RuleValue, headerStr) != -1)
                                    {
                                        lengthStrCheck = true;
                                    }
                                    else if (headerStr == MultipleLowerRetargetingListHead.Const.NAME.ReachStorageSpan)
                                    {
                                        lengthNumCheck = true;
                                    }
                                    break;
                                case TargetListType.LOGICAL:
                                    if (Array.IndexOf(MultipleLowerRetargetingListHead.Const.NAME.CombinedTargetListName, headerStr) != -1)
                                    {
                                        lengthStrCheck = true;
                                    }
                                    break;
                            }
                        }
                    }
                    else if (componentType == ComponentType.AD_GROUP_RETARGETING_RELATION || componentType == ComponentType.RETARGETING_RELATION)
                    {
                        if (headerStr == MultipleLowerRetargetingListRelationEditHead.Const.NAME.CampaignName
                            || headerStr == MultipleLowerRetargetingListRelationEditHead.Const.NAME.AdGroupName
                            || headerStr == MultipleLowerRetargetingListRelationEditHead.Const.NAME.TargetListName)
                        {
                            lengthStrCheck = true;
                        }
                        else if (headerStr == MultipleLowerRetargetingListRelationEditHead.Const.NAME.BidMultiplier)
                        {
                            lengthNumCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.FEEDITEM_AD_CUSTOMIZER)
                    {
                        if (headerStr == MultipleLowerAdCustomizerEditHead.Const.NAME.targetingCampaignName
                            || headerStr == MultipleLowerAdCustomizerEditHead.Const.NAME.targetingAdGroupName
                            || headerStr == MultipleLowerAdCustomizerEditHead.Const.NAME.targetingKeywordName
                            || headerStr == MultipleLowerAdCustomizerEditHead.Const.NAME.scheduling)
                        {
                            lengthStrCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.CAMPAIGN_TARGET_SCHDULE
                         || componentType == ComponentType.CAMPAIGN_TARGET_LOCATION)
                    {
                        if (headerStr == MultipleLowerCampaignTargetEditHead.Const.NAME.CampaignName)
                        {
                            lengthStrCheck = true;
                        }
                        else if (headerStr == MultipleLowerCampaignTargetEditHead.Const.NAME.BidMultiplier)
                        {
                            lengthNumCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.SHARED_CRITERION)
                    {
                        if (headerStr == MultipleLowerSharedCriterionEditHead.Const.NAME.SharedListName
                            || headerStr == MultipleLowerSharedCriterionEditHead.Const.NAME.Text)
                        {
                            lengthStrCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.CAMPAIGN_SHARED_SET)
                    {
                        if (headerStr == MultipleLowerCampaignSharedSetEditHead.Const.NAME.SharedListName
                            || headerStr == MultipleLowerCampaignSharedSetEditHead.Const.NAME.CampaignName)
                        {
                            lengthStrCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.PAGE_FEED_RELATION)
                    {
                        if (headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.CampaignName
                            || headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.AdGroupName
                            || headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.Argument1
                            || headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.Argument2
                            || headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.Argument3)
                        {
                            lengthStrCheck = true;
                        }
                        else if (headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.MaxCpc)
                        {
                            lengthNumCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.LABEL)
                    {
                        if (headerStr == MultipleLowerLabelEditHead.Const.NAME.LabelName
                            || headerStr == MultipleLowerLabelEditHead.Const.NAME.LabelDescription)
                        {
                            lengthStrCheck = true;
                        }
                    }
                    if (lengthStrCheck)
                    {
                        // Text columns are limited to 3000 characters; label name lists are
                        // allowed 5000.
                        if (editStr.Length > 3000)
                        {
                            errColList.Add(headerStr);
                        }
                    }
                    else if (lengthNumCheck)
                    {
                        long num = 0;
                        // A value that does not parse passes here; the type check reports it. Only
                        // parsed numbers are range-checked.
                        if (long.TryParse(editStr, System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowThousands, null, out num))
                        {
                            // The bounds differ in digit count: -99,999,999 is the lowest and
                            // 999,999,999 the highest accepted value.
                            if (num < -99999999L || 999999999L < num)
                            {
                                // Example: with a comma as the culture's group separator, "
                                // 999,999,999 " parses to 999999999 and passes, "1,000,000,000" is
                                // above the top bound, and "-100000000" is below the bottom bound.
                                errColList.Add(headerStr);
                            }
                        }
                    }
                    else if (lengthLblCheck)
                    {
                        if (editStr.Length > 5000)
                        {
                            errColList.Add(headerStr);
                        }
                    }
                }
            }

            return errColList;
        }

        /// <summary>
        /// Returns the headers whose filled cell is not in the expected form: a whole number, a
        /// start or end date, a rule list date, a positive feed item ID or an hour:minute time. The
        /// flags are set by component type and header, and each flag that is set runs its check on
        /// its own.
        /// </summary>
        internal List<string> GetTypeErrColList(ComponentType componentType, string[] row, List<string> colList)
        {
            var errColList = new List<string>();

            // Both bounds stay null for every other type. They are read only when
            // resetReachstorageCheck is set, which happens only for rule retargeting lists.
            var resetReachStorageDateFrom = new DateTime?();
            var resetReachStorageDateTo = new DateTime?();
            if (componentType == ComponentType.RETARGETING_LIST) //リマーケティングリスト
            {
                // Rule-list start and end dates must fall from 2000-01-01 to 2037-12-30, both
                // inclusive.
                resetReachStorageDateFrom = new DateTime(2000, 1, 1);
                resetReachStorageDateTo = new DateTime(2037, 12, 30);
            }

            for (var i = 0; i < colList.Take(row.Length).Count(); i++)
            {
                var headerStr = colList[i];
                var editStr = row[i];

                if (!string.IsNullOrEmpty(editStr))
                {
                    bool numCheck = false;
                    bool startDateCheck = false;
                    bool endDateCheck = false;
                    bool feedIdCheck = false;
                    bool times = false;
                    bool resetReachstorageCheck = false;

                    if (componentType == ComponentType.CAMPAIGN) //キャンペーン一括登録
                    {
                        if (headerStr == MultipleLowerCampaignEditHead.Const.NAME.Amount
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.BidMultiplier
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.TabletBidMultiplier
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.DesktopBidMultiplier
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.StandardBidCeiling
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.TargetCpa
                            || headerStr == MultipleLowerCampaignEditHead.Const.NAME.TargetRoas)
                        {
                            numCheck = true;
                        }
                        // Both date flags are assigned directly, so each is true only when the
                        // header is the campaign start or end date column.
                        startDateCheck = (headerStr == MultipleLowerCampaignEditHead.Const.NAME.StartDate);
                        endDateCheck = (headerStr == MultipleLowerCampaignEditHead.Const.NAME.EndDate);
                    }
                    else if (componentType == ComponentType.AD_GROUP) //広告グループ一括登録
                    {
                        if (headerStr == MultipleLowerAdGroupEditHead.Const.NAME.Bid
                        || headerStr == MultipleLowerAdGroupEditHead.Const.NAME.SmartphoneBidAdjustment
                        || headerStr == MultipleLowerAdGroupEditHead.Const.NAME.TabletBidMultiplier
                        || headerStr == MultipleLowerAdGroupEditHead.Const.NAME.DesktopBidMultiplier)
                        {
                            numCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.KEYWORD) //キーワード一括登録
                    {
                        if (headerStr == MultipleLowerKeywordEditHead.Const.NAME.Bid)
                        {
                            numCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.FEEDITEM_RELATION
                         || componentType == ComponentType.FEEDITEM_RELATION_QUICKLINK
                         || componentType == ComponentType.FEEDITEM_RELATION_PHONE
                         || componentType == ComponentType.FEEDITEM_RELATION_CALLOUTTEXT
                         || componentType == ComponentType.FEEDITEM_PHONE
                         || componentType == ComponentType.FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION
                         || componentType == ComponentType.FEEDITEM_QUICKLINK
                         || componentType == ComponentType.FEEDITEM_CALLOUTTEXT
                         || componentType == ComponentType.FEEDITEM_STRUCTURED_SNIPPET
                         || componentType == ComponentType.PriceExtensionEdit
                         || componentType == ComponentType.AppExtensionEdit
                         || componentType == ComponentType.PromotionExtensionEdit
                         )
                    {
                        // For relation and extension types, the date and feed item ID flags follow
                        // the relation header names.
                        startDateCheck = (headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.StartDate);
                        endDateCheck = (headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.EndDate);
                        feedIdCheck = (headerStr == MultipleLowerFeeditemRelationEditHead.Const.NAME.FeedItemId);
                    }
                    else if (componentType == ComponentType.FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION
                         || componentType == ComponentType.FEEDITEM_CALLOUTTEXT
                         || componentType == ComponentType.FEEDITEM_STRUCTURED_SNIPPET
                         || componentType == ComponentType.FEEDITEM)
                    {
                        startDateCheck = (headerStr == MultipleLowerFeedItemEditHead.Const.NAME.StartDate);
                        endDateCheck = (headerStr == MultipleLowerFeedItemEditHead.Const.NAME.EndDate);
                        feedIdCheck = (headerStr == MultipleLowerFeedItemEditHead.Const.NAME.FeedItemId);
                    }
                    else if (componentType == ComponentType.RETARGETING_LIST) //リマーケティングリスト
                    {
                        switch (TargetListType)
                        {
                            case TargetListType.RULE:
                                // Only rule lists get type checks here: the reach storage span
                                // must be a whole number, and the start and end dates must fall
                                // within the bounds set above. Logical lists get none.
                                numCheck = (headerStr == MultipleLowerRetargetingListHead.Const.NAME.ReachStorageSpan);
                                resetReachstorageCheck = (headerStr == MultipleLowerRetargetingListHead.Const.NAME.StartDate || headerStr == MultipleLowerRetargetingListHead.Const.NAME.EndDate);
                                break;
                        }
                    }
                    else if (componentType == ComponentType.AD_GROUP_RETARGETING_RELATION || componentType == ComponentType.RETARGETING_RELATION)
                    {
                        if (headerStr == MultipleLowerRetargetingListRelationEditHead.Const.NAME.BidMultiplier)
                        {
                            numCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.CAMPAIGN_TARGET_LOCATION) //キャンペーン広告配信オプション一括登録(地域)
                    {
                        if (headerStr == MultipleLowerCampaignTargetEditHead.Const.NAME.BidMultiplier)
                        {
                            numCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.CAMPAIGN_TARGET_SCHDULE) //キャンペーン広告配信オプション一括登録(スケジュール)
                    {
                        if (headerStr == MultipleLowerCampaignTargetEditHead.Const.NAME.StartTime
                            || headerStr == MultipleLowerCampaignTargetEditHead.Const.NAME.EndTime)
                        {
                            times = true;
                        }
                        else if (headerStr == MultipleLowerCampaignTargetEditHead.Const.NAME.BidMultiplier)
                        {
                            numCheck = true;
                        }
                    }
                    else if (componentType == ComponentType.PAGE_FEED_RELATION)
                    {
                        if (headerStr == MultipleLowerPageFeedRelatonEditHead.Const.NAME.MaxCpc)
                        {
                            numCheck = true;
                        }
                    }

                    // No decimal point is allowed, so "1.5" fails; the range of a parsed number is
                    // checked by the length check instead.
                    if (numCheck)
                    {
                        long num = 0;
                        // The null provider means the current culture supplies the sign and
                        // thousands separator symbols; surrounding spaces are allowed.
                        if (!long.TryParse(editStr, System.Globalization.NumberStyles.AllowLeadingWhite | System.Globalization.NumberStyles.AllowTrailingWhite | System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowThousands, null, out num))
                        {
                            errColList.Add(headerStr);
                        }
                    }
                    // Start dates may run to 2036-12-31 and end dates to 2037-12-31. Example:
                    // "2037/6/1" fails as a start date but passes as an end date, and "1999/12/31"
                    // fails as either.
                    if ((startDateCheck || endDateCheck) && !String.IsNullOrEmpty(editStr))
                    {
                        DateTime dt;
                        // The year-first form is tried before the month-first form, and the
                        // current culture sets the date separator, so "/" may need to match the
                        // system's own separator.
                        if (!System.DateTime.TryParseExact(editStr, "yyyy/M/d", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out dt)
                           && !System.DateTime.TryParseExact(editStr, "M/d/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out dt))
                        {
                            errColList.Add(headerStr);
                        }
                        else if (dt < new DateTime(2000, 1, 1))
                        {
                            errColList.Add(headerStr);
                        }
                        else if (startDateCheck && dt > new DateTime(2036, 12, 31))
                        {
                            errColList.Add(headerStr);
                        }
                        else if (endDateCheck && dt >= new DateTime(2038, 1, 1))
                        {
                            errColList.Add(headerStr);
                        }
                    }


                    if (resetReachstorageCheck)
                    {
                        // Rule list dates use the bounds set at the top, both inclusive:
                        // "2037/12/30" passes and "2037/12/31" fails.
                        if (IsDateCheckError(editStr, resetReachStorageDateFrom, resetReachStorageDateTo))
                        {
                            errColList.Add(headerStr);
                        }
                    }

                    if (feedIdCheck)
                    {
                        long num = 0;
                        // Feed item IDs must be whole numbers greater than zero, with no thousands
                        // separators; "0" and "-5" fail.
                        if (!long.TryParse(editStr, System.Globalization.NumberStyles.Integer, null, out num))
                        {
                            errColList.Add(headerStr);
                        }
                        else if (num <= 0)
                        {
                            errColList.Add(headerStr);
                        }
                    }

                    if (times)
                    {
                        // Schedule start and end times are checked as hour:minute strings.
                        if (IsTimeCheckError(editStr))
                        {
                            errColList.Add(headerStr);
                        }
                    }
                }
            }

            return errColList;
        }

        /// <summary>
        /// Returns true when a filled time is not hour:minute within range with a minute known to
        /// the code master; a blank value returns false. Example: "9:15" passes both range steps
        /// and is then looked up as minute "15"; "9:60" fails the minute range; "9" has no ':' and
        /// fails.
        /// </summary>
        private bool IsTimeCheckError(string val)
        {
            var isError = false;

            if (!string.IsNullOrEmpty(val))
            {
                string[] strArry = null;
                // Split keeps empty parts, so ":30" gives an empty hour and fails the filled-parts
                // test below.
                strArry = val.Split(':');

                // The value needs at least two parts around ':' and both must be filled; extra
                // parts such as "10:30:00" are ignored.
                if (strArry.Length > 1 && !string.IsNullOrEmpty(strArry[0]) && !string.IsNullOrEmpty(strArry[1]))
                {
                    var hour = strArry[0];
                    var minute = strArry[1];

                    int hourInt = 0;
                    int minuteInt = 0;

                    // A minus sign anywhere is rejected before parsing, since int.TryParse would
                    // accept "-1".
                    if (val.Contains("-"))
                    {
                        isError = true;
                        return isError;
                    }

                    // int.TryParse accepts surrounding spaces, so " 9" reads as hour 9.
                    if (!int.TryParse(hour, out hourInt))
                    {
                        isError = true;
                        return isError;
                    }

                    if (!int.TryParse(minute, out minuteInt))
                    {
                        isError = true;
                        return isError;
                    }

                    // Hours may be 0 to 24, so "24:00" passes this step; the minute must then also
                    // exist in the minute-of-hour code master.
                    if (hourInt < 0 || 24 < hourInt)
                    {
                        isError = true;
                        return isError;
                    }

                    if (minuteInt < 0 || 59 < minuteInt)
                    {
                        isError = true;
                        return isError;
                    }

                    var codemst = DBConnectForCodeMasterDataAccess.CodeMaster;
                    // The parsed minute is turned back into text, so "9:05" is looked up as "5",
                    // not "05".
                    if (!codemst.IsExists("CampaignTargetService.MinuteOfHour", minuteInt.ToString()))
                    {
                        isError = true;
                        return isError;
                    }
                }
                else
                {
                    isError = true;
                    return isError;
                }
            }

            return isError;
        }

        /// <summary>
        /// Returns true when a filled date does not parse in either accepted form or falls outside
        /// the given bounds; a blank value returns false.
        /// </summary>
        private bool IsDateCheckError(string val, DateTime? from, DateTime? to)
        {
            var isError = false;
            if (!string.IsNullOrEmpty(val))
            {
                DateTime dt;
                // The same two formats and culture as the start and end date checks are used, so
                // both accept the same input.
                if (!System.DateTime.TryParseExact(val, "yyyy/M/d", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out dt)
                   && !System.DateTime.TryParseExact(val, "M/d/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out dt))
                {
                    isError = true;
                }
                else
                {
                    // A missing bound is not checked; both bounds are inclusive.
                    if (from.HasValue && dt < from.GetValueOrDefault())
                    {
                        isError = true;
                    }
                    else if (to.HasValue && dt > to.GetValueOrDefault())
                    {
                        isError = true;
                    }
                }
            }
            return isError;
        }

        /// <summary>
        /// Returns true only when the column is one of the given header names and its value is not
        /// in the code master group. colNameList holds the repeated columns of one kind, such as
        /// the URL key columns.
        /// </summary>
        private bool IsEnumErrForMultipleColumn(string checkColName, string[] colNameList, string enumGroupCd, string val)
        {
            var isError = false;

            // The code master is consulted only when the column is one of the given names; any
            // other column never errors.
            if (Array.IndexOf(colNameList, checkColName) != -1)
            {
                if (!DBConnectForCodeMasterDataAccess.CodeMaster.IsExists(enumGroupCd, val))
                {
                    isError = true;
                }
            }

            return isError;
        }

        /// <summary>
        /// Returns true when the separator value is unknown to the code master, or when the column
        /// is the first separator slot and the value is not the one the list type requires.
        /// Example: on a logical list, an OR value in the first slot fails even if OR is a known
        /// code.
        /// </summary>
        private bool IsEnumErrForMultipleSeparator(string checkColName, string[] colNameList, string enumGroupCd, string val)
        {
            // The code master test runs first, so an unknown value is reported on any slot, the
            // first included, without checking the required value.
            var isError = IsEnumErrForMultipleColumn(checkColName, colNameList, enumGroupCd, val);
            if (isError)
            {
                return isError;
            }

            // The first separator slot must hold the group value for the list type: the OR value
            // for rule lists, the AND value for logical lists; later slots only need to exist in
            // the code master.
            if (checkColName == colNameList[0])
            {
                var requiredVal = string.Empty;
                // For a list type other than rule or logical, the required value stays empty, so
                // any filled first slot fails.
                switch (TargetListType)
                {
                    case TargetListType.RULE:
                        requiredVal = MultipleLowerRetargetingListHead.Const.VALUE.GroupSeparator_OR;
                        break;
                    case TargetListType.LOGICAL:
                        requiredVal = MultipleLowerRetargetingListHead.Const.VALUE.GroupSeparator_AND;
                        break;
                }
                if (val != requiredVal)
                {
                    isError = true;
                }
            }

            return isError;
        }

        /// <summary>
        /// Runs the gap check over all group separator slots of one row. The dictionary of slot
        /// values is new for each call, so no state crosses rows, and each slot adds its header at
        /// most once.
        /// </summary>
        private List<string> GetLostNumberErrColList(string[] row, List<string> colList)
        {
            var errColList = new List<string>();
            var dicMultipleCols = new Dictionary<int, string>();

            for (var idx = 0; idx < colList.Take(row.Length).Count(); idx++)
            {
                var colName = colList[idx];
                var val = row[idx];

                if (IsLostValue(MultipleLowerRetargetingListHead.Const.NAME.GroupSeparator, dicMultipleCols, colName, val))
                {
                    errColList.Add(colName);
                    continue;
                }
            }

            return errColList;
        }

        /// <summary>
        /// Records the value of each separator slot by its position in multipleColList and compares
        /// it with the slot just before. It relies on the slots appearing in colList in increasing
        /// order; a slot seen before its predecessor is not compared.
        /// </summary>
        private bool IsLostValue(string[] multipleColList, Dictionary<int, string> dicMultiple, string colName, string val)
        {
            var isError = false;

            // Columns that are not separator slots are ignored and leave the dictionary unchanged.
            var index = Array.IndexOf(multipleColList, colName);
            if (index != -1)
            {
                var prevColIndex = index - 1;
                // A filled separator slot is an error only when the slot just before it was seen
                // and left blank, so slots must be filled left to right with no gaps. Example:
                // slots 0, 1, 2 as "x", "", "y" flag slot 2; a blank first slot followed by a
                // filled one flags slot 1.
                if (dicMultiple.ContainsKey(prevColIndex)
                    && string.IsNullOrEmpty(dicMultiple[prevColIndex])
                    && !string.IsNullOrEmpty(val))
                {
                    // 前が空欄なら中止
                    isError = true;
                }
                // 属性内の項目の値をリストに格納し状態を記録
                dicMultiple[index] = val;
            }

            return isError;
        }

        /// <summary>
        /// Applies the logical list group rules to one row, walking the columns in header order
        /// with a group counter and two per-group dictionaries that are new for each call.
        /// </summary>
        private List<string> GetWithinGroupForLogicalErrColList(string[] row, List<string> colList)
        {
            var errColList = new List<string>();
            var dicRuleListinGroup = new Dictionary<int, List<string>>();
            var dicLogicalOperatorinGroup = new Dictionary<int, List<string>>();

            var groupId = 0;

            for (var idx = 0; idx < colList.Take(row.Length).Count(); idx++)
            {
                var colName = colList[idx];
                var val = row[idx];

                // A separator cell equal to the AND value starts a new group, so duplicate and
                // mixed-operator checks apply only within the cells between two such separators.
                // Group 0 covers the cells before the first AND separator.
                if (IsGroupBreak(MultipleLowerRetargetingListHead.Const.NAME.GroupSeparator, MultipleLowerRetargetingListHead.Const.VALUE.GroupSeparator_AND, colName, val))
                {
                    // The counter rises before the checks of the same cell, so a separator cell
                    // itself belongs to the group it opens.
                    groupId++;
                }
                // The same combined list name twice within one group is an error; the same name in
                // different groups is allowed.
                if (IsDuplicateListWithinGroup(groupId, MultipleLowerRetargetingListHead.Const.NAME.CombinedTargetListName, dicRuleListinGroup, colName, val))
                {
                    errColList.Add(colName);
                }
                // The first operator seen in a group fixes it, and any later operator in that
                // group that differs is flagged. Example: "AND", "AND", "OR" in one group flags
                // only the third.
                if (IsMixedLogicalOperatorWithinGroup(groupId, MultipleLowerRetargetingListHead.Const.NAME.LogicalOperator, dicLogicalOperatorinGroup, colName, val))
                {
                    errColList.Add(colName);
                }
            }

            return errColList;
        }

        /// <summary>
        /// Returns true only for a separator column whose value equals the given separator; other
        /// values, blank included, keep the current group.
        /// </summary>
        private bool IsGroupBreak(string[] multipleColList, string groupSeparator, string colName, string val)
        {
            var isGroupBreak = false;

            var index = Array.IndexOf(multipleColList, colName);
            if (index != -1 && val == groupSeparator)
            {
                isGroupBreak = true;
            }

            return isGroupBreak;
        }

        /// <summary>
        /// Returns true when a filled combined-list column repeats a name already seen in the same
        /// group; the first occurrence is not flagged, but every repeat is. Example: "A", "B", "A"
        /// in one group flags the third. Blank cells are neither checked nor recorded.
        /// </summary>
        private bool IsDuplicateListWithinGroup(int groupId, string[] multipleColList, Dictionary<int, List<string>> dicRuleListinGroup, string colName, string val)
        {
            var isError = false;

            var index = Array.IndexOf(multipleColList, colName);
            if (index != -1 && !string.IsNullOrEmpty(val))
            {
                if (dicRuleListinGroup.ContainsKey(groupId))
                {
                    if (dicRuleListinGroup[groupId].Contains(val))
                    {
                        isError = true;
                    }
                }
                else
                {
                    var lst = new List<string>();
                    dicRuleListinGroup.Add(groupId, lst);
                }
                dicRuleListinGroup[groupId].Add(val);
            }

            return isError;
        }

        /// <summary>
        /// Returns true when a filled operator column differs from every operator already seen in
        /// the group; blank cells are skipped. Each value is recorded, mismatched or not, so "AND",
        /// "OR", "OR" in one group flags only the second.
        /// </summary>
        private bool IsMixedLogicalOperatorWithinGroup(int groupId, string[] multipleColList, Dictionary<int, List<string>> dicLogicalOperatorinGroup, string colName, string val)
        {
            var isError = false;

            var index = Array.IndexOf(multipleColList, colName);
            if (index != -1 && !string.IsNullOrEmpty(val))
            {
                if (dicLogicalOperatorinGroup.ContainsKey(groupId))
                {
                    // The list keeps every value added, so a value is accepted when it matches any
                    // earlier operator in the group; with one operator per group this means
                    // matching the first.
                    if (!dicLogicalOperatorinGroup[groupId].Contains(val))
                    {
                        isError = true;
                    }
                }
                else
                {
                    var lst = new List<string>();
                    dicLogicalOperatorinGroup.Add(groupId, lst);
                }
                dicLogicalOperatorinGroup[groupId].Add(val);
            }

            return isError;
        }

        /// <summary>
        /// Rule lists may not combine the all-visitor setting with any separator. The first pass
        /// finds the all-visitor column; the second looks for a filled separator only when that
        /// column holds the all-visitor value.
        /// </summary>
        private List<string> GetRuleErrColList(string[] row, List<string> colList)
        {
            var errColList = new List<string>();

            var isAllVisitor = false;

            for (var i = 0; i < colList.Take(row.Length).Count(); i++)
            {
                var headerStr = colList[i];
                var editStr = row[i];

                if (headerStr == MultipleLowerRetargetingListHead.Const.NAME.IsAllVisitor)
                {
                    // The match is an exact, case-sensitive string comparison with the all-visitor
                    // constant.
                    if (editStr == RetargetingList.Const.NAME.IsAllVisitorRule)
                    {
                        isAllVisitor = true;
                    }
                    // Only the first IsAllVisitor column is read; the loop stops there whether or
                    // not it matched.
                    break;
                }
            }
            if (isAllVisitor)
            {
                for (var i = 0; i < colList.Take(row.Length).Count(); i++)
                {
                    var headerStr = colList[i];
                    var editStr = row[i];

                    // Any filled separator cell on an all-visitor row adds one row-level error
                    // instead of a column name, marked with the "/EXTRA/" prefix, and the scan
                    // stops after the first.
                    if (MultipleLowerRetargetingListHead.Const.NAME.GroupSeparator.Contains(headerStr) && !string.IsNullOrEmpty(editStr))
                    {
                        // The entry is not a header name; the prefix sets it apart from the column
                        // names in the same list.
                        var errCell = "/EXTRA/" + MultipleLowerEdit.Const.MESSAGE.IsAllVisitorWithRule;
                        errColList.Add(errCell);
                        break;
                    }
                }
            }
            return errColList;
        }
        /// <summary>
        /// Checks label rows: the label name must be filled and free of the separator character,
        /// and a filled colour must be a hex code. It takes read-only lists, so Execute's string
        /// arrays can be passed directly.
        /// </summary>
        internal List<string> GetLabelErrColList(IReadOnlyList<string> row, IReadOnlyList<string> colList)
        {
            var errColList = new List<string>();

            // Trimming leaves the separator as the single character before the space, so any label
            // name containing that character is rejected.
            var sep = "; ".Trim();

            for (var i = 0; i < colList.Take(row.Count).Count(); i++)
            {
                var colName = colList[i];
                var editStr = row[i];

                if (colName == MultipleLowerLabelEditHead.Const.NAME.LabelName)
                {
                    // A blank label name is an error; it is the only required column checked here.
                    if (string.IsNullOrEmpty(editStr))
                    {
                        errColList.Add(colName);
                    }
                    else if (editStr.Contains(sep))
                    {
                        errColList.Add(colName);
                    }
                }
                else if (colName == MultipleLowerLabelEditHead.Const.NAME.LabelColor)
                {
                    if (!string.IsNullOrEmpty(editStr))
                    {
                        // Both half-width and full-width '#', hex letters and digits are accepted,
                        // in 3- or 6-digit form. Example: "#ABC" and "＃ａｂｃ１２３" pass; "#ABCD"
                        // fails.
                        if (!Regex.IsMatch(editStr, "^[#＃]([a-fａ-ｆA-FＡ-Ｆ0-9０-９]{6}|[a-fａ-ｆA-FＡ-Ｆ0-9０-９]{3})$"))
                        {
                            errColList.Add(colName);
                        }
                    }
                }
            }

            return errColList;
        }
        /// <summary>
        /// Checks that a filled label names cell does not name the same label twice. Example: if
        /// the split returns three names of which two are equal, 3 differs from the distinct count
        /// of 2, and the column is flagged once.
        /// </summary>
        internal List<string> GetLabelSettingErrColList(IReadOnlyList<string> row, IReadOnlyList<string> colList)
        {
            var errColList = new List<string>();

            for (var i = 0; i < colList.Take(row.Count).Count(); i++)
            {
                var colName = colList[i];
                var editStr = row[i];

                if (colName == MultipleLowerCampaignEditHead.Const.NAME.LabelNames
                    && !string.IsNullOrEmpty(editStr))
                {
                    // The split is left to Tools.SplitLabelName, so that method decides what
                    // counts as a separator and whether names are trimmed.
                    var labels = Tools.SplitLabelName(editStr).ToList();

                    // Splitting and then comparing counts flags a cell that names the same label
                    // more than once; the names are compared exactly as Tools.SplitLabelName
                    // returns them.
                    if (labels.Count != labels.Distinct().Count())
                    {
                        errColList.Add(colName);
                    }
                }
            }

            return errColList;
        }

        /// <summary>
        /// Created with the instance and used only by the province code check for campaign location
        /// targets.
        /// </summary>
        DBConnectForGeographicLocationDataAccess geographicLocation = new DBConnectForGeographicLocationDataAccess();
    }
}
