//********************************** 
// Class Name         : DBAccess
// Class Description  : DBアクセスオブジェクト
// Special Logic      : キャンペーン：貼り付け
//                      既存行に貼り付けのレコード更新
//**********************************


using static CampaignEditor.DBAccess.GridDataSet;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess
    {
        /// <summary>
        /// Prepares a parameterized SQLite UPDATE on CampaignEntities for one pasted campaign row,
        /// but does not execute it. It first reads every value from row. When pasteDirtyInfo is
        /// given, it compares those values with the ones pasteDirtyInfo holds, and if no tracked
        /// pasted column differs it sets isDirty to false and returns without touching
        /// refUpdCommand. Otherwise isDirty is true. With createNewCmd true it creates the command
        /// on conn and builds one SET clause per clipboard column, each guarded by a SKIP flag.
        /// With createNewCmd false it only rebinds the values and flags on the command an earlier
        /// call built, which the caller keeps through refUpdCommand.
        /// </summary>
        public void SetCampaignsViaPasteOne_SetupUpdateSQLCommand(bool createNewCmd, System.Collections.Generic.Dictionary<string, string> dicClipOneData, System.Collections.Generic.List<string> pasteSuccessColList, System.Collections.Generic.List<string> pasteErrColList, PasteDirtyInfoForCampaign pasteDirtyInfo, CampaignViewEntitiesRow row, long srcId, System.Data.SQLite.SQLiteConnection conn, ref System.Data.SQLite.SQLiteCommand refUpdCommand, out bool isDirty)
        {
            // Every value is read from row up front, whether or not the clipboard holds that
            // column. The same locals serve three steps: the dirty check, the new parameters in
            // the build branch, and the rebinding in the reuse branch. The strings passed here are
            // row field names, not SQL column names. Several differ from the columns they end up
            // writing, so keep both spellings in step when renaming.
            var campaignNameTmp = GetValueForSave(row, "campaignName");
            var userStatusTmp = GetValueForSave(row, "userStatus");
            var startDateTmp = GetValueForSave(row, "startDate");
            var endDateTmp = GetValueForSave(row, "endDate");
            var amountTmp = GetValueForSave(row, "amount");
            var deliveryMethodTmp = GetValueForSave(row, "deliveryMethod");
            var biddingStrategyTypeTmp = GetValueForSave(row, "biddingStrategyType");
            var bidCeilingTmp = GetValueForSave(row, "bidCeiling");
            // The included and excluded province values are read under these names. They are
            // written to the positiveGeoTargetType and negativeGeoTargetType columns below, while
            // the dictionary and pasteSuccessColList still use includedProvincesType and
            // excludedProvincesType.
            var includedProvincesTypeTmp = GetValueForSave(row, "includedProvincesType");
            var excludedProvincesTypeTmp = GetValueForSave(row, "excludedProvincesType");
            // platformTargetId and networkTargetId, like bidCeiling, get SET clauses below but
            // have no test in the dirty check. A row whose only difference is in one of these
            // three leaves isDirty false when pasteDirtyInfo is given.
            var platformTargetIdTmp = GetValueForSave(row, "platformTargetId");
            var bidMultiplierTmp = GetValueForSave(row, "bidMultiplier");
            var networkTargetIdTmp = GetValueForSave(row, "networkTargetId");
            var networkCoverageTypeTmp = GetValueForSave(row, "networkCoverageType");
            // The Disp-suffixed names are read from row, while the SQL columns are campaignType
            // and appStore. The dictionary and pasteSuccessColList keys keep the Disp spelling, so
            // lookups below use campaignTypeDisp and appStoreDisp.
            var campaignTypeDispTmp = GetValueForSave(row, "campaignTypeDisp");
            var appStoreDispTmp = GetValueForSave(row, "appStoreDisp");
            var appIdTmp = GetValueForSave(row, "appId");
            // campaignTrackIdTmp appears in no SET clause, parameter or dirty test in this method.
            var campaignTrackIdTmp = GetValueForSave(row, "campaignTrackId");
            var trackingUrlTmp = GetValueForSave(row, "trackingUrl");
            var CustomParametersTmp = GetValueForSave(row, "customParameters");
            // The row value comes from biddingStrategyId, but the dictionary and
            // pasteSuccessColList key for this column is biddingStrategyName. The dirty test and
            // every block below look up biddingStrategyName and bind the value to
            // @biddingStrategyId.
            var biddingStrategyIdTmp = GetValueForSave(row, "biddingStrategyId");
            var tabletBidMultiplierTmp = GetValueForSave(row, "tabletBidMultiplier");
            var desktopBidMultiplierTmp = GetValueForSave(row, "desktopBidMultiplier");
            // Read as targetAllDisp and written to the targetAll column. The key targetAllDisp is
            // what the dictionary and success-list lookups use.
            var targetAllTmp = GetValueForSave(row, "targetAllDisp");
            var pageFeedIDsTmp = GetValueForSave(row, "pageFeedIds");
            // labelNamesTmp takes part only in the dirty check. No SET clause or parameter exists
            // for labelNames, so a difference there alone sets isDirty to true and refreshes the
            // command, yet writes nothing to a labelNames column.
            var labelNamesTmp = GetValueForSave(row, "labelNames");
            var standardBidCeilingTmp = GetValueForSave(row, "standardBidCeiling");
            var targetCpaTmp = GetValueForSave(row, "targetCpa");
            var targetRoasTmp = GetValueForSave(row, "targetRoas");
            // srcId is bound to @id and feeds the WHERE clause, so it picks the single
            // CampaignEntities row the statement will change.
            long idTmp = srcId;

            // With pasteDirtyInfo present, the else-if chain looks for at least one column that
            // meets three conditions: it was marked pasted, its current value no longer Equals the
            // Src_ value, and it is in pasteSuccessColList. The first match stops the chain and
            // falls through to isDirty = true. Example: IsPasted_amount set, amountTmp different
            // from Src_amount, and "amount" in the list, with no earlier test matching, makes the
            // row dirty. If amountTmp equals Src_amount, later tests are tried. When
            // pasteDirtyInfo is null the whole check is skipped and the row is always dirty.
            if (pasteDirtyInfo != null)
            {
                // 前の行が設定した逆行確認
                if (pasteDirtyInfo.IsPasted_campaignName && !campaignNameTmp.Equals(pasteDirtyInfo.Src_campaignName) && ( pasteSuccessColList.Contains("campaignName")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_userStatus && !userStatusTmp.Equals(pasteDirtyInfo.Src_userStatus) && ( pasteSuccessColList.Contains("userStatus")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_startDate && !startDateTmp.Equals(pasteDirtyInfo.Src_startDate) && ( pasteSuccessColList.Contains("startDate")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_endDate && !endDateTmp.Equals(pasteDirtyInfo.Src_endDate) && ( pasteSuccessColList.Contains("endDate")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_amount && !amountTmp.Equals(pasteDirtyInfo.Src_amount) && ( pasteSuccessColList.Contains("amount")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_biddingStrategyType && !biddingStrategyTypeTmp.Equals(pasteDirtyInfo.Src_biddingStrategyType) && ( pasteSuccessColList.Contains("biddingStrategyType")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_deliveryMethod && !deliveryMethodTmp.Equals(pasteDirtyInfo.Src_deliveryMethod) && ( pasteSuccessColList.Contains("deliveryMethod")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_bidMultiplier && !bidMultiplierTmp.Equals(pasteDirtyInfo.Src_bidMultiplier) && ( pasteSuccessColList.Contains("bidMultiplier")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_networkCoverageType && !networkCoverageTypeTmp.Equals(pasteDirtyInfo.Src_networkCoverageType) && ( pasteSuccessColList.Contains("networkCoverageType")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_includedProvincesType && !includedProvincesTypeTmp.Equals(pasteDirtyInfo.Src_includedProvincesType) && ( pasteSuccessColList.Contains("includedProvincesType")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_excludedProvincesType && !excludedProvincesTypeTmp.Equals(pasteDirtyInfo.Src_excludedProvincesType) && ( pasteSuccessColList.Contains("excludedProvincesType")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_campaignType && !campaignTypeDispTmp.Equals(pasteDirtyInfo.Src_campaignType) && ( pasteSuccessColList.Contains("campaignTypeDisp")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_appStore && !appStoreDispTmp.Equals(pasteDirtyInfo.Src_appStore) && ( pasteSuccessColList.Contains("appStoreDisp")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_appId && !appIdTmp.Equals(pasteDirtyInfo.Src_appId) && ( pasteSuccessColList.Contains("appId")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_trackingURL && !trackingUrlTmp.Equals(pasteDirtyInfo.Src_trackingURL) && ( pasteSuccessColList.Contains("trackingUrl")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_customParameters && !CustomParametersTmp.Equals(pasteDirtyInfo.Src_customParameters) && ( pasteSuccessColList.Contains("customParameters")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_biddingStrategyId && !biddingStrategyIdTmp.Equals(pasteDirtyInfo.Src_biddingStrategyId) && ( pasteSuccessColList.Contains("biddingStrategyName")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_tabletBidMultiplier && !tabletBidMultiplierTmp.Equals(pasteDirtyInfo.Src_tabletBidMultiplier) && ( pasteSuccessColList.Contains("tabletBidMultiplier")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_desktopBidMultiplier && !desktopBidMultiplierTmp.Equals(pasteDirtyInfo.Src_desktopBidMultiplier) && ( pasteSuccessColList.Contains("desktopBidMultiplier")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_targetAll && !targetAllTmp.Equals(pasteDirtyInfo.Src_targetAll) && ( pasteSuccessColList.Contains("targetAllDisp")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_pageFeedIds && !pageFeedIDsTmp.Equals(pasteDirtyInfo.Src_pageFeedIds) && ( pasteSuccessColList.Contains("pageFeedIds")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_labelNames && !labelNamesTmp.Equals(pasteDirtyInfo.Src_labelNames) && ( pasteSuccessColList.Contains("labelNames")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_standardBidCeiling && !standardBidCeilingTmp.Equals(pasteDirtyInfo.Src_standardBidCeiling) && ( pasteSuccessColList.Contains("standardBidCeiling")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_targetCpa && !targetCpaTmp.Equals(pasteDirtyInfo.Src_targetCpa) && ( pasteSuccessColList.Contains("targetCpa")))
                {
                    // changed: value differs from previous paste
                }
                else if (pasteDirtyInfo.IsPasted_targetRoas && !targetRoasTmp.Equals(pasteDirtyInfo.Src_targetRoas) && ( pasteSuccessColList.Contains("targetRoas")))
                {
                    // changed: value differs from previous paste
                }
                else
                {
                    // Reached only when every test in the chain failed. The row is reported clean
                    // and nothing about the command is built or rebound for it.
                    isDirty = false;
                    // Returning here leaves refUpdCommand exactly as the caller passed it. With
                    // createNewCmd true, that means no command is created on this call, so a later
                    // call still has to build it before the reuse branch can rebind values.
                    return;
                }
            }

            // 前回と違った値
            isDirty = true;

            // createNewCmd picks between two branches. Building creates a new command with a fresh
            // CommandText and parameter list. Reuse keeps CommandText and only changes values.
            // Reuse needs refUpdCommand to be a command built by this method with the same
            // dicClipOneData key set, because the SET clauses and parameter names were fixed by
            // that set when it was built.
            if (createNewCmd)
            {
                // UPDATE文字列
                refUpdCommand = conn.CreateCommand();

                // The SET clauses are collected as strings and joined later. Only keys present in
                // dicClipOneData add a clause, so columns the clipboard does not carry are left
                // out of the statement entirely. Each clause has the form col = CASE WHEN @SKIP_x
                // = '1' THEN col ELSE @x END, which writes the column back unchanged when its flag
                // is '1'.
                List<string> colBuilder = new List<string>();

                // 貼り付けする列には値を指定する
                if (dicClipOneData.ContainsKey("campaignName")) { colBuilder.Add(" campaignName                  = CASE WHEN @SKIP_campaignName                = '1' THEN campaignName                ELSE ConvertEntityName(@campaignName) END "); } // is string ?
                // The campaignName clause just above passes the value through ConvertEntityName
                // inside SQL. This is not a built-in SQLite function, so it must be registered on
                // conn for the statement to prepare. The other clauses bind their values as they
                // are.
                if (dicClipOneData.ContainsKey("userStatus")) { colBuilder.Add(" userStatus                    = CASE WHEN @SKIP_userStatus                  = '1' THEN userStatus                  ELSE @userStatus                  END "); } // enum ?キャンペーンステータス(有効/一時停止/削除済み)
                if (dicClipOneData.ContainsKey("startDate")) { colBuilder.Add(" startDate                     = CASE WHEN @SKIP_startDate                   = '1' THEN startDate                   ELSE @startDate                   END "); } // can empty! is not date ?
                if (dicClipOneData.ContainsKey("endDate")) { colBuilder.Add(" endDate                       = CASE WHEN @SKIP_endDate                     = '1' THEN endDate                     ELSE @endDate                     END "); } // can empty! is not date ?
                if (dicClipOneData.ContainsKey("amount")) { colBuilder.Add(" amount                        = CASE WHEN @SKIP_amount                      = '1' THEN amount                      ELSE @amount                      END "); } // is numeric ?
                if (dicClipOneData.ContainsKey("deliveryMethod")) { colBuilder.Add(" deliveryMethod                = CASE WHEN @SKIP_deliveryMethod              = '1' THEN deliveryMethod              ELSE @deliveryMethod              END "); } // enum ? 配信方法(標準/加速化)
                if (dicClipOneData.ContainsKey("biddingStrategyType")) { colBuilder.Add(" biddingStrategyType           = CASE WHEN @SKIP_biddingStrategyType         = '1' THEN biddingStrategyType         ELSE @biddingStrategyType         END "); } // enum ? 入札戦略タイプ(だけ)
                if (dicClipOneData.ContainsKey("bidCeiling")) { colBuilder.Add(" bidCeiling                    = CASE WHEN @SKIP_bidCeiling                  = '1' THEN bidCeiling                  ELSE @bidCeiling                  END "); } // is numeric ?
                // Provinces map from the key includedProvincesType and excludedProvincesType to
                // the columns positiveGeoTargetType and negativeGeoTargetType. The matching
                // parameter and flag names use the column spelling, such as
                // @SKIP_positiveGeoTargetType.
                if (dicClipOneData.ContainsKey("includedProvincesType")) { colBuilder.Add(" positiveGeoTargetType         = CASE WHEN @SKIP_positiveGeoTargetType       = '1' THEN positiveGeoTargetType       ELSE @positiveGeoTargetType       END "); } // enum ? 本文：対象に設定する地域の都道府県情報
                if (dicClipOneData.ContainsKey("excludedProvincesType")) { colBuilder.Add(" negativeGeoTargetType         = CASE WHEN @SKIP_negativeGeoTargetType       = '1' THEN negativeGeoTargetType       ELSE @negativeGeoTargetType       END "); } // enum ? 本文：対象から除外する地域の都道府県情報
                if (dicClipOneData.ContainsKey("platformTargetId")) { colBuilder.Add(" platformTargetId              = CASE WHEN @SKIP_platformTargetId            = '1' THEN platformTargetId            ELSE @platformTargetId            END "); } // enum ? 対象デバイス関係の設定
                if (dicClipOneData.ContainsKey("bidMultiplier")) { colBuilder.Add(" bidMultiplier                 = CASE WHEN @SKIP_bidMultiplier               = '1' THEN bidMultiplier               ELSE @bidMultiplier               END "); } // is numeric ?
                if (dicClipOneData.ContainsKey("networkTargetId")) { colBuilder.Add(" networkTargetId               = CASE WHEN @SKIP_networkTargetId             = '1' THEN networkTargetId             ELSE @networkTargetId             END "); } // enum ?配信拡張機能
                if (dicClipOneData.ContainsKey("networkCoverageType")) { colBuilder.Add(" networkCoverageType           = CASE WHEN @SKIP_networkCoverageType         = '1' THEN networkCoverageType         ELSE @networkCoverageType         END "); } // enum ? ネットワークターゲットID
                // campaignTypeDisp and appStoreDisp keys write to campaignType and appStore. The
                // parameter and flag names follow the column, for example @campaignType and
                // @SKIP_campaignType.
                if (dicClipOneData.ContainsKey("campaignTypeDisp")) { colBuilder.Add(" campaignType                  = CASE WHEN @SKIP_campaignType                = '1' THEN campaignType                ELSE @campaignType                END "); } // enum ?
                if (dicClipOneData.ContainsKey("appStoreDisp")) { colBuilder.Add(" appStore                      = CASE WHEN @SKIP_appStore                    = '1' THEN appStore                    ELSE @appStore                    END "); } // enum ?
                if (dicClipOneData.ContainsKey("appId")) { colBuilder.Add(" appId                         = CASE WHEN @SKIP_appId                       = '1' THEN appId                       ELSE @appId                       END "); } // is numaric ?
                // The flag here is spelled @SKIP_trackingURL, while the value parameter is
                // @trackingUrl. The names are matched as written across the clause, the Add calls
                // and the reuse-branch indexers, so any rename must change all three places alike.
                if (dicClipOneData.ContainsKey("trackingUrl")) { colBuilder.Add(" trackingUrl                   = CASE WHEN @SKIP_trackingURL                 = '1' THEN trackingUrl                 ELSE @trackingUrl                 END "); } // can empty! is url format ?
                // excld dealMap
                if (dicClipOneData.ContainsKey("customParameters")) { colBuilder.Add(" customParameters              = CASE WHEN @SKIP_customParameters            = '1' THEN customParameters            ELSE @customParameters            END "); } // is json format  ?
                // The clause is keyed on biddingStrategyName but sets the biddingStrategyId column
                // from the value read under biddingStrategyId.
                if (dicClipOneData.ContainsKey("biddingStrategyName")) { colBuilder.Add(" biddingStrategyId             = CASE WHEN @SKIP_biddingStrategyId           = '1' THEN biddingStrategyId           ELSE @biddingStrategyId           END "); } // int ?
                if (dicClipOneData.ContainsKey("tabletBidMultiplier")) { colBuilder.Add(" tabletBidMultiplier           = CASE WHEN @SKIP_tabletBidMultiplier         = '1' THEN tabletBidMultiplier         ELSE @tabletBidMultiplier         END "); } // 高度な入札戦略：'25
                if (dicClipOneData.ContainsKey("desktopBidMultiplier")) { colBuilder.Add(" desktopBidMultiplier          = CASE WHEN @SKIP_desktopBidMultiplier        = '1' THEN desktopBidMultiplier        ELSE @desktopBidMultiplier        END "); } //高度な入札戦略'50
                if (dicClipOneData.ContainsKey("targetAllDisp")) { colBuilder.Add(" targetAll                     = CASE WHEN @SKIP_targetAll                   = '1' THEN targetAll                   ELSE @targetAll                   END "); } // enum ? 対象地域_すべての地域：'59
                // No clause exists for labelNames between pageFeedIds and standardBidCeiling, so a
                // pasted labelNames value is never written by this statement.
                if (dicClipOneData.ContainsKey("pageFeedIds")) { colBuilder.Add(" pageFeedIds                   = CASE WHEN @SKIP_pageFeedIds                 = '1' THEN pageFeedIds                 ELSE @pageFeedIds                 END "); } // int ?動的検索広標不要ページーID：'63
                // skip labelNames
                if (dicClipOneData.ContainsKey("standardBidCeiling")) { colBuilder.Add(" standardBidCeiling            = CASE WHEN @SKIP_standardBidCeiling          = '1' THEN standardBidCeiling          ELSE @standardBidCeiling          END "); } // 標準の入札戦略：'147
                if (dicClipOneData.ContainsKey("targetCpa")) { colBuilder.Add(" targetCpa                     = CASE WHEN @SKIP_targetCpa                   = '1' THEN targetCpa                   ELSE @targetCpa                   END "); } // 高度な入札戦略：'148
                if (dicClipOneData.ContainsKey("targetRoas")) { colBuilder.Add(" targetRoas                    = CASE WHEN @SKIP_targetRoas                  = '1' THEN targetRoas                  ELSE @targetRoas                  END "); } // 高度な入札戦略：'149

                // 常にアップデート
                colBuilder.Add(" status = @status");

                // status = @status is always appended, so the SET list is never empty, even when
                // dicClipOneData contains none of the keys above. errorBit is built into the text
                // as the literal '1' rather than bound. Example: with only amount in the
                // clipboard, the text reads UPDATE CampaignEntities SET  amount = CASE WHEN
                // @SKIP_amount = '1' THEN amount ELSE @amount END , status = @status ,errorBit =
                // '1' WHERE id = @id.
                refUpdCommand.CommandText = "UPDATE CampaignEntities SET " + string.Join(",", colBuilder.ToArray()) + " ,errorBit = '" + 1 + "' WHERE id = @id ";

                // 下記、SKIP_系は "1" or "0" の判断にする

                if (dicClipOneData.ContainsKey("campaignName")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@campaignName", campaignNameTmp)); }
                // The value parameters use the same key tests as the clauses, so every @name in
                // CommandText gets a parameter and none are extra. Binding is by name, so the
                // order of these Add calls does not matter.
                if (dicClipOneData.ContainsKey("userStatus")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@userStatus", userStatusTmp)); }
                if (dicClipOneData.ContainsKey("startDate")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@startDate", startDateTmp)); }
                if (dicClipOneData.ContainsKey("endDate")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@endDate", endDateTmp)); }
                if (dicClipOneData.ContainsKey("amount")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@amount", amountTmp)); }
                if (dicClipOneData.ContainsKey("deliveryMethod")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@deliveryMethod", deliveryMethodTmp)); }
                if (dicClipOneData.ContainsKey("biddingStrategyType")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@biddingStrategyType", biddingStrategyTypeTmp)); }
                if (dicClipOneData.ContainsKey("bidCeiling")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@bidCeiling", bidCeilingTmp)); }
                if (dicClipOneData.ContainsKey("includedProvincesType")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@positiveGeoTargetType", includedProvincesTypeTmp)); }
                if (dicClipOneData.ContainsKey("excludedProvincesType")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@negativeGeoTargetType", excludedProvincesTypeTmp)); }
                if (dicClipOneData.ContainsKey("platformTargetId")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@platformTargetId", platformTargetIdTmp)); }
                if (dicClipOneData.ContainsKey("bidMultiplier")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@bidMultiplier", bidMultiplierTmp)); }
                if (dicClipOneData.ContainsKey("networkTargetId")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@networkTargetId", networkTargetIdTmp)); }
                if (dicClipOneData.ContainsKey("networkCoverageType")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@networkCoverageType", networkCoverageTypeTmp)); }
                // Columns whose key differs from the column name bind under the column name here,
                // for example @campaignType, @appStore, @targetAll and @biddingStrategyId. These
                // names are what the reuse branch looks up.
                if (dicClipOneData.ContainsKey("campaignTypeDisp")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@campaignType", campaignTypeDispTmp)); }
                if (dicClipOneData.ContainsKey("appStoreDisp")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@appStore", appStoreDispTmp)); }
                if (dicClipOneData.ContainsKey("appId")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@appId", appIdTmp)); }
                if (dicClipOneData.ContainsKey("trackingUrl")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@trackingUrl", trackingUrlTmp)); }
                if (dicClipOneData.ContainsKey("customParameters")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@customParameters", CustomParametersTmp)); }
                if (dicClipOneData.ContainsKey("biddingStrategyName")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@biddingStrategyId", biddingStrategyIdTmp)); }
                if (dicClipOneData.ContainsKey("tabletBidMultiplier")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@tabletBidMultiplier", tabletBidMultiplierTmp)); }
                if (dicClipOneData.ContainsKey("desktopBidMultiplier")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@desktopBidMultiplier", desktopBidMultiplierTmp)); }
                if (dicClipOneData.ContainsKey("targetAllDisp")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@targetAll", targetAllTmp)); }
                if (dicClipOneData.ContainsKey("pageFeedIds")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@pageFeedIds", pageFeedIDsTmp)); }
                if (dicClipOneData.ContainsKey("standardBidCeiling")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@standardBidCeiling", standardBidCeilingTmp)); }
                if (dicClipOneData.ContainsKey("targetCpa")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@targetCpa", targetCpaTmp)); }
                if (dicClipOneData.ContainsKey("targetRoas")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@targetRoas", targetRoasTmp)); }
                // @status is always 1. The cast to object binds 1 as the parameter's value.
                refUpdCommand.Parameters.Add(new SQLiteParameter("@status", (object)1));
                // @id is always added, whatever the clipboard holds, because the WHERE clause
                // always refers to it.
                refUpdCommand.Parameters.Add(new SQLiteParameter("@id", idTmp));

                // Each SKIP flag is the string "1" when the column is in the clipboard but missing
                // from pasteSuccessColList, and "0" when it is in the list. The SQL compares it
                // with '1' as text. Example: clipboard with amount and endDate, where only amount
                // was pasted successfully, gives @SKIP_amount "0" and @SKIP_endDate "1". The
                // statement then writes amount and writes endDate back unchanged.
                if (dicClipOneData.ContainsKey("campaignName")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_campaignName", !pasteSuccessColList.Contains("campaignName") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("userStatus")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_userStatus", !pasteSuccessColList.Contains("userStatus") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("startDate")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_startDate", !pasteSuccessColList.Contains("startDate") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("endDate")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_endDate", !pasteSuccessColList.Contains("endDate") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("amount")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_amount", !pasteSuccessColList.Contains("amount") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("deliveryMethod")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_deliveryMethod", !pasteSuccessColList.Contains("deliveryMethod") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("biddingStrategyType")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_biddingStrategyType", !pasteSuccessColList.Contains("biddingStrategyType") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("bidCeiling")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_bidCeiling", !pasteSuccessColList.Contains("bidCeiling") ? "1" : "0"  )); }
                // Flag names follow the column spelling, but the success-list lookup uses the key
                // spelling. Here @SKIP_positiveGeoTargetType is computed from
                // includedProvincesType.
                if (dicClipOneData.ContainsKey("includedProvincesType")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_positiveGeoTargetType", !pasteSuccessColList.Contains("includedProvincesType") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("excludedProvincesType")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_negativeGeoTargetType", !pasteSuccessColList.Contains("excludedProvincesType") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("platformTargetId")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_platformTargetId", !pasteSuccessColList.Contains("platformTargetId") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("bidMultiplier")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_bidMultiplier", !pasteSuccessColList.Contains("bidMultiplier") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("networkTargetId")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_networkTargetId", !pasteSuccessColList.Contains("networkTargetId") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("networkCoverageType")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_networkCoverageType", !pasteSuccessColList.Contains("networkCoverageType") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("campaignTypeDisp")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_campaignType", !pasteSuccessColList.Contains("campaignTypeDisp") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("appStoreDisp")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_appStore", !pasteSuccessColList.Contains("appStoreDisp") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("appId")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_appId", !pasteSuccessColList.Contains("appId") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("trackingUrl")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_trackingURL", !pasteSuccessColList.Contains("trackingUrl") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("customParameters")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_customParameters", !pasteSuccessColList.Contains("customParameters") ? "1" : "0"  )); }
                // @SKIP_biddingStrategyId is driven by whether biddingStrategyName is in
                // pasteSuccessColList, matching the key the clause was added under.
                if (dicClipOneData.ContainsKey("biddingStrategyName")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_biddingStrategyId", !pasteSuccessColList.Contains("biddingStrategyName") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("tabletBidMultiplier")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_tabletBidMultiplier", !pasteSuccessColList.Contains("tabletBidMultiplier") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("desktopBidMultiplier")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_desktopBidMultiplier", !pasteSuccessColList.Contains("desktopBidMultiplier") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("targetAllDisp")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_targetAll", !pasteSuccessColList.Contains("targetAllDisp") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("pageFeedIds")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_pageFeedIds", !pasteSuccessColList.Contains("pageFeedIds") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("standardBidCeiling")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_standardBidCeiling", !pasteSuccessColList.Contains("standardBidCeiling") ? "1" : "0"  )); }
                if (dicClipOneData.ContainsKey("targetCpa")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_targetCpa", !pasteSuccessColList.Contains("targetCpa") ? "1" : "0"  )); }
                // After this block the command holds, for each clipboard key, a value parameter
                // and a SKIP parameter, plus @status and @id. The reuse branch below expects
                // exactly that set.
                if (dicClipOneData.ContainsKey("targetRoas")) { refUpdCommand.Parameters.Add(new SQLiteParameter("@SKIP_targetRoas", !pasteSuccessColList.Contains("targetRoas") ? "1" : "0"  )); }
            }
            else
            {
                // 値だけ変更

                if (dicClipOneData.ContainsKey("campaignName")) { refUpdCommand.Parameters["@campaignName"].Value = campaignNameTmp; }
                // In the reuse branch only values change, so one prepared statement text serves
                // every row of a paste. Each indexer looks up a parameter by the name the build
                // branch used. A key present now but absent when the command was built has no
                // parameter under that name, so the key set must not change between the build call
                // and later calls.
                if (dicClipOneData.ContainsKey("userStatus")) { refUpdCommand.Parameters["@userStatus"].Value = userStatusTmp; }
                if (dicClipOneData.ContainsKey("startDate")) { refUpdCommand.Parameters["@startDate"].Value = startDateTmp; }
                if (dicClipOneData.ContainsKey("endDate")) { refUpdCommand.Parameters["@endDate"].Value = endDateTmp; }
                if (dicClipOneData.ContainsKey("amount")) { refUpdCommand.Parameters["@amount"].Value = amountTmp; }
                if (dicClipOneData.ContainsKey("deliveryMethod")) { refUpdCommand.Parameters["@deliveryMethod"].Value = deliveryMethodTmp; }
                if (dicClipOneData.ContainsKey("biddingStrategyType")) { refUpdCommand.Parameters["@biddingStrategyType"].Value = biddingStrategyTypeTmp; }
                if (dicClipOneData.ContainsKey("bidCeiling")) { refUpdCommand.Parameters["@bidCeiling"].Value = bidCeilingTmp; }
                if (dicClipOneData.ContainsKey("includedProvincesType")) { refUpdCommand.Parameters["@positiveGeoTargetType"].Value = includedProvincesTypeTmp; }
                if (dicClipOneData.ContainsKey("excludedProvincesType")) { refUpdCommand.Parameters["@negativeGeoTargetType"].Value = excludedProvincesTypeTmp; }
                if (dicClipOneData.ContainsKey("platformTargetId")) { refUpdCommand.Parameters["@platformTargetId"].Value = platformTargetIdTmp; }
                if (dicClipOneData.ContainsKey("bidMultiplier")) { refUpdCommand.Parameters["@bidMultiplier"].Value = bidMultiplierTmp; }
                if (dicClipOneData.ContainsKey("networkTargetId")) { refUpdCommand.Parameters["@networkTargetId"].Value = networkTargetIdTmp; }
                if (dicClipOneData.ContainsKey("networkCoverageType")) { refUpdCommand.Parameters["@networkCoverageType"].Value = networkCoverageTypeTmp; }
                if (dicClipOneData.ContainsKey("campaignTypeDisp")) { refUpdCommand.Parameters["@campaignType"].Value = campaignTypeDispTmp; }
                if (dicClipOneData.ContainsKey("appStoreDisp")) { refUpdCommand.Parameters["@appStore"].Value = appStoreDispTmp; }
                // appId and the other fields take this row's values read at the start. Fields not
                // in the clipboard keep no parameter and are not touched.
                if (dicClipOneData.ContainsKey("appId")) { refUpdCommand.Parameters["@appId"].Value = appIdTmp; }
                if (dicClipOneData.ContainsKey("trackingUrl")) { refUpdCommand.Parameters["@trackingUrl"].Value = trackingUrlTmp; }
                if (dicClipOneData.ContainsKey("customParameters")) { refUpdCommand.Parameters["@customParameters"].Value = CustomParametersTmp; }
                if (dicClipOneData.ContainsKey("biddingStrategyName")) { refUpdCommand.Parameters["@biddingStrategyId"].Value = biddingStrategyIdTmp; }
                if (dicClipOneData.ContainsKey("tabletBidMultiplier")) { refUpdCommand.Parameters["@tabletBidMultiplier"].Value = tabletBidMultiplierTmp; }
                if (dicClipOneData.ContainsKey("desktopBidMultiplier")) { refUpdCommand.Parameters["@desktopBidMultiplier"].Value = desktopBidMultiplierTmp; }
                if (dicClipOneData.ContainsKey("targetAllDisp")) { refUpdCommand.Parameters["@targetAll"].Value = targetAllTmp; }
                if (dicClipOneData.ContainsKey("pageFeedIds")) { refUpdCommand.Parameters["@pageFeedIds"].Value = pageFeedIDsTmp; }
                if (dicClipOneData.ContainsKey("standardBidCeiling")) { refUpdCommand.Parameters["@standardBidCeiling"].Value = standardBidCeilingTmp; }
                if (dicClipOneData.ContainsKey("targetCpa")) { refUpdCommand.Parameters["@targetCpa"].Value = targetCpaTmp; }
                if (dicClipOneData.ContainsKey("targetRoas")) { refUpdCommand.Parameters["@targetRoas"].Value = targetRoasTmp; }
                // @status and @id are reset on every reuse. @id must change so that the shared
                // statement targets this row, not the row from the previous call.
                refUpdCommand.Parameters["@status"].Value = 1;
                refUpdCommand.Parameters["@id"].Value = idTmp;

                // SKIP flags are recomputed per row because pasteSuccessColList can differ from
                // one row to the next. A flag left from the previous row would keep or overwrite
                // the wrong columns. The rule is the same as in the build branch: "1" when the key
                // is not in the list.
                if (dicClipOneData.ContainsKey("campaignName")) { refUpdCommand.Parameters["@SKIP_campaignName"].Value = !pasteSuccessColList.Contains("campaignName") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("userStatus")) { refUpdCommand.Parameters["@SKIP_userStatus"].Value = !pasteSuccessColList.Contains("userStatus") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("startDate")) { refUpdCommand.Parameters["@SKIP_startDate"].Value = !pasteSuccessColList.Contains("startDate") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("endDate")) { refUpdCommand.Parameters["@SKIP_endDate"].Value = !pasteSuccessColList.Contains("endDate") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("amount")) { refUpdCommand.Parameters["@SKIP_amount"].Value = !pasteSuccessColList.Contains("amount") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("deliveryMethod")) { refUpdCommand.Parameters["@SKIP_deliveryMethod"].Value = !pasteSuccessColList.Contains("deliveryMethod") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("biddingStrategyType")) { refUpdCommand.Parameters["@SKIP_biddingStrategyType"].Value = !pasteSuccessColList.Contains("biddingStrategyType") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("bidCeiling")) { refUpdCommand.Parameters["@SKIP_bidCeiling"].Value = !pasteSuccessColList.Contains("bidCeiling") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("includedProvincesType")) { refUpdCommand.Parameters["@SKIP_positiveGeoTargetType"].Value = !pasteSuccessColList.Contains("includedProvincesType") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("excludedProvincesType")) { refUpdCommand.Parameters["@SKIP_negativeGeoTargetType"].Value = !pasteSuccessColList.Contains("excludedProvincesType") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("platformTargetId")) { refUpdCommand.Parameters["@SKIP_platformTargetId"].Value = !pasteSuccessColList.Contains("platformTargetId") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("bidMultiplier")) { refUpdCommand.Parameters["@SKIP_bidMultiplier"].Value = !pasteSuccessColList.Contains("bidMultiplier") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("networkTargetId")) { refUpdCommand.Parameters["@SKIP_networkTargetId"].Value = !pasteSuccessColList.Contains("networkTargetId") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("networkCoverageType")) { refUpdCommand.Parameters["@SKIP_networkCoverageType"].Value = !pasteSuccessColList.Contains("networkCoverageType") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("campaignTypeDisp")) { refUpdCommand.Parameters["@SKIP_campaignType"].Value = !pasteSuccessColList.Contains("campaignTypeDisp") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("appStoreDisp")) { refUpdCommand.Parameters["@SKIP_appStore"].Value = !pasteSuccessColList.Contains("appStoreDisp") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("appId")) { refUpdCommand.Parameters["@SKIP_appId"].Value = !pasteSuccessColList.Contains("appId") ? "1" : "0"; }
                // The indexer uses the mixed-case name @SKIP_trackingURL, exactly as it was added
                // in the build branch.
                if (dicClipOneData.ContainsKey("trackingUrl")) { refUpdCommand.Parameters["@SKIP_trackingURL"].Value = !pasteSuccessColList.Contains("trackingUrl") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("customParameters")) { refUpdCommand.Parameters["@SKIP_customParameters"].Value = !pasteSuccessColList.Contains("customParameters") ? "1" : "0"; }
                // As when building, the biddingStrategyName key drives @SKIP_biddingStrategyId.
                if (dicClipOneData.ContainsKey("biddingStrategyName")) { refUpdCommand.Parameters["@SKIP_biddingStrategyId"].Value = !pasteSuccessColList.Contains("biddingStrategyName") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("tabletBidMultiplier")) { refUpdCommand.Parameters["@SKIP_tabletBidMultiplier"].Value = !pasteSuccessColList.Contains("tabletBidMultiplier") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("desktopBidMultiplier")) { refUpdCommand.Parameters["@SKIP_desktopBidMultiplier"].Value = !pasteSuccessColList.Contains("desktopBidMultiplier") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("targetAllDisp")) { refUpdCommand.Parameters["@SKIP_targetAll"].Value = !pasteSuccessColList.Contains("targetAllDisp") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("pageFeedIds")) { refUpdCommand.Parameters["@SKIP_pageFeedIds"].Value = !pasteSuccessColList.Contains("pageFeedIds") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("standardBidCeiling")) { refUpdCommand.Parameters["@SKIP_standardBidCeiling"].Value = !pasteSuccessColList.Contains("standardBidCeiling") ? "1" : "0"; }
                if (dicClipOneData.ContainsKey("targetCpa")) { refUpdCommand.Parameters["@SKIP_targetCpa"].Value = !pasteSuccessColList.Contains("targetCpa") ? "1" : "0"; }
                // Once this last flag is set, every parameter the build branch created has been
                // refreshed for the current row, and the command is ready for the caller to run.
                if (dicClipOneData.ContainsKey("targetRoas")) { refUpdCommand.Parameters["@SKIP_targetRoas"].Value = !pasteSuccessColList.Contains("targetRoas") ? "1" : "0"; }
            }
        }
    }
}
