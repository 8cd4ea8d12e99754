/*
 * Validates and saves day-of-week and time-slot targeting for the selected campaign or ad group
 * rows, and runs the bulk bidding-strategy assignment through the SS10_4 dialog. TargetInputSet
 * reads both grids' bound DataTables, checks them in a fixed order (campaign rows exist, at least
 * one is selected, slots per weekday, overlaps), asks for confirmation, and only then writes
 * through dbConnectProxy. showSS10_4BiddingStrategy resolves one selected strategy, lets the
 * dialog choose target campaigns or ad groups, maps them to internal ids and writes the strategy's
 * type and name columns into the matching grid. The static fields and the ResultSet,
 * PasteErrorInfo and EntityMapping types are shared by every CoreLogic instance.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.Entities;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.UndoRedo;
using CampaignEditor.DBAccess.UndoRedo.UndoKey;
using CampaignEditor.LanlaDor;
using CampaignEditor.LanlaDor.DictionaryService;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.SSForm;
using CampaignEditor.SSForm.Create;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;
using CampaignEditor.SSForm.Option;
using CampaignEditor.UserControl;
using C1.Win.C1FlexGrid;
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing.Text;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using ResultCode = CampaignEditor.DBAccess.Common.ResultCode;

namespace CampaignEditor.Mediator
{
    internal partial class CoreLogic
    {
        /// <summary>
        /// ターゲティング情報設定 曜日・時間帯
        /// </summary>
        internal bool TargetInputSet(UcAddTargetDayOfWeekAndTimeZoneTab_GridView targetGrid, UcAddTargetCampaignTab_GridView campaignGrid)
        {
            // Serves both as the per-day slot limit and as the last weekday index, so the check-1
            // loop covers indexes 0 to 6, seven days.
            const int weekSlotMax = 6;
            ResultCode resultCode;
            bool hasError = false;
            var sb = new StringBuilder();

            // An empty campaign grid is rejected with W0123 before any casting, because there is
            // nothing to select from.
            if (campaignGrid.gridAddTargetCampaign.Rows.Count < 1)
            {
                this.Message("Message", "W0123", ss10_3, MessageBoxButtons.OK);
                return false;
            }

            // Both grids must be bound through a BindingSource to these typed tables; any other
            // data source makes these casts throw InvalidCastException.
            var tTarget = (AddTargetDayOfWeekAndTimeZoneViewEntitiesDataTable)((BindingSource)targetGrid.gridAddDayOfWeekAndTimeZone.DataSource).DataSource;
            var tAdGroup = (AddTargetCampaignViewEntitiesDataTable)((BindingSource)campaignGrid.gridAddTargetCampaign.DataSource).DataSource;

            // The selected column holds text, so both "true" and "True" are matched; targetRow and
            // adGroupRow are the exact rows sent to the database later.
            var targetRow = tTarget.Select("selected = 'true' OR selected = 'True'");
            var adGroupRow = tAdGroup.Select("selected = 'true' OR selected = 'True'");

            if (adGroupRow.Length < 1)
            {
                this.Message("Message", "W0126", ss10_3, MessageBoxButtons.OK);
                return false;
            }

            // チェック1
            // スロットの数が6以下であることをチェックする W0140
            // スロットの数が6より多いところのみチェックを行う　6以下であれば当然チェック無しでOK
            if (tTarget.Rows.Count > weekSlotMax)
            {
                //曜日毎に
                for (int i = 0; i <= weekSlotMax; ++i)
                {
                    //曜日毎の選択数
                    int selectCountForWeekDay = tTarget.Select(" (selected = 'true' OR selected = 'True') AND dayOfTheWeek = '" + GetDayOfWeek(i) + "'").Length;
                    // The per-weekday count includes only selected rows. For example, 7 rows
                    // for one day is accepted if only 2 are ticked.
                    if (selectCountForWeekDay > weekSlotMax)
                    {
                        this.Message("Message", "W0140", ss10_3, MessageBoxButtons.OK);
                        return false;
                    }
                }
            }

            //チェック2
            //選択された時間帯設定が、重複期間にならないかチェック W0119
            foreach (AddTargetDayOfWeekAndTimeZoneViewEntitiesRow row in tTarget)
            {
                // Overlap is tested as endTime > this.start and startTime < this.end on the same
                // day, and the row always matches itself, hence "> 1". Example: Monday 09:00–12:00
                // and 11:00–13:00 match each other and fail, while 09:00–12:00 and 12:00–15:00
                // only touch and pass.
                if (row.selected == "true" || row.selected == "True")
                {
                    //選択された行と曜日が同じで時間帯が重なるものが、自身以外にあればエラーにする
                    if (tTarget.Select(" (selected = 'true' OR selected = 'True') AND dayOfTheWeek = '" + row.dayOfTheWeek + "'" + 
                        " AND  endTime > '" + row.startTime + "' AND  startTime < '" + row.endTime + "'").Length > 1)
                    {
                        hasError = true;

                        // Every row in a clash adds its own line, so one overlapping pair lists
                        // both slots in the message.
                        sb.Append(row.dayOfTheWeek + " " + row.startTime + " ～ " + row.endTime + Environment.NewLine);
                    }
                }
            }
            if (hasError)
            {
                // The collected slot lines are passed as the format argument of the W0119 text;
                // the method stops before the confirmation question.
                MessageOut(string.Format("W_" + GetDisplayValue("Message", "W0119"), sb.ToString()), ss10_3, MessageBoxButtons.OK);
                return false;
            }

            // Nothing is written until the user answers Yes here; No returns false with the grids
            // unchanged.
            DialogResult result = this.Message("Message", "Q0011", ss10_3, MessageBoxButtons.YesNo);

            if (result == DialogResult.No)
            {
                return false;
            }

            if (result == DialogResult.Yes)
            {
                ShowWaitingForm();

                // Only the selected slot rows and selected campaign or ad group rows are sent. A
                // failing result code is logged, shown to the user, and the method returns false.
                resultCode = dbConnectProxy.SetTargetInfoDayOfWeekAndTimeZoneRows(targetRow, adGroupRow, refreshValidResultDlgt);

                CloseWaitingForm();

                // On failure the result code goes to the debug log and the user sees only the
                // generic E0001 message.
                if (resultCode != ResultCode.Success)
                {
                    CampaignEditor.Common.Logger.Log.Debug("ターゲティング情報設定　曜日・時間帯" + resultCode);
                    this.Message("Message", "E0001", ss10_3, MessageBoxButtons.OK);
                    return false;
                }
            }
            // Also reached when the save succeeded, so true means the data was validated and
            // stored.
            return true;
        }

        internal void checkMujun()
        {
            // 単語矛盾チェック
            ss10_3.checkDataMujun(true);

        }

        // 入札戦略の一括設定
        public void showSS10_4BiddingStrategy(ref UcBiddingStrategyTab_GridView userControlView, bool bCampaign, UcCampaignTab_GridView ucCampaignTab_GridView, UcAdGroupTab_GridView ucAdGroupTab_GridView)
        {
            List<long> adGroupIdList = new List<long>();
            List<long> campaignIdList = new List<long>();
            UcBiddingStrategyTab_GridView biddingStrategyGridView = new UcBiddingStrategyTab_GridView();

            UcBiddingStrategyTab_GridView workBiddingStrategyView = userControlView;

            bool hasDraft;

            // Only strategies whose shape value is not 2 are collected; the list name is reused
            // for bidding-strategy ids.
            foreach (long nBiddingStrategyIdId in GetSelectedIdList(workBiddingStrategyView.FlexGrid, workBiddingStrategyView.GetCacheList().IdList))
            {
                //共有入札戦略選択の場合のみ
                if (GetEntityValue<Int32>(Editor.CurrentAccountId, "BiddingStrategy", "shape", "id", nBiddingStrategyIdId, out hasDraft) != 2)
                {
                    campaignIdList.Add(nBiddingStrategyIdId);
                }
            }

            //共有入札戦略は、1件の時のみ実行
            if (campaignIdList.Count == 0 || campaignIdList.Count > 1 )
            {
                return;
            }

            // 入札戦略の一括設定を開始する
            ss10_4 = new CampaignEditor.SSForm.Option.SS10_4(this, ref biddingStrategyGridView, bCampaign, ComponentType.BIDDING_STRATEGY);

            if (DialogResult.Cancel == ss10_4.ShowDialog())
            {
                return;
            }

            long accountid = Editor.CurrentAccountId;
            long profileId = 0;

            bCampaign = ss10_4.campaignFlg;

            profileId = 0;
            lstSelectItems = ss10_4.GetSelectedUpperEntity();

            // Each chosen tree node is turned into an internal id from CampaignEntities or
            // AdGroupEntities, depending on the dialog's mode; the list holds campaign ids too
            // despite its name.
            foreach (UpperTreeNode node in lstSelectItems)
            {
                if (bCampaign)
                {
                    profileId = GetEntityValue<long>(accountid, "CampaignEntities", "id",
                        "campaignId", node.CampaignId, out hasDraft);
                    adGroupIdList.Add(profileId);
                }
                else
                {
                    profileId = GetEntityValue<long>(accountid, "AdGroupEntities", "id",
                        "adGroupId", node.AdGroupId, out hasDraft);
                    adGroupIdList.Add(profileId);
                }
            }

            // Sets the shared devicePlatform field, so later code in CoreLogic that reads it sees
            // no device restriction.
            devicePlatform = DevicePlatform.NONE; // all devices: no device restriction

            ShowWaitingForm();

            int colNo = 0;
            int bidStrategyType = 0;
            long bidStrategyId = 0;
            String bidStrategyName = "";
            // Fetches type code, id and name of the single strategy in campaignIdList[0]; the type
            // code is then turned into display text through codeMaster.
            dbAccess.GetBiddingStrategy(accountid, campaignIdList[0], refreshValidResultDlgt, out bidStrategyType, out bidStrategyId, out bidStrategyName);
            String bidStrategyTypeName =
                codeMaster.GetDisplayValue("BiddingStrategyType", bidStrategyType);

            // Two bulk updates run per mode, first the type column and then the name column, each
            // applied to every id in adGroupIdList.
            if (bCampaign)
            {
                colNo = ucCampaignTab_GridView.FlexGrid.Cols["biddingStrategyType"].Index;
                CampaignBulkUpdate(ucCampaignTab_GridView, bidStrategyTypeName, accountid, colNo, adGroupIdList);

                colNo = ucCampaignTab_GridView.FlexGrid.Cols["biddingStrategyName"].Index;
                CampaignBulkUpdate(ucCampaignTab_GridView, bidStrategyName, accountid, colNo, adGroupIdList);

            }
            else
            {
                colNo = ucAdGroupTab_GridView.FlexGrid.Cols["biddingStrategyType"].Index;
                AdGroupBulkUpdate(ucAdGroupTab_GridView, bidStrategyTypeName, accountid, colNo, adGroupIdList);

                colNo = ucAdGroupTab_GridView.FlexGrid.Cols["biddingStrategyName"].Index;
                AdGroupBulkUpdate(ucAdGroupTab_GridView, bidStrategyName, accountid, colNo, adGroupIdList);
            }

            CloseWaitingForm();
        }

        /// <summary>
        /// These fields are static, so every CoreLogic instance shares the same connections,
        /// commands and cached account id.
        /// </summary>
        private static frmSplash _frmSplash = null;

        /// <summary>
        /// Keyed by string, one SQLite connection and one command per key are kept for tree
        /// loading.
        /// </summary>
        private static Dictionary<string, SQLiteConnection> dicSQLiteConnectForTree = new Dictionary<string, SQLiteConnection>();
        private static Dictionary<string, SQLiteCommand> dicSQLiteCommandForTree = new Dictionary<string, SQLiteCommand>();
        private static long keepAccountId = 0;

        // 形状の取得に専用のコネクトを使う
        private static SQLiteConnection getShapeCon = null;
        private static SQLiteCommand getShapeCmd = null;

        /// <summary>
        /// Pairs a ResultData outcome with an untyped value, so one call can return both.
        /// </summary>
        private class ResultSet
        {
            public CampaignEditor.LanlaDor.LanlaDor.ResultData result { get; set; }

            public object value { get; set; }
        }

        /// <summary>
        /// Records which entity id and column failed during a paste; a null Id is allowed.
        /// </summary>
        public class PasteErrorInfo
        {
            public long? Id;
            public string ColumnName;

            /// <summary>
            /// Formats as "Id:5 ColumnName:title"; a null Id adds nothing after "Id:".
            /// </summary>
            public override string ToString()
            {
                StringBuilder ErrorInfo = new StringBuilder();
                ErrorInfo.Append("Id:").Append(this.Id).Append(" ColumnName:").Append(this.ColumnName);
                return ErrorInfo.ToString();
            }

            /// <summary>
            /// Joins entries with a newline between them and none at either end; an empty list
            /// gives an empty string.
            /// </summary>
            public static string MakeLogText(List<PasteErrorInfo> pasteErrList)
            {
                StringBuilder sb = new StringBuilder();
                foreach (var log in pasteErrList)
                {
                    if (sb.Length != 0) { sb.Append(Environment.NewLine); }
                    sb.Append(log.ToString());
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Maps each grid component type to its entity type. Several keys share one value, for
        /// example both negative keyword types map to CampaignCriterion and both retargeting list
        /// types to RetargetingList, so the mapping cannot be inverted. Looking up an unlisted
        /// component with the indexer throws KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<ComponentType, EntityType> EntityMapping = new Dictionary<ComponentType, EntityType>
            {
                { ComponentType.CAMPAIGN, EntityTypeCollection.Instance.Campaign },
                { ComponentType.AD_GROUP, EntityTypeCollection.Instance.AdGroup },
                { ComponentType.FEEDITEM_RELATION_QUICKLINK, EntityTypeCollection.Instance.FeedItemQuickLink },
                { ComponentType.FEEDITEM_RELATION_PHONE, EntityTypeCollection.Instance.FeedItemPhoneNumber },
                { ComponentType.FEEDITEM_RELATION_CALLOUTTEXT, EntityTypeCollection.Instance.FeedItemCallout },
                { ComponentType.FEEDITEM_RELATION_STRUCTURED_SNIPPET, EntityTypeCollection.Instance.FeedItemStructuredSnippet },
                { ComponentType.AD, EntityTypeCollection.Instance.AdGroupAd },
                { ComponentType.KEYWORD, EntityTypeCollection.Instance.AdGroupCriterion },
                { ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, EntityTypeCollection.Instance.CampaignCriterion },
                { ComponentType.NEGATIVE_AD_GROUP_KEYWORD, EntityTypeCollection.Instance.CampaignCriterion },
                { ComponentType.CAMPAIGN_SHARED_SET, EntityTypeCollection.Instance.CampaignSharedSet },
                { ComponentType.FEEDITEM_QUICKLINK, EntityTypeCollection.Instance.SharedQuickLink },
                { ComponentType.FEEDITEM_PHONE, EntityTypeCollection.Instance.SharedPhoneNumber },
                { ComponentType.FEEDITEM_CALLOUTTEXT, EntityTypeCollection.Instance.SharedCallout },
                { ComponentType.FEEDITEM_STRUCTURED_SNIPPET, EntityTypeCollection.Instance.SharedStructuredSnippet },
                { ComponentType.RETARGETING_LIST, EntityTypeCollection.Instance.RetargetingList },
                { ComponentType.RETARGETING_LIST_SHARED, EntityTypeCollection.Instance.RetargetingList },
                { ComponentType.CAMPAIGN_TARGET_LOCATION, EntityTypeCollection.Instance.GeoTarget },
                { ComponentType.CAMPAIGN_TARGET_SCHDULE, EntityTypeCollection.Instance.DayOfTheWeekTimeZone },
                { ComponentType.RETARGETING_RELATION, EntityTypeCollection.Instance.RetargetingListAssociations },
                { ComponentType.FEEDITEM_AD_CUSTOMIZER, EntityTypeCollection.Instance.FeedItemAdCustomizer },
                { ComponentType.BIDDING_STRATEGY, EntityTypeCollection.Instance.BiddingStrategy },
                { ComponentType.ACCOUNT_SHARED, EntityTypeCollection.Instance.AccountShared },
                { ComponentType.SHARED_CRITERION, EntityTypeCollection.Instance.SharedCriterion },
                { ComponentType.FEED_FOLDER, EntityTypeCollection.Instance.FeedFolder },
                { ComponentType.PAGE_FEED, EntityTypeCollection.Instance.SharedPageFeed },
                { ComponentType.PAGE_FEED_RELATION, EntityTypeCollection.Instance.PageFeedTarget },
                { ComponentType.LABEL, EntityTypeCollection.Instance.SharedLabel }
            };
    }
}
