/*
 * Converts campaign targets between the campaign target service's objects and the local typed
 * DataSet tables, in both directions. DownloadSyncRepack and UploadSyncRepack validate each
 * downloaded CampaignTargetValues entry and turn its schedule or location target into a
 * CampaignTargetEntities row. UploadPreSyncRepack turns those rows back into CampaignTarget
 * objects for upload. UploadPreSyncRepackFromCampaignEntities builds platform or network targets
 * from campaign rows. The static lookup tables translate service enums to the integer codes stored
 * in rows and back. The bid multiplier is stored as a percentage adjustment: 1.25 from the service
 * becomes 25 in a row, and 25 becomes 1.25 again.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.CampaignTargetService;
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignTargetService = CampaignEditor.LanlaDor.CampaignTargetService;

namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// Holds no per-call state; its only static fields are the lookup tables, and no method here
    /// modifies them, so the methods can be called in any order.
    /// </summary>
    public static class RepackCampaignTargetValues
    {
        #region Dictionary

        /// <summary>
        /// Row dayOfWeek stores this code as a string, from "0" for SUN to "6" for SAT. A value
        /// missing from the table makes the indexer throw KeyNotFoundException.
        /// </summary>
        private static Dictionary<CampaignTargetService.DayOfWeek, int> dicDayOfWeek = new Dictionary<CampaignTargetService.DayOfWeek, int>
            {
                {CampaignTargetService.DayOfWeek.SUN, 0},
                {CampaignTargetService.DayOfWeek.MON, 1},
                {CampaignTargetService.DayOfWeek.TUE, 2},
                {CampaignTargetService.DayOfWeek.WED, 3},
                {CampaignTargetService.DayOfWeek.THU, 4},
                {CampaignTargetService.DayOfWeek.FRI, 5},
                {CampaignTargetService.DayOfWeek.SAT, 6}
            };

        /// <summary>
        /// Inverse of dicDayOfWeek, used after int.Parse of the row string, so "3" becomes WED; any
        /// number outside 0 to 6 throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<int, CampaignTargetService.DayOfWeek> dicRtnDayOfWeek = new Dictionary<int, CampaignTargetService.DayOfWeek>
            {
                {0, CampaignTargetService.DayOfWeek.SUN},
                {1, CampaignTargetService.DayOfWeek.MON},
                {2, CampaignTargetService.DayOfWeek.TUE},
                {3, CampaignTargetService.DayOfWeek.WED},
                {4, CampaignTargetService.DayOfWeek.THU},
                {5, CampaignTargetService.DayOfWeek.FRI},
                {6, CampaignTargetService.DayOfWeek.SAT}
            };

        /// <summary>
        /// The stored code is the position of the quarter-hour step (0 to 3), not a count of
        /// minutes, so a row startMinute of "2" means HALF, not two minutes past.
        /// </summary>
        private static Dictionary<CampaignTargetService.MinuteOfHour, int> dicMinuteOfHour = new Dictionary<CampaignTargetService.MinuteOfHour, int>()
            {
                {CampaignTargetService.MinuteOfHour.ZERO, 0},
                {CampaignTargetService.MinuteOfHour.QUARTER, 1},
                {CampaignTargetService.MinuteOfHour.HALF, 2},
                {CampaignTargetService.MinuteOfHour.END, 3},
            };

        /// <summary>
        /// Inverse of dicMinuteOfHour, used when rebuilding ScheduleTarget start and end minutes
        /// from row strings.
        /// </summary>
        private static Dictionary<int, CampaignTargetService.MinuteOfHour> dicRtnMinuteOfHour = new Dictionary<int, CampaignTargetService.MinuteOfHour>()
            {
                {0, CampaignTargetService.MinuteOfHour.ZERO},
                {1, CampaignTargetService.MinuteOfHour.QUARTER},
                {2, CampaignTargetService.MinuteOfHour.HALF},
                {3, CampaignTargetService.MinuteOfHour.END},
            };

        /// <summary>
        /// Used only when writing rows; UploadPreSyncRepack reads the stored code back by casting
        /// the integer straight to TargetType rather than through a reverse table.
        /// </summary>
        private static Dictionary<CampaignTargetService.TargetType, int> dicTargetType = new Dictionary<CampaignTargetService.TargetType, int>
            {
                {CampaignTargetService.TargetType.location, 0},
                {CampaignTargetService.TargetType.schedule, 1},
                {CampaignTargetService.TargetType.network, 2},
                {CampaignTargetService.TargetType.platform, 3}
            };

        /// <summary>
        /// Row excluded stores "0" for INCLUDE and "1" for EXCLUDE as a string.
        /// </summary>
        private static Dictionary<CampaignTargetService.ExcludedType, int> dicExcludedType = new Dictionary<CampaignTargetService.ExcludedType, int>
            {
                {CampaignTargetService.ExcludedType.INCLUDE, 0},
                {CampaignTargetService.ExcludedType.EXCLUDE, 1}
            };

        /// <summary>
        /// Inverse of dicExcludedType, applied to int.Parse of the row's excluded string.
        /// </summary>
        private static Dictionary<int, CampaignTargetService.ExcludedType> dicRtnExcludedType = new Dictionary<int, CampaignTargetService.ExcludedType>
            {
                {0, CampaignTargetService.ExcludedType.INCLUDE},
                {1, CampaignTargetService.ExcludedType.EXCLUDE}
            };

        /// <summary>
        /// Has no reverse table; UploadPreSyncRepackFromCampaignEntities finds the key by searching
        /// for a matching value.
        /// </summary>
        private static Dictionary<CampaignTargetService.PlatformType, int> dicPlatformType = new Dictionary<CampaignTargetService.PlatformType, int>
            {
                {CampaignTargetService.PlatformType.pc,             8},
                {CampaignTargetService.PlatformType.iphoneAndroid, 1},
                {CampaignTargetService.PlatformType.ipad,           4}
            };

        #endregion
        #region アップロードデータセット作成

        /// <summary>
        /// APIからダウンロードしたデータセットからキャンペーンターゲットデータセットを作成する
        /// </summary>
        /// <param name="idCount">ID数</param>
        /// <param name="campaignTargetValues">ダウンロードしたデータ</param>
        /// <param name="dataTable">ユーザ作成ダウンロードキャンペーンテーブル</param>
        /// <returns>リザルトコード</returns>
        public static ResultCode DownloadSyncRepack(long idCount, CampaignTargetService.CampaignTargetValues[] campaignTargetValues, out AccountDbDataSet.CampaignTargetEntitiesDataTable dataTable)
        {
            // Assigned before any check so the out parameter is set on every return path; after an
            // early Error return the table still holds the rows added before the failing entry.
            dataTable = new AccountDbDataSet.CampaignTargetEntitiesDataTable();

            try
            {
                // Local ids continue from idCount: with idCount 100 and three entries that have
                // targets, the rows get 100, 101 and 102.
                long targetId = idCount;

                // A null array fails here with an exception, which the catch block logs and
                // rethrows.
                foreach (CampaignTargetService.CampaignTargetValues values in campaignTargetValues)
                {
                    // Each of the four checks below ends the whole conversion with Error at the
                    // first bad entry instead of skipping it.
                    if (values == null)
                    {
                        Common.Logger.Log.Error("CampaignTargetValuesが空です");
                        return ResultCode.Error;
                    }

                    if (values.operationSucceeded == false)
                    {
                        Common.Logger.Log.Error("operationSucceededがfalseです");
                        return ResultCode.Error;
                    }

                    // A non-empty error array counts as failure even when operationSucceeded is
                    // true.
                    if (values.error != null && values.error.Length > 0)
                    {
                        Common.Logger.Log.Error("個別エラーです");
                        return ResultCode.Error;
                    }

                    if (values.campaignTarget == null)
                    {
                        Common.Logger.Log.Error("CampaignTargetが空です");
                        return ResultCode.Error;
                    }

                    // An entry whose target is null produces no row and uses no id.
                    if (values.campaignTarget.target != null)
                    {
                        AccountDbDataSet.CampaignTargetEntitiesRow row = dataTable.NewCampaignTargetEntitiesRow();

                        row.accountId = values.campaignTarget.accountId; //アカウントID
                        row.campaignId = values.campaignTarget.campaignId;  //キャンペーンID
                        // The indexer throws for a target type that is not in dicTargetType.
                        row.targetType = dicTargetType[values.campaignTarget.target.targetType]; //ターゲットタイプ
                        row.responseTargetId = values.campaignTarget.target.targetId; //レスポンスターゲットID

                        // Post-increment: the row gets the current value and the counter moves on
                        // for the next row.
                        row.targetId = targetId++;  //ターゲットID（ユーザ自分で生成)
                        row.deleteFlag = 0; //削除フラグ
                        row.platformName = null;
                        row.networkCoverageType = null;
                        // Local time, formatted with a custom pattern; in .NET, "/" and ":" in
                        // such a pattern become the current culture's date and time separators.
                        row.dlDate = (DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));    //ダウンロード日を設定
                        row.shape = 0;                  //反映図形
                        row.status = 0;                 //反映ステータス
                        row.reflectedDate = null;       //反映日

                        // Only schedule and location get type-specific columns; a row of any other
                        // type is still added at the end, with only the common fields set.
                        switch (values.campaignTarget.target.targetType)
                        {
                            case CampaignTargetService.TargetType.schedule:
                                // The cast relies on the service object's runtime type matching
                                // targetType; a mismatch throws InvalidCastException, which goes
                                // to the catch block.
                                CampaignTargetService.ScheduleTarget sTarget = (CampaignTargetService.ScheduleTarget)values.campaignTarget.target;

                                row.dayOfWeek = dicDayOfWeek[sTarget.dayOfWeek].ToString();
                                row.startHour = sTarget.startHour.ToString();
                                row.startMinute = dicMinuteOfHour[sTarget.startMinute].ToString();
                                row.endHour = sTarget.endHour.ToString();
                                row.endMinute = dicMinuteOfHour[sTarget.endMinute].ToString();

                                if (values.campaignTarget.bidMultiplierSpecified == true)
                                {
                                    // For example 1.25 becomes (1.25 - 1) * 100 = 25. Math.Round
                                    // rounds to a whole number with midpoint values going to the
                                    // even neighbour. When the multiplier is not specified, the
                                    // column is left unset.
                                    row.bidMultiplier = (decimal)Math.Round((values.campaignTarget.bidMultiplier - 1) * 100);
                                }

                                row.excluded = null;
                                row.provinceCode = null;
                                break;

                            case CampaignTargetService.TargetType.location:
                                row.dayOfWeek = null;
                                row.startHour = null;
                                row.startMinute = null;
                                row.endHour = null;
                                row.endMinute = null;

                                if (values.campaignTarget.bidMultiplierSpecified == true)
                                {
                                    row.bidMultiplier = (decimal)Math.Round((values.campaignTarget.bidMultiplier - 1) * 100);
                                }

                                // Location rows keep the service targetId twice, as
                                // responseTargetId and as provinceCode.
                                CampaignTargetService.LocationTarget lTarget = (CampaignTargetService.LocationTarget)values.campaignTarget.target;

                                row.excluded = dicExcludedType[lTarget.excludedType].ToString();
                                row.provinceCode = lTarget.targetId.ToString();
                                break;
                        }
                        dataTable.AddCampaignTargetEntitiesRow(row);
                    }
                }
            }
            catch (Exception e)
            {
                // Logs and rethrows, so the caller gets the exception rather than a ResultCode.
                Common.Logger.Log.Error("DownloadSyncRepack中に予期せぬ例外が発生しました。", e);
                throw e;
            }
            return ResultCode.Success;
        }

        /// <summary>
        /// 同期前の展開データをアップロード用データセットに変換する（同期）
        /// </summary>
        /// <param name="dataTable">ダウンロードキャンペーン展開データ</param>
        /// <param name="campaignTargets">ユーザ作成アップロードキャンペーンテーブル</param>
        /// <returns>処理結果</returns>
        public static ResultCode UploadPreSyncRepack(AccountDbDataSet.CampaignTargetEntitiesDataTable dataTable, out List<CampaignTarget> campaignTargets)
        {
            // Becomes Error only for a row of unknown type, and the loop keeps going, so the other
            // rows are still converted and returned.
            ResultCode result = ResultCode.Success;
            
            campaignTargets = new List<CampaignTarget>();

            try
            {
                //ターゲット展開データのアップロードデータ生成
                foreach (AccountDbDataSet.CampaignTargetEntitiesRow row in dataTable.Rows)
                {
                    CampaignTarget tmpTarget = new CampaignTarget();

                    tmpTarget.accountId = row.accountId;
                    tmpTarget.accountIdSpecified = true;

                    tmpTarget.campaignId = row.campaignId;
                    tmpTarget.campaignIdSpecified = true;

                    // Depends on the stored code matching the TargetType enum's numeric value,
                    // because no lookup table is used here.
                    TargetType type = (TargetType)row.targetType;

                    // Only location and schedule rows produce upload targets; rows with any other
                    // code, network and platform included, go to the default case and add nothing.
                    switch (type)
                    {
                        //地域ターゲット
                        case TargetType.location:
                            LocationTarget lTarget = new LocationTarget() { targetType = TargetType.location, targetTypeSpecified = true };

                            // When excluded is null, excludedType keeps its default value and
                            // excludedTypeSpecified stays false.
                            if (!row.IsexcludedNull())
                            {
                                lTarget.excludedType = dicRtnExcludedType[int.Parse(row.excluded)];
                                lTarget.excludedTypeSpecified = true;
                            }

                            //入札調整割合
                            if (lTarget.excludedType == ExcludedType.INCLUDE)
                            {
                                // Reverses the download conversion: a stored 25 gives 25 / 100 + 1
                                // = 1.25, rounded to two decimals; a null column sends 1, meaning
                                // no adjustment.
                                tmpTarget.bidMultiplier = row.IsbidMultiplierNull() ? 1 : Math.Round((double.Parse(row.bidMultiplier.ToString()) / 100) + 1, 2);

                                tmpTarget.bidMultiplierSpecified = true;
                            }
                            
                            //都道府県ターゲット（除外は無視）
                            if (!row.IsprovinceCodeNull())
                            {
                                lTarget.targetId = row.provinceCode;
                            }

                            //レスポンスターゲットID
                            if (!row.IsresponseTargetIdNull())
                            {
                                // Joins both ids with a comma, for example "13" and "x" give
                                // "13,x"; if provinceCode was null, C# string concatenation treats
                                // it as empty and the result is ",x".
                                lTarget.targetId = lTarget.targetId + "," + row.responseTargetId;
                            }

                            tmpTarget.target = lTarget;

                            campaignTargets.Add(tmpTarget);
                            break;

                        //時間ターゲット
                        case TargetType.schedule:
                            ScheduleTarget sTarget = new ScheduleTarget() { targetType = TargetType.schedule, targetTypeSpecified = true };

                            if (!row.IsdayOfWeekNull())
                            {
                                // For example "3" becomes WED through dicRtnDayOfWeek.
                                sTarget.dayOfWeek = dicRtnDayOfWeek[int.Parse(row.dayOfWeek)];
                                sTarget.dayOfWeekSpecified = true;
                            }

                            // Each schedule field is parsed and flagged as specified only when its
                            // column is not null; int.Parse throws on text that is not a whole
                            // number.
                            if (!row.IsstartHourNull())
                            {
                                sTarget.startHour = int.Parse(row.startHour);
                                sTarget.startHourSpecified = true;
                            }

                            if (!row.IsstartMinuteNull())
                            {
                                // The stored code is a quarter-hour index, so "2" becomes HALF.
                                sTarget.startMinute = dicRtnMinuteOfHour[int.Parse(row.startMinute)];
                                sTarget.startMinuteSpecified = true;
                            }

                            if (!row.IsendHourNull())
                            {
                                sTarget.endHour = int.Parse(row.endHour);
                                sTarget.endHourSpecified = true;
                            }

                            if (!row.IsendMinuteNull())
                            {
                                sTarget.endMinute = dicRtnMinuteOfHour[int.Parse(row.endMinute)];
                                sTarget.endMinuteSpecified = true;
                            }

                            // Unlike the location case, every schedule row sends a multiplier, 1
                            // when the column is null.
                            tmpTarget.bidMultiplier = row.IsbidMultiplierNull() ? 1 : Math.Round((double.Parse(row.bidMultiplier.ToString()) / 100) + 1, 2);
                            tmpTarget.bidMultiplierSpecified = true;

                            if (!row.IsresponseTargetIdNull())
                            {
                                // Only the response id is sent here, with no province code prefix.
                                sTarget.targetId = row.responseTargetId;
                            }

                            tmpTarget.target = sTarget;

                            campaignTargets.Add(tmpTarget);
                            break;

                        //未知の値の時
                        default:
                            // Records failure but does not stop the loop; the row simply produces
                            // no target.
                            result = ResultCode.Error;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                Common.Logger.Log.Error("Repack中に予期せぬ例外が発生しました。", e);
                throw e;
            }

            return result;
        }

        /// <summary>
        /// キャンペーン表からキャンペーンターゲットのアップロードデータセットに変換する（同期前）
        /// </summary>
        /// <param name="dataTable">キャンペーン表</param>
        /// <param name="campaignTargets">ユーザ作成アップロードキャンペーンテーブル</param>
        public static ResultCode UploadPreSyncRepackFromCampaignEntities(AccountDbDataSet.CampaignEntitiesDataTable dataTable, out List<CampaignTarget> campaignTargets)
        {
            ResultCode result = ResultCode.Success;

            campaignTargets = new List<CampaignTarget>();

            try
            {
                // Each row produces a platform target when both network columns are null,
                // otherwise at most one network target. The platform branch parses
                // platformTargetId with Int32.Parse (throwing on null or non-numeric text) and
                // picks the dicPlatformType key with that value, so "4" gives ipad. A code missing
                // from the table yields the default KeyValuePair, whose key is PlatformType's
                // default value. Its multiplier follows the same rule as above: a stored 25 gives
                // 1.25 and a null gives 1.
                foreach (AccountDbDataSet.CampaignEntitiesRow row in dataTable.Rows)
                {
                    if (row.IsnetworkTargetIdNull() && row.IsnetworkCoverageTypeNull())
                    {
                        // PlatformTarget only

                        CampaignTarget tmpTarget = new CampaignTarget
                        {
                            accountId = row.accountId,
                            accountIdSpecified = true,

                            campaignId = row.campaignId,
                            campaignIdSpecified = true,

                            bidMultiplier = row.IsbidMultiplierNull() ? 1 : Math.Round((double.Parse(row.bidMultiplier.ToString()) / 100) + 1, 2),
                            bidMultiplierSpecified = true,

                            target = new PlatformTarget
                            {
                                targetType = TargetType.platform,
                                targetTypeSpecified = true,
                                platformTypeSpecified = true,
                                platformType = dicPlatformType.Where(p => p.Value == Int32.Parse(row.platformTargetId)).FirstOrDefault().Key
                            }
                        };

                        // Every campaign row that has no network data adds exactly one platform
                        // target.
                        campaignTargets.Add(tmpTarget);
                    }
                    else
                    {
                        // NetworkTarget only

                        CampaignTarget tmpTarget = new CampaignTarget
                        {
                            accountId = row.accountId,
                            accountIdSpecified = true,

                            campaignId = row.campaignId,
                            campaignIdSpecified = true,

                            bidMultiplierSpecified = false, 
                        };

                        // Network targets are sent without a multiplier, because
                        // bidMultiplierSpecified is false.
                        NetworkTarget tmptgt = new NetworkTarget { targetType = TargetType.network, targetTypeSpecified = true };

                        if (!row.IsnetworkTargetIdNull())
                        {
                            tmptgt.targetId = row.networkTargetId;
                        }

                        // Only coverage type 0 maps to NETWORK_GROUP; any other value leaves the
                        // coverage type unspecified.
                        if (row.networkCoverageType == 0)
                        {
                            tmptgt.networkCoverageType = NetworkCoverageType.NETWORK_GROUP;
                            tmptgt.networkCoverageTypeSpecified = true;
                        }
                        else
                        {
                            tmptgt.networkCoverageTypeSpecified = false;
                        }
                        
                        tmpTarget.target = tmptgt;

                        // Only two combinations are added: no network id with coverage 0, or a
                        // network id with non-zero coverage. A row with an id and coverage 0, or
                        // with no id and non-zero coverage, produces nothing.
                        if (row.IsnetworkTargetIdNull() && row.networkCoverageType == 0)
                        {
                            campaignTargets.Add(tmpTarget);
                        }

                        if (!row.IsnetworkTargetIdNull() && row.networkCoverageType != 0)
                        {
                            campaignTargets.Add(tmpTarget);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Common.Logger.Log.Error("UploadSyncRepackToCampaignEntities中に予期せぬ例外が発生しました。", e);
                throw e;
            }

            // result is never changed in this method, so it returns Success unless an exception is
            // thrown.
            return result;
        }


        /// <summary>
        /// 同期後の展開データをアップロード用データセットに変換する（同期）
        /// </summary>
        /// <param name="campaignTargetValues">ダウンロードしたデータ（アップロードのひな形用）</param>
        /// <param name="dataTable">ダウンロードキャンペーン展開データ</param>
        /// <returns>処理結果</returns>
        public static ResultCode UploadSyncRepack(CampaignTargetService.CampaignTargetValues[] campaignTargetValues, out AccountDbDataSet.CampaignTargetEntitiesDataTable dataTable)
        {
            // As in DownloadSyncRepack, the table is assigned first, so an early Error return
            // still hands back the rows built so far.
            dataTable = new AccountDbDataSet.CampaignTargetEntitiesDataTable();

            try
            {
                // Unlike DownloadSyncRepack, ids restart at 0 on each call and use an int counter.
                int targetId = 0;

                foreach (CampaignTargetService.CampaignTargetValues values in campaignTargetValues)
                {
                    // The same four checks as in DownloadSyncRepack; the first bad entry ends the
                    // conversion with Error.
                    if (values == null)
                    {
                        Common.Logger.Log.Error("CampaignTargetValuesが空です");
                        return ResultCode.Error;
                    }
                    if (values.operationSucceeded == false)
                    {
                        Common.Logger.Log.Error("operationSucceededがfalseです");
                        return ResultCode.Error;
                    }

                    if (values.error != null && values.error.Length > 0)
                    {
                        Common.Logger.Log.Error("個別エラーです");
                        return ResultCode.Error;
                    }

                    if (values.campaignTarget == null)
                    {
                        Common.Logger.Log.Error("CampaignTargetが空です");
                        return ResultCode.Error;
                    }

                    // Entries without a target are skipped and use no id.
                    if (values.campaignTarget.target != null)
                    {
                        AccountDbDataSet.CampaignTargetEntitiesRow row = dataTable.NewCampaignTargetEntitiesRow();

                        row.accountId = values.campaignTarget.accountId; //アカウントID
                        row.campaignId = values.campaignTarget.campaignId;  //キャンペーンID
                        row.targetType = dicTargetType[values.campaignTarget.target.targetType]; //ターゲットタイプ

                        // The id is used up before the switch, so types that add no row leave
                        // gaps: for schedule, network and location entries, the two rows get ids 0
                        // and 2.
                        row.targetId = targetId++;  //ターゲットID（ユーザ自分で生成)
                        row.responseTargetId = values.campaignTarget.target.targetId;   //レスポンスターゲットID
                        row.deleteFlag = 0; //削除フラグ
                        row.networkCoverageType = null;
                        row.platformName = null;
                        row.dlDate = (DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));    //ダウンロード日を設定
                        row.shape = 0;  //反映図形
                        row.status = 0; //反映ステータス
                        row.reflectedDate = null;   //反映日

                        // Rows are added inside each case, so only schedule and location entries
                        // reach the table; any other type is built and then dropped, unlike
                        // DownloadSyncRepack.
                        switch (values.campaignTarget.target.targetType)
                        {
                            //スケジュールターゲット
                            case TargetType.schedule:
                                // A target whose runtime type is not ScheduleTarget throws
                                // InvalidCastException here, which goes to the catch block.
                                ScheduleTarget sTarget = (ScheduleTarget)values.campaignTarget.target;

                                row.dayOfWeek = dicDayOfWeek[sTarget.dayOfWeek].ToString();
                                row.startHour = sTarget.startHour.ToString();
                                row.startMinute = dicMinuteOfHour[sTarget.startMinute].ToString();
                                row.endHour = sTarget.endHour.ToString();
                                row.endMinute = dicMinuteOfHour[sTarget.endMinute].ToString();

                                if (values.campaignTarget.bidMultiplierSpecified == true)
                                {
                                    // Same percentage conversion as on download: 1.25 is stored as
                                    // 25; the column stays unset when no multiplier is specified.
                                    row.bidMultiplier = (decimal)Math.Round((values.campaignTarget.bidMultiplier - 1) * 100);
                                }

                                row.excluded = null;
                                row.provinceCode = null;

                                dataTable.AddCampaignTargetEntitiesRow(row);
                                break;

                            //地域ターゲット
                            case TargetType.location:
                                row.dayOfWeek = null;
                                row.startHour = null;
                                row.startMinute = null;
                                row.endHour = null;
                                row.endMinute = null;

                                if (values.campaignTarget.bidMultiplierSpecified == true)
                                {
                                    row.bidMultiplier = (decimal)Math.Round((values.campaignTarget.bidMultiplier - 1) * 100);
                                }

                                // The cast needs the runtime type to be LocationTarget; the
                                // service targetId is then stored both as responseTargetId and as
                                // provinceCode.
                                LocationTarget lTarget = (LocationTarget)values.campaignTarget.target;

                                row.excluded = dicExcludedType[lTarget.excludedType].ToString();
                                row.provinceCode = lTarget.targetId.ToString();

                                dataTable.AddCampaignTargetEntitiesRow(row);
                                break;
                        }

                    }

                }
            }
            catch (Exception e)
            {
                // Logs and rethrows; callers see the exception, not an Error result.
                Common.Logger.Log.Error("UploadSyncRepack中に予期せぬ例外が発生しました。", e);
                throw e;
            }

            // Reached only when every entry passed the checks, even if some produced no row.
            return ResultCode.Success;
        }

        #endregion
    }
}
