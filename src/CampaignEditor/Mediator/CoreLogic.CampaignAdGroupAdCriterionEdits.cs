/*
 * Pushes grid edits (ad group, ad, keyword and negative keyword tabs) and grid additions
 * (campaign, ad group, ad and keyword tabs) into the account database, then starts error checking
 * on what the save returns. Each list method casts the DataRows into typed rows but adjusts only
 * the first. Blank campaign or ad group names clear their ids, and for ads and keywords the
 * campaign is filled in from the chosen ad group. Edit paths show E0001 on Error and otherwise run
 * ErrorCheckAsync. Add paths stamp the row, remove a grid row and return on any non-Success, and
 * on success write the new id into the last slot of the tab's cache IdList and Load it before
 * error checking. Single-row overloads wrap the row in a list and forward it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using CampaignEditor.Common;
using CampaignEditor.DBAccess;
using static CampaignEditor.DBAccess.AccountDbDataSet;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.UserControl;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using Logger = CampaignEditor.Common.Logger;
using Tools = CampaignEditor.DBAccess.Common.Tools;

namespace CampaignEditor.Mediator
{
    /// <summary>
    /// グリッドで更新したデータをLYNKSに反映させるための窓口
    /// </summary>
    partial class CoreLogic
    {
        #region キャンペーンタブ

        /// <summary>
        /// 追加処理（原則、私の判定で使用禁止）
        /// </summary>
        /// <param name="senderRows"></param>
        /// <param name="ucCampaignTab_GridView"></param>
        /// <param name="validTaskParam"></param>
        internal void SetAddGridDataSetCampaign(List<DataRow> senderRows, UcCampaignTab_GridView ucCampaignTab_GridView, ValidTaskParamDTO validTaskParam)
        {

            // Array.Copy casts each DataRow into the typed array, so a row of another table type
            // throws InvalidCastException. Only gridRows[0] is adjusted below, so an empty
            // senderRows list makes that index throw.
            CampaignViewEntitiesRow[] gridRows = new CampaignViewEntitiesRow[] { };
            Array.Resize(ref gridRows, senderRows.Count);
            Array.Copy(senderRows.ToArray(), gridRows, senderRows.Count);

            SimpleComponentDTO activeNode;
            // Fills activeNode from the current tree selection. Its AccountID becomes the new
            // row's account and the account used for error checking.
            GetActiveTree(out activeNode, false);
            gridRows[0].accountId = activeNode.AccountID;
            // The row is flagged as edited with the added shape before the insert, so the DB layer
            // receives it as a new component that has not been sent.
            gridRows[0].status = (int)ComponentStatus.EDITED;//状態：おすすめ
            gridRows[0].shape = (int)ComponentShape.ADDED;//形状：未送信
            List<ValidTargetDTO> validTargetList;
            // gridRows goes by ref: after a successful insert, gridRows[0].id is read as the new
            // id. validTargetList holds the targets for the error check.
            ResultCode resultCode = dbAccess.AddCampaignsViaForm(ref gridRows, out validTargetList);

            if (resultCode != ResultCode.Success)
            {
                // Every result other than Success lands here, validation results included. A
                // failed add therefore neither updates the cache nor runs the error check.
                Logger.Log.Error("AddFeedItemTelViaFormに失敗しました");
                //向き先もAddと報告があったため、ロールバック処理を追加

                int gridRow = ucCampaignTab_GridView.gridCampaign.Rows.Count - 2;

                // Removes the grid row at Rows.Count - 2, the one just before the last row. With 5
                // rows that is index 3. This keeps the grid in line with the database after the
                // insert fails.
                ucCampaignTab_GridView.gridCampaign.RemoveItem(gridRow);


                // Only Error shows the E0001 message. Every other failing result removes the row
                // without telling the user.
                switch (resultCode)
                {
                    //ペースト元が数値の場合の処理を追加
                    case ResultCode.Error:
                        Message("E0001", ss03_1);//"貼り付けるデータのINIファイルにある形式が正しくありません。"
                        break;
                    case ResultCode.Success:
                        break;
                    default:
                        break;
                }
                return;
            }

            //IDリストの候補を代入
            campaignCacheList.IdList[campaignCacheList.IdList.Count - 1] = Convert.ToInt64(gridRows[0].id);

            // The line above put the new id into the last IdList slot, and loading that same index
            // refreshes the cache entry. With 4 ids, slot 3 receives the id and Load(3) runs.
            campaignCacheList.Load(campaignCacheList.IdList.Count - 1);

            // Runs the campaign error check over the targets the insert returned, for the active
            // node's account.
            DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.CAMPAIGN, activeNode.AccountID, validTargetList, validTaskParam);
        }

        #endregion

        #region 広告グループタブ

        /// <summary>
        /// 編集処理
        /// </summary>
        /// <param name="senderRow"></param>
        /// <param name="accountId"></param>
        /// <param name="validTaskParam"></param>
        internal void AdGroupEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Wraps one edited row in a one-element list so that both entry points follow the same
            // rules.
            this.AdGroupEdited(new List<DataRow>() { senderRow }, accountId, validTaskParam);
        }

        /// <summary>
        /// Saves edited ad group rows. A blank campaign name clears campaignId, the rows go through
        /// dbConnectProxy, and the result decides between the E0001 message and the ad group error
        /// check.
        /// </summary>
        internal void AdGroupEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {

            AdGroupViewEntitiesRow[] gridRows = new AdGroupViewEntitiesRow[] { };
            Array.Resize(ref gridRows, senderRows.Count);
            Array.Copy(senderRows.ToArray(), gridRows, senderRows.Count);

            //グループをキャンペーン帰属なしに変更する場合、つまり、キャンペーン名が未入力の場合の処理
            if (gridRows[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(gridRows[0].campaignName))
            {
                // A null, empty or whitespace-only campaign name (for example "  ") detaches the
                // group from its campaign by storing 0.
                gridRows[0].campaignId = 0; //キャンペーンIDはnullを使用する
            }

            List<ValidTargetDTO> validTargetList;
            // The rows go by ref, and validTargetList collects what the error check should
            // inspect.
            ResultCode result = dbConnectProxy.EditAdGroupRows(ref gridRows, out validTargetList);

            switch (result)
            {
                // On Error the message is shown and no error check runs.
                case ResultCode.Error:
                    Message("E0001", ss03_1);
                    break;
                case ResultCode.Success:
                // Success, ValidationError and any other result all fall through to the error
                // check, so validation failures are still checked against the returned targets.
                case ResultCode.ValidationError:
                default:
                    // Uses the accountId argument rather than the active tree node.
                    DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.ADGROUP, accountId, validTargetList, validTaskParam);
                    break;
            }
        }

        /// <summary>
        /// 追加処理
        /// </summary>
        /// <param name="senderRow"></param>
        /// <param name="ucAdGroupTab_GridView"></param>
        /// <param name="validTaskParam"></param>
        internal void SetAddGridDataSetAdGroup(DataRow senderRow, UcAdGroupTab_GridView ucAdGroupTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Single-row entry point that forwards to the list overload.
            this.SetAddGridDataSetAdGroup(new List<DataRow>() { senderRow }, ucAdGroupTab_GridView, validTaskParam);
        }

        /// <summary>
        /// Adds a new ad group from the grid. It applies the same blank-campaign rule as editing,
        /// stamps status and shape, inserts via dbAccess, rolls back the grid row on failure, and
        /// caches the new id on success.
        /// </summary>
        internal void SetAddGridDataSetAdGroup(List<DataRow> senderRows, UcAdGroupTab_GridView ucAdGroupTab_GridView, ValidTaskParamDTO validTaskParam)
        {

            //1行固定
            AdGroupViewEntitiesRow[] gridRows = new AdGroupViewEntitiesRow[] { };
            Array.Resize(ref gridRows, senderRows.Count);
            Array.Copy(senderRows.ToArray(), gridRows, senderRows.Count);

            SimpleComponentDTO activeNode;
            GetActiveTree(out activeNode, false);
            // The account comes from the active node, not from the entered row, so the new group
            // joins the account selected in the tree.
            gridRows[0].accountId = activeNode.AccountID;


            //グループをキャンペーン帰属なしに変更する場合、つまり、キャンペーン名が未入力の場合の処理
            if (gridRows[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(gridRows[0].campaignName))
            {
                // A blank campaign name means a group with no campaign, stored as campaignId 0.
                gridRows[0].campaignId = 0; //キャンペーンIDはnullを使用する
            }

            gridRows[0].status = (int)ComponentStatus.EDITED;//状態：おすすめ
            gridRows[0].shape = (int)ComponentShape.ADDED;//形状：未送信

            List<ValidTargetDTO> validTargetList;
            // On Success, gridRows[0].id holds the id that is written into the cache below.
            ResultCode resultCode = dbAccess.AddAdGroupsViaForm(ref gridRows, out validTargetList);

            if (resultCode != ResultCode.Success)
            {
                // Any non-Success result rolls back the entered row and returns before the cache
                // is touched.
                Logger.Log.Error("AddCriterionsViaFormに失敗しました");

                int gridRow = ucAdGroupTab_GridView.gridAdGroup.Rows.Count - 2;

                // Removes the row before the last one in gridAdGroup. With 3 rows, index 1 is
                // removed.
                ucAdGroupTab_GridView.gridAdGroup.RemoveItem(gridRow);

                // Only Error produces a message. The other results end silently after the
                // rollback.
                switch (resultCode)
                {

                    //ペースト元が数値の場合の処理を追加
                    case ResultCode.Error:
                        Message("E0001", ss03_1);//"貼り付けるデータのINIファイルにある形式が正しくありません。"
                        break;
                    case ResultCode.Success:
                        break;
                    default:
                        break;
                }
                return;
            }

            //IDリストの候補を代入
            adGroupCacheList.IdList[adGroupCacheList.IdList.Count - 1] = Convert.ToInt64(gridRows[0].id);

            // Reloads the cache entry at the last IdList index, which now holds the new group's
            // id.
            adGroupCacheList.Load(adGroupCacheList.IdList.Count - 1);

            // Error check for the ad group component over the insert's targets, using the active
            // account.
            DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.ADGROUP, activeNode.AccountID, validTargetList, validTaskParam);
        }

        #endregion

        #region 広告タブ

        /// <summary>
        /// 編集処理
        /// </summary>
        /// <param name="senderRow"></param>
        /// <param name="accountId"></param>
        /// <param name="validTaskParam"></param>
        internal void AdEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Single-row entry point that forwards to the list overload.
            this.AdEdited(new List<DataRow>() { senderRow }, accountId, validTaskParam);
        }

        /// <summary>
        /// Saves edited ad rows. Campaign and ad group ids are settled from the entered names, and
        /// when only a group is named the campaign is derived from it before dbConnectProxy stores
        /// the rows.
        /// </summary>
        internal void AdEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {

            CampaignEditor.DBAccess.GridDataSet.AdGroupAdEntitiesRow[] gridRows = new CampaignEditor.DBAccess.GridDataSet.AdGroupAdEntitiesRow[] { };
            Array.Resize(ref gridRows, senderRows.Count);
            Array.Copy(senderRows.ToArray(), gridRows, senderRows.Count);


            //********広告の帰属を未設定にする場合の処理

            //キャンペーンが未入力の場合の処理
            if (gridRows[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(gridRows[0].campaignName))
            {

                // A blank campaign name, whitespace-only included, clears the campaign id first.
                // The group branch below may set it again from the group.
                gridRows[0].campaignId = 0;

            }

            //グループをキャンペーン帰属なしに変更する場合、つまり、キャンペーン名が未入力の場合の処理
            //グループが未入力であれば広告グループIDをnullにする
            if (!gridRows[0].IsadGroupNameNull() && !string.IsNullOrWhiteSpace(gridRows[0].adGroupName))
            {
                //キャンペーンが未入力の場合の処理

                if (gridRows[0].IscampaignNameNull() || gridRows[0].campaignName.Equals(string.Empty))
                {
                    // Runs only when a group name is present and the campaign name is null or
                    // exactly empty. A whitespace-only name such as " " is not equal to
                    // string.Empty, so it skips this lookup and keeps campaignId 0. The call
                    // receives the column names, the ad group id as text, the AdGroupEntities
                    // table and the row's own accountId, and its result becomes campaignId.
                    long campaignId = new DBAccess.Data.DBConnectProxy().GetCodeIdValueAccountDb("campaignId", "adGroupId", gridRows[0].adGroupId.ToString(), "AdGroupEntities", gridRows[0].accountId);

                    gridRows[0].campaignId = campaignId;


                    //DBAccess内のスコープ関係ないので直接呼び出し
                    CampaignEntitiesRow campaignRow = null;
                    // Reads the campaign row for the looked-up id. campaignName is replaced only
                    // when a row comes back with a non-null name; otherwise the row keeps its
                    // blank name.
                    new DBAccess.Data.DBAccess().getCampaignRowData(gridRows[0].accountId, campaignId, out campaignRow);
                    if (campaignRow != null && !campaignRow.IscampaignNameNull())
                        gridRows[0].campaignName = campaignRow.campaignName;

                }
            }
            else
            {
                // With no group name the ad is detached from any group by storing adGroupId 0. The
                // campaign fields keep whatever the first check left.
                gridRows[0].adGroupId = 0;
            }

            List<ValidTargetDTO> validTargetList;
            // Stores the edited rows; validTargetList feeds the error check below.
            ResultCode result = dbConnectProxy.EditAdRows(ref gridRows, out validTargetList);

            switch (result)
            {
                case ResultCode.Error:
                    // Error shows E0001 and skips the error check.
                    Message("E0001", ss03_1);
                    break;
                case ResultCode.Success:
                case ResultCode.ValidationError:
                default:
                    // Every non-Error result runs the ad error check under the accountId argument.
                    // The lookup above used the row's accountId instead.
                    DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.AD, accountId, validTargetList, validTaskParam);
                    break;

            }

        }

        /// <summary>
        /// 追加処理
        /// </summary>
        /// <param name="senderRow"></param>
        /// <param name="ucAdTab_GridView"></param>
        /// <param name="validTaskParam"></param>
        internal void SetAddGridDataSetAd(DataRow senderRow, UcAdTab_GridView ucAdTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Single-row entry point that forwards to the list overload.
            this.SetAddGridDataSetAd(new List<DataRow>() { senderRow }, ucAdTab_GridView, validTaskParam);
        }

        /// <summary>
        /// Adds a new ad. It settles ids the same way as AdEdited, stamps the row as added, inserts
        /// it, rolls back on failure, and caches the new id on success.
        /// </summary>
        internal void SetAddGridDataSetAd(List<DataRow> senderRows, UcAdTab_GridView ucAdTab_GridView, ValidTaskParamDTO validTaskParam)
        {

            //1行固定
            CampaignEditor.DBAccess.GridDataSet.AdGroupAdEntitiesRow[] gridRows = new CampaignEditor.DBAccess.GridDataSet.AdGroupAdEntitiesRow[] { };
            Array.Resize(ref gridRows, senderRows.Count);
            Array.Copy(senderRows.ToArray(), gridRows, senderRows.Count);

            SimpleComponentDTO activeNode;
            GetActiveTree(out activeNode, false);
            // The account must be set here, before the lookup at the campaign-row read, which
            // reads gridRows[0].accountId.
            gridRows[0].accountId = activeNode.AccountID;


            //キャンペーンが未入力の場合の処理
            if (gridRows[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(gridRows[0].campaignName))
            {
                // Blank campaign name: campaign id 0 until the group lookup below possibly
                // replaces it.
                gridRows[0].campaignId = 0;
            }

            //グループが未入力であれば広告グループIDをnullにする
            if (!gridRows[0].IsadGroupNameNull() && !string.IsNullOrWhiteSpace(gridRows[0].adGroupName))
            {
                if (gridRows[0].IscampaignNameNull() || gridRows[0].campaignName.Equals(string.Empty))
                {
                    // Derives the campaign from the chosen group, passing the active node's
                    // account, which is the same value just written to the row.
                    long campaignId = new DBAccess.Data.DBConnectProxy().GetCodeIdValueAccountDb("campaignId", "adGroupId", gridRows[0].adGroupId.ToString(), "AdGroupEntities", activeNode.AccountID);

                    gridRows[0].campaignId = campaignId;

                    //DBAccess内のスコープ関係ないので直接呼び出し
                    CampaignEntitiesRow campaignRow = null;
                    // Copies the campaign name only if the row exists and its name is not null.
                    new DBAccess.Data.DBAccess().getCampaignRowData(gridRows[0].accountId, campaignId, out campaignRow);
                    if (campaignRow != null && !campaignRow.IscampaignNameNull())
                        gridRows[0].campaignName = campaignRow.campaignName;
                }
            }
            else
            {
                // No group name: the new ad is stored with adGroupId 0.
                gridRows[0].adGroupId = 0;
            }

            // Marks the new row as edited and added before the insert, as for the other add paths.
            gridRows[0].status = (int)ComponentStatus.EDITED;//状態：おすすめ
            gridRows[0].shape = (int)ComponentShape.ADDED;//形状：未送信

            List<ValidTargetDTO> validTargetList;
            // gridRows goes by ref so that gridRows[0].id can be read after success.
            ResultCode resultCode = dbAccess.AddAdsViaForm(ref gridRows, out validTargetList);

            if (resultCode != ResultCode.Success)
            {
                // Any non-Success result removes the entered grid row and returns without caching
                // or error checking.
                Logger.Log.Error("AddCriterionsViaFormに失敗しました");

                int gridRow = ucAdTab_GridView.gridAd.Rows.Count - 2;

                // Removes the row before the last one in gridAd.
                ucAdTab_GridView.gridAd.RemoveItem(gridRow);

                switch (resultCode)
                {

                    //ペースト元が数値の場合の処理を追加
                    case ResultCode.Error:
                        Message("E0001", ss03_1);//"貼り付けるデータのINIファイルにある形式が正しくありません。"
                        break;
                    case ResultCode.Success:
                        break;
                    default:
                        break;
                }
                return;
            }

            //IDリストの候補を代入
            adGroupAdCacheList.IdList[adGroupAdCacheList.IdList.Count - 1] = Convert.ToInt64(gridRows[0].id);

            // The last adGroupAdCacheList slot now holds the new ad id, and loading it refreshes
            // that entry.
            adGroupAdCacheList.Load(adGroupAdCacheList.IdList.Count - 1);

            // Error check for the ad component with the active account.
            DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.AD, activeNode.AccountID, validTargetList, validTaskParam);
        }

        #endregion

        #region キーワードタブ

        /// <summary>
        /// 編集処理
        /// </summary>
        /// <param name="senderRow"></param>
        /// <param name="accountId"></param>
        /// <param name="validTaskParam"></param>
        internal void CriterionEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Single-row entry point that forwards to the list overload.
            this.CriterionEdited(new List<DataRow>() { senderRow }, accountId, validTaskParam);
        }

        /// <summary>
        /// Saves edited keyword rows, with the same campaign and ad group id rules as AdEdited,
        /// then error checks them as KEYWORD.
        /// </summary>
        internal void CriterionEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {

            // The matching End line is logged only on the non-Error path, so an Error leaves a
            // Start with no End.
            Logger.Log.Info("「キーワード」タブの「設定」グリッドを編集 Start");

            AdGroupViewCriterionRow[] gridRows = new AdGroupViewCriterionRow[] { };
            Array.Resize(ref gridRows, senderRows.Count);
            Array.Copy(senderRows.ToArray(), gridRows, senderRows.Count);

            //キャンペーンが未入力の場合の処理
            //「キーワード」タブの「設定」行をキャンペーン帰属にする場合の処理
            if (gridRows[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(gridRows[0].campaignName))
            {
                // A blank campaign name gives campaignId 0 before the group check.
                gridRows[0].campaignId = 0;
            }

            //グループをキャンペーン帰属なしに変更する場合、つまり、キャンペーン名が未入力の場合の処理
            //グループが未入力であれば広告グループIDをnullにする
            //「キーワード」タブの「設定」行をグループ帰属にする場合の処理
            if (!gridRows[0].IsadGroupNameNull() && !string.IsNullOrWhiteSpace(gridRows[0].adGroupName))
            {
                if (gridRows[0].IscampaignNameNull() || gridRows[0].campaignName.Equals(string.Empty))
                {
                    // A named group with a null or exactly empty campaign name takes its campaign
                    // id from the group, looked up under the row's accountId.
                    long campaignId = new DBAccess.Data.DBConnectProxy().GetCodeIdValueAccountDb("campaignId", "adGroupId", gridRows[0].adGroupId.ToString(), "AdGroupEntities", gridRows[0].accountId);

                    gridRows[0].campaignId = campaignId;

                    //DBAccess内のスコープ関係ないので直接呼び出し
                    CampaignEntitiesRow campaignRow = null;
                    // The campaign name is filled in only when the read returns a row with a
                    // non-null name.
                    new DBAccess.Data.DBAccess().getCampaignRowData(gridRows[0].accountId, campaignId, out campaignRow);
                    if (campaignRow != null && !campaignRow.IscampaignNameNull())
                        gridRows[0].campaignName = campaignRow.campaignName;
                }
            }
            else
            {
                // No group name means the keyword is stored with adGroupId 0.
                gridRows[0].adGroupId = 0;
            }

            List<ValidTargetDTO> validTargetList;

            // Stores the rows by ref; the returned targets feed the error check.
            ResultCode result = dbConnectProxy.EditCriterionRows(ref gridRows, out validTargetList);

            switch (result)
            {
                case ResultCode.Error:
                    // Error shows the message, skips the error check and logs no End.
                    Message("E0001", ss03_1);
                    break;
                case ResultCode.Success:
                case ResultCode.ValidationError:
                default:
                    // All other results, ValidationError included, run the keyword error check
                    // under the accountId argument.
                    DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.KEYWORD, accountId, validTargetList, validTaskParam);
                    Logger.Log.Info("「キーワード」タブの「設定」グリッドを編集 End");
                    break;
            }
        }

        /// <summary>
        /// 追加処理
        /// </summary>
        /// <param name="senderRow"></param>
        /// <param name="ucCriterionTab_GridView"></param>
        /// <param name="validTaskParam"></param>
        internal void SetAddGridDataSetCriterion(DataRow senderRow, UcCriterionTab_GridView ucCriterionTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Single-row entry point that forwards to the list overload.
            this.SetAddGridDataSetCriterion(new List<DataRow>() { senderRow }, ucCriterionTab_GridView, validTaskParam);
        }

        /// <summary>
        /// Adds a new keyword. It follows the same steps as adding an ad, using
        /// AddCriterionsViaForm, gridKeyword and adGroupCriterionCacheList.
        /// </summary>
        internal void SetAddGridDataSetCriterion(List<DataRow> senderRows, UcCriterionTab_GridView ucCriterionTab_GridView, ValidTaskParamDTO validTaskParam)
        {

            //1行固定
            AdGroupViewCriterionRow[] gridRows = new AdGroupViewCriterionRow[] { };
            Array.Resize(ref gridRows, senderRows.Count);
            Array.Copy(senderRows.ToArray(), gridRows, senderRows.Count);

            SimpleComponentDTO activeNode;
            GetActiveTree(out activeNode, false);
            // Sets the account before the lookups below, which read it from the row.
            gridRows[0].accountId = activeNode.AccountID;


            //キャンペーンが未入力の場合の処理
            if (gridRows[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(gridRows[0].campaignName))
            {
                // A blank campaign name gives campaignId 0 until the group may supply one.
                gridRows[0].campaignId = 0;
            }

            //グループが未入力であれば広告グループIDをnullにする
            if (!gridRows[0].IsadGroupNameNull() && !string.IsNullOrWhiteSpace(gridRows[0].adGroupName))
            {
                if (gridRows[0].IscampaignNameNull() || gridRows[0].campaignName.Equals(string.Empty))
                {
                    // The group lookup passes activeNode.AccountID, which equals the row's account
                    // set above.
                    long campaignId = new DBAccess.Data.DBConnectProxy().GetCodeIdValueAccountDb("campaignId", "adGroupId", gridRows[0].adGroupId.ToString(), "AdGroupEntities", activeNode.AccountID);

                    gridRows[0].campaignId = campaignId;


                    //DBAccess内のスコープ関係ないので直接呼び出し
                    CampaignEntitiesRow campaignRow = null;
                    // The campaign name is copied only when a row with a non-null name is found.
                    new DBAccess.Data.DBAccess().getCampaignRowData(gridRows[0].accountId, campaignId, out campaignRow);
                    if (campaignRow != null && !campaignRow.IscampaignNameNull())
                        gridRows[0].campaignName = campaignRow.campaignName;
                }
            }
            else
            {
                // No group name means the new keyword is stored with adGroupId 0.
                gridRows[0].adGroupId = 0;
            }

            // Flags the new keyword as edited and added before the insert.
            gridRows[0].status = (int)ComponentStatus.EDITED;//状態：おすすめ
            gridRows[0].shape = (int)ComponentShape.ADDED;//形状：未送信

            List<ValidTargetDTO> validTargetList;
            // On success gridRows[0].id carries the new id into the cache below.
            ResultCode resultCode = dbAccess.AddCriterionsViaForm(ref gridRows, out validTargetList);

            if (resultCode != ResultCode.Success)
            {
                // Any non-Success result rolls back the grid row and returns.
                Logger.Log.Error("AddCriterionsViaFormに失敗しました");

                int gridRow = ucCriterionTab_GridView.gridKeyword.Rows.Count - 2;

                // Removes the row before the last one in gridKeyword.
                ucCriterionTab_GridView.gridKeyword.RemoveItem(gridRow);

                switch (resultCode)
                {

                    //ペースト元が数値の場合の処理を追加
                    case ResultCode.Error:
                        Message("E0001", ss03_1);//"貼り付けるデータのINIファイルにある形式が正しくありません。"
                        break;
                    case ResultCode.Success:
                        break;
                    default:
                        break;
                }
                return;
            }

            //IDリストの候補を代入
            adGroupCriterionCacheList.IdList[adGroupCriterionCacheList.IdList.Count - 1] = Convert.ToInt64(gridRows[0].id);

            // Refreshes the last cache slot, which now holds the new keyword id.
            adGroupCriterionCacheList.Load(adGroupCriterionCacheList.IdList.Count - 1);

            // Keyword error check with the active account.
            DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.KEYWORD, activeNode.AccountID, validTargetList, validTaskParam);
        }

        #endregion

        #region 除外KWタブ

        /// <summary>
        /// 編集処理
        /// </summary>
        /// <param name="senderRow"></param>
        /// <param name="accountId"></param>
        /// <param name="validTaskParam"></param>
        internal void NegativeCriterionEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Single-row entry point that forwards to the list overload.
            this.NegativeCriterionEdited(new List<DataRow>() { senderRow }, accountId, validTaskParam);
        }

        /// <summary>
        /// Saves edited negative keyword rows. It extends the keyword rules with a campaign-level
        /// case, then error checks as NEGATIVE_CAMPAIGN_KEYWORD.
        /// </summary>
        internal void NegativeCriterionEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {

            NegativeCriterionViewEntitiesRow[] gridRows = new NegativeCriterionViewEntitiesRow[] { };
            Array.Resize(ref gridRows, senderRows.Count);
            Array.Copy(senderRows.ToArray(), gridRows, senderRows.Count);

            //キャンペーンが未入力の場合の処理
            //「キーワード」タブの「設定」行をキャンペーン帰属にする場合の処理
            if (gridRows[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(gridRows[0].campaignName))
            {
                // A blank campaign name gives campaignId 0 before the group handling below.
                gridRows[0].campaignId = 0;
            }


            //グループが未入力であれば広告グループIDをnullにする
            //「キーワード」タブの「設定」行をグループ帰属にする場合の処理
            if (!gridRows[0].IsadGroupNameNull() && !string.IsNullOrWhiteSpace(gridRows[0].adGroupName))
            {
                if (gridRows[0].IscampaignNameNull() || gridRows[0].campaignName.Equals(string.Empty))
                {
                    // When the group name equals Tools.CAMPAIGNLEVEL, no group lookup happens and
                    // the row is treated as campaign level.
                    if (!gridRows[0].adGroupName.Equals(Tools.CAMPAIGNLEVEL))
                    {
                        // For a real group name with no campaign entered, the campaign id is taken
                        // from the group, under the row's accountId.
                        long campaignId = new DBAccess.Data.DBConnectProxy().GetCodeIdValueAccountDb("campaignId", "adGroupId", gridRows[0].adGroupId.ToString(), "AdGroupEntities", gridRows[0].accountId);

                        gridRows[0].campaignId = campaignId;

                        //DBAccess内のスコープ関係ないので直接呼び出し
                        CampaignEntitiesRow campaignRow = null;
                        // The campaign name is filled in only when the read returns a row with a
                        // non-null name.
                        new DBAccess.Data.DBAccess().getCampaignRowData(gridRows[0].accountId, campaignId, out campaignRow);
                        if (campaignRow != null && !campaignRow.IscampaignNameNull())
                            gridRows[0].campaignName = campaignRow.campaignName;
                    }
                    else
                    {
                        // Campaign-level rows store a null adGroupId rather than 0, and campaignId
                        // keeps the 0 set above.
                        gridRows[0].SetadGroupIdNull();
                    }
                }
            }
            else
            {
                // No group name: adGroupId 0, the same as on the other tabs.
                gridRows[0].adGroupId = 0;
            }


            List<ValidTargetDTO> validTargetList;
            // Stores the rows by ref; Error shows E0001 and every other result runs the error
            // check.
            ResultCode result = dbConnectProxy.EditNegativeCriterionsRows(ref gridRows, out validTargetList);

            switch (result)
            {
                case ResultCode.Error:
                    Message("E0001", ss03_1);
                    break;
                case ResultCode.Success:
                case ResultCode.ValidationError:
                default:
                    // The error check uses the negative campaign keyword type under the accountId
                    // argument.
                    DBAccess.Data.DBAccess.ErrorCheckAsync(ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, accountId, validTargetList, validTaskParam);
                    break;
            }
        }


        /// <summary>
        /// 追加処理
        /// </summary>
        /// <param name="senderRow"></param>
        /// <param name="ucNegativeTab_GridView"></param>
        /// <param name="validTaskParam"></param>
        internal void SetAddGridDataSetNegativeCriterion(DataRow senderRow, UcNegativeTab_GridView ucNegativeTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Wraps the row in a one-element list and forwards it to the list overload.
            this.SetAddGridDataSetNegativeCriterion(new List<DataRow>() { senderRow }, ucNegativeTab_GridView, validTaskParam);
        }

        #endregion
    }
}
