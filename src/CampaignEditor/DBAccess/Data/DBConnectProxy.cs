/*
 * Routes every editing, deletion, database refresh, setting, code master, account status and
 * search history request to a separate data-access worker and returns that worker's ResultCode or
 * value unchanged. Most methods create a new worker object for each call, so no state passes
 * between calls through those workers. The exceptions are two sync objects held in fields for the
 * life of the proxy, and the code master, which is reached through a type-level member that every
 * caller shares. None of the methods checks or changes its arguments before forwarding them.
 */
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using CampaignEditor.LanlaDor.AccountAuthService;
using CampaignEditor.LanlaDor.DictionaryService;
using CampaignEditor.LanlaDor.LocationService;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.DTO.KeyEntities;
using CampaignEditor.DBAccess.Sync;
using CampaignEditor.DBAccess.Common;
using Dapper;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// DB接続管理
    /// </summary>
    public class DBConnectProxy
    {
        /// <summary>
        /// Created once with the proxy and reused by every account, dictionary, location and
        /// refresh call on this instance. Unlike the per-call workers below it persists between
        /// calls, so any state it keeps is shared by all of them.
        /// </summary>
        private GetSync sync = new GetSync();
        /// <summary>
        /// Used only by the account, campaign and ad group status queries near the end of the
        /// class. Like sync, it lives as long as this proxy rather than being rebuilt for each
        /// call.
        /// </summary>
        private SetSync syncLinks = new SetSync();

        #region 更新
        //---------------------------------------------------------
        // 更新
        //---------------------------------------------------------
        /// <summary>
        /// キャンペーン編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditCampaignRows(ref GridDataSet.CampaignViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList) {
            // A fresh DBConnectForEditRows is built on every call, so one edit leaves nothing
            // behind for the next. The rows array is passed by ref so the worker may swap in a
            // different array that the caller then sees. validTargetList is whatever the worker
            // assigns.
            var dbConnect = new DBConnectForEditRows();
            return dbConnect.EditCampaignRows(ref rows, out validTargetList);
        }

        /// <summary>
        /// 広告グループ編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditAdGroupRows(ref GridDataSet.AdGroupViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList) {
            // Same forwarding as the campaign edit: ad group rows go by ref and the worker's
            // ResultCode comes back unchanged. No extra flag is passed here.
            var dbConnect = new DBConnectForEditRows();
            return dbConnect.EditAdGroupRows(ref rows, out validTargetList);
        }

        /// <summary>
        /// 広告編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditAdRows(ref GridDataSet.AdGroupAdEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Unlike the campaign and ad group edits, this call passes a literal true as a second
            // argument. The value is fixed in the proxy, so callers of EditAdRows cannot choose
            // it.
            return dbConnect.EditAdRows(ref rows, true, out validTargetList);
        }

        /// <summary>
        /// 条件編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditCriterionRows(
            ref GridDataSet.AdGroupViewCriterionRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Forwards criterion rows by ref with the same fixed true argument as the ad edit. The
            // worker's result and validTargetList are passed back as they are.
            return dbConnect.EditCriterionRows(ref rows, true, out validTargetList);
        }

        /// <summary>
        /// 除外キーワード編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditNegativeCriterionsRows(ref GridDataSet.NegativeCriterionViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Negative criterion rows take the same route as criterion rows: by ref, a fixed true
            // and an out list from the worker.
            return dbConnect.EditNegativeCriterionsRows(ref rows, true, out validTargetList);
        }
        
        /// <summary>
        /// キャンペーン共有セット編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditCampaignSharedSetRows(ref GridDataSet.CampaignSharedSetViewEntitiesRow[] rows,
            out List<ValidTargetDTO> validTargetList) {
            var dbConnect = new DBConnectForEditRows();
            // Campaign shared set rows are forwarded with the fixed true argument, and the ref
            // array may be replaced by the worker.
            return dbConnect.EditCampaignSharedSetRows(ref rows, true, out validTargetList);
        }

        /// <summary>
        /// リンク編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditFeedItemLinkRows(ref GridDataSet.FeedItemLinkViewEntitiesRow[] rows,
            out List<ValidTargetDTO> validTargetList, DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // refreshValidResult is optional. When the caller leaves it out, the worker receives
            // null, so any progress or validity callback depends on the caller supplying a
            // delegate.
            return dbConnect.EditFeedItemLinkRows(ref rows, true, out validTargetList, refreshValidResult);
        }

        /// <summary>
        /// 電話番号編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditFeedItemTelRows(ref GridDataSet.FeedItemTelViewEntitiesRow[] rows,
            out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Phone feed item rows follow the fixed-true, by-ref pattern used for the other feed
            // item edits.
            return dbConnect.EditFeedItemTelRows(ref rows, true, out validTargetList);
        }

        /// <summary>
        /// 強調テキスト編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditFeedItemCalloutTextRows(ref GridDataSet.FeedItemCalloutTextViewEntitiesRow[] rows,
            out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Callout text rows are forwarded unchanged apart from the fixed true argument.
            return dbConnect.EditFeedItemCalloutTextRows(ref rows, true, out validTargetList);
        }

        /// <summary>
        /// 構造化スニペット編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditFeedItemStructuredSnippetRows(ref GridDataSet.FeedItemStructuredSnippetViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Structured snippet rows are forwarded by ref with the fixed true argument. The
            // ResultCode is the worker's own.
            return dbConnect.EditFeedItemStructuredSnippetRows(ref rows, true, out validTargetList);
        }

        /// <summary>
        /// ターゲット地域編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditTargetGeoRows(ref GridDataSet.TargetGeoViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Geographic target rows are forwarded by ref with the fixed true argument.
            // validTargetList comes from the worker.
            return dbConnect.EditTargetGeoRows(ref rows, true, out validTargetList);
        }

        /// <summary>
        /// ターゲット時間帯編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditTargetDayOfWeekAndTimeZoneRows(ref GridDataSet.TargetDayOfWeekAndTimeZoneViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Day-of-week and time-zone target rows take the same path as geographic targets.
            return dbConnect.EditTargetDayOfWeekAndTimeZoneRows(ref rows, true, out validTargetList);
        }

        /// <summary>
        /// リマーケ編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditRetargetingRelationRows(
            ref GridDataSet.RetargetingListAssociationsViewRow[] rows,
            out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Like the campaign and ad group edits, this call passes no flag, only the ref rows
            // and the out list.
            return dbConnect.EditRetargetingRelationRows(ref rows, out validTargetList);
        }

        /// <summary>
        /// リマーケセグメント編集
        /// </summary>
        /// <param name="row"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditRetargetingListRow(
            GridDataSet.RetargetingListViewRow row,
            out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Takes a single row by value rather than a ref array, so the worker can change the
            // row's contents but cannot replace the caller's reference to it.
            return dbConnect.EditRetargetingListRow(row, out validTargetList);
        }

        /// <summary>
        /// アカウント共有顧客　リマーケ無し・条件編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditAccountSharedRows(ref GridDataSet.AccountSharedViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Account shared rows are forwarded by ref with the fixed true argument.
            return dbConnect.EditAccountSharedRows(ref rows, true, out validTargetList);
        }

        /// <summary>
        /// 共有ターゲット編集
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="validTargetList"></param>
        /// <returns></returns>
        public ResultCode EditSharedCriterionRows(ref GridDataSet.SharedCriterionViewEntitiesRow[] rows, out List<ValidTargetDTO> validTargetList)
        {
            var dbConnect = new DBConnectForEditRows();
            // Shared criterion rows are forwarded by ref with the fixed true argument. This is the
            // last of the edit methods.
            return dbConnect.EditSharedCriterionRows(ref rows, true, out validTargetList);
        }

        #endregion

        #region 削除
        //---------------------------------------------------------
        // 削除
        //---------------------------------------------------------
        /// <summary>
        /// 選択行削除
        /// </summary>
        public ResultCode RemoveCriterionRows(long accountId, List<AdGroupCriterionEntitiesKeyDTO> rows,
            out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult = null) {
            // accountId is passed alongside the key DTOs. deletedIdList is an out argument, so the
            // worker always assigns it, and refreshValidResult is null unless the caller gives
            // one.
            var dbConnect = new DBConnectForEditRows();
            return dbConnect.RemoveCriterionRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// 除外キーワード削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveNegativeCriterionRows(
            long accountId,
            List<CampaignCriterionEntitiesKeyDTO> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            // Negative criterion keys are campaign-level DTOs, unlike the ad group criterion keys
            // above. Otherwise the forwarding is the same.
            var dbConnect = new DBConnectForEditRows();
            return dbConnect.RemoveNegativeCriterionRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// キャンペーン共有セット削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveCampaignSharedSetRows(long accountId, List<CampaignSharedSetEntitiesKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // The debug entry is written before the worker runs, so it appears even when the
            // removal then fails or throws.
            Common.Logger.Log.Debug("start RemoveCampaignSharedSetRows()");
            return dbConnect.RemoveCampaignSharedSetRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// 選択行削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="deletedKeyDtoList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveAdGroupRows(long accountId, List<AdGroupEntitiesKeyDTO> rows, out List<long> deletedIdList, out List<AdGroupEntitiesKeyDTO> deletedKeyDtoList, DBAccess.RefreshValidResultDlgt refreshValidResult = null) {
            var dbConnect = new DBConnectForEditRows();
            // Logged before delegating, as in the campaign shared set removal.
            Common.Logger.Log.Debug("start RemoveAdGroupRows()");
            // Besides deletedIdList, the worker fills a second out list of key DTOs. Callers
            // therefore get both the numeric ids and the full keys of the ad groups it reports as
            // deleted.
            return dbConnect.RemoveAdGroupRows(accountId, rows, out deletedIdList, out deletedKeyDtoList, refreshValidResult);
        }

        /// <summary>
        /// 選択行削除
        /// </summary>
        /// <param name="rows"></param>
        public ResultCode RemoveCampaignRows(
            long accountId,
            List<CampaignEntitiesKeyDTO> rows,
            out List<long> deletedIdList,
            out List<CampaignEntitiesKeyDTO> deletedKeyDtoList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // Logged through the Logger type directly rather than through Common.Logger. Both
            // forms reach the same Log member.
            Logger.Log.Debug("start RemoveCampaignRows()");
            // Like ad group removal, this returns both the deleted ids and the matching campaign
            // key DTOs through two out parameters.
            return dbConnect.RemoveCampaignRows(accountId, rows, out deletedIdList, out deletedKeyDtoList,
                refreshValidResult);
        }

        /// <summary>
        /// 広告削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveAdRows(
            long accountId,
            List<AdGroupAdEntitiesKeyDTO> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // Ad removals log first and then return the worker's ResultCode with its
            // deletedIdList.
            Logger.Log.Debug("start RemoveAdRows()");
            return dbConnect.RemoveAdRows(accountId, rows, out deletedIdList, refreshValidResult);
        }
        
        /// <summary>
        /// リンク削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveFeedItemLinkRows(
            long accountId,
            List<GridDataSet.FeedItemLinkViewEntitiesRow> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // Feed item link removals take grid rows rather than key DTOs, so the caller passes
            // the selected view rows themselves.
            Logger.Log.Debug("start RemoveFeedItemLinkRows()");
            return dbConnect.RemoveFeedItemLinkRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// 電話削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveFeedItemTelRows(
            long accountId,
            List<GridDataSet.FeedItemTelViewEntitiesRow> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // Phone feed item removals also take grid rows directly.
            Logger.Log.Debug("start RemoveFeedItemTelRows()");
            return dbConnect.RemoveFeedItemTelRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// 強調テキスト削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveFeedItemCalloutTextRows(
            long accountId,
            List<GridDataSet.FeedItemCalloutTextViewEntitiesRow> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // Callout text removals take grid rows and forward them unchanged.
            Logger.Log.Debug("start RemoveFeedItemCalloutTextRows()");
            return dbConnect.RemoveFeedItemCalloutTextRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// 構造化スニペット削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveFeedItemStructuredSnippetRows(
            long accountId,
            List<GridDataSet.FeedItemStructuredSnippetViewEntitiesRow> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // Structured snippet removals take grid rows. The log entry precedes the call.
            Logger.Log.Debug("start RemoveFeedItemStructuredSnippetRows()");
            return dbConnect.RemoveFeedItemStructuredSnippetRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// ターゲット地域削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveTargetGeoRows(
            long accountId,
            List<CampaignTargetEntitiesKeyDTO> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // Geographic target removals use CampaignTargetEntitiesKeyDTO keys.
            Logger.Log.Debug("start RemoveTargetGeoRows()");
            return dbConnect.RemoveTargetGeoRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// ターゲット時間帯削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveTargetDayOfWeekAndTimeZoneRows(
            long accountId,
            List<CampaignTargetEntitiesKeyDTO> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            Logger.Log.Debug("start RemoveTargetDayOfWeekAndTimeZoneRows()");
            // Uses the same CampaignTargetEntitiesKeyDTO key type as geographic targets. The
            // worker method chosen here, not the key type, decides which kind of target is
            // removed.
            return dbConnect.RemoveTargetDayOfWeekAndTimeZoneRows(accountId, rows, out deletedIdList, refreshValidResult);
        }
        
        /// <summary>
        /// リンクと広告の紐づけ削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveAdOptionQuickLinkRelRows(
            long accountId,
            List<FeedRelationKeyDTO> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            Logger.Log.Debug("start RemoveAdOptionQuickLinkRelRows()");
            // FeedRelationKeyDTO is shared by the four relation removals that follow. Only the
            // worker method differs from one to the next.
            return dbConnect.RemoveAdOptionQuickLinkRelRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// 電話番号と電話表示オプションの紐づけ削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveAdOptionPhoneRelRows(
            long accountId,
            List<FeedRelationKeyDTO> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            Logger.Log.Debug("start RemoveAdOptionPhoneRelRows()");
            // Phone relation removal is forwarded with the same FeedRelationKeyDTO keys and
            // optional refreshValidResult.
            return dbConnect.RemoveAdOptionPhoneRelRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// 強調テキストと強調テキスト表示オプションの紐づけ削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveAdOptionCalloutTextRelRows(
            long accountId,
            List<FeedRelationKeyDTO> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            Logger.Log.Debug("start RemoveAdOptionCalloutTextRelRows()");
            // Callout text relation removal uses the same relation key shape.
            return dbConnect.RemoveAdOptionCalloutTextRelRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// 構造化スニペットフィードアイテムと広告表示オプションの紐づけ削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveAdOptionStructuredSnippetRelRows(
            long accountId,
            List<FeedRelationKeyDTO> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            Logger.Log.Debug("start RemoveAdOptionStructuredSnippetRelRows()");
            // Structured snippet relation removal is the last of the four FeedRelationKeyDTO
            // removals.
            return dbConnect.RemoveAdOptionStructuredSnippetRelRows(accountId, rows, out deletedIdList, refreshValidResult);
        }
        
        /// <summary>
        /// リマーケ紐付け削除
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveRetargetingRelationRows(
            long accountId,
            List<RetargetingRelationEntitiesKeyDTO> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // No debug entry is written for this removal; the call goes straight to the worker.
            return dbConnect.RemoveRetargetingRelationRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// PageFeedと広告グループの紐づけ削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemovePageFeedAssociationsRows(long accountId, List<PageFeedAssociationsKeyDTO> rows,
            out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // Page feed associations are removed by key DTO with no logging in the proxy.
            return dbConnect.RemovePageFeedAssociationsRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// PageFeed要素削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemovePageFeedEntitiesRows(long accountId, List<PageFeedEntitiesKeyDTO> rows,
            out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // Page feed entities are forwarded the same way as their associations.
            return dbConnect.RemovePageFeedEntitiesRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// リマーケセグメント削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveRetargetingListRows(
            long accountId,
            List<RetargetingListEntitiesKeyDTO> rows,
            out List<long> deletedIdList,
            DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            // Retargeting list removal is forwarded without logging. deletedIdList comes back from
            // the worker.
            return dbConnect.RemoveRetargetingListRows(accountId, rows, out deletedIdList, refreshValidResult);
        }
        
        /// <summary>
        /// リンクフォルダ削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <param name="flgCancel"></param>
        /// <returns></returns>
        public ResultCode RemoveFeedFolderRows(long accountId, List<long> rows, List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult, bool flgCancel)
        {
            var dbConnect = new DBConnectForEditRows();
            Common.Logger.Log.Debug("start RemoveFeedFolderRows()");
            // Unlike the other removals, deletedIdList is an ordinary parameter, not out, so the
            // caller must create the list first. The worker receives a reference to that same
            // instance. refreshValidResult has no default here, and flgCancel must always be
            // supplied.
            return dbConnect.RemoveFeedFolderRows(accountId, rows, deletedIdList, refreshValidResult, flgCancel);
        }

        /// <summary>
        /// アカウント共有顧客の削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveAccountSharedRows(
            long accountId, List<GridDataSet.AccountSharedViewEntitiesRow> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            Common.Logger.Log.Debug("start RemoveAccountSharedRows()");
            // Account shared removals take grid rows, like the feed item removals.
            return dbConnect.RemoveAccountSharedRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// 共有ターゲットの削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveSharedCriterionRows(
            long accountId, List<SharedCriterionEntitiesKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            Common.Logger.Log.Debug("start RemoveSharedCriterionRows()");
            // Shared criterion removals take key DTOs and log before delegating.
            return dbConnect.RemoveSharedCriterionRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        /// <summary>
        /// ラベルの削除
        /// </summary>
        /// <param name="accountId"></param>
        /// <param name="rows"></param>
        /// <param name="deletedIdList"></param>
        /// <param name="refreshValidResult"></param>
        /// <returns></returns>
        public ResultCode RemoveLabelEntitiesRows(
            long accountId, List<LabelEntitiesKeyDTO> rows, out List<long> deletedIdList, DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            var dbConnect = new DBConnectForEditRows();
            Common.Logger.Log.Debug("start RemoveLabelEntitiesRows()");
            // Label removal follows the same log-then-forward pattern.
            return dbConnect.RemoveLabelEntitiesRows(accountId, rows, out deletedIdList, refreshValidResult);
        }

        #endregion

        #region DBリフレッシュ
        //---------------------------------------------------------
        // DBリフレッシュ
        //---------------------------------------------------------
        /// <summary>
        /// DBリフレッシュ
        /// </summary>
        /// <param name="bizId"></param>
        /// <param name="simpleComponentDto"></param>
        public ResultCode DeleteCommonCampaigns(string bizId, SimpleComponentDTO simpleComponentDto)
        {
            // Refresh operations use a fresh DBConnectForDBRefresh per call. bizId and
            // simpleComponentDto pass through untouched.
            var dbConnect = new DBConnectForDBRefresh();
            return dbConnect.DeleteCommonCampaigns(bizId, simpleComponentDto);
        }
        /// <summary>
        /// Counterpart of DeleteCommonCampaigns for ad groups, built on its own new refresh worker.
        /// </summary>
        public ResultCode DeleteCommonAdGroups(string bizId, SimpleComponentDTO simpleComponentDto)
        {
            var dbConnect = new DBConnectForDBRefresh();
            return dbConnect.DeleteCommonAdGroups(bizId, simpleComponentDto);
        }

        /// <summary>
        /// DBreindex
        /// </summary>
        /// <param name="DBtype"></param>
        public ResultCode DBreindex(int DBtype)
        {
            // DBtype is forwarded as given to the worker's _DBreindex. The proxy does not check
            // its range.
            var dbConnect = new DBConnectForDBRefresh();
            return dbConnect._DBreindex(DBtype);
        }

        /// <summary>
        /// DBvacuum
        /// </summary>
        /// <param name="DBtype"></param>
        public ResultCode DBvacuum(int DBtype)
        {
            // Same shape as DBreindex. DBtype goes unchanged to _DBvacuum.
            var dbConnect = new DBConnectForDBRefresh();
            return dbConnect._DBvacuum(DBtype);
        }

        #endregion

        #region アプリケーション設定
        //---------------------------------------------------------
        // アプリケーション設定
        //---------------------------------------------------------
        /// <summary>
        /// 設定情報更新
        /// </summary>
        /// <param name="ApplicationSettingInfo"></param>
        /// <returns></returns>
        public ResultCode UpdateSettingInformations(AbstractSettingInformation ApplicationSettingInfo) {
            // Each settings call builds a new DBConnectForApplicationSetting. The whole settings
            // object is handed over at once.
            var dbConnect = new DBConnectForApplicationSetting();
            return dbConnect.UpdateSettingInformations(ApplicationSettingInfo);
        }

        /// <summary>
        /// 設定情報更新
        /// </summary>
        /// <param name="settingAny"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public ResultCode UpdateSettingInformation(string settingAny, string target) {
            // Updates one setting: settingAny is the value and target selects the entry, both
            // passed straight to the worker.
            var dbConnect = new DBConnectForApplicationSetting();
            return dbConnect.UpdateSettingInformation(settingAny, target);
        }

        /// <summary>
        /// 設定情報取得
        /// </summary>
        /// <param name="target"></param>
        public string GetSettingInformation(string target) {
            // Returns the worker's string as is. The proxy neither maps a missing setting to a
            // default nor checks for null.
            var dbConnect = new DBConnectForApplicationSetting();
            return dbConnect.GetSettingInformation(target);
        }
        
        /// <summary>
        /// cultureInfo is declared ref but never reassigned, so the caller's variable is left
        /// unchanged. The method always reports Success.
        /// </summary>
        public ResultCode SetCultureToCodeMaster(ref CultureInfo cultureInfo) {
            // The culture is stored on CodeMaster through the type rather than an instance. Every
            // later GetDisplayValue call, from any proxy, uses it.
            DBConnectForCodeMasterDataAccess.CodeMaster.cultureInfo = cultureInfo;
            return ResultCode.Success;
        }

        #endregion

        #region コードマスター
        //---------------------------------------------------------
        // コードマスター
        //---------------------------------------------------------
        /// <summary>
        /// コードマスター表示値取得
        /// </summary>
        /// <param name="groupCd"></param>
        /// <param name="codeId"></param>
        /// <param name="displayValue"></param>
        public ResultCode GetDisplayValue(string groupCd, int codeId, out string displayValue) {
            // Always returns Success whatever the lookup yields, so callers must judge
            // displayValue itself rather than the ResultCode.
            displayValue = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(groupCd, codeId);
            return ResultCode.Success;
        }

        /// <summary>
        /// コードマスター表示値取得
        /// </summary>
        /// <param name="groupCd"></param>
        /// <param name="codeId"></param>
        /// <param name="displayValue"></param>
        public ResultCode GetDisplayValue(string groupCd, string codeId, out string displayValue)
        {
            // String codeId overload with the same behaviour: the lookup result is passed through
            // and Success is returned regardless.
            displayValue = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue(groupCd, codeId);
            return ResultCode.Success;
        }
        #endregion

        #region アカウント
        //---------------------------------------------------------
        // アカウント
        //---------------------------------------------------------
        /// <summary>
        /// ソフトの使用可否を設定
        /// アカウント共通テーブルのIS_VALIDの値を変更する
        /// </summary>
        /// <returns></returns>
        public ResultCode UpdateAccountsIsValid(
            string bizId, long[] accountIds, int isValid)
        {
            // Forwards the account ids and isValid to the shared GetSync instance. The proxy does
            // not validate the array.
            Common.Logger.Log.Debug("UpdateAccountsIsValid() start");
            return sync.UpdateAccountsIsValid(bizId, accountIds, isValid);
        }

        /// <summary>
        /// 共通DBのアカウント情報同期処理
        /// </summary>
        /// <returns></returns>
        public ResultCode SyncCommonAccountsInfoDL(string bizId, AccountAuthValues[] accountValues)
        {
            // The log text names SyncAccountsInfoDL, the GetSync method called, rather than this
            // proxy method.
            Common.Logger.Log.Debug("start SyncAccountsInfoDL()");
            return sync.SyncAccountsInfoDL(bizId, accountValues);
        }

        /// <summary>
        /// 地域情報同期処理
        /// </summary>
        /// <returns></returns>
        public ResultCode SyncCommonLocationsInfoDL(
            string bizId, long accountId, LocationReturnValue locationValue)
        {
            // Location data for one account is handed to the shared GetSync instance along with
            // bizId.
            Common.Logger.Log.Debug("start SyncLocationsInfoDL()");
            return sync.SyncLocationsInfoDL(bizId, accountId, locationValue);
        }

        /// <summary>
        /// 不承認になった理由を取得して保存
        /// </summary>
        /// <returns></returns>
        public ResultCode SyncCommonDictionaryInfoDL(
            string bizId, DisapprovalReasonValues[] disapprovalReasonValuesJA,
            DisapprovalReasonValues[] disapprovalReasonValuesEN)
        {
            // Japanese and English disapproval reason arrays are passed together. This overload is
            // chosen by the DisapprovalReasonValues element type.
            Common.Logger.Log.Debug("start SyncDictionaryInfoDL「DisapprovalReason」()");
            return sync.SyncDictionaryInfoDL(bizId, disapprovalReasonValuesJA, disapprovalReasonValuesEN);
        }

        /// <summary>
        /// 配信対象地域を取得して保存
        /// </summary>
        /// <returns></returns>
        public ResultCode SyncCommonDictionaryInfoDL(
            string bizId, GeographicLocationValues[] geographicLocationValuesJA,
            GeographicLocationValues[] geographicLocationValuesEN)
        {
            // Same method name as the disapproval reason overload, but chosen by the
            // GeographicLocationValues element type. Each call reaches the matching GetSync
            // overload.
            Common.Logger.Log.Debug("start SyncDictionaryInfoDL「GeographicLocation」()");
            return sync.SyncDictionaryInfoDL(bizId, geographicLocationValuesJA, geographicLocationValuesEN);
        }

        //編集前のステータス取得
        public ResultCode IsAccountStatusIn(long accountId, int statusId, out bool isIn)
        {
            // Maps numeric status codes to ComponentStatus values: 1 to EDITED, 2 to PRE_UPLOAD, 3
            // to ERROR and 4 to INVALID. For example, statusId 2 asks SetSync whether the account
            // is in PRE_UPLOAD.
            Common.Logger.Log.Debug("start IsAccountStatusIn()");
            if (statusId == 1)
            {
                return syncLinks.IsAccountStatusIn(accountId, ComponentStatus.EDITED, out isIn);
            }
            if (statusId == 2)
            {
                return syncLinks.IsAccountStatusIn(accountId, ComponentStatus.PRE_UPLOAD, out isIn);
            }
            if (statusId == 3)
            {
                return syncLinks.IsAccountStatusIn(accountId, ComponentStatus.ERROR, out isIn);
            }
            if (statusId == 4)
            {
                return syncLinks.IsAccountStatusIn(accountId, ComponentStatus.INVALID, out isIn);
            }
            // Any other code, such as 0 or 5, never reaches SetSync. It reports not in the status
            // and returns Success, so an unknown code cannot be told apart from a real negative
            // answer.
            isIn = false;
            return ResultCode.Success;
        }
        
        public bool IsEditAccountStatus()
        {
            // Takes no account argument, so SetSync alone decides which accounts this answer
            // covers.
            return syncLinks.IsEditAccountStatus();
        }
        public bool IsEditAccountStatus(List<string> accountList)
        {
            // Restricts the check to the given account identifiers, which are strings here rather
            // than the long ids used elsewhere.
            return syncLinks.IsEditAccountStatus(accountList);
        }
        public bool IsEditCampaignStatus(long acountId, long campaignId)
        {
            // Campaign-level status check answered by the shared SetSync instance.
            return syncLinks.IsEditCampaignStatus(acountId, campaignId);
        }
        public bool IsEditAdGroupStatus(long acountId, long campaignId, long adGroupId)
        {
            // Ad group-level status check that takes the full account, campaign and ad group id
            // chain.
            return syncLinks.IsEditAdGroupStatus(acountId, campaignId, adGroupId);
        }
        #endregion

        #region 最新データ取得
        //---------------------------------------------------------
        // 最新データ取得
        //---------------------------------------------------------
        /// <summary>
        /// 取得指示アカウントAPI取得
        /// </summary>
        /// <returns></returns>
        public ResultCode RefreshAccountDBLynksGetInfo(long accountId, long? campaignId, long? adGroupId, DBAccess.RefreshValidResultDlgt refreshValidResult = null)
        {
            Common.Logger.Log.Debug("start RefreshAccountDBLynksGetInfo()");
            // campaignId and adGroupId are nullable and passed on as given, so the caller can
            // narrow the refresh to a campaign or an ad group. Results and the optional callback
            // go through the shared GetSync instance.
            return sync.RefreshAccountDBLynksGetInfo(accountId, campaignId, adGroupId, refreshValidResult);
        }

        #endregion

        #region 検索履歴
        //---------------------------------------------------------
        // 検索履歴
        //---------------------------------------------------------
        /// <summary>
        /// 検索履歴テーブルの取得
        /// </summary>
        public CommonDbDataSet.SearchHistoriesDataTable GetSearchHistoriesTable()
        {
            Logger.Log.Debug("start GetSearchHistoriesTable()");
            // Each search history call builds its own DBConnectForSearchHistories. The table
            // returned is the worker's own DataTable.
            return new DBConnectForSearchHistories().GetSearchHistoriesTable();
        }

        /// <summary>
        /// 検索履歴の登録
        /// </summary>
        public ResultCode SaveSearchHistories(
            SearchConditionDTO searchConditionDTO, byte[] byteList, ref long searchHistoryId, string bizId)
        {
            Logger.Log.Debug("start saveSearchHistories()");
            // searchHistoryId is passed by ref so the worker can write back an id. The caller's
            // variable holds whatever value the worker leaves in it.
            return new DBConnectForSearchHistories().SaveSearchHistories(
                searchConditionDTO, byteList, ref searchHistoryId, bizId);
        }

        /// <summary>
        /// 検索履歴の削除
        /// </summary>
        public ResultCode DeleteSearchHistory(long searchHistoryId)
        {
            Logger.Log.Debug("start DeleteSearchHistory()");
            // The proxy method is named in the singular but calls the worker's
            // DeleteSearchHistories with a single id.
            return new DBConnectForSearchHistories().DeleteSearchHistories(searchHistoryId);
        }
        #endregion

        #region 検索用コンボボックス
        public long GetCodeIdValueAccountDb(string targetId, string targetName,
                                            string SearchName, string targetTable, long accountId)
        {
            var dbConnect = new DBConnectForGetComboBoxValue();
            // The worker's last argument is always null from this proxy, so callers cannot supply
            // it. The returned long is passed back without any check.
            return dbConnect.GetCodeIdValueAccountDb(targetId, targetName, SearchName, targetTable, accountId, null);
        }
        #endregion

        #region 地域関連
        public ResultCode SetTargetInfoGeoRows(DataRow[] targetRows, DataRow[] negativetargetRows, DataRow[] campaignRows, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            var dbConnect = new DBConnectForEditRows();
            // Takes raw DataRow arrays rather than typed rows, so the column layout must match
            // what the edit worker expects. refreshValidResult has no default.
            return dbConnect.SetTargetInfoGeoRows(targetRows, negativetargetRows, campaignRows, refreshValidResult);
        }
        public ResultCode SetTargetInfoDayOfWeekAndTimeZoneRows(DataRow[] targetRows, DataRow[] campaignRows, DBAccess.RefreshValidResultDlgt refreshValidResult)
        {
            var dbConnect = new DBConnectForEditRows();
            // Same as the geographic version but with no negative target rows.
            return dbConnect.SetTargetInfoDayOfWeekAndTimeZoneRows(targetRows, campaignRows, refreshValidResult);
        }
        #endregion
    }
}
