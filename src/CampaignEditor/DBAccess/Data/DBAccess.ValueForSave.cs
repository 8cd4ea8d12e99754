/*
 * Converts one column of a DataRow into the value to be saved, choosing the rule from the database
 * column name alone. Identifier columns fall back to 0. Dates become yyyyMMdd text, and numeric
 * columns become Int64. Free-text columns fall back to DBNull, and label columns fall back to an
 * empty string. Coded text values are turned into code ids through the codeMaster field, and a few
 * of them fall back to fixed enum values. Bidding strategy names and page feed id lists also read
 * the row's accountId column, and any name not listed throws.
 */
using System;
using System.Data;

using System.Data.SQLite;

using Dapper;

namespace CampaignEditor.DBAccess.Data
{
    public partial class DBAccess : SSDbConnection
    {
        /// <summary>
        /// The row must contain a column named dbColName, because both row.IsNull and the row
        /// indexer throw when the column is absent. The biddingStrategyName and pageFeedIds cases
        /// also need an accountId column holding a numeric value.
        /// </summary>
        private object GetValueForSave(DataRow row, string dbColName)
        {
            // Matching is exact and case-sensitive, so a name such as "AdGroupId" is not matched
            // and reaches the default case.
            switch (dbColName)
            {
                ///////////////
                // Integer
                ///////////////
                case "accountId":
                case "adGroupId":
                case "campaignId":
                case "targetListId":
                case "sharedListId":
                case "pageFeedId":
                case "criterionId":
                case "adId":
                case "labelId":
                    // A stored id is returned as the same object, with no conversion. A null id
                    // becomes a boxed Int32 0 rather than a long, so the column is never saved as
                    // NULL.
                    if (! row.IsNull(dbColName)) return row[dbColName];
                    else                         return 0;
                case "biddingStrategyId":
                    // A zero id counts as having no strategy: a stored 0 yields DBNull, while a
                    // stored 12 is returned as stored. Convert.ToInt64 throws on text that is not
                    // numeric.
                    if (! row.IsNull(dbColName) && Convert.ToInt64(row[dbColName]) != 0L) return row[dbColName];
                    else                                                                  return DBNull.Value;
            
                ////////////////
                // 日付
                ////////////////
                case "startDate":
                case "endDate":
                    // The cast needs the cell to hold a DateTime, and a string cell throws
                    // InvalidCastException. The result is a four-digit year, a two-digit month and
                    // a two-digit day with no separators.
                    if (! row.IsNull(dbColName)) return ((DateTime)row[dbColName]).ToString("yyyyMMdd");
                    else                         return DBNull.Value;

                /////////////////
                // Long
                /////////////////
                case "amount":
                // Multipliers, bid amounts, track ids and the labeled-entity columns all share the
                // Int64 rule below.
                case "period":
                case "bidMultiplier":
                case "tabletBidMultiplier":
                case "desktopBidMultiplier":
                case "bidAdjustment":
                case "keywordMaxCpc":
                case "maxCpc":
                case "reachStorageSpan":
                case "campaignTrackId":
                case "adGroupTrackId":
                case "adTrackId":
                case "criterionTrackId":
                case "feedItemTrackId":
                case "labeledCampaign":
                case "labeledAdGroup":
                case "labeledAdGroupAd":
                case "labeledAdGroupCriterion":
                case "standardBidCeiling":
                case "targetCpa":
                case "targetRoas":
                    // Convert.ToInt64 rounds fractional values to the nearest integer, with ties
                    // going to the even one, so 2.5 becomes 2 and 3.5 becomes 4. Numeric strings
                    // are parsed, and out-of-range values throw OverflowException.
                    if (! row.IsNull(dbColName)) return Convert.ToInt64(row[dbColName]);
                    else                         return DBNull.Value;

                ///////////////////////////////////
                // 文字列（System.DBNull?に)
                ///////////////////////////////////
                case "campaignName":
                case "bidCeiling":
                case "platformTargetId":
                case "platformType":
                case "networkTargetId":
                case "adGroupName":
                case "destinationUrl":
                case "adName":
                case "url":
                case "text":
                case "displayUrl":
                case "path1":
                case "path2":
                case "headline":
                case "headline1":
                case "headline2":
                case "description1":
                case "description2":
                case "description":
                case "appId":
                case "scheduling":
                case "quickLinkText":
                case "quickLinkUrl":
                case "phoneNumber":
                case "calloutText":
                case "targetListName":
                case "targetListDescription":
                case "trackingUrl":
                case "customParameters":
                case "advancedUrl":
                case "advancedMobileUrl":
                case "feedAttributeTrackingUrlValue":
                case "feedAttributeAdvancedUrlValue":
                case "feedAttributeAdvancedMobileUrlValue":
                case "sharedListName":
                case "structuredSnippetHeader":
                case "structuredSnippetValues":
                case "pageFeedName":
                case "representativeUrl":
                case "argument1":
                case "argument2":
                case "argument3":
                    // Text is returned unchanged, so an empty string stays empty. Only a null cell
                    // is saved as DBNull.
                    if (! row.IsNull(dbColName)) return row[dbColName];
                    else                         return System.DBNull.Value;

                ////////////////////////////
                // ブランク（空文字列）
                ////////////////////////////
                case "labelName":
                case "labelColor":
                case "labelDescription":
                case "labelNames":
                    // Unlike the text columns above, label fields are saved as an empty string
                    // when null, never as NULL.
                    if (! row.IsNull(dbColName)) return row[dbColName];
                    else                         return string.Empty;
                
                ////////////
                // Enum
                ////////////
                case "deliveryMethod":
                    // Each coded column is turned into a string and looked up in codeMaster under
                    // the category named here. The value saved is whatever GetCodeIdValue returns,
                    // and a null cell yields DBNull without any lookup.
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("CampaignService.BudgetDeliveryMethod", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "networkCoverageType":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("CampaignTargetService.NetworkCoverageType", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "appStore":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("AdGroupAdService.AppStore", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "approvalStatus":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("ApprovalStatuses", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "type":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("AdGroupAdService.AdType", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "dayOfWeek":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("CampaignTargetService.DayOfWeek", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                // dayOfTheWeek uses the same category as dayOfWeek, so both spellings produce the
                // same code ids.
                case "dayOfTheWeek":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("CampaignTargetService.DayOfWeek", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "matchType":
                case "matchTypeDisp":
                    // The display column and the base column share one category, so either may be
                    // saved with the same result.
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("AdGroupCriterionService.KeywordMatchType", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "distribution":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("CampaignTargetService.GeoExcludedType", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "includedProvincesType":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("CampaignService.GeoTargetType", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "excludedProvincesType":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("CampaignService.NegativeGeoTargetType", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "devicePreference":
                case "devicePreferenceDisp":
                    // devicePreferenceDisp is resolved exactly like devicePreference.
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("AdGroupAdService.DevicePreference", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "operand1":
                case "operand2":
                case "operand3":
                    // All three operand columns look up the same category, one value per column.
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("WebpageService.WebpageConditionOperand", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "excludedDisp":
                case "excluded":
                    // excluded and excludedDisp are resolved through one shared category.
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("AdGroupRetargetingListService.ExcludedType", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "reachStorageStatusDisp":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("RetargetingListService.ReachStorageStatus", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "isDateSpecificDisp":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("RetargetingListService.IsDateSpecificRule", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "campaignTypeDisp":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("CampaignService.CampaignType", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "appStoreDisp":
                    // appStoreDisp uses the same category as appStore, so both give the same id
                    // for the same text.
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("AdGroupAdService.AppStore", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "urlApprovalStatus":
                    // urlApprovalStatus shares its category with approvalStatus.
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("ApprovalStatuses", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "adServingOptimizationStatusForAdGroup":
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("AdGroupService.AdServingOptimizationStatus", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;

                ////////////
                // 特殊な
                ////////////
                case "userStatus":
                    // A missing user status is saved as the integer of DTO.UserStatuses.PAUSED
                    // instead of NULL, so a row without a status is stored as paused.
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("UserStatus", Convert.ToString(row[dbColName]));
                    else                         return (int)DTO.UserStatuses.PAUSED;
                case "biddingStrategyType":
                    // A missing bidding type falls back to the integer of MANUAL_CPC, so the
                    // column always gets a value.
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("BiddingStrategyType", Convert.ToString(row[dbColName]));
                    else                         return (int)DTO.BiddingStrategyType.MANUAL_CPC;
                case "targetAllDisp":
                    // A missing value falls back to the integer of TargetAllType.FALSE, an enum
                    // nested in DBAccess.
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("AdGroupService.TargetAll", Convert.ToString(row[dbColName]));
                    else                         return (int)DBAccess.TargetAllType.FALSE;
                case "ownerDisp":
                    // Unlike the three cases above, ownerDisp has no fallback and saves DBNull
                    // when null.
                    if (! row.IsNull(dbColName)) return codeMaster.GetCodeIdValue("RetargetingListService.TargetListOwner", Convert.ToString(row[dbColName]));
                    else                         return DBNull.Value;
                case "biddingStrategyName":
                    if (! row.IsNull(dbColName))
                    {
                        // The name is resolved to a key within the row's own account. accountId is
                        // turned into text and then parsed, so it must hold a numeric value; an
                        // empty or non-numeric value throws FormatException.
                        string name = this.GetBiddingStrategyNameKey(Convert.ToInt64(row["accountId"].ToString()), row[dbColName].ToString());
                        // An empty key means the name could not be resolved, so the name is saved
                        // as NULL rather than as an empty string.
                        if (name != "") return name;
                        else return DBNull.Value;
                    }
                    else return DBNull.Value;
                case "pageFeedIds":
                    if (! row.IsNull(dbColName))
                    {
                        // The conversion runs on a new DBAccess instance, not on this one, and is
                        // scoped by the row's accountId. Convert.ToInt64 throws if that cell holds
                        // DBNull. The id-list text is passed as its string form, and the result of
                        // ConvertPageFeedIds is saved as is.
                        return new DBAccess().ConvertPageFeedIds(Convert.ToInt64(row["accountId"]), row[dbColName].ToString());
                    }
                    else return DBNull.Value;
                default:
                    // Every saved column name must have a case above, so a new column needs one
                    // here or saving fails. The exception message carries the name that was not
                    // matched.
                    throw new Exception("GeValueForSaveに定義されていない列です : " + dbColName);
            }
        }
    }
}
