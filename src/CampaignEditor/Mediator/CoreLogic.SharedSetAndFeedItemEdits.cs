/*
 * Saves grid edits and newly added grid rows for negative keywords, campaign shared sets, quick
 * links, phone, callout text and structured snippet feed items, then starts a background data
 * check. Most lists have an edit overload pair and an add overload pair. Negative keywords have
 * only the add method taking a list, and structured snippets have only the edit pair. Each
 * single-row overload wraps its row in a one-element list and calls the list overload. The list
 * overloads copy the DataRows into an array of the list's typed row, adjust only element 0, and
 * pass the array by ref to a dbAccess or dbConnectProxy method. After a successful add, the new id
 * goes into the last slot of that list's cache before ErrorCheckAsync runs; a failed add instead
 * removes a grid row and logs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CampaignEditor.Common;
using static CampaignEditor.DBAccess.AccountDbDataSet;
using CampaignEditor.DBAccess.Cache;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using static CampaignEditor.DBAccess.GridDataSet;
using CampaignEditor.DBAccess.SqlBuilder;
using CampaignEditor.UserControl;
using CampaignEditor.DBAccess.DTO;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;
using Logger = CampaignEditor.Common.Logger;
using Tools = CampaignEditor.DBAccess.Common.Tools;

namespace CampaignEditor.Mediator
{
    using DBAccess = CampaignEditor.DBAccess.Data.DBAccess;

    partial class CoreLogic
    {

        #region "資料行作成"

        /// <summary>
        ///  除外キーワードの編集結果データセットへ、追加用の行を作成する。
        ///  作成した行を、DB追加処理を行う為の引数とする。
        /// </summary>
        /// <param name="senderRows">データセットへ追加したい行</param>
        /// <param name="ucNegativeTab_GridView">表示タブのコントローラー</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void SetAddGridDataSetNegativeCriterion(System.Collections.Generic.List<DataRow> senderRows,
            UcNegativeTab_GridView ucNegativeTab_GridView, ValidTaskParamDTO validTaskParam)
        {

            // Holds the result of the add call; the branch below treats every value other than
            // Success as failure.
            ResultCode dbResult;

            NegativeCriterionViewEntitiesRow[] GridDataRow = new NegativeCriterionViewEntitiesRow[0];
            // Resizing to senderRows.Count and then Array.Copy gives a typed array holding the
            // same row objects, so edits to element 0 also change the caller's row. Array.Copy
            // throws InvalidCastException if any row is not a NegativeCriterionViewEntitiesRow,
            // and an empty list leaves no element 0 for the steps below.
            Array.Resize(ref GridDataRow, senderRows.Count);
            Array.Copy(senderRows.ToArray(), GridDataRow, senderRows.Count);

            SimpleComponentDTO Composit;
            // GetActiveTree fills Composit; its AccountID is stamped on the first row, used for
            // the ad-group lookup and later handed to ErrorCheckAsync.
            GetActiveTree(out Composit, false);
            GridDataRow[0].accountId = Composit.AccountID;
            // A null or blank campaign name resets campaignId to 0; the ad-group branch below can
            // still overwrite it with a looked-up id.
            if (GridDataRow[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(GridDataRow[0].campaignName))
            {
                GridDataRow[0].campaignId = 0;
            }

            // When an ad-group name is present, the campaign is filled in from the ad group or the
            // ad-group id is cleared. When the name is null or blank, adGroupId becomes 0.
            if (!GridDataRow[0].IsadGroupNameNull() && !string.IsNullOrWhiteSpace(GridDataRow[0].adGroupName))
            {
                // Unlike the blank test above, this uses Equals(string.Empty), so a
                // whitespace-only name such as "  " gets campaignId 0 from the earlier step but
                // skips the lookup.
                if (GridDataRow[0].IscampaignNameNull() || GridDataRow[0].campaignName.Equals(string.Empty))
                {
                    // When adGroupName equals Tools.CAMPAIGNLEVEL, the else branch nulls adGroupId
                    // instead of looking up a campaign.
                    if (!GridDataRow[0].adGroupName.Equals(Tools.CAMPAIGNLEVEL))
                    {
                        // A fresh DBConnectProxy receives column names campaignId and adGroupId,
                        // this row's adGroupId as text, table AdGroupEntities and the active
                        // account id, and the returned long becomes the row's campaignId.
                        long campaignId = (new DBConnectProxy()).GetCodeIdValueAccountDb("campaignId", "adGroupId", GridDataRow[0].adGroupId.ToString(), "AdGroupEntities", Composit.AccountID);
                        GridDataRow[0].campaignId = campaignId;
                        // The campaign row is fetched with the row's account id and the found
                        // campaign id.
                        CampaignEntitiesRow accountData = null;
                        (new DBAccess()).getCampaignRowData(GridDataRow[0].accountId, campaignId, out accountData);
                        // The name is copied only when a row comes back with a non-null
                        // campaignName; otherwise campaignName keeps its current value.
                        if (accountData != null && !accountData.IscampaignNameNull())
                        {
                            GridDataRow[0].campaignName = accountData.campaignName;
                        }
                    }
                    else
                    {
                        // Sets adGroupId to DB null, which differs from the 0 written when no
                        // ad-group name is given.
                        GridDataRow[0].SetadGroupIdNull();
                    }
                }
            }
            else
            {
                GridDataRow[0].adGroupId = 0;
            }

            // status and shape are set to 1 on the first row only; any further rows keep the
            // values they arrived with.
            GridDataRow[0].status = 1;
            GridDataRow[0].shape = 1;

            // The array goes by ref, so the call may replace it; the success branch reads
            // GridDataRow[0].id after the call. validChangeTargets is passed on to the data check.
            dbResult = dbAccess.AddNegativeCriterionsViaForm(ref GridDataRow, out List<ValidTargetDTO>validChangeTargets);
            if (dbResult != ResultCode.Success)
            {
                Logger.Log.Error("AddNegativeCriterionsViaFormに失敗しました");

                //テーブルの下に作った行を削除
                var lastRow = ucNegativeTab_GridView.gridNegativeKeyword.Rows.Count - 2;
                // Rows.Count - 2 is the index of the row before the grid's last row; with 6 rows,
                // index 4 is removed. This runs for every non-Success result, before any message.
                ucNegativeTab_GridView.gridNegativeKeyword.RemoveItem(lastRow);
                // Only ResultCode.Error shows the common message. Success cannot reach this
                // switch, and other codes end after the log and the row removal.
                switch (dbResult)
                {
                    case ResultCode.Error:
                        Message("E0001", ss03_1);
                        break;
                    case ResultCode.Success:
                        break;
                    default:
                        break;
                }
            }
            else
            {
                //新規行が入ったことを出来るだけ抑えたタイミングで、キャッシュも更新する為(画面が固まった様に見えない為)。
                campaignCriterionCacheList.IdList[campaignCriterionCacheList.IdList.Count - 1] = Convert.ToInt64(GridDataRow[0].id);
                // The last IdList entry has just been replaced with the row's id converted to
                // long. Load with that same last index (index 7 for 8 entries) refreshes one cache
                // slot, and then the NEGATIVE_CAMPAIGN_KEYWORD check starts for the active
                // account.
                campaignCriterionCacheList.Load(campaignCriterionCacheList.IdList.Count - 1);

                //DB処理が成功した場合、データ検査をスレッドで実行する
                DBAccess.ErrorCheckAsync(ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, Composit.AccountID, validChangeTargets, validTaskParam);
            }
        }

        #endregion

        /// <summary>
        /// キャンペーン共有セット編集結果ClassのIDまたはValueの値更新でDB反映する
        /// </summary>
        /// <param name="senderRow">変更が加えられたRow</param>
        /// <param name="accountId">AccountID</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void CampaignSharedSetEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Wraps the single row in a one-element list so single edits and multi-row edits share
            // the list overload.
            CampaignSharedSetEdited(new List<DataRow> { senderRow }, accountId, validTaskParam);
        }

        /// <summary>
        /// キャンペーン共有セット編集結果ClassのIDまたはValueの値更新でDB反映する
        /// </summary>
        /// <param name="senderRows">変更が加えられたRow</param>
        /// <param name="accountId">AccountID</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void CampaignSharedSetEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {
            ResultCode dbResult;

            CampaignSharedSetViewEntitiesRow[] GridDataRow = new CampaignSharedSetViewEntitiesRow[0];
            Array.Resize(ref GridDataRow, senderRows.Count);
            // Typed copy of the same row objects. Every row goes to EditCampaignSharedSetRows, but
            // only element 0 gets the campaign-name check. An empty list throws on element 0, and
            // a row of another type makes Array.Copy throw.
            Array.Copy(senderRows.ToArray(), GridDataRow, senderRows.Count);

            // A null or blank campaign name on the first row sets its campaignId to 0 before the
            // save; the other rows are not checked.
            if (GridDataRow[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(GridDataRow[0].campaignName))
            {
                GridDataRow[0].campaignId = 0;
            }

            // Uses the dbConnectProxy field rather than dbAccess. The rows go by ref, and
            // validChangeTargets comes back for the check.
            dbResult = dbConnectProxy.EditCampaignSharedSetRows(ref GridDataRow, out List<ValidTargetDTO> validChangeTargets);

            // Only ResultCode.Error shows the common message. The default branch covers Success
            // and every other code, so the data check starts for any result that is not Error.
            switch (dbResult)
            {
                case ResultCode.Error:
                    //共通エラー表示メッセージ
                    Message("E0001", ss03_1);
                    break;
                default:
                    //DB処理が成功した場合、データ検査をスレッドで実行する
                    DBAccess.ErrorCheckAsync(ComponentType.CAMPAIGN_SHARED_SET, accountId, validChangeTargets, validTaskParam);
                    break;
            }
        }

        #region "資料行作成"

        /// <summary>
        ///  キャンペーン共有リストの編集結果データセットへ、追加用の行を作成する。
        ///  作成した行を、DB追加処理を行う為の引数とする。
        /// </summary>
        /// <param name="senderRow">データセットへ追加したい行</param>
        /// <param name="ucCampaignSharedSetTab_GridView">表示タブのコントローラー</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void SetAddGridDataSetCampaignSharedSet(DataRow senderRow,
            UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // One-element list so the add path for one row and for many rows is the same.
            SetAddGridDataSetCampaignSharedSet(new List<DataRow> { senderRow }, ucCampaignSharedSetTab_GridView, validTaskParam);
        }


        /// <summary>
        ///  キャンペーン共有リストの編集結果データセットへ、追加用の行を作成する。
        ///  作成した行を、DB追加処理を行う為の引数とする。
        /// </summary>
        /// <param name="senderRows">データセットへ追加したい行</param>
        /// <param name="ucCampaignSharedSetTab_GridView">表示タブのコントローラー</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void SetAddGridDataSetCampaignSharedSet(List<DataRow> senderRows, UcCampaignSharedSetTab_GridView ucCampaignSharedSetTab_GridView, ValidTaskParamDTO validTaskParam)
        {

            ResultCode dbResult;

            CampaignSharedSetViewEntitiesRow[] GridDataRow = new CampaignSharedSetViewEntitiesRow[0];
            Array.Resize(ref GridDataRow, senderRows.Count);
            // Same typed copy as in the other methods, with the same throws on an empty list or a
            // wrong row type.
            Array.Copy(senderRows.ToArray(), GridDataRow, senderRows.Count);

            SimpleComponentDTO Composit;
            // The active tree supplies the account id stamped on the first row and later passed to
            // ErrorCheckAsync.
            GetActiveTree(out Composit, false);
            GridDataRow[0].accountId = Composit.AccountID;
            // Only the campaign-name rule applies here; there is no ad-group handling as there is
            // for negative keywords.
            if (GridDataRow[0].IscampaignNameNull() || string.IsNullOrWhiteSpace(GridDataRow[0].campaignName))
            {
                GridDataRow[0].campaignId = 0;
            }
            // Fixed values on element 0 only; any extra rows are inserted as they came.
            GridDataRow[0].status = 1;
            GridDataRow[0].shape = 1;

            // By-ref array; element 0's id is read back in the success branch to update the cache.
            dbResult = dbAccess.AddCampaignSharedSetViaForm(ref GridDataRow, out List<ValidTargetDTO>validChangeTargets);
            if (dbResult != ResultCode.Success)
            {
                Logger.Log.Error("AddTargetGeosViaFormに失敗しました");

                //テーブルの下に作った行を削除
                var lastRow = ucCampaignSharedSetTab_GridView.gridCampaignSharedSet.Rows.Count - 2;
                // Removes index Rows.Count - 2 of gridCampaignSharedSet; with 3 rows that is index
                // 1.
                ucCampaignSharedSetTab_GridView.gridCampaignSharedSet.RemoveItem(lastRow);
                // Error gets the common message; any other failure code only logs and drops the
                // grid row.
                switch (dbResult)
                {
                    case ResultCode.Error:
                        Message("E0001", ss03_1);
                        break;
                    case ResultCode.Success:
                        break;
                    default:
                        break;
                }
            }
            else
            {
                //新規行が入ったことを出来るだけ抑えたタイミングで、キャッシュも更新する為(画面が固まった様に見えない為)。
                campaignSharedSetCacheList.IdList[campaignSharedSetCacheList.IdList.Count - 1] = Convert.ToInt64(GridDataRow[0].id);
                // Loads the last slot of campaignSharedSetCacheList, whose id was just set from
                // the saved row, so only that entry is refreshed.
                campaignSharedSetCacheList.Load(campaignSharedSetCacheList.IdList.Count - 1);

                //DB処理が成功した場合、データ検査をスレッドで実行する
                DBAccess.ErrorCheckAsync(ComponentType.CAMPAIGN_SHARED_SET, Composit.AccountID, validChangeTargets, validTaskParam);
            }
        }

        #endregion

        /// <summary>
        /// サイトリンクエイセット編集結果ClassのIDまたはValueの値更新でDB反映する
        /// </summary>
        /// <param name="senderRow">変更が加えられたRow</param>
        /// <param name="accountId">AccountID</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void FeedItemLinkEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Single-row entry point; delegates to the list overload below.
            FeedItemLinkEdited(new List<DataRow> { senderRow }, accountId, validTaskParam);
        }

        /// <summary>
        /// サイトリンクエイセット編集結果ClassのIDまたはValueの値更新でDB反映する
        /// </summary>
        /// <param name="senderRows">変更が加えられたRow</param>
        /// <param name="accountId">AccountID</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void FeedItemLinkEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {
            ResultCode dbResult;

            FeedItemLinkViewEntitiesRow[] GridDataRow = new FeedItemLinkViewEntitiesRow[0];
            Array.Resize(ref GridDataRow, senderRows.Count);
            // Copies the rows into a FeedItemLinkViewEntitiesRow array; no campaign or account
            // field is adjusted before this edit is saved.
            Array.Copy(senderRows.ToArray(), GridDataRow, senderRows.Count);

            // Besides the rows and the out list, this call also receives refreshValidResultDlgt,
            // which the other edit methods in this class do not pass.
            dbResult = dbConnectProxy.EditFeedItemLinkRows(ref GridDataRow, out List<ValidTargetDTO> validChangeTargets, refreshValidResultDlgt);

            // Error shows the common message; every other result starts the FEEDITEM_QUICKLINK
            // check with the caller's accountId.
            switch (dbResult)
            {
                case ResultCode.Error:
                    //共通エラー表示メッセージ
                    Message("E0001", ss03_1);
                    break;
                default:
                    //DB処理が成功した場合、データ検査をスレッドで実行する
                    DBAccess.ErrorCheckAsync(ComponentType.FEEDITEM_QUICKLINK, accountId, validChangeTargets, validTaskParam);
                    break;
            }
        }

        #region "資料行作成"

        /// <summary>
        ///  サイトリンクエイセットの編集結果データセットへ、追加用の行を作成する。
        ///  作成した行を、DB追加処理を行う為の引数とする。
        /// </summary>
        /// <param name="senderRow">データセットへ追加したい行</param>
        /// <param name="ucFeedItemLinkTab_GridView">表示タブのコントローラー</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void SetAddGridDataSetFeedItemLink(DataRow senderRow,
            UcFeedItemLinkTab_GridView ucFeedItemLinkTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // Wraps the row so the list overload does the work.
            SetAddGridDataSetFeedItemLink(new List<DataRow> { senderRow }, ucFeedItemLinkTab_GridView, validTaskParam);
        }


        /// <summary>
        ///  サイトリンクエイセットの編集結果データセットへ、追加用の行を作成する。
        ///  作成した行を、DB追加処理を行う為の引数とする。
        /// </summary>
        /// <param name="addRows">データセットへ追加したい行</param>
        /// <param name="ucFeedItemLinkTab_GridView">表示タブのコントローラー</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void SetAddGridDataSetFeedItemLink(List<DataRow> addRows, UcFeedItemLinkTab_GridView ucFeedItemLinkTab_GridView, ValidTaskParamDTO validTaskParam)
        {

            ResultCode dbResult;

            FeedItemLinkViewEntitiesRow[] GridDataRow = new FeedItemLinkViewEntitiesRow[0];
            Array.Resize(ref GridDataRow, addRows.Count);
            // Typed copy; element 0 must exist and every row must be a
            // FeedItemLinkViewEntitiesRow.
            Array.Copy(addRows.ToArray(), GridDataRow, addRows.Count);

            SimpleComponentDTO Composit;
            // Only the account id is taken from the active tree; no campaign or ad-group fields
            // are touched for quick links.
            GetActiveTree(out Composit, false);
            GridDataRow[0].accountId = Composit.AccountID;
            // Sets status and shape to 1 on element 0 only.
            GridDataRow[0].status = 1;
            GridDataRow[0].shape = 1;

            // Inserts through dbAccess; on success element 0 of the by-ref array supplies the id
            // for the cache.
            dbResult = dbAccess.AddFeedItemLinkViaForm(ref GridDataRow, out List<ValidTargetDTO>validChangeTargets);
            if (dbResult != ResultCode.Success)
            {
                Logger.Log.Error("AddFeedItemLinkViaFormに失敗しました");

                //テーブルの下に作った行を削除
                var lastRow = ucFeedItemLinkTab_GridView.gridFeedItemLink.Rows.Count - 2;
                // Drops the grid row before the last one (index 2 when the grid has 4 rows) so the
                // grid loses the row that was not saved.
                ucFeedItemLinkTab_GridView.gridFeedItemLink.RemoveItem(lastRow);
                switch (dbResult)
                {
                    case ResultCode.Error:
                        Message("E0001", ss03_1);
                        break;
                    case ResultCode.Success:
                        break;
                    default:
                        break;
                }
            }
            else
            {
                //新規行が入ったことを出来るだけ抑えたタイミングで、キャッシュも更新する為(画面が固まった様に見えない為)。
                quickLinkCacheList.IdList[quickLinkCacheList.IdList.Count - 1] = Convert.ToInt64(GridDataRow[0].id);
                // Reloads the last quickLinkCacheList slot, which now holds the new id.
                quickLinkCacheList.Load(quickLinkCacheList.IdList.Count - 1);

                //DB処理が成功した場合、データ検査をスレッドで実行する
                DBAccess.ErrorCheckAsync(ComponentType.FEEDITEM_QUICKLINK, Composit.AccountID, validChangeTargets, validTaskParam);
            }
        }

        #endregion

        /// <summary>
        /// エイセット電話編集結果ClassのIDまたはValueの値更新でDB反映する
        /// </summary>
        /// <param name="senderRow">変更が加えられたRow</param>
        /// <param name="accountId">AccountID</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void FeedItemTelEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Forwards one edited phone row as a one-element list.
            FeedItemTelEdited(new List<DataRow> { senderRow }, accountId, validTaskParam);
        }

        /// <summary>
        /// エイセット電話編集結果ClassのIDまたはValueの値更新でDB反映する
        /// </summary>
        /// <param name="senderRows">変更が加えられたRow</param>
        /// <param name="accountId">AccountID</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void FeedItemTelEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {
            ResultCode dbResult;

            FeedItemTelViewEntitiesRow[] GridDataRow = new FeedItemTelViewEntitiesRow[0];
            Array.Resize(ref GridDataRow, senderRows.Count);
            // Typed FeedItemTelViewEntitiesRow copy; the rows are saved without any field
            // adjustment.
            Array.Copy(senderRows.ToArray(), GridDataRow, senderRows.Count);

            // Saves through dbConnectProxy; validChangeTargets comes back for the FEEDITEM_PHONE
            // check.
            dbResult = dbConnectProxy.EditFeedItemTelRows(ref GridDataRow, out List<ValidTargetDTO> validChangeTargets);

            // The message appears only for ResultCode.Error, and every other code starts the
            // check.
            switch (dbResult)
            {
                case ResultCode.Error:
                    //共通エラー表示メッセージ
                    Message("E0001", ss03_1);
                    break;
                default:
                    //DB処理が成功した場合、データ検査をスレッドで実行する
                    DBAccess.ErrorCheckAsync(ComponentType.FEEDITEM_PHONE, accountId, validChangeTargets, validTaskParam);
                    break;
            }
        }

        #region "資料行作成"

        /// <summary>
        ///  エイセット電話の編集結果データセットへ、追加用の行を作成する。
        ///  作成した行を、DB追加処理を行う為の引数とする。
        /// </summary>
        /// <param name="senderRow">データセットへ追加したい行</param>
        /// <param name="ucFeedItemTelTab_GridView">表示タブのコントローラー</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void SetAddGridDataSetFeedItemTel(DataRow senderRow,
            UcFeedItemTelTab_GridView ucFeedItemTelTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // One added phone row goes through the list overload.
            SetAddGridDataSetFeedItemTel(new List<DataRow> { senderRow }, ucFeedItemTelTab_GridView, validTaskParam);
        }


        /// <summary>
        ///  エイセット電話の編集結果データセットへ、追加用の行を作成する。
        ///  作成した行を、DB追加処理を行う為の引数とする。
        /// </summary>
        /// <param name="addRows">データセットへ追加したい行</param>
        /// <param name="ucFeedItemTelTab_GridView">表示タブのコントローラー</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void SetAddGridDataSetFeedItemTel(List<DataRow> addRows, UcFeedItemTelTab_GridView ucFeedItemTelTab_GridView, ValidTaskParamDTO validTaskParam)
        {

            ResultCode dbResult;

            FeedItemTelViewEntitiesRow[] GridDataRow = new FeedItemTelViewEntitiesRow[0];
            Array.Resize(ref GridDataRow, addRows.Count);
            // Same typed copy; an empty addRows throws at the first element-0 access.
            Array.Copy(addRows.ToArray(), GridDataRow, addRows.Count);

            SimpleComponentDTO Composit;
            // The active tree's AccountID is written to element 0 and later passed to
            // ErrorCheckAsync.
            GetActiveTree(out Composit, false);
            GridDataRow[0].accountId = Composit.AccountID;
            // Element 0 gets status 1 and shape 1 before the insert.
            GridDataRow[0].status = 1;
            GridDataRow[0].shape = 1;

            // By-ref insert; the id read back from element 0 feeds callExtensionCacheList.
            dbResult = dbAccess.AddFeedItemTelViaForm(ref GridDataRow, out List<ValidTargetDTO>validChangeTargets);
            if (dbResult != ResultCode.Success)
            {
                Logger.Log.Error("AddFeedItemTelViaFormに失敗しました");

                //テーブルの下に作った行を削除
                var lastRow = ucFeedItemTelTab_GridView.gridFeedItemTel.Rows.Count - 2;
                // Removes grid index Rows.Count - 2 of gridFeedItemTel whenever the insert does
                // not return Success.
                ucFeedItemTelTab_GridView.gridFeedItemTel.RemoveItem(lastRow);
                switch (dbResult)
                {
                    case ResultCode.Error:
                        Message("E0001", ss03_1);
                        break;
                    case ResultCode.Success:
                        break;
                    default:
                        break;
                }
            }
            else
            {
                //新規行が入ったことを出来るだけ抑えたタイミングで、キャッシュも更新する為(画面が固まった様に見えない為)。
                callExtensionCacheList.IdList[callExtensionCacheList.IdList.Count - 1] = Convert.ToInt64(GridDataRow[0].id);
                // Refreshes only the last callExtensionCacheList slot, which was just given the
                // saved id.
                callExtensionCacheList.Load(callExtensionCacheList.IdList.Count - 1);

                //DB処理が成功した場合、データ検査をスレッドで実行する
                DBAccess.ErrorCheckAsync(ComponentType.FEEDITEM_PHONE, Composit.AccountID, validChangeTargets, validTaskParam);
            }
        }

        #endregion

        /// <summary>
        /// エイセット会話文編集結果ClassのIDまたはValueの値更新でDB反映する
        /// </summary>
        /// <param name="senderRow">変更が加えられたRow</param>
        /// <param name="accountId">AccountID</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void FeedItemCalloutTextEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Forwards one edited callout text row as a one-element list.
            FeedItemCalloutTextEdited(new List<DataRow> { senderRow }, accountId, validTaskParam);
        }

        /// <summary>
        /// エイセット会話文編集結果ClassのIDまたはValueの値更新でDB反映する
        /// </summary>
        /// <param name="senderRows">変更が加えられたRow</param>
        /// <param name="accountId">AccountID</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void FeedItemCalloutTextEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {
            ResultCode dbResult;

            FeedItemCalloutTextViewEntitiesRow[] GridDataRow = new FeedItemCalloutTextViewEntitiesRow[0];
            Array.Resize(ref GridDataRow, senderRows.Count);
            // Typed FeedItemCalloutTextViewEntitiesRow copy; the rows are passed to the save
            // unchanged.
            Array.Copy(senderRows.ToArray(), GridDataRow, senderRows.Count);

            // Edits go through dbConnectProxy; validChangeTargets is returned for the
            // FEEDITEM_CALLOUTTEXT check.
            dbResult = dbConnectProxy.EditFeedItemCalloutTextRows(ref GridDataRow, out List<ValidTargetDTO> validChangeTargets);

            // Error shows the message; every other result starts the check with the caller's
            // accountId.
            switch (dbResult)
            {
                case ResultCode.Error:
                    //共通エラー表示メッセージ
                    Message("E0001", ss03_1);
                    break;
                default:
                    //DB処理が成功した場合、データ検査をスレッドで実行する
                    DBAccess.ErrorCheckAsync(ComponentType.FEEDITEM_CALLOUTTEXT, accountId, validChangeTargets, validTaskParam);
                    break;
            }
        }

        #region "資料行作成"

        /// <summary>
        ///  エイセット会話文の編集結果データセットへ、追加用の行を作成する。
        ///  作成した行を、DB追加処理を行う為の引数とする。
        /// </summary>
        /// <param name="senderRow">データセットへ追加したい行</param>
        /// <param name="ucFeedItemCalloutTextTab_GridView">表示タブのコントローラー</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void SetAddGridDataSetFeedItemCalloutText(DataRow senderRow,
            UcFeedItemCalloutTextTab_GridView ucFeedItemCalloutTextTab_GridView, ValidTaskParamDTO validTaskParam)
        {
            // One added callout text row goes through the list overload.
            SetAddGridDataSetFeedItemCalloutText(new List<DataRow> { senderRow }, ucFeedItemCalloutTextTab_GridView, validTaskParam);
        }


        /// <summary>
        ///  エイセット会話文の編集結果データセットへ、追加用の行を作成する。
        ///  作成した行を、DB追加処理を行う為の引数とする。
        /// </summary>
        /// <param name="addRows">データセットへ追加したい行</param>
        /// <param name="ucFeedItemCalloutTextTab_GridView">表示タブのコントローラー</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void SetAddGridDataSetFeedItemCalloutText(List<DataRow> addRows, UcFeedItemCalloutTextTab_GridView ucFeedItemCalloutTextTab_GridView, ValidTaskParamDTO validTaskParam)
        {

            ResultCode dbResult;

            FeedItemCalloutTextViewEntitiesRow[] GridDataRow = new FeedItemCalloutTextViewEntitiesRow[0];
            Array.Resize(ref GridDataRow, addRows.Count);
            // Same typed copy; it throws on an empty list or a row of another type.
            Array.Copy(addRows.ToArray(), GridDataRow, addRows.Count);

            SimpleComponentDTO Composit;
            GetActiveTree(out Composit, false);
            GridDataRow[0].accountId = Composit.AccountID;
            // status and shape are fixed to 1 on element 0; accountId was set on the line above
            // from the active tree.
            GridDataRow[0].status = 1;
            GridDataRow[0].shape = 1;

            // By-ref insert through dbAccess; element 0's id is read back on success.
            dbResult = dbAccess.AddFeedItemCalloutTextViaForm(ref GridDataRow, out List<ValidTargetDTO>validChangeTargets);
            if (dbResult != ResultCode.Success)
            {
                Logger.Log.Error("AddFeedItemCalloutTextViaFormに失敗しました");

                //テーブルの下に作った行を削除
                var lastRow = ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText.Rows.Count - 2;
                // Drops index Rows.Count - 2 of gridFeedItemCalloutText, for example index 5 in a
                // 7-row grid.
                ucFeedItemCalloutTextTab_GridView.gridFeedItemCalloutText.RemoveItem(lastRow);
                switch (dbResult)
                {
                    case ResultCode.Error:
                        Message("E0001", ss03_1);
                        break;
                    case ResultCode.Success:
                        break;
                    default:
                        break;
                }
            }
            else
            {
                //新規行が入ったことを出来るだけ抑えたタイミングで、キャッシュも更新する為(画面が固まった様に見えない為)。
                calloutTextCacheList.IdList[calloutTextCacheList.IdList.Count - 1] = Convert.ToInt64(GridDataRow[0].id);
                // Reloads the last calloutTextCacheList slot, which now holds the saved id.
                calloutTextCacheList.Load(calloutTextCacheList.IdList.Count - 1);

                //DB処理が成功した場合、データ検査をスレッドで実行する
                DBAccess.ErrorCheckAsync(ComponentType.FEEDITEM_CALLOUTTEXT, Composit.AccountID, validChangeTargets, validTaskParam);
            }
        }

        #endregion

        /// <summary>
        /// エイセットストラクチャードスニペット編集結果ClassのIDまたはValueの値更新でDB反映する
        /// </summary>
        /// <param name="senderRow">変更が加えられたRow</param>
        /// <param name="accountId">AccountID</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void FeedItemStructuredSnippetEdited(DataRow senderRow, long accountId, ValidTaskParamDTO validTaskParam)
        {
            // Single edited snippet row, wrapped for the list overload.
            FeedItemStructuredSnippetEdited(new List<DataRow> { senderRow }, accountId, validTaskParam);
        }

        /// <summary>
        /// エイセットストラクチャードスニペット編集結果ClassのIDまたはValueの値更新でDB反映する
        /// </summary>
        /// <param name="senderRows">変更が加えられたRow</param>
        /// <param name="accountId">AccountID</param>
        /// <param name="validTaskParam">データ検証が必要な場合の追加パラメータ</param>
        internal void FeedItemStructuredSnippetEdited(List<DataRow> senderRows, long accountId, ValidTaskParamDTO validTaskParam)
        {
            ResultCode dbResult;

            FeedItemStructuredSnippetViewEntitiesRow[] GridDataRow = new FeedItemStructuredSnippetViewEntitiesRow[0];
            Array.Resize(ref GridDataRow, senderRows.Count);
            // Typed FeedItemStructuredSnippetViewEntitiesRow copy of the same row objects, saved
            // without adjustment.
            Array.Copy(senderRows.ToArray(), GridDataRow, senderRows.Count);

            // Saves through dbConnectProxy and returns the targets for the
            // FEEDITEM_STRUCTURED_SNIPPET check.
            dbResult = dbConnectProxy.EditFeedItemStructuredSnippetRows(ref GridDataRow, out List<ValidTargetDTO> validChangeTargets);

            // Only ResultCode.Error shows the common message; any other result starts the
            // background check with the caller's accountId.
            switch (dbResult)
            {
                case ResultCode.Error:
                    //共通エラー表示メッセージ
                    Message("E0001", ss03_1);
                    break;
                default:
                    //DB処理が成功した場合、データ検査をスレッドで実行する
                    DBAccess.ErrorCheckAsync(ComponentType.FEEDITEM_STRUCTURED_SNIPPET, accountId, validChangeTargets, validTaskParam);
                    break;
            }
        }
    }
}
