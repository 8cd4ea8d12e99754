/*
 * Imports related keywords into an account by staging them in a temporary SQLite database, copying
 * them into the account database inside one transaction, and then error-checking the touched
 * entities. DataImport drives the flow: for each component type whose keyword use matches some
 * DTOs, CreateMannmaCrossMap fills the temp DB and Register copies its rows into the attached
 * account DB. The user then confirms or cancels, and only a commit leaves a temp DB path for
 * DoErrorCheck to re-read. The static DicParentComponentDefaultName is shared state that
 * DataImport sets before any staging call reads it. DownloadRelatedKeywords is a separate entry
 * point that fetches keywords through RelatedKeywordsSync.
 */
using CampaignEditor.Common;
using static CampaignEditor.Common.MultipleLowerKeywordEditHead;
using static CampaignEditor.Common.MultipleLowerCampaignSharedSetEditHead;
using static CampaignEditor.Common.MultipleLowerSharedCriterionEditHead;
using static CampaignEditor.Common.RelatedKeywordsConst;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SSForm.Create;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.SSForm.Create
{
    internal static class RelatedKeywordsInternalProcess
    {
        // このクラスでのキーワード用途はリード・リスティング固定。それ以外の用途が増えた場合、コードの修正が必要
        private static readonly Dictionary<ComponentType, RelatedKeywordUse> ComponentAndTargetDictionary = new Dictionary<ComponentType, RelatedKeywordUse>()
        {
            { ComponentType.KEYWORD, RelatedKeywordUse.BIDDABLE },
            { ComponentType.SHARED_CRITERION, RelatedKeywordUse.NEGATIVE },
            { ComponentType.CAMPAIGN_SHARED_SET, RelatedKeywordUse.NEGATIVE }
        };

        // 選択されたツリーノードの同じ親を持つコンポーネントで、デフォルト名以外を持つ親ノードの情報を入れるクロージャ
        private static Dictionary<ComponentType, string> DicParentComponentDefaultName = new Dictionary<ComponentType, string>();

        /// <summary>
        /// Returns true only when the staged data was committed. A user cancel or any exception
        /// rolls the transaction back and returns false, with the exception not rethrown.
        /// </summary>
        internal static bool DataImport(
            long accountId,
            bool useTextUpperEntity,
            List<RelatedKeywordsDTO> relatedKeywordsDTOList,
            List<MultipleLowerEntity.UpperTreeNode> selectedNodeList,
            Form owner,
            string caption,
            Dictionary<ComponentType, string> _dicParentComponentDefaultName)
        {
            bool isCompleted = true;
            Editor.IsProcessing = true;

            CancellationTokenSource cts = new CancellationTokenSource();
            CancellationToken ct = cts.Token;

            string message = string.Empty;

            TempDBMakerRelatedKeywords dbMaker = new TempDBMakerRelatedKeywords(accountId);
            // Header lists are built once per call and looked up by component type while each
            // component is staged and registered.
            Dictionary<ComponentType, List<string>> dicColumnHeaderList = CreateColumnHeaderListDictionary();

            // Collects only the components that actually received DTOs. DoErrorCheck then checks
            // just those components rather than every key in the map.
            List<ComponentType> errorCheckComponentList = new List<ComponentType>();
            // Stays empty unless the user confirms and the commit succeeds, and DoErrorCheck uses
            // that emptiness to skip all checks.
            string tempDbPath = string.Empty;

            DicParentComponentDefaultName = _dicParentComponentDefaultName;

            try
            {
                using (SQLiteConnection conn = dbMaker.OpenNewTempDBRelatedKeywords())
                {
                    // Attaching the account DB to the temp connection lets Register write account
                    // rows through this connection, so those writes fall under the transaction
                    // begun on the next line.
                    TempDBMaker.AttachAccountDB(conn, accountId);

                    using (SQLiteTransaction transaction = conn.BeginTransaction())
                    {
                        try
                        {
                            // Passed through to dbMaker.Execute, so the first component actually
                            // staged can be handled differently from later ones. With only
                            // BIDDABLE DTOs, only KEYWORD is staged, it gets true, and
                            // errorCheckComponentList holds just KEYWORD.
                            bool isFirst = true;
                            foreach (KeyValuePair<ComponentType, RelatedKeywordUse> keyValuePair in ComponentAndTargetDictionary)
                            {
                                ComponentType componentType = keyValuePair.Key;
                                RelatedKeywordUse keywordUse = keyValuePair.Value;

                                List<RelatedKeywordsDTO> targetList = relatedKeywordsDTOList
                                    .Where(x => x.KeywordUse == keywordUse)
                                    .ToList();

                                // Skips component types with no matching DTOs, so no staging,
                                // registration or error check happens for them.
                                if (targetList != null && targetList.Count > 0)
                                {
                                    errorCheckComponentList.Add(componentType);
                                    List<string> columnHeaderList = dicColumnHeaderList[componentType];

                                    CreateMannmaCrossMap(useTextUpperEntity, componentType, dbMaker, columnHeaderList, targetList, selectedNodeList, ct, conn, isFirst);
                                    Register(accountId, useTextUpperEntity, componentType, dbMaker, columnHeaderList, ct, conn);
                                    isFirst = false;
                                }
                            }
                            message = GetImportMessage();
                            // The confirmation is shown while the transaction is still open, after
                            // every component has been staged and registered. OK commits all of
                            // them together, and Cancel discards all of them.
                            if (MessageBox.Show(owner, message, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                transaction.Commit();
                                tempDbPath = dbMaker.TempDbPath;
                            }
                            else
                            {
                                transaction.Rollback();
                                isCompleted = false;
                            }
                        }
                        catch
                        {
                            transaction.Rollback();
                            isCompleted = false;
                        }
                        finally
                        {
                            conn?.Close();
                        }
                    }
                }

                // Runs after the temp connection is closed. After a cancel or a failure,
                // tempDbPath is empty and this returns at once.
                DoErrorCheck(accountId, tempDbPath, errorCheckComponentList);
            }
            finally
            {
                // Cleared in finally so the processing flag is reset even if DoErrorCheck throws.
                Editor.IsProcessing = false;
            }
            return isCompleted;
        }

        /// <summary>
        /// Builds the column header names for each mapped component. The default branch yields an
        /// empty list, but none of the three current keys reaches it.
        /// </summary>
        private static Dictionary<ComponentType, List<string>> CreateColumnHeaderListDictionary()
        {
            Dictionary<ComponentType, List<string>> dicColumnHeaderList = new Dictionary<ComponentType, List<string>>();

            foreach (KeyValuePair<ComponentType, RelatedKeywordUse> keyValuePair in ComponentAndTargetDictionary)
            {
                ComponentType componentType = keyValuePair.Key;
                List<string> columnHeaderList;

                switch (componentType)
                {
                    case ComponentType.KEYWORD:
                        columnHeaderList = new List<string>() { CampaignEditor.Common.MultipleLowerKeywordEditHead.Const.NAME.CampaignName, CampaignEditor.Common.MultipleLowerKeywordEditHead.Const.NAME.AdGroupName, CampaignEditor.Common.MultipleLowerKeywordEditHead.Const.NAME.Keyword, CampaignEditor.Common.MultipleLowerKeywordEditHead.Const.NAME.MatchType };
                        break;
                    case ComponentType.CAMPAIGN_SHARED_SET:
                        columnHeaderList = new List<string>() { CampaignEditor.Common.MultipleLowerCampaignSharedSetEditHead.Const.NAME.CampaignName, CampaignEditor.Common.MultipleLowerCampaignSharedSetEditHead.Const.NAME.SharedListName };
                        break;
                    case ComponentType.SHARED_CRITERION:
                        columnHeaderList = new List<string>() { CampaignEditor.Common.MultipleLowerSharedCriterionEditHead.Const.NAME.SharedListName, CampaignEditor.Common.MultipleLowerSharedCriterionEditHead.Const.NAME.Text, CampaignEditor.Common.MultipleLowerSharedCriterionEditHead.Const.NAME.Matchtype };
                        break;
                    default:
                        columnHeaderList = new List<string>() { };
                        break;
                }
                dicColumnHeaderList.Add(componentType, columnHeaderList);
            }
            return dicColumnHeaderList;
        }

        private static void CreateMannmaCrossMap(
            bool useTextUpperEntity,
            ComponentType componentType,
            TempDBMakerRelatedKeywords dbMaker,
            List<string> columnHeaderList,
            List<RelatedKeywordsDTO> relatedKeywordsDTO,
            List<MultipleLowerEntity.UpperTreeNode> selectedNodeList,
            CancellationToken ct,
            SQLiteConnection conn,
            bool isFirst)
        {
            // Checked before any staging work starts. Throwing here lands in DataImport's catch,
            // which rolls back.
            ct.ThrowIfCancellationRequested();
            dbMaker.Execute(componentType, columnHeaderList, useTextUpperEntity, selectedNodeList, relatedKeywordsDTO, conn, isFirst, DicParentComponentDefaultName);
        }

        private static void Register(long accountId, bool useTextUpperEntity, ComponentType componentType, TempDBMakerRelatedKeywords dbMaker, List<string> columnHeaderList, CancellationToken ct, SQLiteConnection conn)
        {
            ct.ThrowIfCancellationRequested();

            // The completer reads from the temp DB path and is given the same header list that was
            // used for staging, so the columns line up with what Execute wrote.
            MultipleCreateCommon.MultipleLowerEntityCompleteCommon dbCompleter =
                new MultipleCreateCommon.MultipleLowerEntityCompleteCommon(dbMaker.TempDbPath, componentType, useTextUpperEntity, false, accountId, columnHeaderList);

            // Uses the connection that holds the open transaction, so these account DB writes stay
            // uncommitted until the user confirms.
            dbCompleter.FixTempDBToAccountDB(conn);
        }

        private static void DoErrorCheck(long accountId, string tempDbPath, List<ComponentType> errorCheckComponentList)
        {
            if (string.IsNullOrEmpty(tempDbPath))
            {
                return;
            }

            // The campaign, ad group and account-shared IDs are always read from the import work
            // tables, whatever components were staged. Each component in errorCheckComponentList
            // adds its own list on top.
            List<ValidTargetDTO> campaignIdList = new List<ValidTargetDTO>();
            List<ValidTargetDTO> adGroupIdList = new List<ValidTargetDTO>();
            List<ValidTargetDTO> accountSharedIdList = new List<ValidTargetDTO>();
            Dictionary<ComponentType, List<ValidTargetDTO>> dicEntityIdList = new Dictionary<ComponentType, List<ValidTargetDTO>>();
            // The first connection only reads IDs from the temp DB and is closed before the
            // account DB connection is opened.
            using (SQLiteConnection conn = SSDbConnection.CreateConnection(tempDbPath, SQLiteJournalModeEnum.Wal, SynchronizationModes.Off))
            {
                try
                {
                    conn.Open();
                    TempDBMaker.AttachAccountDB(conn, accountId);

                    using (SQLiteDataReader reader = MultipleCreateCommon.ExecuteReader(conn, "SELECT campaignId FROM ImportWorkCampaign;"))
                    {
                        campaignIdList.AddRange(MultipleCreateCommon.MakeValidTargetDTOList(reader, ComponentType.Campaign));
                    }

                    using (SQLiteDataReader reader = MultipleCreateCommon.ExecuteReader(conn, "SELECT campaignId, adGroupId FROM ImportWorkAdGroup;"))
                    {
                        adGroupIdList.AddRange(MultipleCreateCommon.MakeValidTargetDTOList(reader, ComponentType.AdGroup));
                    }

                    using (SQLiteDataReader reader = MultipleCreateCommon.ExecuteReader(conn, "SELECT sharedListId FROM ImportWorkAccountShared;"))
                    {
                        accountSharedIdList.AddRange(MultipleCreateCommon.MakeValidTargetDTOList(reader, ComponentType.ACCOUNT_SHARED));
                    }

                    using (SQLiteCommand command = conn.CreateCommand())
                    {
                        // One parameterized command is shared by every component.
                        // MakeValidTargetDTOList is given the component type together with the
                        // command, and its results are collected per component.
                        command.Parameters.Add("@component", DbType.Int32);
                        foreach (ComponentType componentType in errorCheckComponentList)
                        {
                            List<ValidTargetDTO> targetList = new List<ValidTargetDTO>();
                            // The helper returns several lists per component, and they are
                            // flattened into one list so each component gets a single ErrorCheck
                            // call.
                            foreach (List<ValidTargetDTO> list in MultipleCreateCommon.MakeValidTargetDTOList(componentType, command))
                            {
                                targetList.AddRange(list);
                            }
                            dicEntityIdList.Add(componentType, targetList);
                        }
                    }
                }
                finally
                {
                    conn?.Close();
                }
            }
            // The checks run against the account DB directly, using the IDs gathered from the temp
            // DB.
            using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId))
            {
                try
                {
                    conn.Open();
                    DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.Campaign, accountId, campaignIdList, null);
                    DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.AdGroup, accountId, adGroupIdList, null);
                    DBAccess.Data.DBAccess.ErrorCheck(conn, ComponentType.ACCOUNT_SHARED, accountId, accountSharedIdList, null);
                    foreach (KeyValuePair<ComponentType, List<ValidTargetDTO>> keyValuePair in dicEntityIdList)
                    {
                        DBAccess.Data.DBAccess.ErrorCheck(conn, keyValuePair.Key, accountId, keyValuePair.Value, null);
                    }
                }
                finally
                {
                    conn?.Close();
                }
            }
        }

        private static string GetImportMessage()
        {
            return CampaignEditor.Common.RelatedKeywordsConst.Const.MESSAGE.ConfirmMessage;
        }

        /// <summary>
        /// Creates the sync object with the parent component names, fetches keywords for the input,
        /// and returns the object so the caller can read the results from it.
        /// </summary>
        internal static RelatedKeywordsSync DownloadRelatedKeywords(long accountId, RelatedKeywordsInputDto inputDto, Dictionary<ComponentType, string> parentComponentNameList)
        {
            RelatedKeywordsSync relatedKeywordsSync = new RelatedKeywordsSync(accountId, parentComponentNameList);
            relatedKeywordsSync.GetRelatedKeywords(inputDto);

            return relatedKeywordsSync;
        }
    }
}
