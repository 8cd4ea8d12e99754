/*
 * Converts campaign results returned by the campaign service into rows for two database tables,
 * and converts stored campaign rows back into service Campaign objects. The two Repack overloads
 * that take a CampaignValues array check each entry in order and return ResultCode.Error at the
 * first null, failed or error-carrying one; otherwise they add one row per campaign. The third
 * overload walks the table rows and builds one Campaign per row. Static dictionaries shared by all
 * three map service enum values to the integer codes stored in the tables, and the reverse
 * direction looks those same dictionaries up by value, so both directions change together when a
 * code changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.CampaignService;
using static CampaignEditor.DBAccess.Sync.RepackUtility;
using DtoSettingType = CampaignEditor.DBAccess.DTO.SettingType;

namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// キャンペーンオブジェクトを再加工するクラスです。
    /// </summary>
    public static class RepackCampaignValues
    {
        /// <summary>
        /// ユーティリティクラスへのショートカットです。
        /// </summary>
        static RepackUtility Utils => RepackUtility.Utils;

        /// <summary>
        /// バルクキャンペーンオブジェクト(プレイスメント作成・更新系を除く)をキャンペーンテーブル用のデータに再加工します。
        /// </summary>
        /// <param name="bizId">加工対象となるAPI返戻値のCommonIDです。</param>
        /// <param name="campaignValues">加工対象となるAPI返戻値です。</param>
        /// <param name="dataTable">加工後の値が格納されたデータテーブルが返却されます。</param>
        /// <returns>エラーの場合<see cref="ResultCode.Error"/>が返却されます。</returns>
        public static ResultCode Repack(
            string bizId,
            CampaignValues[] campaignValues,
            out AccountDbDataSet.CampaignEntitiesDataTable dataTable)
        {
            // The table is created before any validation, so on an early Error return the out
            // parameter still holds the rows already added for entries before the failing one.
            dataTable = new AccountDbDataSet.CampaignEntitiesDataTable();
            // An empty array adds no rows and returns Success.
            foreach (var campaignValue in campaignValues)
            {
                if (campaignValue == null)
                {
                    Logger.Log.Error("CampaignValuesが空です");
                    return ResultCode.Error;
                }

                // A returned value must report success, carry no error entries and hold a campaign
                // before any row is built from it; the first entry failing any of these checks
                // ends the whole call.
                if (!campaignValue.operationSucceeded)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }

                // An error array that is present but has no elements is treated the same as no
                // error.
                if (campaignValue.error != null && campaignValue.error.Length != 0)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if (campaignValue.campaign == null)
                {
                    Logger.Log.Error("Campaignが空です");
                    return ResultCode.Error;
                }

                // The new row follows the table's schema but joins the table only at
                // AddCampaignEntitiesRow, so a row that is not finished is never stored.
                var dataRow = dataTable.NewCampaignEntitiesRow();
                var campaign = campaignValue.campaign;
                dataRow.accountId = campaign.accountId;
                dataRow.campaignId = campaign.campaignId;
                dataRow.campaignName = campaign.campaignName;
                // Every row built from a returned campaign starts with deleteFlag 0.
                dataRow.deleteFlag = 0;
                // Enabled is stored as 1 and Paused as 2, the same codes dicUserStatus holds for
                // the reverse conversion; any other status leaves userStatus unset on the row.
                switch (campaign.userStatus)
                {
                    case UserStatus.Enabled:
                        dataRow.userStatus = 1;
                        break;
                    case UserStatus.Paused:
                        dataRow.userStatus = 2;
                        break;
                }
                dataRow.startDate = campaign.startDate;
                dataRow.endDate = campaign.endDate;
                // Budget period and delivery method are stored as their enum's underlying
                // integers, and the reverse Repack casts those integers straight back, so the enum
                // numbering and the stored data must stay in step.
                dataRow.period = (int)campaign.budget.period;
                dataRow.amount = campaign.budget.amount;
                dataRow.deliveryMethod = (int)campaign.budget.deliveryMethod;

                // 入札戦略設定の再加工
                if (campaign.biddingStrategyConfiguration != null)
                {
                    // リンクの返却は手動・拡張どちらも手動入札を意味するMANUAL_CPCが返却されるので、
                    // Manual+Enhancedの場合は独自の値(Web-DBとして)に変更
                    var biddingStrategyType = dicBiddingStrategyType[campaign.biddingStrategyConfiguration.biddingStrategyType];
                    // The indexer throws KeyNotFoundException for a strategy type outside
                    // dicBiddingStrategyType's five keys. Code 0 is MANUAL_CPC. When its manual
                    // scheme has enhanced CPC enabled, the code becomes 7, which the dictionary
                    // does not hold: MANUAL_CPC with Enabled gives 0 and then 7, while MANUAL_CPC
                    // with Disabled stays 0. The reverse Repack turns 7 back into MANUAL_CPC with
                    // enhancedCpcEnabled set to Enabled.
                    if (biddingStrategyType == 0)
                    {
                        if ((campaign.biddingStrategyConfiguration.biddingScheme as ManualCpcBiddingScheme).enhancedCpcEnabled == EnhancedCpcEnabled.Enabled)
                        {
                            biddingStrategyType = 7;
                        }
                    }
                    dataRow.biddingStrategyType = biddingStrategyType;

                    // 2016/1/10 オプティマイザ状態を含む入札戦略タイプ
                    // 一旦通常戦略で吸収
                    dataRow.dlBiddingStrategyType = biddingStrategyType;

                    // 入札戦略ルールをCampaignテーブルに格納
                    if (!campaign.biddingStrategyConfiguration.biddingStrategyIdSpecified)
                    {
                        // Rule values are copied from the inline scheme only when no shared
                        // strategy ID is specified; in the other case the ID is stored further
                        // down instead. Each case casts the scheme to the class matching the
                        // strategy type. Other types, such as MANUAL_CPM, store only the type
                        // code.
                        switch (campaign.biddingStrategyConfiguration.biddingStrategyType)
                        {
                            // 目標CPA
                            case BiddingStrategyType.TARGET_CPA:
                                var targetCpaBiddingScheme = (TargetCpaBiddingScheme)campaign.biddingStrategyConfiguration.biddingScheme;
                                // When targetCpa is not specified, the targetCpa column is left
                                // unset.
                                if (targetCpaBiddingScheme.targetCpaSpecified)
                                {
                                    dataRow.targetCpa = targetCpaBiddingScheme.targetCpa;
                                }

                                break;
                            // 目標広告費用対効果
                            case BiddingStrategyType.TARGET_ROAS:
                                var targetRoasBiddingScheme = (TargetRoasBiddingScheme)campaign.biddingStrategyConfiguration.biddingScheme;
                                // The ratio is stored as a whole number of hundredths. For
                                // example, 2.257 becomes 225.7, which rounds to 226; the reverse
                                // Repack divides by 100 and sends 2.26.
                                if (targetRoasBiddingScheme.targetRoasSpecified)
                                {
                                    // wSS上の「目標広告費用対効果値」の精度が小数点第二位なので、それに合わせて四捨五入
                                    dataRow.targetRoas = (int)Math.Round(targetRoasBiddingScheme.targetRoas * 100);
                                }

                                break;
                            // コンバージョン最大化
                            case BiddingStrategyType.TARGET_SPEND:
                                var targetSpendBiddingScheme = (TargetSpendBiddingScheme)campaign.biddingStrategyConfiguration.biddingScheme;
                                // A ceiling of 0 is stored as null. The reverse Repack turns a
                                // null ceiling back into a specified ceiling of 0, so a zero value
                                // survives the round trip.
                                if (targetSpendBiddingScheme.bidCeilingSpecified)
                                {
                                    // 0が入っていたらDBではnullとする
                                    if (targetSpendBiddingScheme.bidCeiling == 0)
                                    {
                                        dataRow.SetstandardBidCeilingNull();
                                    }
                                    else
                                    {
                                        dataRow.standardBidCeiling = targetSpendBiddingScheme.bidCeiling;
                                    }
                                }

                                break;
                        }
                    }
                }

                // The campaign type and app store are stored only when specified. The dictionary
                // indexers throw KeyNotFoundException for values outside their keys: three
                // campaign types and two stores.
                if (campaign.campaignTypeSpecified)
                {
                    dataRow.campaignType = dicCampaignType[campaign.campaignType];
                }

                if (campaign.appStoreSpecified)
                {
                    dataRow.appStore = dicAppStore[campaign.appStore];
                }

                // appId is copied whether or not it is set. The reverse Repack sends an empty
                // string when the column is null.
                dataRow.appId = campaign.appId;

                // The flags value starts at zero. In this loop only GEO_TARGET_TYPE_SETTING is
                // ORed into it; the targeting and dynamic-ads settings fill their own columns
                // without adding a bit.
                var settings = default(DtoSettingType);
                // campaign.settings is enumerated directly, so it must be non-null. When a type
                // appears more than once, the last setting of that type wins for the columns it
                // writes.
                foreach (var setting in campaign.settings)
                {
                    if (setting.type == SettingType.GEO_TARGET_TYPE_SETTING)
                    {
                        var geoTargetTypeSetting = setting as GeoTargetTypeSetting;
                        settings |= DtoSettingType.GEO_TARGET_TYPE_SETTING;
                        // Geo target types are stored as PhysicalLocation 1, Default 0 and None 2.
                        // dicTargetTypeToGeo holds the exact inverse of these codes for the
                        // reverse conversion.
                        dataRow.positiveGeoTargetType = dicGeoTargetType[geoTargetTypeSetting.positiveGeoTargetType];
                        dataRow.negativeGeoTargetType = dicGeoTargetType[geoTargetTypeSetting.negativeGeoTargetType];
                    }

                    if (setting.type == SettingType.TARGETING_SETTING)
                    {
                        var targetingSetting = setting as TargetingSetting;
                        if (targetingSetting.targetAllSpecified)
                        {
                            dataRow.targetAll = dicTargetAll[targetingSetting.targetAll];
                        }
                    }

                    if (setting.type == SettingType.DYNAMIC_ADS_FOR_SEARCH_SETTING)
                    {
                        var dynamicAdsForSearchSetting = setting as DynamicAdsForSearchSetting;
                        // The folder IDs are joined with semicolons, so {11, 22} becomes "11;22".
                        // The reverse Repack splits on ';' and parses each piece as Int64. An
                        // empty array leaves pageFeedIds unset.
                        if (dynamicAdsForSearchSetting.feedFolderIds.Length != 0)
                        {
                            dataRow.pageFeedIds = dynamicAdsForSearchSetting.feedFolderIds.Length != 0
                                       ? String.Join(";", dynamicAdsForSearchSetting.feedFolderIds)
                                       : String.Empty;
                        }
                    }
                }

                // The accumulated flags are stored as their integer value; no geo setting gives 0.
                dataRow.settings = (int)settings;
                // The row is stamped with the local time of the conversion. In a .NET custom
                // format string, '/' and ':' are replaced by the current culture's date and time
                // separators.
                dataRow.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // shape, status and networkCoverageType get the same fixed values on every row
                // built here.
                dataRow.shape = 0;
                dataRow.status = 0;
                dataRow.networkCoverageType = 1;

                // The downloaded dates are kept next to startDate and endDate. The reverse Repack
                // sends a date back only when the editable column differs from its downloaded
                // copy, or when the downloaded copy is null.
                dataRow.dlStartDate = campaign.startDate;
                dataRow.dlEndDate = campaign.endDate;
                // The serving status must be one of the four dictionary keys, stored as 1, 2, 4
                // and 8; any other status throws KeyNotFoundException.
                dataRow.servingStatus = dicCampaignServingStatus[campaign.servingStatus];

                // キャンペーントラックIDは値が0の場合はDBに格納しない
                if (campaign.campaignTrackIdSpecified && campaign.campaignTrackId != 0)
                {
                    dataRow.campaignTrackId = campaign.campaignTrackId;
                }

                // URL審査データ
                if (campaign.urlReviewData != null && campaign.urlReviewData.urlApprovalStatusSpecified)
                {
                    // URL review data is used only when its approval status is specified;
                    // otherwise every URL-review and tracking column stays unset.
                    var urlReviewData = campaign.urlReviewData;

                    // Approval statuses are stored as 1, 2, 4, 64 and 128 through
                    // dicUrlApprovalStatus.
                    dataRow.urlApprovalStatus = dicUrlApprovalStatus[urlReviewData.urlApprovalStatus];
                    dataRow.disapprovalReasonCodes = Utils.CreateDisapprovalReasonCodesString(urlReviewData.disapprovalReasonCodes);

                    // URL指定したトラッキングテンプレート、カスタムパラメータ系データ
                    if (_urlValueType.ContainsKey(urlReviewData.urlApprovalStatus))
                    {
                        // _urlValueType has four of the five statuses; INVALID_URL_GROUP is not
                        // among them, so for that status only the status code and reason codes are
                        // stored. The helper gets the integer code just written, not the enum. A
                        // null result leaves trackingUrl and customParameters unset.
                        var dto = Utils.GetRepackValueForEdit<CustomParameter>(campaign, dataRow.urlApprovalStatus);
                        if (dto != null)
                        {
                            dataRow.trackingUrl = dto.TrackingUrl;
                            dataRow.customParameters = dto.CustomParameters;
                        }

                        // 審査中で登録が必要な場合はその値を登録
                        var rvDto = Utils.GetRepackValueForFix<CustomParameter>(campaign, dataRow.urlApprovalStatus);
                        // The second helper result fills the separate review columns, so the row
                        // can hold both the editable values and the values under review. A null
                        // result leaves both review columns unset.
                        if (rvDto != null)
                        {
                            dataRow.reviewTrackingUrl = rvDto.TrackingUrl;
                            dataRow.reviewCustomParameters = rvDto.CustomParameters;
                        }
                    }
                }

                // BidStrategyID
                if (campaign.biddingStrategyConfiguration != null
                    && campaign.biddingStrategyConfiguration.biddingStrategyIdSpecified
                    && campaign.biddingStrategyConfiguration.biddingStrategyId != 0)
                {
                    // The shared strategy ID is stored only when it is specified and non-zero. In
                    // the reverse Repack, a non-null biddingStrategyId makes the campaign send
                    // this ID instead of an inline scheme, except for codes 0 and 7.
                    dataRow.biddingStrategyId = campaign.biddingStrategyConfiguration.biddingStrategyId;
                }

                // A row is added only after every field has been set, so the table holds only
                // complete rows.
                dataTable.AddCampaignEntitiesRow(dataRow);
            }

            // Success is reached only when every entry passed the checks.
            return ResultCode.Success;
        }

        /// <summary>
        /// バルクキャンペーンオブジェクト(プレイスメント作成・更新系を除く)をキャンペーンテーブル用のデータに再加工します。
        /// </summary>
        /// <param name="bizId">加工対象となるAPI返戻値のCommonIDです。</param>
        /// <param name="campaignValues">加工対象となるAPI返戻値です。</param>
        /// <param name="dataTable">加工後の値が格納されたデータテーブルが返却されます。</param>
        /// <returns>エラーの場合<see cref="ResultCode.Error"/>が返却されます。</returns>
        public static ResultCode Repack(
            string bizId,
            CampaignValues[] campaignValues,
            out CommonDbDataSet.CampaignsDataTable dataTable)
        {
            // This overload keeps just the identifiers, the name and the passed bizId. Its
            // per-entry checks and their early Error returns match the first overload.
            dataTable = new CommonDbDataSet.CampaignsDataTable();
            foreach (var campaignValue in campaignValues)
            {
                if (campaignValue == null)
                {
                    Logger.Log.Error("CampaignValuesが空です");
                    return ResultCode.Error;
                }

                // As in the first overload, the first failing entry ends the call, and rows
                // already added stay in the out table.
                if (!campaignValue.operationSucceeded)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }

                if (campaignValue.error != null && campaignValue.error.Length != 0)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if (campaignValue.campaign == null)
                {
                    Logger.Log.Error("Campaignが空です");
                    return ResultCode.Error;
                }

                // Unlike the entity table, no status, budget, bidding or setting values are copied
                // here.
                var dataRow = dataTable.NewCampaignsRow();
                var campaign = campaignValue.campaign;
                dataRow.accountId = campaign.accountId;
                dataRow.campaignId = campaign.campaignId;
                // The same bizId is written unchanged onto every row this call adds.
                dataRow.bizId = bizId;
                dataRow.campaignName = campaign.campaignName;
                // The row joins the table only after its four fields are filled.
                dataTable.AddCampaignsRow(dataRow);
            }

            return ResultCode.Success;
        }

        /// <summary>
        /// キャンペーンテーブルから取得したデータをバルクキャンペーンオブジェクト用に再加工します。
        /// </summary>
        /// <param name="dataTable">キャンペーンテーブルから取得した加工対象となるデータです。</param>
        /// <param name="campaigns">加工後の値が格納されたキャンペーンが返却されます。</param>
        /// <returns>処理結果が返却されます。</returns>
        public static ResultCode Repack(
            AccountDbDataSet.CampaignEntitiesDataTable dataTable,
            out List<Campaign> campaigns)
        {
            // result is not reassigned below. Failures in this direction surface as exceptions,
            // for example KeyNotFoundException from dicTargetTypeToGeo or FormatException from
            // parsing feed IDs, not as an Error code.
            var result = ResultCode.Success;

            campaigns = new List<Campaign>();
            // Each row yields exactly one Campaign, in table order; an empty table gives an empty
            // list and Success.
            foreach (AccountDbDataSet.CampaignEntitiesRow row in dataTable.Rows)
            {
                // Reverse lookups search the dictionary by value, so row code 2 gives Paused. A
                // code missing from the dictionary yields the enum's default value instead of
                // throwing. The budget is created up front so the budget fields set below never
                // meet a null object.
                var campaign = new Campaign
                {
                    accountId = row.accountId,
                    campaignId = row.campaignId,
                    userStatus = dicUserStatus.FirstOrDefault(p => p.Value == row.userStatus).Key,
                    budget = new Budget()
                };

                // A null period leaves the budget period at its default.
                if (!row.IsperiodNull())
                {
                    campaign.budget.period = (BudgetPeriod)row.period;
                }

                // 以下の仕様で入札戦略情報、入札額型を送信データに設定
                // ①取得した受渡データに「biddingStrategyType」がNullか判定
                // ②①がNullなら再加工は行わない　複数キャンペーンバルクの場合は仕様が複雑になるため
                // ③①がNullでないなら、biddingStrategyTypeの値により、biddingStrategyTypeの値、biddingStrategyConfigurationを設定
                if (!row.IsbiddingStrategyTypeNull())
                {
                    // 手動入札(拡張CPCを含む)
                    if (row.biddingStrategyType == 0 || row.biddingStrategyType == 7)
                    {
                        // MANUAL_CPCと拡張CPCを仕分ける
                        var enhancedCpcEnabled = row.biddingStrategyType == 7 ? EnhancedCpcEnabled.Enabled : EnhancedCpcEnabled.Disabled;

                        // Codes 0 and 7 both go out as MANUAL_CPC, and only the enhancedCpcEnabled
                        // value differs. Each Specified flag is set so its paired value is
                        // included in the request. A stored biddingStrategyId is not used for
                        // these two codes.
                        campaign.biddingStrategyConfiguration = new CampaignBiddingStrategy()
                        {
                            biddingStrategyTypeSpecified = true,
                            biddingStrategyType = BiddingStrategyType.MANUAL_CPC,
                            biddingScheme = new ManualCpcBiddingScheme()
                            {
                                biddingStrategyTypeSpecified = true,
                                biddingStrategyType = BiddingStrategyType.MANUAL_CPC,
                                enhancedCpcEnabledSpecified = true,
                                enhancedCpcEnabled = enhancedCpcEnabled
                            }
                        };
                    }
                    else
                    {
                        // Reverse lookup by value: a code outside the dictionary, such as 5, gives
                        // the enum's default value instead of failing. MANUAL_CPM, code 2, matches
                        // no case of the switch below, so without a strategy ID it sends no
                        // bidding configuration.
                        var biddingStrategyType = dicBiddingStrategyType.FirstOrDefault(a => a.Value == row.biddingStrategyType).Key;

                        // 入札戦略IDがある場合はID設定
                        if (!row.IsbiddingStrategyIdNull())
                        {
                            // With a stored ID, only the ID is sent and
                            // biddingStrategyTypeSpecified is false. This mirrors the forward
                            // conversion, which stores rule values only when no ID was specified.
                            campaign.biddingStrategyConfiguration = new CampaignBiddingStrategy()
                            {
                                biddingStrategyTypeSpecified = false,
                                biddingStrategyIdSpecified = true,
                                biddingStrategyId = row.biddingStrategyId
                            };
                        }
                        else
                        {
                            switch (biddingStrategyType)
                            {
                                // 目標CPA
                                case BiddingStrategyType.TARGET_CPA:
                                    {
                                        // targetCpa is always marked as specified here and is
                                        // taken from the row as stored.
                                        var biddingStrategyConfiguration = new TargetCpaBiddingScheme()
                                        {
                                            biddingStrategyTypeSpecified = true,
                                            biddingStrategyType = biddingStrategyType,
                                            targetCpaSpecified = true,
                                            targetCpa = row.targetCpa
                                        };
                                        // The helper copies the scheme's strategy type onto the
                                        // outer configuration, so both report the same type.
                                        SetBiddingStrategyConfigurationForStandardBidding(ref campaign, biddingStrategyConfiguration);
                                        break;
                                    }
                                // 目標コンバージョン数最大化
                                case BiddingStrategyType.TARGET_SPEND:
                                    {
                                        // A null ceiling is sent as a specified 0, the inverse of
                                        // the forward rule that stores 0 as null.
                                        var biddingStrategyConfiguration = new TargetSpendBiddingScheme()
                                        {
                                            biddingStrategyTypeSpecified = true,
                                            biddingStrategyType = biddingStrategyType,
                                            bidCeilingSpecified = true,
                                            bidCeiling = row.IsstandardBidCeilingNull() ? 0 : row.standardBidCeiling,
                                        };
                                        SetBiddingStrategyConfigurationForStandardBidding(ref campaign, biddingStrategyConfiguration);
                                        break;
                                    }
                                // 目標広告費用対効果
                                case BiddingStrategyType.TARGET_ROAS:
                                    {
                                        // The stored value is in hundredths: 226 becomes 2.26.
                                        // Multiplying by 1.0 forces floating-point division;
                                        // integer division would send 2.
                                        var biddingStrategyConfiguration = new TargetRoasBiddingScheme()
                                        {
                                            biddingStrategyTypeSpecified = true,
                                            biddingStrategyType = biddingStrategyType,
                                            targetRoasSpecified = true,

                                            // パーセントでDBに保持しているので、小数に変換する
                                            targetRoas = (1.0 * row.targetRoas) / 100
                                        };

                                        SetBiddingStrategyConfigurationForStandardBidding(ref campaign, biddingStrategyConfiguration);
                                        break;
                                    }
                            }
                        }
                    }
                }

                // campaignType is always marked as specified. A stored code outside 0 to 2 gives
                // the enum's default value.
                campaign.campaignType = dicCampaignType.FirstOrDefault(p => p.Value == row.campaignType).Key;
                campaign.campaignTypeSpecified = true;

                // appStore is sent only when the column is non-null; codes 1 and 0 give GooglePlay
                // and ITunes.
                if (!row.IsappStoreNull())
                {
                    campaign.appStore = dicAppStore.FirstOrDefault(p => p.Value == row.appStore).Key;
                    campaign.appStoreSpecified = true;
                }

                // A null appId is sent as an empty string rather than left null.
                if (!row.IsappIdNull())
                {
                    campaign.appId = row.appId;
                }
                else
                {
                    campaign.appId = string.Empty;
                }

                // A null or empty name is sent as an empty string.
                if (!row.IscampaignNameNull() && !string.IsNullOrEmpty(row.campaignName))
                {
                    campaign.campaignName = row.campaignName;
                }
                else
                {
                    campaign.campaignName = string.Empty;
                }

                // The start date is sent only when it is non-empty and either differs from the
                // downloaded dlStartDate or has no downloaded copy. An unchanged date is left
                // null, so it is not sent.
                if(!row.IsstartDateNull() && !string.IsNullOrEmpty(row.startDate))
                {
                    if(!row.IsdlStartDateNull())
                    {
                        if(row.startDate != row.dlStartDate)
                        {
                            campaign.startDate = row.startDate;
                        }
                    }
                    else
                    {
                        campaign.startDate = row.startDate;
                    }

                }

                if(!row.IsendDateNull() && !string.IsNullOrEmpty(row.endDate))
                {
                    // This literal end date is rewritten to the second literal before the
                    // dlEndDate comparison, so it is sent even when unchanged. Other end dates
                    // follow the same changed-or-no-copy rule as the start date.
                    if(row.endDate == "20371231")
                    {
                        campaign.endDate = "20371230";
                    }
                    else if(!row.IsdlEndDateNull())
                    {
                        if(row.endDate != row.dlEndDate)
                        {
                            campaign.endDate = row.endDate;
                        }
                    }
                    else
                    {
                        campaign.endDate = row.endDate;
                    }

                }
                else
                {
                    // A null or empty endDate is sent as the same replacement literal used above.
                    campaign.endDate = "20371230"; // 終了日の無指定対応、ロジック上ここには来ないはず
                }

                // A null amount is sent as 0.
                if (!row.IsamountNull())
                {
                    campaign.budget.amount = row.amount;
                }
                else
                {
                    campaign.budget.amount = 0;
                }

                // deliveryMethodSpecified is set in both branches, so a delivery method is sent
                // for every campaign; a null column becomes Standard.
                if (!row.IsdeliveryMethodNull())
                {
                    campaign.budget.deliveryMethodSpecified = true;
                    campaign.budget.deliveryMethod = ((BudgetDeliveryMethod) row.deliveryMethod);
                }
                else
                {
                    campaign.budget.deliveryMethodSpecified = true;
                    campaign.budget.deliveryMethod = (BudgetDeliveryMethod.Standard);
                }

                // trackingUrl is sent when either the review URL or the editable URL is non-empty.
                // Only the editable column is read, so a row with just a review URL sends an empty
                // string. reviewTrackingUrl itself is never sent.
                if ((!row.IsreviewTrackingUrlNull() && !string.IsNullOrEmpty(row.reviewTrackingUrl))
                    || (!row.IstrackingUrlNull() && !string.IsNullOrEmpty(row.trackingUrl)))
                {
                    campaign.trackingUrl = row.IstrackingUrlNull() ? string.Empty : row.trackingUrl;
                }

                if ((!row.IsreviewCustomParametersNull() && !string.IsNullOrEmpty(row.reviewCustomParameters))
                    || (!row.IscustomParametersNull() && !string.IsNullOrEmpty(row.customParameters)))
                {
                    CustomParameters customParameters;
                    // The utility reads the customParameters column of this row, and the last
                    // argument is true only for a positive campaignId. When parsing fails,
                    // customParameters stays unset on the campaign.
                    if (Utils.CustomParametersTryParse<CustomParameters, CustomParameter, IsRemove>(row, dataTable.customParametersColumn.ColumnName, out customParameters, 0 < row.campaignId))
                    {
                        campaign.customParameters = customParameters;
                    }
                }

                // The settings list always ends up holding at least the geo target setting, which
                // is added unconditionally below.
                var settings = new List<CampaignSettings>();

                // 広告配信地域
                if (!row.IstargetAllNull())
                {
                    // The targeting setting is sent only when targetAll is non-null. Code 0 or 1
                    // maps back through dicTargetAll, and other codes give the enum's default
                    // value.
                    var targetingSetting = new TargetingSetting()
                    {
                        typeSpecified = true,
                        type = SettingType.TARGETING_SETTING,
                        targetAllSpecified = true,
                        targetAll = dicTargetAll.FirstOrDefault(p => p.Value == row.targetAll).Key
                    };
                    settings.Add(targetingSetting);
                }

                // 地域ターゲット（対象・対象外地域）
                var geoTargetSetting = new GeoTargetTypeSetting
                {
                    type = SettingType.GEO_TARGET_TYPE_SETTING,
                    typeSpecified = true
                };
                // Unlike the FirstOrDefault lookups, this indexer throws KeyNotFoundException for
                // a code other than 0, 1 or 2. A null positive type is sent as Default.
                if (!row.IspositiveGeoTargetTypeNull())
                {
                    geoTargetSetting.positiveGeoTargetType = dicTargetTypeToGeo[row.positiveGeoTargetType];
                }
                else
                {
                    geoTargetSetting.positiveGeoTargetType = GeoTargetType.Default;
                }
                // Both geo types are marked as specified whatever their source, so every campaign
                // sends a complete geo target setting.
                geoTargetSetting.positiveGeoTargetTypeSpecified = true;
                if (!row.IsnegativeGeoTargetTypeNull())
                {
                    geoTargetSetting.negativeGeoTargetType = dicTargetTypeToGeo[row.negativeGeoTargetType];
                }
                else
                {
                    // 対象外地域の指定がないなら「なし」とする
                    geoTargetSetting.negativeGeoTargetType = GeoTargetType.None;
                }
                geoTargetSetting.negativeGeoTargetTypeSpecified = true;
                settings.Add(geoTargetSetting);

                // "11;22" becomes {11, 22}. Any piece that is not a valid Int64, including an
                // empty piece from a doubled or trailing separator, makes Convert.ToInt64 throw
                // FormatException.
                if (!row.IspageFeedIdsNull() && !string.IsNullOrEmpty(row.pageFeedIds))
                {
                    var dynamicAdsForSearchSetting = new DynamicAdsForSearchSetting
                    {
                        type = SettingType.DYNAMIC_ADS_FOR_SEARCH_SETTING,
                        typeSpecified = true,
                        feedFolderIds = row.pageFeedIds.Split(';').Select(x => Convert.ToInt64(x)).ToArray()
                    };
                    settings.Add(dynamicAdsForSearchSetting);
                }

                // The settings array order is targeting, then geo, then dynamic ads, whichever of
                // them were added.
                campaign.settings = settings.ToArray();

                campaigns.Add(campaign);
            }

            return result;
        }

        /// <summary>
        /// キャンペーンオブジェクトの入札戦略関連を再加工します。
        /// </summary>
        /// <param name="campaign">再加工の対象となるキャンペーンです。</param>
        /// <param name="biddingScheme">再加工で設定する入札戦略です。</param>
        static void SetBiddingStrategyConfigurationForStandardBidding(ref Campaign campaign, BiddingScheme biddingScheme)
        {
            // The configuration's strategy type is copied from the scheme, so the two agree and
            // each caller sets the type only once, on the scheme.
            campaign.biddingStrategyConfiguration = new CampaignBiddingStrategy()
            {
                biddingStrategyTypeSpecified = true,
                biddingStrategyType = biddingScheme.biddingStrategyType,
                biddingScheme = biddingScheme
            };
        }

        /// <summary>
        /// URL審査区分と、指定が必要なURL値タイプのディクショナリです。
        /// </summary>
        static readonly Dictionary<UrlApprovalStatus, UrlValueTypes> _urlValueType =
            new Dictionary<UrlApprovalStatus, UrlValueTypes>()
            {
                {UrlApprovalStatus.APPROVED, UrlValueTypes.Normal},
                {UrlApprovalStatus.APPROVED_LIMITED, UrlValueTypes.InReview},
                {UrlApprovalStatus.UNDER_REVIEW, UrlValueTypes.InReview},
                {UrlApprovalStatus.DISAPPROVAL, UrlValueTypes.Disapproval}
            };

        /// <summary>
        /// キャンペーンステータスのディクショナリです。
        /// </summary>
        static Dictionary<UserStatus, int> dicUserStatus = new Dictionary<UserStatus, int>()
        { 
            { UserStatus.Enabled, 1 },
            { UserStatus.Paused, 2 },
        };

        /// <summary>
        /// 入札戦略タイプのディクショナリです。
        /// </summary>
        static Dictionary<BiddingStrategyType, int> dicBiddingStrategyType = new Dictionary<BiddingStrategyType, int>()
        { 
            { BiddingStrategyType.MANUAL_CPC, 0 },
            { BiddingStrategyType.MANUAL_CPM, 2 },
            { BiddingStrategyType.TARGET_ROAS, 3 },
            { BiddingStrategyType.TARGET_SPEND, 4 },
            { BiddingStrategyType.TARGET_CPA, 6 },
        };

        /// <summary>
        /// 地域ターゲットのディクショナリです。
        /// </summary>
        static Dictionary<GeoTargetType, int> dicGeoTargetType = new Dictionary<GeoTargetType, int>()
        { 
            { GeoTargetType.PhysicalLocation, 1 },
            { GeoTargetType.Default, 0 },
            { GeoTargetType.None, 2 },
        };

        /// <summary>
        /// キャンペーン配信ステータスのディクショナリです。
        /// </summary>
        static Dictionary<CampaignServingStatus, int> dicCampaignServingStatus = new Dictionary<CampaignServingStatus, int>()
        { 
            { CampaignServingStatus.Serving, 1 },
            { CampaignServingStatus.RecentEndDate, 2 },
            { CampaignServingStatus.BudgetPaused, 4 },
            { CampaignServingStatus.BudgetMissing, 8 },
        };

        /// <summary>
        /// 地域ターゲットの各値間の変換用ディクショナリです。
        /// <para>DB用地域ターゲット→API用地域ターゲット(<see cref="GeoTargetType"/>)</para>
        /// </summary>
        static Dictionary<int, GeoTargetType> dicTargetTypeToGeo = new Dictionary<int, GeoTargetType>()
        { 
            { 1, (GeoTargetType.PhysicalLocation) },
            { 0, (GeoTargetType.Default) },
            { 2, (GeoTargetType.None) },
        };

        /// <summary>
        /// キャンペーンタイプのディクショナリです。
        /// </summary>
        static Dictionary<CampaignType, int> dicCampaignType = new Dictionary<CampaignType, int>()
        {
            { CampaignType.Search, 0 },
            { CampaignType.SearchAndDisplay, 1 },
            { CampaignType.SearchAndDisplayAndShopping, 2 },
        };

        /// <summary>
        /// APIAppStore→DBAppStore用ディクショナリ。
        /// </summary>
        static Dictionary<AppStore, int> dicAppStore = new Dictionary<AppStore, int>()
        {
            { AppStore.GooglePlay, 1 },
            { AppStore.ITunes, 0 },
        };

        /// <summary>
        /// URL審査ステータスのディクショナリです。
        /// </summary>
        static Dictionary<UrlApprovalStatus, int> dicUrlApprovalStatus = new Dictionary<UrlApprovalStatus, int>()
        { 
            { UrlApprovalStatus.INVALID_URL_GROUP, 128 },
            { UrlApprovalStatus.APPROVED, 1 },
            { UrlApprovalStatus.APPROVED_LIMITED, 2 },
            { UrlApprovalStatus.UNDER_REVIEW, 4 },
            { UrlApprovalStatus.DISAPPROVAL, 64 },
        };

        /// <summary>
        /// 広告配信地域のディクショナリです。
        /// </summary>
        static Dictionary<TargetAll, int> dicTargetAll = new Dictionary<TargetAll, int>()
        {
            { TargetAll.GoogleDefault, 0 },
            { TargetAll.OnlyDisplay, 1 },
        };
    }
}
