/*
 * Applies grid edits for ads and for keyword criterions to a per-account SQLite database, with one
 * transaction per call. EditAdRows and EditCriterionRows follow the same path. Each row can first
 * be checked with Tools. A rejected row is logged and its grid edit cancelled. Otherwise the
 * pre-edit record and its label links go through the Undo helpers, the Redo rows are deleted, an
 * UPDATE runs and the label associations are rewritten. Both methods report grid changes through
 * validTargetList, share the connection field, codeMaster and _dbAccess, and dispose the
 * connection before returning, so each call creates its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using ComponentType = CampaignEditor.DBAccess.DTO.ComponentType;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBConnectForEditRows : SSDbConnection
    {
        /// <summary>
        /// 広告編集一覧のデータ更新を行う
        /// </summary>
        /// <param name="rows">更新用DataRow[]配列</param>
        /// <param name="checkFlg">チェックを行うかどうかのフラグ</param>
        /// <param name="validTargetList">表示対象の行</param>
        /// <returns></returns>
        public ResultCode EditAdRows(ref GridDataSet.AdGroupAdEntitiesRow[] rows, bool checkFlg,
            out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 EditAdRows()");

            // result only moves from Success to ValidationError, so one rejected row makes the
            // whole call report ValidationError while the other rows are still written and
            // committed.
            var result = ResultCode.Success;
            // validResult is written by the Tools checks and means a check flagged the row: the
            // UPDATE runs only while it is false, and a true value routes the row to the error
            // branch, which logs errors and calls CancelEdit.
            var validResult = false;
            var adNameErrorList = new List<string>();
            var urlErrorList = new List<string>();
            var descriptionErrorList = new List<string>();
            // The three lists sit in a fixed order (ad name, URL, description) and are passed by
            // ref to the checks and then to editErrorOutLog; they are reused for every row and
            // cleared at the start of each iteration.
            var errors = new List<string>[] { adNameErrorList, urlErrorList, descriptionErrorList };
            validTargetList = new List<ValidTargetDTO>();

            // The first row's accountId picks the database for the whole batch, so all rows are
            // expected to share one account; an empty array throws here, before any connection
            // exists.
            var accountId = rows[0].accountId;
            // Creating and opening the connection and beginning the transaction happen outside the
            // try, so failures there propagate to the caller instead of returning
            // ResultCode.Error.
            connection = CreateConnection(accountId);
            connection.Open();

            // トランザクションを開始する。
            using (var trans = connection.BeginTransaction())
            {
                Logger.Log.Debug("transaction 開始");
                try
                {
                    var tools = new Tools();
                    foreach (var row in rows)
                    {
                        // 入力チェック用の変数初期化
                        errors[0].Clear();
                        errors[1].Clear();
                        errors[2].Clear();
                        // Resetting validResult per row lets a later row pass after an earlier one
                        // failed; without it the first failure would send every following row to
                        // the error branch.
                        validResult = false;
                        var userStatus = false;
                        var markupLanguagesDisp = int.MinValue;
                        var mobileCarriersDisp = int.MinValue;
                        var devicePreferenceDisp = int.MinValue;

                        // With checkFlg false no check runs, validResult stays false and every row
                        // goes straight to the update.
                        if (checkFlg)
                        {
                            // The string checks run only for columns that are set, so a null
                            // adName, approvalStatus or url is not flagged; userStatus is checked
                            // regardless.
                            if(!row.IsadNameNull()) tools.checkRequiredStringCol(row, "adName", ref validResult, ref errors);
                            tools.checkRequiredBoolCol(row, "userStatus", ref validResult,
                                out userStatus, ref errors);
                            if(!row.IsapprovalStatusNull()) tools.checkRequiredStringCol(row, "approvalStatus", ref validResult, ref errors);
                            if(!row.IsurlNull()) tools.checkRequiredStringCol(row, "url", ref validResult, ref errors);
                            // The markup language, mobile carrier and device preference checks
                            // also return a numeric code through their out parameters.
                            if(!row.IsmarkupLanguagesDispNull()) tools.checkRequiredMarkupLanguagesCol(row,
                                "markupLanguagesDisp", ref validResult, out markupLanguagesDisp, ref errors);
                            if(!row.IsmobileCarriersDispNull())tools.checkRequiredMobileCarriersDispCol(row,
                                "mobileCarriersDisp", ref validResult, out mobileCarriersDisp, ref errors);
                            // An empty devicePreferenceDisp is skipped just like a null one,
                            // matching the conversion further down that writes SQL NULL in both
                            // cases.
                            if(!row.IsdevicePreferenceDispNull() && row.devicePreferenceDisp != "") tools.checkRequiredDevicePreferenceDispCol(row,
                                "devicePreferenceDisp", ref validResult, out devicePreferenceDisp, ref errors);
                        }

                        // チェックOKでupdate処理、チェックNGでエラーログの出力。
                        if (!validResult)
                        {
                            var rowCampaignId = row.campaignId;
                            var rowAdGroupId = row.adGroupId;
                            var adId = row.adId;
                            // 編集前の情報(広告)を、Redoテーブルに格納する
                            undoAdGroupAdEntities(accountId, adId);
                            // 編集前の情報(広告-ラベル関連付け)を、Redoテーブルに格納する
                            UndoLabelAssociations(ComponentType.AD, adId, row.id);
                            // 広告・広告グループ広告関連付けRedoテーブルのエンティティの完全削除
                            hardDeleteAd("AdGroupAdEntitiesRedo", new[] { adId });
                            // Together with the Undo calls above, this runs before the UPDATE, so
                            // the saved pre-edit state is the stored value and any Redo rows for
                            // this ad and its label links are removed.
                            HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.AD, new[] { adId });
                            
                            using (var tranCommand = connection.CreateCommand())
                            {
                                // CampaignId、AdGroupIdの状従化
                                var campaignId = "0";
                                // An id is written only when the row also has a non-blank name;
                                // for example campaignName "   " with campaignId 12 writes
                                // campaignId = 0 and later sets row.campaignId to 0.
                                if (!row.IscampaignNameNull() && !String.IsNullOrWhiteSpace(row.campaignName))
                                    campaignId = rowCampaignId.ToString();
                                var adGroupId = "0";
                                if (!row.IsadGroupNameNull() && !String.IsNullOrWhiteSpace(row.adGroupName))
                                    adGroupId = rowAdGroupId.ToString();

                                // 入力した広告名の状従化
                                object adName = DBNull.Value;
                                // Optional columns start as DBNull.Value so an unset cell binds as
                                // SQL NULL; the same pattern repeats for the fields below.
                                if (!row.IsadNameNull())
                                        adName = row.adName;

                                // ステータス（有効・無効）の変換処理
                                var userStatusValue = codeMaster.GetCodeIdValue("UserStatus", row.userStatus);

                                // 広告種別の整形
                                if (!row.IstypeNull() && row.type != "")
                                {
                                    var type = codeMaster.GetCodeIdValue("AdGroupAdService.AdType", row.type ).ToString();
                                }

                                // 入力した広告の遷移先URLの状従化
                                object url = DBNull.Value;
                                if(!row.IsurlNull())
                                    url = row.url;

                                // 入力した広告の表示URLと表示パス１、２名の整形
                                object displayUrl = DBNull.Value;
                                if (!row.IsdisplayUrlNull())
                                    displayUrl = row.displayUrl;
                                object path1 = DBNull.Value;
                                if (!row.Ispath1Null())
                                    path1 = row.path1;
                                object path2 = DBNull.Value;
                                if (!row.Ispath2Null())
                                    path2 = row.path2;
                                object headLine = DBNull.Value;
                                if (!row.IsheadlineNull())
                                    headLine = row.headline;
                                object headline1 = DBNull.Value;
                                if (!row.Isheadline1Null())
                                    headline1 = row.headline1;
                                object headline2 = DBNull.Value;
                                if (!row.Isheadline2Null())
                                    headline2 = row.headline2;
                                object description1 = DBNull.Value;
                                if (!row.Isdescription1Null())
                                    description1 = row.description1;
                                object description2 = DBNull.Value;
                                if (!row.Isdescription2Null())
                                    description2 = row.description2;
                                object description = DBNull.Value;
                                if (!row.IsdescriptionNull())
                                    description = row.description;

                                // 入力した広告の「モバイル表示の設定」と「端末の設定」の整形
                                var mobileCarriers = "NULL";
                                // Mobile carriers are converted by rerunning the Tools check to
                                // get the numeric code in mobileCarriersDisp; this matters when
                                // checkFlg is false, because the first check never ran and the
                                // variable would still be int.MinValue.
                                if (!row.IsmobileCarriersDispNull())
                                {
                                    // This reset only serves the re-check; the branch for this row
                                    // has already been chosen and validResult is reset again for
                                    // the next row.
                                    validResult = false;
                                    tools.checkRequiredMobileCarriersDispCol(row, "mobileCarriersDisp", ref validResult, out mobileCarriersDisp, ref errors);
                                    mobileCarriers = mobileCarriersDisp .ToString();
                                }
                                var devicePreference = "NULL";
                                // The display text is turned into a code id via
                                // AdGroupAdService.DevicePreference; null or empty leaves the SQL
                                // literal NULL.
                                if (!row.IsdevicePreferenceDispNull() && row.devicePreferenceDisp != "")
                                    devicePreference = codeMaster.GetCodeIdValue("AdGroupAdService.DevicePreference", row["devicePreferenceDisp"].ToString()).ToString();
                                // 入力した広告の詳細設定の整形
                                object advancedUrl = DBNull.Value;
                                if (!row.IsadvancedUrlNull())
                                    advancedUrl = row.advancedUrl;
                                object advancedMobileUrl = DBNull.Value;
                                if (!row.IsadvancedMobileUrlNull())
                                    advancedMobileUrl = row.advancedMobileUrl;
                                object trackingUrl = DBNull.Value;
                                if (!row.IstrackingUrlNull())
                                    trackingUrl = row.trackingUrl;
                                object customParameters = DBNull.Value;
                                if (!row.IscustomParametersNull())
                                    customParameters = row.customParameters;

                                // Edited ads are stored with status 1 and errorBit '1', and the
                                // same status is mirrored into the grid row afterwards.
                                var status = 1;

                                // Free-text columns are bound as parameters, while campaignId,
                                // adGroupId, userStatus, mobileCarriers, devicePreference and
                                // status are appended as text, so they must already be numeric
                                // strings or NULL.
                                var sb = new System.Text.StringBuilder();
                                // 入力した広告の各項目をUPDATE
                                sb.Append("UPDATE AdGroupAdEntities SET ");
                                sb.Append(" campaignId = " + campaignId + ",");
                                sb.Append(" adGroupId = " + adGroupId + ",");
                                // Name, headline and description values pass through
                                // ConvertEntityName and ConvertDisplayItem inside the SQL, so the
                                // stored value is their output rather than the raw parameter.
                                sb.Append(" adName = ConvertEntityName(@adName),");
                                sb.Append(" userStatus = " + userStatusValue + ",");
                                sb.Append(" url = @url,");
                                sb.Append(" displayUrl = @displayUrl,");
                                sb.Append(" path1 = @path1,");
                                sb.Append(" path2 = @path2,");
                                sb.Append(" headline = ConvertDisplayItem(@headline),");
                                sb.Append(" headline1 = ConvertDisplayItem(@headline1),");
                                sb.Append(" headline2 = ConvertDisplayItem(@headline2),");
                                sb.Append(" description1 = ConvertDisplayItem(@description1),");
                                sb.Append(" description2 = ConvertDisplayItem(@description2),");
                                sb.Append(" description = ConvertDisplayItem(@description),");
                                sb.Append(" mobileCarriers = " + mobileCarriers + ",");
                                sb.Append(" devicePreference = " + devicePreference + ",");
                                sb.Append(" advancedUrl = @advancedUrl,");
                                sb.Append(" advancedMobileUrl = @advancedMobileUrl,");
                                sb.Append(" trackingUrl = @trackingUrl,");
                                sb.Append(" customParameters = @customParameters,");
                                sb.Append(" status = " + status + ",");
                                sb.Append(" errorBit = '" + 1 + "'");
                                // The record is located by adId alone.
                                sb.Append(" WHERE adId = @adId;");

                                tranCommand.CommandText = sb.ToString();
                                tranCommand.Parameters.Add(new SQLiteParameter("@adId", adId));
                                tranCommand.Parameters.Add(new SQLiteParameter("@adName", adName));
                                tranCommand.Parameters.Add(new SQLiteParameter("@url", url));
                                tranCommand.Parameters.Add(new SQLiteParameter("@displayUrl", displayUrl));
                                tranCommand.Parameters.Add(new SQLiteParameter("@path1", path1));
                                tranCommand.Parameters.Add(new SQLiteParameter("@path2", path2));
                                tranCommand.Parameters.Add(new SQLiteParameter("@headline", headLine));
                                tranCommand.Parameters.Add(new SQLiteParameter("@headline1", headline1));
                                tranCommand.Parameters.Add(new SQLiteParameter("@headline2", headline2));
                                tranCommand.Parameters.Add(new SQLiteParameter("@description1", description1));
                                tranCommand.Parameters.Add(new SQLiteParameter("@description2", description2));
                                tranCommand.Parameters.Add(new SQLiteParameter("@description", description));
                                tranCommand.Parameters.Add(new SQLiteParameter("@advancedUrl", advancedUrl));
                                tranCommand.Parameters.Add(new SQLiteParameter("@advancedMobileUrl", advancedMobileUrl));
                                tranCommand.Parameters.Add(new SQLiteParameter("@trackingUrl", trackingUrl));
                                tranCommand.Parameters.Add(new SQLiteParameter("@customParameters", customParameters));
                                // The affected-row count is not checked, so an adId with no
                                // matching record changes nothing and raises no error.
                                tranCommand.ExecuteNonQuery();
                                
                                // Labels are rewritten on the same command after the UPDATE;
                                // labelNames is converted to ids for this account, and a null cell
                                // is passed as null to ConvertLabelIds.
                                _dbAccess.UpdateLabelAssociations(tranCommand, adId,
                                    _dbAccess.ConvertLabelIds(accountId, row.IslabelNamesNull() ? null : row.labelNames), ComponentType.AD);

                                // ステータスとその表示値の設定
                                row.status = 1;
                                // statusDisp comes from the same status value written to the
                                // table, keeping grid and database in step.
                                row.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", status);

                                // 変更対象セルの乖離チェック対応
                                if (row.adId >= 0)
                                {
                                    // Only rows with a non-negative adId get the display value for
                                    // ComponentShape code 3; other rows keep their current
                                    // shapeDisp.
                                    row.shapeDisp = codeMaster.GetDisplayValue("ComponentShape", 3);
                                }

                                // 変更対象セル値を保持
                                row.campaignId = Int64.Parse(campaignId);
                                // Writing the normalised ids back makes the grid row match what
                                // was stored, so the comparison below sees 0 where a name was
                                // blank.
                                row.adGroupId = Int64.Parse(adGroupId);

                                // 変更対象セル値の乖離確認して、有って場合はupdateした行を残す、無い場合は行を削除する
                                var origCampaignId = (row["campaignId", DataRowVersion.Original] == DBNull.Value) ? 0 : Convert.ToInt64(row["campaignId", DataRowVersion.Original]);
                                // Original versions hold the values before the edit, with DBNull
                                // read as 0; reading DataRowVersion.Original needs the row to have
                                // an original version, so a row that was added and never accepted
                                // throws here and the batch rolls back.
                                var origAdGroupId = (row["adGroupId", DataRowVersion.Original] == DBNull.Value) ? 0 : Convert.ToInt64(row["adGroupId", DataRowVersion.Original]);
                                var origAdId = (row["adId", DataRowVersion.Original] == DBNull.Value) ? 0 : Convert.ToInt64(row["adId", DataRowVersion.Original]);
                                // Example: original campaign 12, ad group 34, and the edit blanks
                                // the ad group name, so adGroupId becomes 0; 0 differs from 34, so
                                // an INSERT for the new position and a DELETE for campaign 12, ad
                                // group 34 are added, with original ids of 0 sent as null. When
                                // both ids match, one UPDATE entry is added.
                                if ((long)row["campaignId"] != origCampaignId || (long)row["adGroupId"] != origAdGroupId)
                                {
                                    // 編集した対象を変更対象リストに追加
                                    validTargetList.Add(ValidTargetDTO.Make(ComponentType.AD, row, ValidTargetDTO.EditType.INSERT));
                                    // 元あった場所の行を削除するための情報を変更対象リストに追加
                                    validTargetList.Add(new ValidTargetDTO()
                                    {
                                        ComponentType = ComponentType.AD,
                                        CampaignId = origCampaignId == 0 ? (long?)null : origCampaignId,
                                        AdGroupId = origAdGroupId == 0 ? (long?)null : origAdGroupId,
                                        AdId = origAdId == 0 ? (long?)null : origAdId,
                                        RowEditType = ValidTargetDTO.EditType.DELETE
                                    });
                                }
                                else
                                {
                                    // 対象編集の情報を変更対象リストに追加する(編集後の値)
                                    validTargetList.Add(ValidTargetDTO.Make(ComponentType.AD, row, ValidTargetDTO.EditType.UPDATE));
                                }
                            }
                        }
                        else
                        {
                            // 入力チェック用のエラーログ用データの出力する
                            editErrorOutLog(errors);
                            // 入力チェック結果がOKの場合、result情報の上書きしない
                            result = ResultCode.ValidationError;
                            // 変更をキャンセル
                            row.CancelEdit();
                        }
                    }

                    // 変更をコミット
                    foreach (var row in rows)
                    {
                        // EndEdit runs for all rows, including rows already cancelled for failed
                        // checks, before the commit, so rejected rows do not stop the valid ones
                        // from being saved.
                        row.EndEdit();
                    }
                    trans.Commit();
                    Logger.Log.Debug("transaction コミット");
                }
                catch (Exception e)
                {
                    // Any exception undoes every row's UPDATE and label change and cancels all
                    // grid edits, including rows already processed; entries already added to
                    // validTargetList stay in it.
                    trans.Rollback();
                    Logger.Log.Debug("transaction ロールバック");
                    Logger.Log.Error("", e);
                    // 変更をキャンセル
                    foreach (var row in rows)
                    {
                        row.CancelEdit();
                    }
                    // The finally block still runs on this return and disposes the connection.
                    return ResultCode.Error;
                }
                finally
                {
                    // The connection is disposed inside the using block, before the transaction
                    // object, and the next call creates a new one through CreateConnection.
                    connection?.Dispose();
                }
            }

            Logger.Log.Debug("【DB   end】 EditAdRows()");
            // Success only if no row failed its checks; otherwise ValidationError, with the valid
            // rows already committed.
            return result;
        }

        /// <summary>
        /// 広告グループのキーワード編集一覧のデータ更新を行う
        /// </summary>
        /// <param name="rows"></param>
        /// <param name="checkFlg">チェックを行うかどうかのフラグ</param>
        /// <param name="validTargetList">表示対象の行</param>
        /// <returns></returns>
        public ResultCode EditCriterionRows(ref GridDataSet.AdGroupViewCriterionRow[] rows, bool checkFlg,
            out List<ValidTargetDTO> validTargetList)
        {
            Logger.Log.Debug("【DB start】 EditCriterionRows()");

            // As in EditAdRows, result only moves from Success to ValidationError, and valid
            // keywords are still committed.
            var result = ResultCode.Success;
            var validResult = false;
            var textErrorList = new List<string>();
            var matchTypeDispErrorList = new List<string>();
            var userStatusDispErrorList = new List<string>();
            // The lists hold text, match type and user status errors in that order; the maxCpc
            // check writes into the same array.
            var errors = new List<string>[] { textErrorList, matchTypeDispErrorList, userStatusDispErrorList };
            validTargetList = new List<ValidTargetDTO>();

            // rows[0] selects the account database for the whole batch; an empty array throws
            // before any transaction, as do failures opening the connection.
            var accountId = rows[0].accountId;
            connection = CreateConnection(accountId);
            connection.Open();

            // トランザクションを開始する。
            using (var trans = connection.BeginTransaction())
            {
                Logger.Log.Debug("transaction 開始");
                try
                {
                    var tools = new Tools();
                    foreach (var row in rows)
                    {
                        // 入力チェック用の変数初期化
                        errors[0].Clear();
                        errors[1].Clear();
                        errors[2].Clear();
                        // Reset per row; a true value from any check sends only this keyword to
                        // the error branch.
                        validResult = false;
                        var matchType = int.MinValue;
                        var userStatus = false;
                        long maxCpc = long.MinValue;
                        var maxCpcExists = false;

                        if (checkFlg)
                        {
                            // text, matchTypeDisp and maxCpc are checked only when set, while
                            // userStatus is checked regardless; with checkFlg false every row is
                            // updated.
                            if(!row.IstextNull()) tools.checkRequiredStringCol(row, "text", ref validResult, ref errors);
                            if(!row.IsmatchTypeDispNull()) tools.checkRequiredMatchTypeDispCol(row, "matchTypeDisp", ref validResult, out matchType, ref errors);
                            tools.checkRequiredBoolCol(row, "userStatus", ref validResult, out userStatus, ref errors);
                            if(!row.IsmaxCpcNull()) tools.checkExistLongCol(row, "maxCpc", ref validResult, out maxCpcExists, out maxCpc, ref errors);
                        }

                        // チェックOKでupdate処理、チェックNGでエラーログの出力。
                        if (!validResult)
                        {
                            var rowCampaignId = row.campaignId;
                            var rowAdGroupId = row.adGroupId;
                            var criterionId = row.criterionId;
                            // 編集前の情報(キーワード)を、Redoテーブルに格納する
                            undoAdGroupCriterionEntities(accountId, criterionId);
                            // 編集前の情報(キーワード-ラベル関連付け)を、Redoテーブルに格納する
                            UndoLabelAssociations(ComponentType.KEYWORD, criterionId, row.id);
                            // 広告グループのキーワードのRedoテーブルのエンティティの削除
                            hardDelete("AdGroupCriterionEntitiesRedo", accountId, criterionId);
                            // The pre-edit keyword and its label links are saved before the
                            // UPDATE, then the Redo rows are deleted; unlike the ad path, the
                            // entity row goes through hardDelete keyed by account and criterionId.
                            HardDeleteLabelAssociationsWithComponent("LabelAssociationsRedo", ComponentType.KEYWORD, new[] { criterionId });
                            
                            using (var tranCommand = connection.CreateCommand())
                            {
                                // CampaignId、AdGroupIdの状従化
                                var campaignId = "0";
                                // Same rule as for ads: a null or blank name writes id 0, for
                                // example adGroupName null with adGroupId 34 stores adGroupId = 0.
                                if (!row.IscampaignNameNull() && !String.IsNullOrWhiteSpace(row.campaignName))
                                    campaignId = rowCampaignId.ToString();
                                var adGroupId = "0";
                                if (!row.IsadGroupNameNull() && !String.IsNullOrWhiteSpace(row.adGroupName))
                                    adGroupId = rowAdGroupId.ToString();

                                // 入力したキーワードの状従化
                                object text = DBNull.Value;
                                // The keyword text is bound as a parameter and passed through
                                // ConvertKeyword in the SQL, so the stored text is that function's
                                // output.
                                if(!row.IstextNull()) text = row.text;

                                // マッチタイプの状従化
                                var matchtype = "NULL";
                                // matchTypeDisp holds the display text; its code id from
                                // AdGroupCriterionService.KeywordMatchType is spliced into the
                                // SQL, or the literal NULL when the cell is unset.
                                if (!row.IsmatchTypeDispNull())
                                    matchtype = codeMaster.GetCodeIdValue("AdGroupCriterionService.KeywordMatchType", row.matchTypeDisp).ToString();

                                // ステータス（有効・無効）の変換処理
                                var userStatusValue = codeMaster.GetCodeIdValue("UserStatus", row.userStatus);

                                // 入力したキーワードのリンク先URLの状従化
                                object destinationUrl = DBNull.Value;
                                if (!row.IsdestinationUrlNull())
                                    destinationUrl = row.destinationUrl;

                                // 入力したキーワードの最大クリック単価の状従化
                                var maxCpcValue = "NULL";
                                // maxCpc is concatenated as a number, for example 150 gives
                                // "maxCpc = 150,", while a null cell writes maxCpc = NULL.
                                if (!row.IsmaxCpcNull())
                                    maxCpcValue = row.maxCpc.ToString();

                                // 入力したキーワードの詳細設定の状従化
                                object advancedUrl = DBNull.Value;
                                if (!row.IsadvancedUrlNull())
                                    advancedUrl = row.advancedUrl;
                                object advancedMobileUrl = DBNull.Value;
                                if (!row.IsadvancedMobileUrlNull())
                                    advancedMobileUrl = row.advancedMobileUrl;
                                object trackingUrl = DBNull.Value;
                                if (!row.IstrackingUrlNull())
                                    trackingUrl = row.trackingUrl;
                                object customParameters = DBNull.Value;
                                if (!row.IscustomParametersNull())
                                    customParameters = row.customParameters;

                                // Status 1 and errorBit '1' are written exactly as for ads.
                                var status = 1;

                                // 入力した広告の各項目をUPDATE
                                var sb = new System.Text.StringBuilder();
                                // Only text, destinationUrl and the advanced URL fields are
                                // parameters; campaignId, adGroupId, matchtype, userStatus and
                                // maxCpc are appended as text and must be numeric strings or NULL.
                                sb.Append("UPDATE AdGroupCriterionEntities SET ");
                                sb.Append(" campaignId = " + campaignId + ",");
                                sb.Append(" adGroupId = " + adGroupId + ",");
                                sb.Append(" text = ConvertKeyword(@text),");
                                sb.Append(" matchtype = " + matchtype + ",");
                                sb.Append(" userStatus = " + userStatusValue + ",");
                                sb.Append(" destinationUrl = @destinationUrl,");
                                sb.Append(" maxCpc = " + maxCpcValue + ",");
                                sb.Append(" advancedUrl = @advancedUrl,");
                                sb.Append(" advancedMobileUrl = @advancedMobileUrl,");
                                sb.Append(" trackingUrl = @trackingUrl,");
                                sb.Append(" customParameters = @customParameters,");
                                sb.Append(" status = " + status + ",");
                                sb.Append(" errorBit = '" + 1 + "'");
                                sb.Append(" WHERE criterionId = @criterionId;");

                                tranCommand.CommandText = sb.ToString();
                                tranCommand.Parameters.Add(new SQLiteParameter("@criterionId", criterionId));
                                tranCommand.Parameters.Add(new SQLiteParameter("@text", text));
                                tranCommand.Parameters.Add(new SQLiteParameter("@destinationUrl", destinationUrl));
                                tranCommand.Parameters.Add(new SQLiteParameter("@advancedUrl", advancedUrl));
                                tranCommand.Parameters.Add(new SQLiteParameter("@advancedMobileUrl", advancedMobileUrl));
                                tranCommand.Parameters.Add(new SQLiteParameter("@trackingUrl", trackingUrl));
                                tranCommand.Parameters.Add(new SQLiteParameter("@customParameters", customParameters));
                                // The record is located by criterionId, and a count of zero
                                // updated rows goes unnoticed.
                                tranCommand.ExecuteNonQuery();

                                // Label links are rewritten on the same command after the keyword
                                // UPDATE, with KEYWORD as the component type.
                                _dbAccess.UpdateLabelAssociations(tranCommand, criterionId,
                                    _dbAccess.ConvertLabelIds(accountId, row.IslabelNamesNull() ? null : row.labelNames), ComponentType.KEYWORD);

                                // ステータスとその表示値の設定
                                row.status = 1;
                                row.statusDisp = codeMaster.GetDisplayValue("ComponentStatus", status);

                                // 変更対象セルの乖離チェック対応
                                if (row.criterionId >= 0)
                                {
                                    // The ComponentShape code 3 display value is set only for
                                    // non-negative criterionIds.
                                    row.shapeDisp = codeMaster.GetDisplayValue("ComponentShape", 3);
                                }

                                // 変更対象セル値を保持
                                row.campaignId = Int64.Parse(campaignId);
                                // The grid row takes the stored ids, so a cleared campaign or ad
                                // group name leaves 0 here too.
                                row.adGroupId = Int64.Parse(adGroupId);

                                // 変更対象セル値の乖離確認して、有って場合はupdateした行を残す、無い場合は行を削除する
                                var origCampaignId = (row["campaignId", DataRowVersion.Original] == DBNull.Value) ? 0 : Convert.ToInt64(row["campaignId", DataRowVersion.Original]);
                                // Original values fall back to 0 for DBNull, and 0 becomes null in
                                // the DELETE entry; a row without an original version throws and
                                // rolls the batch back.
                                var origAdGroupId = (row["adGroupId", DataRowVersion.Original] == DBNull.Value) ? 0 : Convert.ToInt64(row["adGroupId", DataRowVersion.Original]);
                                var origCriterionId = (row["criterionId", DataRowVersion.Original] == DBNull.Value) ? 0 : Convert.ToInt64(row["criterionId", DataRowVersion.Original]);
                                // A change of campaign or ad group, for example campaign 12 to 0,
                                // produces an INSERT for the new position plus a DELETE at the old
                                // one; otherwise a single UPDATE entry.
                                if ((long)row["campaignId"] != origCampaignId || (long)row["adGroupId"] != origAdGroupId)
                                {
                                    // 編集した対象を変更対象リストに追加
                                    validTargetList.Add(ValidTargetDTO.Make(ComponentType.KEYWORD, row, ValidTargetDTO.EditType.INSERT));
                                    // 元あった場所の行を削除するための情報を変更対象リストに追加
                                    validTargetList.Add(new ValidTargetDTO()
                                    {
                                        ComponentType = ComponentType.KEYWORD,
                                        CampaignId = origCampaignId == 0 ? (long?)null : origCampaignId,
                                        AdGroupId = origAdGroupId == 0 ? (long?)null : origAdGroupId,
                                        CriterionId = origCriterionId == 0 ? (long?)null : origCriterionId,
                                        RowEditType = ValidTargetDTO.EditType.DELETE
                                    });
                                }
                                else
                                {
                                    // 対象編集の情報を変更対象リストに追加する(編集後の値)
                                    validTargetList.Add(ValidTargetDTO.Make(ComponentType.KEYWORD, row, ValidTargetDTO.EditType.UPDATE));
                                }
                            }
                        }
                        else
                        {
                            // 入力チェック用のエラーログ用データの出力する
                            editErrorOutLog(errors);
                            // 入力チェック結果がOKの場合、result情報の上書きしない
                            result = ResultCode.ValidationError;
                            // 変更をキャンセル
                            row.CancelEdit();
                        }
                    }

                    // 変更をコミット
                    foreach (var row in rows)
                    {
                        // All rows are ended, rejected ones included, and the valid updates commit
                        // even when result is ValidationError.
                        row.EndEdit();
                    }
                    trans.Commit();
                    Logger.Log.Debug("transaction コミット");
                }
                catch (Exception e)
                {
                    // Rollback undoes every keyword UPDATE and label change, all grid edits are
                    // cancelled and Error is returned, while validTargetList keeps entries added
                    // before the failure.
                    trans.Rollback();
                    Logger.Log.Debug("transaction ロールバック");
                    Logger.Log.Error("", e);
                    // 変更をキャンセル
                    foreach (var row in rows)
                    {
                        row.CancelEdit();
                    }
                    return ResultCode.Error;
                }
                finally
                {
                    // Runs on every exit from the try, including the Error return; the next call
                    // creates a new connection.
                    connection?.Dispose();
                }
            }
            Logger.Log.Debug("【DB   end】 EditCriterionRows()");
            // ValidationError if any keyword failed its checks, otherwise Success.
            return result;
        }
    }
}
