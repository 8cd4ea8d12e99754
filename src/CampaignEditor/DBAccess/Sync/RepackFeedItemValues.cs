/*
 * Converts feed items between FeedItemService API objects and rows of two typed tables:
 * FeedItemEntities for list-type items and FeedItemAdCustomizer for ad customizer items. Each
 * table has one download overload and one upload overload. The download overloads check every
 * FeedItemValues element, translate enums through the static lookup tables, and store joined
 * strings for reason codes, schedules and snippet values. The upload overloads read those rows
 * back, reverse the lookups by value and re-parse the same string formats. They use the dl* date
 * columns and the *Default attribute columns to send only edited values, so each format's writer
 * and reader must change together.
 */
using CampaignEditor.DBAccess.AccountDbDataSetTableAdapters;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.LanlaDor.FeedItemService;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DayOfWeek = CampaignEditor.LanlaDor.FeedItemService.DayOfWeek;

namespace CampaignEditor.DBAccess.Sync
{
    /// <summary>
    /// All members are static, and the only fields are lookup tables filled at type initialization
    /// that no method here changes. The methods therefore share no state that varies between calls.
    /// Each call builds a fresh table or list for its out argument.
    /// </summary>
    public static class RepackFeedItemValues
    {
        #region Constants
        /// <summary>
        /// These names are the text written between "(" and "[" in the schedule column. They are
        /// also the substrings both upload parsers search for. Renaming one changes the stored
        /// format, and a stored piece whose day name no longer matches any constant is skipped on
        /// upload without notice.
        /// </summary>
        private const string Monday = "Monday";
        private const string Tuesday = "Tuesday";
        private const string Wednesday = "Wednesday";
        private const string Thursday = "Thursday";
        private const string Friday = "Friday";
        private const string Saturday = "Saturday";
        private const string Sunday = "Sunday";
        #endregion

        /// <summary>
        /// Every ApprovalStatus the API may return must appear here. The download Repack indexes
        /// this table directly and throws on a missing key.
        /// </summary>
        static readonly Dictionary<ApprovalStatus, int> dicApprovalStatus = new Dictionary<ApprovalStatus, int>{
                {ApprovalStatus.APPROVED, (int)FeedItemApprovalStatus.APPROVED},
                {ApprovalStatus.DISAPPROVED, (int)FeedItemApprovalStatus.DISAPPROVED},
                {ApprovalStatus.UNDER_REVIEW, (int)FeedItemApprovalStatus.UNDER_REVIEW},
                {ApprovalStatus.APPROVED_LIMITED, (int)FeedItemApprovalStatus.APPROVED_LIMITED},
                {ApprovalStatus.DEACTIVATION, (int)FeedItemApprovalStatus.DEACTIVATION}
        };

        /// <summary>
        /// The download side indexes this table directly, and the upload side searches it by value.
        /// Each key must therefore map to a distinct int for the upload lookup to be unambiguous.
        /// </summary>
        static readonly Dictionary<FeedItemPlaceholderType, int> dicPlaceholderType = new Dictionary<FeedItemPlaceholderType, int>{
                {FeedItemPlaceholderType.LOCATION, (int)ConstDBPlaceholderType.Location},
                {FeedItemPlaceholderType.ANDROID_APP, (int)ConstDBPlaceholderType.AndroidApp},
                {FeedItemPlaceholderType.CALLOUT, (int)ConstDBPlaceholderType.AdCustomizer},
                {FeedItemPlaceholderType.SITELINK_EXTENTION, (int)ConstDBPlaceholderType.SiteLinkExtention}
        };

        /// <summary>
        /// The download side indexes this table only when devicePreferenceSpecified is true, so a
        /// specified value other than MOBILE or ALL throws KeyNotFoundException. The upload side
        /// searches it by value, which is why 0 and 1 must stay distinct.
        /// </summary>
        static readonly Dictionary<DevicePreference, int> dicDevicePreference = new Dictionary<DevicePreference, int> {
            { DevicePreference.MOBILE, 1},
            { DevicePreference.ALL, 0}
        };

        /// <summary>
        /// dicDayOfWeek and dicRtnDayOfWeek must stay exact mirrors. The schedule string written
        /// with the first is parsed back with the second.
        /// </summary>
        static readonly Dictionary<DayOfWeek, string> dicDayOfWeek = new Dictionary<DayOfWeek, string>{
            {DayOfWeek.MONDAY, Monday},
            {DayOfWeek.TUESDAY, Tuesday},
            {DayOfWeek.WEDNESDAY, Wednesday},
            {DayOfWeek.THURSDAY, Thursday},
            {DayOfWeek.FRIDAY, Friday},
            {DayOfWeek.SATURDAY, Saturday},
            {DayOfWeek.SUNDAY, Sunday}
        };

        /// <summary>
        /// The upload parsers index this table with a name they have just found in the piece by
        /// substring search against the same constants. The lookup cannot miss as long as both day
        /// tables hold all seven days.
        /// </summary>
        static readonly Dictionary<string, DayOfWeek> dicRtnDayOfWeek = new Dictionary<string, DayOfWeek>{
            {Monday, DayOfWeek.MONDAY},
            {Tuesday, DayOfWeek.TUESDAY},
            {Wednesday, DayOfWeek.WEDNESDAY},
            {Thursday, DayOfWeek.THURSDAY},
            {Friday, DayOfWeek.FRIDAY},
            {Saturday, DayOfWeek.SATURDAY},
            {Sunday, DayOfWeek.SUNDAY}
        };

        /// <summary>
        /// dicMinuteOfHour and dicRtnMinuteOfHour must stay mirrors. The two-digit strings are
        /// written into the schedule column and must be accepted unchanged when read back.
        /// </summary>
        static readonly Dictionary<MinuteOfHour, string> dicMinuteOfHour = new Dictionary<MinuteOfHour, string>
        {
            { MinuteOfHour.ZERO, "00"}, 
            { MinuteOfHour.FIFTEEN, "15"}, 
            { MinuteOfHour.THIRTY, "30"}, 
            { MinuteOfHour.FORTY_FIVE, "45"}
        };

        /// <summary>
        /// Keys are compared as exact strings. Text that int.TryParse accepts, such as " 30" or
        /// "+15", still has no key here. The only strings sure to match are the four that
        /// dicMinuteOfHour writes.
        /// </summary>
        static readonly Dictionary<string, MinuteOfHour> dicRtnMinuteOfHour = new Dictionary<string, MinuteOfHour>
        {
            { "00", MinuteOfHour.ZERO },
            { "15", MinuteOfHour.FIFTEEN },
            { "30", MinuteOfHour.THIRTY },
            { "45", MinuteOfHour.FORTY_FIVE } 
        };

        /// <summary>
        /// The upload side searches this table by value, so each match type needs its own distinct
        /// int.
        /// </summary>
        static readonly Dictionary<KeywordMatchType, int> dicKeywordMatchType = new Dictionary<KeywordMatchType, int> {
            { KeywordMatchType.EXACT, (int)Code.SponsoredSearch.KeywordMatchType.Exact},
            { KeywordMatchType.PHRASE, (int)Code.SponsoredSearch.KeywordMatchType.Phrase},
            { KeywordMatchType.BROAD, (int)Code.SponsoredSearch.KeywordMatchType.Broad},
        };

        /// <summary>
        /// The stored 0 or 1 is reversed by value on upload, so the two ints must stay distinct.
        /// </summary>
        static readonly Dictionary<FeedItemGeoRestriction, int> dicGeoRestriction = new Dictionary<FeedItemGeoRestriction, int>{
            {FeedItemGeoRestriction.LOCATION_OF_PRESENCE, 0},
            {FeedItemGeoRestriction.LOCATION_OF_PRESENCE_OR_AREAS_OF_INTENT, 1}
        };
        /// <summary>
        /// This table is many-to-one: every status except STATUS_NOT_SET is stored as 1. The column
        /// therefore records only "set" versus "not set" and cannot be mapped back to a
        /// TrademarkStatus.
        /// </summary>
        static readonly Dictionary<TrademarkStatus, int> dicTrademarkStatus = new Dictionary<TrademarkStatus, int> {
            {TrademarkStatus.STATUS_NOT_SET, 0},
            {TrademarkStatus.MANUAL_APPROVAL_REQUIRED, 1},
            {TrademarkStatus.INVALID_TRADEMARK, 1},
            {TrademarkStatus.INVALID_DUPLICATE, 1},
            {TrademarkStatus.VALID, 1},
        };

        // 編集DLなどのデータ作成用
        #region // ReviewValue以下がReview承認などの変動値を含んだ値ならば、それを取り出す
        private static RepackUtility Utils { get { return RepackUtility.Utils; } }
        #endregion

        #region [アプリ側で「リストタイプ」と呼んでいるもの]

        /// <summary>
        /// [アプリ側用:リストタイプ]Reviewの現在値を含めた状態でピックアップ、[ApiService]用のデータを、[アプリ用DataRow:AddRow]編集DLなどを作成するために[FeedItemEntities]の情報に変換
        /// </summary>
        /// <param name="bizId"></param>
        /// <param name="feedItemValues"></param>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        public static ResultCode Repack(string bizId, FeedItemValues[] feedItemValues, out AccountDbDataSet.FeedItemEntitiesDataTable dataTable)
        {
            // The table is created before any element is checked, so the out argument is a
            // non-null table even on the Error returns below.
            dataTable = new AccountDbDataSet.FeedItemEntitiesDataTable();

            // Validation stops at the first bad element and returns Error. The out table then
            // keeps the rows already added for earlier elements, so callers must check the result
            // before using it.
            foreach (var feedItemValue in feedItemValues)
            {
                // A null element, a failed operation, a non-empty error array or a missing
                // feedItem each fail the whole batch. No element is skipped.
                if (feedItemValue == null)
                {
                    // Each check logs a fixed message and returns at once, so later elements are
                    // never examined and the log line does not identify which element failed.
                    Logger.Log.Error("FeedItemValuesが空です");
                    return ResultCode.Error;
                }

                if (feedItemValue.operationSucceeded == false)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }

                // An error array that is present but empty counts as no error, the same as a null
                // one.
                if (feedItemValue.error != null && feedItemValue.error.Length > 0)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if (feedItemValue.feedItem == null)
                {
                    Logger.Log.Error("feedItemが空です");
                    return ResultCode.Error;
                }

                // The new row stays detached until AddFeedItemEntitiesRow at the end of the loop
                // body. An exception while filling it, such as a missing dictionary key, leaves
                // this element out of the table. The exception is not caught here and ends the
                // whole call.
                var row = dataTable.NewFeedItemEntitiesRow();

                var feedItem = feedItemValue.feedItem;
                row.feedItemId = feedItem.feedItemId;
                row.accountId = feedItem.accountId;
                // approvalStatus must be set before the attribute and custom-parameter blocks
                // below, because every GetRepackValueFor* call reads row.approvalStatus. This
                // indexer throws KeyNotFoundException for any status not in dicApprovalStatus.
                row.approvalStatus = dicApprovalStatus[feedItem.approvalStatus];

                // disapprovalReasonCodesを生成
                StringBuilder drc = new System.Text.StringBuilder();
                // Reason codes are joined with "|"; for example, codes A, B and C become "A|B|C".
                // An empty array leaves the column unassigned instead of storing "".
                if (feedItem.disapprovalReasonCodes != null)
                {
                    for (int i = 0; i < feedItem.disapprovalReasonCodes.Length; i++)
                    {
                        if (i != 0)
                        {
                            drc.Append((char)'|');
                        }
                        drc.Append(feedItem.disapprovalReasonCodes[i]);
                    }
                }
                else
                {
                    row.disapprovalReasonCodes = null;
                }
                if (drc.Length > 0)
                {
                    row.disapprovalReasonCodes = drc.ToString();
                }

                // The API's CALLOUT type is stored as the AdCustomizer code, and the upload side
                // turns that code back into CALLOUT. A type with no entry in dicPlaceholderType,
                // such as AD_CUSTOMIZER, throws KeyNotFoundException here, so ad customizer items
                // have to go through RepackFeedItemAdCustomizer instead.
                row.placeholderType = dicPlaceholderType[feedItem.placeholderType];
                // An unspecified device preference is stored as 0, which uploads back as ALL.
                row.devicePreference = feedItem.devicePreferenceSpecified ? dicDevicePreference[feedItem.devicePreference] : 0;
                // A track id of 0 is treated as absent, and the column is left unset.
                if (feedItem.feedItemTrackIdSpecified && feedItem.feedItemTrackId != 0)
                {
                    // Neither upload overload reads the track id column back, so this value is
                    // kept in the row only.
                    row.feedItemTrackId = feedItem.feedItemTrackId;
                }

                #region feedItemAttributeを生成
                // A null attribute array leaves every attribute column at its table default. Each
                // attribute is tried both as SimpleFeedItemAttribute and as
                // MultipleFeedItemAttribute. An attribute of any other type matches neither and is
                // skipped without an error.
                if (feedItem.feedItemAttribute != null)
                {
                    foreach (var feedItemAttribute in feedItem.feedItemAttribute)
                    {
                        var simpleFeedItemAttribute = feedItemAttribute as SimpleFeedItemAttribute;
                        var multipleFeedItemAttribute = feedItemAttribute as MultipleFeedItemAttribute;

                        // Both values start empty and are replaced for each simple attribute. When
                        // a simple attribute's placeholder field matches none of the branches
                        // below, they are read but never stored.
                        string feedAttributeValue = string.Empty;
                        string reviewFeedAttributeValue = string.Empty;
                        if (simpleFeedItemAttribute != null)
                        {
                            feedAttributeValue = simpleFeedItemAttribute.feedAttributeValue;
                            reviewFeedAttributeValue = simpleFeedItemAttribute.reviewFeedAttributeValue;

                            // Each recognised field writes a pair of columns: the Edit result into
                            // the plain column and the Fix result into the review* column. Both
                            // helpers receive the stored approval status int, not the API enum.
                            // Attributes are handled in array order, so a later attribute mapped
                            // to the same columns, such as AD_CUSTOMIZER_LOCATION after LINE_1,
                            // overwrites the earlier value.
                            if (simpleFeedItemAttribute.placeholderField == FeedItemPlaceholderField.LINE_1)
                            {
                                //編集DLはReview承認適用前の値
                                string tempVal = Utils.GetRepackValueForEdit(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                // A null or empty helper result leaves the column untouched, so
                                // the row never stores "" here. The upload side then finds a null
                                // column and sends "" itself for this field.
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.feedAttributeTextValue = tempVal;

                                //修正DLはReview承認適用後の値
                                tempVal = Utils.GetRepackValueForFix(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.reviewFeedAttributeTextValue = tempVal;
                            }
                            else if (simpleFeedItemAttribute.placeholderField == FeedItemPlaceholderField.FINAL_URL)
                            {
                                //編集DLはReview承認適用前の値
                                string tempVal = Utils.GetRepackValueForEdit(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.feedAttributeUrlValue = tempVal;

                                //修正DLはReview承認適用後の値
                                tempVal = Utils.GetRepackValueForFix(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.reviewFeedAttributeUrlValue = tempVal;
                            }
                            else if (simpleFeedItemAttribute.placeholderField == FeedItemPlaceholderField.PHONE_NUMBER)
                            {
                                //編集DLはReview承認適用前の値
                                string tempVal = Utils.GetRepackValueForEdit(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.feedAttributePhoneValue = tempVal;

                                //修正DLはReview承認適用後の値
                                tempVal = Utils.GetRepackValueForFix(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.reviewFeedAttributePhoneValue = tempVal;
                            }
                            else if (simpleFeedItemAttribute.placeholderField == FeedItemPlaceholderField.FINAL_URLS)
                            {
                                //編集DLはReview承認適用前の値
                                string tempVal = Utils.GetRepackValueForEdit(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.feedAttributeAdvancedUrlValue = tempVal;

                                //修正DLはReview承認適用後の値
                                tempVal = Utils.GetRepackValueForFix(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.reviewFeedAttributeAdvancedUrlValue = tempVal;
                            }
                            else if (simpleFeedItemAttribute.placeholderField == FeedItemPlaceholderField.FINAL_MOBILE_URLS)
                            {
                                //編集DLはReview承認適用前の値
                                string tempVal = Utils.GetRepackValueForEdit(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.feedAttributeAdvancedMobileUrlValue = tempVal;

                                //修正DLはReview承認適用後の値
                                tempVal = Utils.GetRepackValueForFix(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.reviewFeedAttributeAdvancedMobileUrlValue = tempVal;
                            }
                            else if (simpleFeedItemAttribute.placeholderField == FeedItemPlaceholderField.TRACKING_URL)
                            {
                                //編集DLはReview承認適用前の値
                                string tempVal = Utils.GetRepackValueForEdit(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.feedAttributeTrackingUrlValue = tempVal;

                                //修正DLはReview承認適用後の値
                                tempVal = Utils.GetRepackValueForFix(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.reviewFeedAttributeTrackingUrlValue = tempVal;
                            }
                            else if (simpleFeedItemAttribute.placeholderField == FeedItemPlaceholderField.AD_CUSTOMIZER_LOCATION)
                            {
                                //編集DLはReview承認適用前の値
                                string tempVal = Utils.GetRepackValueForEdit(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.feedAttributeTextValue = tempVal;

                                //修正DLはReview承認適用後の値
                                tempVal = Utils.GetRepackValueForFix(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.reviewFeedAttributeTextValue = tempVal;
                            }
                            else if (simpleFeedItemAttribute.placeholderField == FeedItemPlaceholderField.STRUCTURED_SNIPPET_HEADER)
                            {
                                //編集DLはReview承認適用前の値
                                string tempVal = Utils.GetRepackValueForEdit(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.feedAttributeStructuredSnippetHeader = tempVal;

                                //修正DLはReview承認適用後の値
                                tempVal = Utils.GetRepackValueForFix(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                if (!string.IsNullOrEmpty(tempVal))
                                    row.reviewFeedAttributeStructuredSnippetHeader = tempVal;
                            }
                        }
                        else if (multipleFeedItemAttribute != null)
                        {
                            // The lists are rebuilt for each multiple attribute. If two
                            // SNIPPET_VALUES attributes arrive, a non-empty result from the later
                            // one replaces the earlier one in the columns. A null
                            // feedAttributeValues array throws NullReferenceException in the loop
                            // below.
                            List<string> tempValList = new List<string>();
                            List<string> tempReviewValList = new List<string>();
                            foreach (var feedValue in multipleFeedItemAttribute.feedAttributeValues)
                            {
                                feedAttributeValue = feedValue.feedAttributeValue;
                                reviewFeedAttributeValue = feedValue.reviewFeedAttributeValue;

                                // Only SNIPPET_VALUES entries are collected. Values of any other
                                // multiple-valued field are read but dropped.
                                if (multipleFeedItemAttribute.placeholderField == FeedItemPlaceholderField.SNIPPET_VALUES)
                                {
                                    //編集DLはReview承認適用前の値
                                    string tempVal = Utils.GetRepackValueForEdit(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                    // Entries that the helper returns as null or empty are left
                                    // out of the list, so the joined text can hold fewer lines
                                    // than the API sent.
                                    if (!string.IsNullOrEmpty(tempVal))
                                        tempValList.Add(tempVal);

                                    //修正DLはReview承認適用後の値
                                    tempVal = Utils.GetRepackValueForFix(feedAttributeValue, reviewFeedAttributeValue, row.approvalStatus);
                                    if (!string.IsNullOrEmpty(tempVal))
                                        tempReviewValList.Add(tempVal);
                                }
                            }

                            //テキストフィールドにリストの値を「改行コード区切り」で一つの文字列にする
                            if (tempValList.Count > 0)
                            {
                                // Snippet values are joined with CRLF. For example, ["a","b"]
                                // becomes "a\r\nb". The upload side splits on the same separator,
                                // so values containing CRLF cannot round-trip.
                                row.feedAttributeStructuredSnippetValues = string.Join("\r\n", tempValList);
                            }
                            // The review list is joined on its own, so the edit column and the
                            // review column can hold different numbers of lines.
                            if (tempReviewValList.Count > 0)
                            {
                                row.reviewFeedAttributeStructuredSnippetValues = string.Join("\r\n", tempReviewValList);
                            }
                        }
                    }
                }
                #endregion

                #region customParameters入れ込み

                //編集DLはReview承認適用前の値
                string customParametersValue = Utils.GetRepackValueForEdit<CustomParameters, CustomParameter>(
                    feedItem.customParameters, feedItem.reviewCustomParameters, row.approvalStatus);
                // The generic helpers take both the current and the review CustomParameters
                // objects, together with the stored status, and return text. An empty result
                // leaves the column unset. On upload, only the Location type reads these columns
                // back.
                if (!string.IsNullOrEmpty(customParametersValue))
                    row.customParameters = customParametersValue;

                //修正DLはReview承認適用後の値
                string reviewCustomParametersValue = Utils.GetRepackValueForFix<CustomParameters, CustomParameter>(
                    feedItem.customParameters, feedItem.reviewCustomParameters, row.approvalStatus);
                if (!string.IsNullOrEmpty(reviewCustomParametersValue))
                    row.reviewCustomParameters = reviewCustomParametersValue;

                #endregion

                #region trademarkStatusを入れ込み
                // Trademark status is written only when the API marks it as specified. Otherwise
                // the column keeps its table default.
                if (feedItemValue.feedItem.trademarkStatusSpecified)
                {
                    //承認DLのみ適用とする
                    row.trademarkStatus = dicTrademarkStatus[feedItemValue.feedItem.trademarkStatus];
                }
                #endregion

                #region invalidedTradmarksを入れ込み
                // invalidedTrademarks are stored "|"-joined, the same separator used for
                // disapprovalReasonCodes.
                row.invalidedTrademarks = Utils.ConvertArrayToString(feedItemValue.feedItem.invalidedTrademarks, (char)'|');
                #endregion

                // dlDate is local time in "yyyy/MM/dd HH:mm:ss" form. The status and shape fields
                // mark the row as freshly downloaded and not yet sent.
                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                row.shape = (int)Shape.none;
                row.status = (int)DTO.ComponentStatus.NORMAL;
                row.reflectedDate = null;

                #region スケジュールセット
                // The schedule column is written as ";"-joined entries of the form
                // "(Day[H:MM-H:MM])". For example, two slots give
                // "(Monday[9:00-18:30]);(Sunday[0:00-24:00])". The hour is appended as a plain
                // number, so it has no leading zero. The minutes always come from dicMinuteOfHour.
                // The upload Repack parses this exact shape back, so both sides must change
                // together.
                if (feedItem.scheduling != null)
                {
                    // A new builder is used for each item, so schedule text never carries over
                    // from one feed item's row to the next.
                    StringBuilder shsb = new StringBuilder();
                    foreach (var item in feedItem.scheduling)
                    {
                        if (shsb.Length > 0)
                        {
                            shsb.Append(";");
                        }
                        shsb.Append("(");

                            // An unknown day or minute enum value throws KeyNotFoundException
                            // here, which ends the whole call without adding this row.
                            shsb.Append(dicDayOfWeek[item.dayOfWeek].ToString());
                            shsb.Append("[");
                                // The hour is appended as plain digits. For example, startHour 9
                                // with startMinute FIFTEEN and endHour 18 with endMinute ZERO give
                                // "9:15-18:00".
                                shsb.Append(item.startHour);
                                shsb.Append(":");
                                shsb.Append(dicMinuteOfHour[item.startMinute].ToString());

                                shsb.Append("-");

                                shsb.Append(item.endHour);
                                shsb.Append(":");
                                shsb.Append(dicMinuteOfHour[item.endMinute].ToString());
                            shsb.Append("])");
                        
                    }
                    // A scheduling array that is non-null but empty stores "". The upload parser
                    // turns that into an empty schedule array: splitting "" on ";" gives one empty
                    // piece with no day name, and that piece is skipped.
                    row.scheduling = shsb.ToString();
                }
                #endregion

                #region 開始日をセット
                // startDate and dlStartDate get the same value. The upload side compares them to
                // decide whether the date was edited, so both must stay populated from the same
                // source.
                row.startDate = feedItemValue.feedItem.startDate;
                // The API string is stored unchanged in both columns. The later comparison is a
                // plain string inequality, so any change in the text, even one of formatting only,
                // counts as an edit.
                row.dlStartDate = feedItemValue.feedItem.startDate;
                #endregion

                #region 終了日をセット
                // endDate and dlEndDate are paired in the same way for the upload-side change
                // check.
                row.endDate = feedItemValue.feedItem.endDate;
                row.dlEndDate = feedItemValue.feedItem.endDate;
                #endregion

                dataTable.AddFeedItemEntitiesRow(row);
            }
            // An empty input array returns Success with an empty table, and a null array throws
            // NullReferenceException at the foreach.
            return ResultCode.Success;
        }

        ///<summary>
        /// 一括入稿操作、[ApiService]用のデータを、[アプリ用DataRow:AddRow]編集DLなどを作成するために[FeedItemEntities]の情報に変換
        /// ●API処理(i)編集DLなどの入稿用にデータを変換
        /// ●API処理(j)修正DLなどの入稿用にデータを変換
        ///</summary>
        public static ResultCode Repack(AccountDbDataSet.FeedItemEntitiesDataTable dataTable, out List<FeedItem> feedItems)
        {
            ResultCode result = ResultCode.Success;
            // The output list is created up front, and every row appends exactly one FeedItem, so
            // the list order matches the table's row order.
            feedItems = new List<FeedItem>();

            // Rows are taken as they come, with no filter on shape, status or row state.
            foreach (AccountDbDataSet.FeedItemEntitiesRow row in dataTable.Rows)
            {
                // A stored int that matches no dictionary value makes FirstOrDefault return a
                // default pair, so placeholderType becomes the enum's default member instead of
                // raising an error. A stored AdCustomizer code is sent as CALLOUT.
                FeedItem feedItem = new FeedItem
                {
                    accountId = row.accountId,
                    feedItemId = row.feedItemId,
                    placeholderType = dicPlaceholderType.FirstOrDefault(p => p.Value == row.placeholderType).Key
                };

                ////// feedItemAttributeを生成 >>>
                ArrayList feedAttributelist = new ArrayList();

                // type1:住所・フォンオプション
                if (row.placeholderType == (int)ConstDBPlaceholderType.Location)
                {
                    // feedAttr is reused for LINE_1 and then for FINAL_URL. Each assignment points
                    // it at a new object, so entries already added to the list are not changed.
                    SimpleFeedItemAttribute feedAttr;

                    // 住所
                    SimpleFeedItemAttribute firstName = new SimpleFeedItemAttribute
                    {
                        placeholderField = FeedItemPlaceholderField.LINE_1,
                        placeholderFieldSpecified = true
                    };
                    feedAttr = firstName;
                    // For the Location type, LINE_1 is always sent. A null text column sends it
                    // with an empty value.
                    if (!row.IsfeedAttributeTextValueNull())
                    {
                        feedAttr.feedAttributeValue = row.feedAttributeTextValue;
                    }
                    else
                    {
                        feedAttr.feedAttributeValue = "";
                    }
                    feedAttributelist.Add(feedAttr);

                    // The Location type sends either the single FINAL_URL or the FINAL_URLS group,
                    // never both. FINAL_URLS is chosen as soon as the advanced URL column is
                    // non-empty, and only then are the mobile and tracking URLs considered.
                    if (row.IsfeedAttributeAdvancedUrlValueNull() || string.IsNullOrEmpty(row.feedAttributeAdvancedUrlValue))
                    {
                        // For example, if the advanced URL column is empty and the URL column
                        // holds a value, FINAL_URL is sent with that value. If both columns are
                        // empty, FINAL_URL is still sent, with "".
                        SimpleFeedItemAttribute lastName = new SimpleFeedItemAttribute
                        {
                            placeholderField = FeedItemPlaceholderField.FINAL_URL,
                            placeholderFieldSpecified = true
                        };
                        feedAttr = lastName;
                        if (!row.IsfeedAttributeUrlValueNull())
                        {
                            feedAttr.feedAttributeValue = row.feedAttributeUrlValue;
                        }
                        else
                        {
                            feedAttr.feedAttributeValue = "";
                        }
                        feedAttributelist.Add(feedAttr);

                    }
                    else
                    {
                        // In this branch the advanced URL column is known to be non-empty, so
                        // FINAL_URLS always carries that column's text.
                        feedAttributelist.Add(new SimpleFeedItemAttribute
                        {
                            placeholderField = FeedItemPlaceholderField.FINAL_URLS,
                            placeholderFieldSpecified = true,
                            feedAttributeValue = row.IsfeedAttributeAdvancedUrlValueNull() ? string.Empty : row.feedAttributeAdvancedUrlValue
                        });

                        // Mobile and tracking URLs are added only when non-empty. An empty column
                        // omits the field instead of sending "".
                        if (!row.IsfeedAttributeAdvancedMobileUrlValueNull() && !string.IsNullOrEmpty(row.feedAttributeAdvancedMobileUrlValue))
                        {
                            feedAttributelist.Add(new SimpleFeedItemAttribute
                            {
                                placeholderField = FeedItemPlaceholderField.FINAL_MOBILE_URLS,
                                placeholderFieldSpecified = true,
                                feedAttributeValue = row.feedAttributeAdvancedMobileUrlValue
                            });
                        }

                        if (!row.IsfeedAttributeTrackingUrlValueNull() && !string.IsNullOrEmpty(row.feedAttributeTrackingUrlValue))
                        {
                            feedAttributelist.Add(new SimpleFeedItemAttribute
                            {
                                placeholderField = FeedItemPlaceholderField.TRACKING_URL,
                                placeholderFieldSpecified = true,
                                feedAttributeValue = row.feedAttributeTrackingUrlValue
                            });
                        }
                    }

                        //カスタムパラメータ
                        if ((!row.IsreviewCustomParametersNull() && !string.IsNullOrEmpty(row.reviewCustomParameters)) ||
                            (!row.IscustomParametersNull() && !string.IsNullOrEmpty(row.customParameters)))
                        {
                            // Custom parameters are handled only for the Location type, and rows
                            // of other types never send them. The block runs when either the
                            // review column or the current column has text.
                            CustomParameters customParameters;
                            // The helper gets the row and the customParameters column name and
                            // parses from there. Its last argument is true only for an existing
                            // item with a positive feedItemId. A false result leaves
                            // feedItem.customParameters unset and does not stop the row from being
                            // sent.
                            if (Utils.CustomParametersTryParse<CustomParameters, CustomParameter, IsRemove>(row, dataTable.customParametersColumn.ColumnName, out customParameters, 0 < row.feedItemId))
                            {
                                feedItem.customParameters = customParameters;
                            }
                        }
                }

                // type2:電話番号
                if (row.placeholderType == (int)ConstDBPlaceholderType.AndroidApp)
                {
                    // AndroidApp rows send only PHONE_NUMBER, with "" when the phone column is
                    // null. No URLs or custom parameters are sent for this type.
                    SimpleFeedItemAttribute feedAttr = new SimpleFeedItemAttribute
                    {
                        placeholderField = FeedItemPlaceholderField.PHONE_NUMBER,
                        placeholderFieldSpecified = true
                    };
                    if (!row.IsfeedAttributePhoneValueNull())
                    {
                        feedAttr.feedAttributeValue = row.feedAttributePhoneValue;
                    }
                    else
                    {
                        feedAttr.feedAttributeValue = "";
                    }
                    feedAttributelist.Add(feedAttr);
                }

                // type3:広告文
                if (row.placeholderType == (int)ConstDBPlaceholderType.AdCustomizer)
                {
                    // The AdCustomizer code reads the same text column that LINE_1 uses, but sends
                    // it under the AD_CUSTOMIZER_LOCATION field.
                    SimpleFeedItemAttribute feedAttr = new SimpleFeedItemAttribute
                    {
                        placeholderField = FeedItemPlaceholderField.AD_CUSTOMIZER_LOCATION,
                        placeholderFieldSpecified = true,
                        feedAttributeValue = (!row.IsfeedAttributeTextValueNull() ? row.feedAttributeTextValue : "")
                    };
                    feedAttributelist.Add(feedAttr);
                }

                // type4:画像サイトリンク
                if (row.placeholderType == (int)ConstDBPlaceholderType.SiteLinkExtention)
                {
                    // SiteLinkExtention rows send two attributes: the header first, with "" when
                    // it is null, then the snippet values as one MultipleFeedItemAttribute.
                    SimpleFeedItemAttribute headStar = new SimpleFeedItemAttribute
                    {
                        placeholderField = FeedItemPlaceholderField.STRUCTURED_SNIPPET_HEADER,
                        placeholderFieldSpecified = true,
                        feedAttributeValue = (!row.IsfeedAttributeStructuredSnippetHeaderNull() ? row.feedAttributeStructuredSnippetHeader : "")
                    };
                    SimpleFeedItemAttribute feedAttr = headStar;
                    feedAttributelist.Add(feedAttr);

                    // Every CRLF-separated line of the snippet column becomes one entry of this
                    // multiple-valued attribute.
                    MultipleFeedItemAttribute snippetValues = new MultipleFeedItemAttribute
                    {
                        placeholderField = FeedItemPlaceholderField.SNIPPET_VALUES,
                        placeholderFieldSpecified = true,
                    };

                    List<FeedAttributeValue> attList = new List<FeedAttributeValue>();
                    if (!row.IsfeedAttributeStructuredSnippetValuesNull())
                    {
                        //編集DL
                        string[] validSnippetValues = row.feedAttributeStructuredSnippetValues.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                        foreach (string svalue in validSnippetValues)
                        {
                            FeedAttributeValue fav = new FeedAttributeValue
                            {
                                feedAttributeValue = svalue
                            };
                            attList.Add(fav);
                        }
                    }
                    else
                    {
                        //修正DL
                        snippetValues = new MultipleFeedItemAttribute
                        {
                            isRemove = IsRemove.TRUE,
                            isRemoveSpecified = true
                        };

                        FeedAttributeValue fav = new FeedAttributeValue
                        {
                            feedAttributeValue = ""
                        };
                        attList.Add(fav);
                    }

                    // The value array is attached after the branch, so it lands on whichever
                    // object snippetValues refers to at this point.
                    snippetValues.feedAttributeValues = attList.ToArray();
                    feedAttributelist.Add(snippetValues);
                }

                // The ArrayList holds only SimpleFeedItemAttribute or MultipleFeedItemAttribute
                // instances. Both must derive from FeedItemAttribute, or this typed ToArray throws
                // InvalidCastException.
                feedItem.feedItemAttribute = (FeedItemAttribute[])feedAttributelist.ToArray(typeof(FeedItemAttribute));
                ////// <<< feedItemAttributeを生成

                #region デバイス優先
                if (!row.IsdevicePreferenceNull())
                {
                    // The stored 0 or 1 is mapped back through dicDevicePreference, so 1 gives
                    // MOBILE and 0 gives ALL. Any other number yields default(DevicePreference).
                    feedItem.devicePreference = dicDevicePreference.FirstOrDefault(p => p.Value == row.devicePreference).Key;
                    feedItem.devicePreferenceSpecified = true;
                }
                #endregion

                #region 時間帯デリバリ

                // The list is filled only with pieces that pass every check, and it is never null.
                List<FeedItemSchedule> scheduling = new List<FeedItemSchedule>();
                if (!row.IsschedulingNull())
                {
                    // Each ";" piece is parsed in order: brackets are stripped, the first day name
                    // found is removed, the rest is split on "-" and then on ":". For example,
                    // "(Monday[9:00-18:30])" becomes "9:00-18:30", giving startHour 9, startMinute
                    // "00", endHour 18 and endMinute "30". Any piece that fails a check is skipped
                    // with continue, so the item is sent without that slot and no error is
                    // reported.
                    string[] schedules = row.scheduling.Split(';');
                    // Pieces are handled one at a time, so a malformed piece does not affect its
                    // neighbours. The surviving slots keep the order they had in the column.
                    foreach (string schedule in schedules)
                    {
                        // A fresh schedule object is created for each piece, so fields from a
                        // skipped piece cannot leak into a later slot.
                        FeedItemSchedule item = new FeedItemSchedule();

                        string rwSchedule = schedule;
                        // All four bracket characters are removed wherever they appear, not only
                        // at the ends. A piece such as "Monday9:00-18:30" without brackets
                        // therefore parses the same as the written form.
                        rwSchedule = rwSchedule.Replace("(", "");
                        rwSchedule = rwSchedule.Replace(")", "");
                        rwSchedule = rwSchedule.Replace("[", "");
                        rwSchedule = rwSchedule.Replace("]", "");

                        // dayOfWeek is empty only until one of the branches below matches. The
                        // final else skips the piece, so the lookups after this chain always
                        // receive a valid name.
                        string dayOfWeek = string.Empty;
                        // Day names are found by substring search in this fixed order, and only
                        // the first match is used. A piece holding two day names keeps only the
                        // first one in this list.
                        if (rwSchedule.IndexOf(Monday) != -1)
                        {
                            // Replace removes every occurrence of the name, not just the first, so
                            // the text left behind is the time range alone.
                            rwSchedule = rwSchedule.Replace(Monday, "");
                            dayOfWeek = Monday;
                        }
                        else if (rwSchedule.IndexOf(Tuesday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Tuesday, "");
                            dayOfWeek = Tuesday;
                        }
                        else if (rwSchedule.IndexOf(Wednesday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Wednesday, "");
                            dayOfWeek = Wednesday;
                        }
                        else if (rwSchedule.IndexOf(Thursday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Thursday, "");
                            dayOfWeek = Thursday;
                        }
                        else if (rwSchedule.IndexOf(Friday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Friday, "");
                            dayOfWeek = Friday;
                        }
                        else if (rwSchedule.IndexOf(Saturday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Saturday, "");
                            dayOfWeek = Saturday;
                        }
                        else if (rwSchedule.IndexOf(Sunday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Sunday, "");
                            dayOfWeek = Sunday;
                        }
                        else
                        {
                            continue;
                        }

                        string checksource = dicRtnDayOfWeek[dayOfWeek].ToString();

                        // Only the first two pieces are read. For example, "9:00-18:30-20:00"
                        // keeps 9:00 to 18:30 and ignores the rest.
                        string[] datearray = rwSchedule.Split('-');
                        long startHour;
                        int startMinuteNumber;
                        string startMinute;
                        // A piece with no "-" gives one element and is dropped. For example,
                        // "(Monday[9:00])" reduces to "9:00" and is skipped.
                        if (datearray.Length == 1)
                        {
                            continue;
                        }

                        // The start time must split into exactly two parts, so "9" or "9:00:00"
                        // causes the piece to be skipped.
                        string[] str1 = datearray[0].Split(':');
                        startMinute = string.Empty;
                        if (str1.Length != 2)
                        {
                            continue;
                        }
                        // The hour is parsed as a long with no range check here, so any integer
                        // text, such as "25", is passed on unchanged.
                        if (!(long.TryParse(str1[0].ToString(), out startHour)))
                        {
                            continue;
                        }
                        // The parsed number only serves as a check. The original text is what goes
                        // into the minute lookup below.
                        if (!(int.TryParse(str1[1].ToString(), out startMinuteNumber)))
                        {
                            continue;
                        }
                        startMinute = str1[1].ToString();

                        // The end time goes through the same three checks as the start time, with
                        // the same skip on any failure.
                        string[] str2 = datearray[1].Split(':');
                        long endHour;
                        int endMinuteNumber;
                        string endMinute = string.Empty;
                        if (str2.Length != 2)
                        {
                            continue;
                        }
                        if (!(long.TryParse(str2[0].ToString(), out endHour)))
                        {
                            continue;
                        }
                        if (!(int.TryParse(str2[1].ToString(), out endMinuteNumber)))
                        {
                            continue;
                        }

                        endMinute = str2[1].ToString();
                        
                        item.dayOfWeek = dicRtnDayOfWeek[dayOfWeek];
                        item.startHour = startHour;
                        // The minute text is looked up verbatim, so only "00", "15", "30" and "45"
                        // are accepted. Text such as "0" or "5" passes int.TryParse above but
                        // throws KeyNotFoundException here, and the whole upload Repack stops.
                        item.startMinute = dicRtnMinuteOfHour[startMinute];
                        item.endHour = endHour;
                        // The end minute uses the same exact-text lookup as the start minute, and
                        // it throws in the same way on anything other than the four written forms.
                        item.endMinute = dicRtnMinuteOfHour[endMinute];
                        // All five fields are marked as specified, so each one is serialized for
                        // every slot that survived parsing.
                        item.dayOfWeekSpecified = true;
                        item.startHourSpecified = true;
                        item.startMinuteSpecified = true;
                        item.endHourSpecified = true;
                        item.endMinuteSpecified = true;
                        // A slot is added only after every check has passed, so a skipped piece
                        // leaves no partial slot behind.
                        scheduling.Add(item);
                    }
                }
                // If the scheduling column is null, or every piece is skipped, an empty array is
                // sent rather than null.
                feedItem.scheduling = scheduling.ToArray();
                #endregion

                #region 開始日
                // The start date is sent only when it differs from the value captured at download
                // (dlStartDate). An empty or null start date sends string.Empty, which is how the
                // date is cleared. An unchanged date leaves feedItem.startDate unset.
                if (!row.IsstartDateNull() && !string.IsNullOrEmpty(row.startDate))
                {
                    if (!row.IsdlStartDateNull())
                    {
                        //変更があった場合だけ値をセットする
                        if (row.startDate != row.dlStartDate)
                        {
                            feedItem.startDate = row.startDate;
                        }
                    }
                    else
                    {
                        // When dlStartDate is null there is nothing to compare against, so any
                        // non-empty start date is sent.
                        feedItem.startDate = row.startDate;
                    }
                }
                else
                {
                    //開始日を空文字セットして消す
                    feedItem.startDate = string.Empty;
                }
                #endregion

                #region 終了日
                // The end date follows the same rule as the start date. It is sent only when it
                // differs from dlEndDate, string.Empty is sent to clear it, and it is left unset
                // when unchanged.
                if (!row.IsendDateNull() && !string.IsNullOrEmpty(row.endDate))
                {
                    if (!row.IsdlEndDateNull())
                    {
                        //変更があった場合だけ値をセットする
                        if (row.endDate != row.dlEndDate)
                        {
                            feedItem.endDate = row.endDate;
                        }
                    }
                    else
                    {
                        // Likewise, when dlEndDate is null any non-empty end date is sent.
                        feedItem.endDate = row.endDate;
                    }
                }
                else
                {
                    //終了日を空文字セットして消す
                    feedItem.endDate = string.Empty;
                }
                #endregion

                feedItems.Add(feedItem);
            }

            // result is never changed, so this overload returns Success for every table. Malformed
            // schedule pieces are skipped, and any failure it does not skip propagates as an
            // exception.
            return result;
        }
        #endregion

        #region [アプリ側で「広告カスタマイザリストタイプ」と呼んでいるもの]

        //----------
        /// 広告カスタマイザ専用
        // 入稿：広告カスタマイザの読み替えロジック
        //----------

        /// <summary>
        /// [アプリ側用:リストタイプ]Reviewの現在値を含めた状態でピックアップ、[ApiService]用のデータを、[アプリ用DataRow:AddRow]編集DLなどを作成するために[FeedItemAdCustomizer]の情報に変換
        /// </summary>
        /// <param name="feedItemValues"></param>
        /// <param name="dataTable"></param>
        /// <returns>成否</returns>
        public static ResultCode RepackFeedItemAdCustomizer(FeedItemValues[] feedItemValues, out AccountDbDataSet.FeedItemAdCustomizerDataTable dataTable)
        {
            // Validation and failure handling match the list-type Repack. The table exists from
            // the start, the first bad element returns Error, and rows already added for earlier
            // elements remain.
            dataTable = new AccountDbDataSet.FeedItemAdCustomizerDataTable();

            foreach (var feedItemValue in feedItemValues)
            {
                if (feedItemValue == null)
                {
                    Logger.Log.Error("FeedItemValuesが空です");
                    return ResultCode.Error;
                }

                if (feedItemValue.operationSucceeded == false)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }

                if (feedItemValue.error != null && feedItemValue.error.Length > 0)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }

                if (feedItemValue.feedItem == null)
                {
                    Logger.Log.Error("feedItemが空です");
                    return ResultCode.Error;
                }

                // The row is added only at the end of the loop body, after every field below has
                // been set.
                var row = dataTable.NewFeedItemAdCustomizerRow();

                var feedItem = feedItemValue.feedItem;
                row.feedItemId = feedItem.feedItemId;
                // feedFolderId is stored here, and the upload overload always sends it back with
                // feedFolderIdSpecified true.
                row.feedFolderId = feedItem.feedFolderId;
                row.accountId = feedItem.accountId;
                // Unlike the list type, the stored status is not used to pick attribute values
                // here. SetAttributeAdCustomizer prefers the review value whatever the status is.
                row.approvalStatus = dicApprovalStatus[feedItem.approvalStatus];

                // disapprovalReasonCodesを生成
                StringBuilder drc = new System.Text.StringBuilder();
                // Reason codes are joined with "|" exactly as in the list-type Repack, and an
                // empty array leaves the column unassigned.
                if (feedItem.disapprovalReasonCodes != null)
                {
                    for (int i = 0; i < feedItem.disapprovalReasonCodes.Length; i++)
                    {
                        if (i != 0)
                        {
                            drc.Append((char)'|');
                        }
                        drc.Append(feedItem.disapprovalReasonCodes[i]);
                    }
                }
                else
                {
                    row.disapprovalReasonCodes = null;
                }
                if (drc.Length > 0)
                {
                    row.disapprovalReasonCodes = drc.ToString();
                }

                #region targetingIdの生成
                //■キャンペーン識別子(Id) 
                if (feedItem.targetingCampaign != null)
                {
                    // An unspecified or missing campaign leaves targetingCampaignId at its table
                    // default. The upload side treats a null or zero id as no campaign.
                    if (feedItem.targetingCampaign.targetingCampaignIdSpecified)
                    {
                        row.targetingCampaignId = feedItem.targetingCampaign.targetingCampaignId;
                    }
                }

                //■[アプリ用DataRow:AddRow]広告グループ識別子(Id)
                if (feedItem.targetingAdGroup != null)
                {
                    // The ad group id follows the same rule. When it is absent, upload sends a
                    // zero id for existing rows and nothing for Add rows.
                    if (feedItem.targetingAdGroup.targetingAdGroupIdSpecified)
                    {
                        row.targetingAdGroupId = feedItem.targetingAdGroup.targetingAdGroupId;
                    }
                }

                //■[アプリ用DataRow:AddRow](任意)キーワード識別子(Id)
                if (feedItem.targetingKeyword != null)
                {
                    if (feedItem.targetingKeyword.targetingKeywordIdSpecified)
                    {
                        // The keyword id is stored in the row, but upload sends only the keyword
                        // text and match type, so an existing keyword target goes back identified
                        // by its text.
                        row.targetingKeywordId = feedItem.targetingKeyword.targetingKeywordId;

                        row.targetingKeywordText = feedItem.targetingKeyword.text;
                        // The match type is stored only when a keyword id is specified. An unknown
                        // KeywordMatchType throws here.
                        row.matchType = dicKeywordMatchType[feedItem.targetingKeyword.matchType];
                    }
                }
                #endregion

                #region 配信エリア
                // A missing geoTargeting leaves provinceCode unset, and the upload side then sends
                // a removal for the location.
                if (feedItem.geoTargeting != null)
                {
                    // provinceCode holds the geo target id as a string. The upload side always
                    // sends it back with type PROVINCE.
                    row.provinceCode = feedItem.geoTargeting.targetId;
                    // If the restriction is not specified, 0 is stored, which reads back as
                    // LOCATION_OF_PRESENCE on upload.
                    row.geoTargetingRestriction = feedItem.geoTargeting.geoTargetingRestrictionSpecified
                                                ? dicGeoRestriction[feedItem.geoTargeting.geoTargetingRestriction] : 0;
                }
                #endregion

                #region attributeSeqと紐付く値をセットする
                // Attributes are numbered from 1 in the order the API returns them, and each
                // number picks a fixed column pair. That order must be stable between downloads
                // for the columns to keep their meaning. SetAttributeAdCustomizer ignores
                // positions above 20. The cast throws if an attribute is not a
                // SimpleFeedItemAttribute, and the loop throws if feedItemAttribute is null.
                int attributeSeq = 0;
                foreach (FeedItemAttribute attr in feedItem.feedItemAttribute)
                {
                    attributeSeq++;
                    // The value 1 is the first attribute, so the column suffix equals the
                    // position.
                    SetAttributeAdCustomizer((SimpleFeedItemAttribute)attr, attributeSeq, row);
                }
                #endregion

                #region フィードアイテムトラッキングID
                // The track id is stored only when it is specified and non-zero. Neither upload
                // overload reads this column back.
                if (feedItem.feedItemTrackIdSpecified && feedItem.feedItemTrackId != 0)
                {
                    row.feedItemTrackId = feedItem.feedItemTrackId;
                }
                #endregion

                row.dlDate = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                // Shape.none is not Shape.ADD. When this row is uploaded, empty campaign, ad group
                // and keyword targets are therefore sent as explicit zero-id targets instead of
                // being left out.
                row.shape = (int)Shape.none;
                row.status = (int)DTO.ComponentStatus.NORMAL;
                row.reflectedDate = null;

                #region スケジュールセット
                // This block writes the same schedule format as the list-type Repack and must stay
                // identical to it, because the ad customizer upload parser expects the same shape.
                if (feedItem.scheduling != null)
                {
                    StringBuilder shsb = new StringBuilder();
                    foreach (var item in feedItem.scheduling)
                    {
                        if (shsb.Length > 0)
                        {
                            shsb.Append(";");
                        }
                        shsb.Append("(");

                        shsb.Append(dicDayOfWeek[item.dayOfWeek].ToString());
                        shsb.Append("[");
                        shsb.Append(item.startHour);
                        shsb.Append(":");
                        shsb.Append(dicMinuteOfHour[item.startMinute].ToString());

                        shsb.Append("-");

                        shsb.Append(item.endHour);
                        shsb.Append(":");
                        shsb.Append(dicMinuteOfHour[item.endMinute].ToString());
                        shsb.Append("])");

                    }
                    row.scheduling = shsb.ToString();
                }
                #endregion

                #region 開始日をセット
                // Both dates are paired with their dl* copies for the same change check that the
                // upload overload performs.
                row.startDate = feedItemValue.feedItem.startDate;
                row.dlStartDate = feedItemValue.feedItem.startDate;
                #endregion

                #region 終了日をセット
                row.endDate = feedItemValue.feedItem.endDate;
                row.dlEndDate = feedItemValue.feedItem.endDate;
                #endregion

                dataTable.AddFeedItemAdCustomizerRow(row);
            }
            // Success means every element was converted, and an empty input returns an empty
            // table.
            return ResultCode.Success;
        }

        ///<summary>
        /// 一括入稿操作、[ApiService]用のデータを、[アプリ用DataRow:AddRow]編集DLなどを作成するために[FeedItemAdCustomizer]の情報に変換
        ///</summary>
        public static ResultCode RepackFeedItemAdCustomizer(AccountDbDataSet.FeedItemAdCustomizerDataTable dataTable, out List<FeedItem> feedItems)
        {
            ResultCode result = ResultCode.Success;
            feedItems = new List<FeedItem>();

            // Each row produces one FeedItem, in table order. The row's shape changes only how
            // empty targeting fields are sent.
            foreach (AccountDbDataSet.FeedItemAdCustomizerRow row in dataTable.Rows)
            { 
                // The placeholder type is fixed to AD_CUSTOMIZER for every row, so any stored type
                // is never consulted. feedFolderId is always marked as specified.
                FeedItem feedItem = new FeedItem
                {
                    accountId = row.accountId,
                    feedItemId = row.feedItemId,
                    placeholderType = FeedItemPlaceholderType.AD_CUSTOMIZER,
                    feedFolderId = row.feedFolderId,
                    feedFolderIdSpecified = true
                };


                #region キャンペーン識別子(Id)
                // A targeting id of 0, or a null one, counts as no campaign targeting.
                if (!row.IstargetingCampaignIdNull() && row.targetingCampaignId != 0)
                {
                    feedItem.targetingCampaign = new TargetingCampaign
                    {
                        targetingCampaignId = row.targetingCampaignId,
                        targetingCampaignIdSpecified = true
                    };
                }
                else
                {
                    //指定していない時(targetingCampaignIdSpecified)がfalseなら、
                    //受注では消えるが、見積もり、代行発注は消えない
                    //なので(shapeType)行追加ならtrueにする
                    if(row.shape != (int)Shape.ADD)
                    { 
                        // For example, a row with shape ADD and a null campaign id sends no
                        // targetingCampaign object. The same row with shape none sends a target
                        // with id 0 and targetingCampaignIdSpecified true.
                        feedItem.targetingCampaign = new TargetingCampaign
                        {
                            targetingCampaignId = 0,
                            targetingCampaignIdSpecified = true //trueで指定する必要がある
                        };
                    }
                    
                }
                #endregion

                #region 広告グループ識別子(Id)
                // Ad group targeting follows the campaign rule. A non-zero id is sent as the
                // target, and an empty id becomes a zero-id target except on Add rows.
                if (!row.IstargetingAdGroupIdNull() && row.targetingAdGroupId != 0)
                {
                    feedItem.targetingAdGroup = new TargetingAdGroup
                    {
                        targetingAdGroupId = row.targetingAdGroupId,
                        targetingAdGroupIdSpecified = true
                    };
                }
                else
                {
                    //指定していない時(targetingCampaignIdSpecified)がfalseなら、
                    //受注では消えるが、見積もり、代行発注は消えない
                    //なので(shapeType)行追加ならtrueにする
                    if (row.shape != (int)Shape.ADD)
                    { 
                        feedItem.targetingAdGroup = new TargetingAdGroup
                        {
                            targetingAdGroupId = 0,
                            targetingAdGroupIdSpecified = true //trueで指定する必要がある
                        };
                    }
                    
                }
                #endregion

                #region (任意)キーワード識別子(Id)
                // Only text and match type are sent here. targetingKeywordId is not set even when
                // the row holds one. If matchType matches no dictionary value, FirstOrDefault
                // yields default(KeywordMatchType).
                if (!row.IstargetingKeywordTextNull() && !string.IsNullOrEmpty(row.targetingKeywordText))
                {
                    // A non-empty keyword text is what makes this a keyword target.
                    // matchTypeSpecified is always true, even when the match type came from the
                    // default fallback.
                    feedItem.targetingKeyword = new TargetingKeyword
                    {
                        text = row.targetingKeywordText,
                        matchType = dicKeywordMatchType.FirstOrDefault(p => p.Value == row.matchType).Key,
                        matchTypeSpecified = true
                    };
                }
                else
                {
                    //指定していない時(targetingCampaignIdSpecified)がfalseなら、
                    //受注では消えるが、見積もり、代行発注は消えない
                    //なので(shapeType)行追加ならtrueにする
                    if (row.shape != (int)Shape.ADD)
                    { 
                        // Clearing sends a keyword with id 0 and no text or match type, the same
                        // zero-id form used for campaign and ad group.
                        feedItem.targetingKeyword = new TargetingKeyword
                        {
                            targetingKeywordId = 0,
                            targetingKeywordIdSpecified = true //trueで指定する必要がある
                        };
                    }
                    
                }
                #endregion

                #region 配信エリア
                    // Unlike the targeting blocks above, an empty province code always sends a
                    // removal, including for Add rows. A null restriction falls back to
                    // LOCATION_OF_PRESENCE.
                    if(!row.IsprovinceCodeNull() && !string.IsNullOrEmpty(row.provinceCode))
                    {
                        // The target is always sent with type PROVINCE and with the restriction
                        // marked as specified. For example, a stored restriction of 1 sends
                        // LOCATION_OF_PRESENCE_OR_AREAS_OF_INTENT.
                        feedItem.geoTargeting = new Location
                        {
                            targetId = row.provinceCode,
                            geoTargetingRestriction = (!row.IsgeoTargetingRestrictionNull() 
                                                    ? dicGeoRestriction.FirstOrDefault(p => p.Value == row.geoTargetingRestriction).Key 
                                                    : FeedItemGeoRestriction.LOCATION_OF_PRESENCE),
                            geoTargetingRestrictionSpecified = true,
                            type = CriterionTypeFeedItem.PROVINCE,
                            typeSpecified = true
                            };
                    }
                    else
                    {
                        //指定していない時(geoTargetingIdSpecified)がfalseなら、
                        //受注では消えるが、見積もり、代行発注は消えない
                        feedItem.geoTargeting = new Location
                        {
                            isRemove = IsRemove.TRUE,
                            isRemoveSpecified = true
                        };
                    }
                #endregion

                #region attributeSeqと紐付く値をセットする
                List<FeedItemAttribute> feedItemAttributes = new List<FeedItemAttribute>();

                // This may add nothing, in which case an empty attribute array is sent.
                CreateAttributeAdCustomizer(feedItemAttributes, row);

                feedItem.feedItemAttribute = feedItemAttributes.ToArray();
                #endregion

                #region 時間帯デリバリ

                List<FeedItemSchedule> scheduling = new List<FeedItemSchedule>();
                if (!row.IsschedulingNull())
                {
                    // This parser duplicates the list-type one, and both read the format the
                    // download side writes. A change to the schedule format needs both copies
                    // updated, or pieces in the new shape are skipped here.
                    string[] schedules = row.scheduling.Split(';');
                    foreach (string schedule in schedules)
                    {
                        FeedItemSchedule item = new FeedItemSchedule();

                        string rwSchedule = schedule;
                        rwSchedule = rwSchedule.Replace("(", "");
                        rwSchedule = rwSchedule.Replace(")", "");
                        rwSchedule = rwSchedule.Replace("[", "");
                        rwSchedule = rwSchedule.Replace("]", "");

                        string dayOfWeek = string.Empty;
                        // Day names are searched in the same fixed Monday-to-Sunday order as in
                        // the list-type parser, and only the first match is used.
                        if (rwSchedule.IndexOf(Monday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Monday, "");
                            dayOfWeek = Monday;
                        }
                        else if (rwSchedule.IndexOf(Tuesday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Tuesday, "");
                            dayOfWeek = Tuesday;
                        }
                        else if (rwSchedule.IndexOf(Wednesday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Wednesday, "");
                            dayOfWeek = Wednesday;
                        }
                        else if (rwSchedule.IndexOf(Thursday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Thursday, "");
                            dayOfWeek = Thursday;
                        }
                        else if (rwSchedule.IndexOf(Friday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Friday, "");
                            dayOfWeek = Friday;
                        }
                        else if (rwSchedule.IndexOf(Saturday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Saturday, "");
                            dayOfWeek = Saturday;
                        }
                        else if (rwSchedule.IndexOf(Sunday) != -1)
                        {
                            rwSchedule = rwSchedule.Replace(Sunday, "");
                            dayOfWeek = Sunday;
                        }
                        else
                            continue;

                        string checksource = dicRtnDayOfWeek[dayOfWeek].ToString();

                        // The piece needs a "-" between the two times. With none, the split yields
                        // one element and the piece is dropped.
                        string[] datearray = rwSchedule.Split('-');
                        long startHour;
                        int startMinuteNumber;
                        string startMinute;
                        if (datearray.Length == 1)
                        {
                            continue;
                        }
                        string[] str1 = datearray[0].Split(':');
                        startMinute = string.Empty;
                        if (str1.Length != 2)
                        {
                            continue;
                        }
                        if (!(long.TryParse(str1[0].ToString(), out startHour)))
                        {
                            continue;
                        }
                        if (!(int.TryParse(str1[1].ToString(), out startMinuteNumber)))
                        {
                            continue;
                        }
                        startMinute = str1[1].ToString();


                        string[] str2 = datearray[1].Split(':');
                        long endHour;
                        int endMinuteNumber;
                        string endMinute = string.Empty;
                        if (str2.Length != 2)
                        {
                            continue;
                        }
                        if (!(long.TryParse(str2[0].ToString(), out endHour)))
                        {
                            continue;
                        }
                        if (!(int.TryParse(str2[1].ToString(), out endMinuteNumber)))
                        {
                            continue;
                        }

                        endMinute = str2[1].ToString();

                        // The item is filled only after every check has passed, so a skipped piece
                        // leaves nothing in the list.
                        item.dayOfWeek = dicRtnDayOfWeek[dayOfWeek];
                        item.startHour = startHour;
                        item.startMinute = dicRtnMinuteOfHour[startMinute];
                        item.endHour = endHour;
                        item.endMinute = dicRtnMinuteOfHour[endMinute];
                        item.dayOfWeekSpecified = true;
                        item.startHourSpecified = true;
                        item.startMinuteSpecified = true;
                        item.endHourSpecified = true;
                        item.endMinuteSpecified = true;
                        scheduling.Add(item);
                    }
                }
                // An absent schedule, or one whose pieces were all skipped, sends an empty array
                // rather than null, as in the list-type upload.
                feedItem.scheduling = scheduling.ToArray();
                #endregion

                #region 開始日
                // The list-type date rule applies here too, with dlStartDate as the download
                // snapshot that decides whether the start date is sent.
                if (!row.IsstartDateNull() && !string.IsNullOrEmpty(row.startDate))
                {
                    if(!row.IsdlStartDateNull())
                    {
                        //変更があった場合だけ値をセットする
                        if (row.startDate != row.dlStartDate)
                        {
                            feedItem.startDate = row.startDate;
                        }
                    }
                    else
                    {
                        feedItem.startDate = row.startDate;
                    }
                }
                else
                {
                    //開始日を空文字セットして消す
                    feedItem.startDate = string.Empty;
                }
                #endregion

                #region 終了日
                // The end date is compared against dlEndDate in the same way.
                if (!row.IsendDateNull() && !string.IsNullOrEmpty(row.endDate))
                {
                    if (!row.IsdlEndDateNull())
                    {
                        //変更があった場合だけ値をセットする
                        if (row.endDate != row.dlEndDate)
                        {
                            feedItem.endDate = row.endDate;
                        }
                    }
                    else
                    {
                        feedItem.endDate = row.endDate;
                    }
                }
                else
                {
                    //終了日を空文字セットして消す
                    feedItem.endDate = string.Empty;
                }
                #endregion

                feedItems.Add(feedItem);
            }

            // result stays Success for every table, as in the list-type upload.
            return result;
        }
        #endregion
        /// <summary>
        /// The review value wins whenever it is non-null, whatever the approval status. The same
        /// value goes into both Value and ValueDefault, so a downloaded row starts with every slot
        /// "unchanged" for CreateAttributeAdCustomizer.
        /// </summary>
        private static void SetAttributeAdCustomizer(SimpleFeedItemAttribute attribute, int attributeSeq, AccountDbDataSet.FeedItemAdCustomizerRow row)
        { 
            //Review有効化されている
            string attributeValue;
            // For example, a current value "A" with review value "B" stores "B" in both the value
            // column and the default column. With a null review value, "A" is stored.
            if (attribute.reviewFeedAttributeValue != null)
            {
                attributeValue = attribute.reviewFeedAttributeValue;
            }
            else
            {
                attributeValue = attribute.feedAttributeValue;
            }

            
            // Positions outside 1 to 20 match no case and are dropped without notice.
            switch (attributeSeq)
            {
                // Slot 1 holds the first attribute in the API array. Its id, value and default go
                // to the columns suffixed 1, and the same pattern continues up to slot 20.
                case 1:
                    row.feedAttributeId1 = attribute.feedAttributeId;
                    row.feedAttributeValue1 = attributeValue;
                    row.feedAttributeValue1Default = attributeValue;
                    break;
                case 2:
                    row.feedAttributeId2 = attribute.feedAttributeId;
                    row.feedAttributeValue2 = attributeValue;
                    row.feedAttributeValue2Default = attributeValue;
                    break;
                case 3:
                    row.feedAttributeId3 = attribute.feedAttributeId;
                    row.feedAttributeValue3 = attributeValue;
                    row.feedAttributeValue3Default = attributeValue;
                    break;
                case 4:
                    row.feedAttributeId4 = attribute.feedAttributeId;
                    row.feedAttributeValue4 = attributeValue;
                    row.feedAttributeValue4Default = attributeValue;
                    break;
                case 5:
                    row.feedAttributeId5 = attribute.feedAttributeId;
                    row.feedAttributeValue5 = attributeValue;
                    row.feedAttributeValue5Default = attributeValue;
                    break;
                case 6:
                    row.feedAttributeId6 = attribute.feedAttributeId;
                    row.feedAttributeValue6 = attributeValue;
                    row.feedAttributeValue6Default = attributeValue;
                    break;
                case 7:
                    row.feedAttributeId7 = attribute.feedAttributeId;
                    row.feedAttributeValue7 = attributeValue;
                    row.feedAttributeValue7Default = attributeValue;
                    break;
                case 8:
                    row.feedAttributeId8 = attribute.feedAttributeId;
                    row.feedAttributeValue8 = attributeValue;
                    row.feedAttributeValue8Default = attributeValue;
                    break;
                case 9:
                    row.feedAttributeId9 = attribute.feedAttributeId;
                    row.feedAttributeValue9 = attributeValue;
                    row.feedAttributeValue9Default = attributeValue;
                    break;
                case 10:
                    row.feedAttributeId10 = attribute.feedAttributeId;
                    row.feedAttributeValue10 = attributeValue;
                    row.feedAttributeValue10Default = attributeValue;
                    break;
                case 11:
                    row.feedAttributeId11 = attribute.feedAttributeId;
                    row.feedAttributeValue11 = attributeValue;
                    row.feedAttributeValue11Default = attributeValue;
                    break;
                case 12:
                    row.feedAttributeId12 = attribute.feedAttributeId;
                    row.feedAttributeValue12 = attributeValue;
                    row.feedAttributeValue12Default = attributeValue;
                    break;
                case 13:
                    row.feedAttributeId13 = attribute.feedAttributeId;
                    row.feedAttributeValue13 = attributeValue;
                    row.feedAttributeValue13Default = attributeValue;
                    break;
                case 14:
                    row.feedAttributeId14 = attribute.feedAttributeId;
                    row.feedAttributeValue14 = attributeValue;
                    row.feedAttributeValue14Default = attributeValue;
                    break;
                case 15:
                    row.feedAttributeId15 = attribute.feedAttributeId;
                    row.feedAttributeValue15 = attributeValue;
                    row.feedAttributeValue15Default = attributeValue;
                    break;
                case 16:
                    row.feedAttributeId16 = attribute.feedAttributeId;
                    row.feedAttributeValue16 = attributeValue;
                    row.feedAttributeValue16Default = attributeValue;
                    break;
                case 17:
                    row.feedAttributeId17 = attribute.feedAttributeId;
                    row.feedAttributeValue17 = attributeValue;
                    row.feedAttributeValue17Default = attributeValue;
                    break;
                case 18:
                    row.feedAttributeId18 = attribute.feedAttributeId;
                    row.feedAttributeValue18 = attributeValue;
                    row.feedAttributeValue18Default = attributeValue;
                    break;
                case 19:
                    row.feedAttributeId19 = attribute.feedAttributeId;
                    row.feedAttributeValue19 = attributeValue;
                    row.feedAttributeValue19Default = attributeValue;
                    break;
                // Slot 20 is the last column set. CreateAttributeAdCustomizer reads the same
                // twenty slots, so adding columns means extending both methods.
                case 20:
                    row.feedAttributeId20 = attribute.feedAttributeId;
                    row.feedAttributeValue20 = attributeValue;
                    row.feedAttributeValue20Default = attributeValue;
                    break;
            }
        }

        /// <summary>
        /// A slot is sent only when its value is set and it differs from its default, or when no
        /// default exists (for example, a row created locally). Unedited slots from a download are
        /// left out of the request. A slot whose value is null is never sent, so this path cannot
        /// clear a value by nulling it.
        /// </summary>
        private static void CreateAttributeAdCustomizer(List<FeedItemAttribute> feedItemAttributes, AccountDbDataSet.FeedItemAdCustomizerRow row)
        {
            //fA_1
            if (!row.IsfeedAttributeValue1Null())
            {
                // For example, a downloaded slot with value "A" and default "A" is skipped. After
                // an edit to "C", the slot is sent with its stored id and "C". The comparison is
                // an ordinal string inequality, so a change in case alone counts as an edit.
                if (row.IsfeedAttributeValue1DefaultNull() || row.feedAttributeValue1 != row.feedAttributeValue1Default)
                {
                    // The attribute is built from the slot's id column, so the id stored on
                    // download is what ties the edited value back to its API attribute.
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId1, row.feedAttributeValue1));
                }
            }
            //fA_2
            if (!row.IsfeedAttributeValue2Null())
            {
                if (row.IsfeedAttributeValue2DefaultNull() || row.feedAttributeValue2 != row.feedAttributeValue2Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId2, row.feedAttributeValue2));
                }
            }
            //fA_3
            if (!row.IsfeedAttributeValue3Null())
            {
                if (row.IsfeedAttributeValue3DefaultNull() || row.feedAttributeValue3 != row.feedAttributeValue3Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId3, row.feedAttributeValue3));
                }
            }
            //fA_4
            if (!row.IsfeedAttributeValue4Null())
            {
                if (row.IsfeedAttributeValue4DefaultNull() || row.feedAttributeValue4 != row.feedAttributeValue4Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId4, row.feedAttributeValue4));
                }
            }
            //fA_5
            if (!row.IsfeedAttributeValue5Null())
            {
                if (row.IsfeedAttributeValue5DefaultNull() || row.feedAttributeValue5 != row.feedAttributeValue5Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId5, row.feedAttributeValue5));
                }
            }
            //fA_6
            if (!row.IsfeedAttributeValue6Null())
            {
                if (row.IsfeedAttributeValue6DefaultNull() || row.feedAttributeValue6 != row.feedAttributeValue6Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId6, row.feedAttributeValue6));
                }
            }
            //fA_7
            if (!row.IsfeedAttributeValue7Null())
            {
                if (row.IsfeedAttributeValue7DefaultNull() || row.feedAttributeValue7 != row.feedAttributeValue7Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId7, row.feedAttributeValue7));
                }
            }
            //fA_8
            if (!row.IsfeedAttributeValue8Null())
            {
                if (row.IsfeedAttributeValue8DefaultNull() || row.feedAttributeValue8 != row.feedAttributeValue8Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId8, row.feedAttributeValue8));
                }
            }
            //fA_9
            if (!row.IsfeedAttributeValue9Null())
            {
                if (row.IsfeedAttributeValue9DefaultNull() || row.feedAttributeValue9 != row.feedAttributeValue9Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId9, row.feedAttributeValue9));
                }
            }
            //fA_10
            if (!row.IsfeedAttributeValue10Null())
            {
                if (row.IsfeedAttributeValue10DefaultNull() || row.feedAttributeValue10 != row.feedAttributeValue10Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId10, row.feedAttributeValue10));
                }
            }
            //fA_11
            if (!row.IsfeedAttributeValue11Null())
            {
                if (row.IsfeedAttributeValue11DefaultNull() || row.feedAttributeValue11 != row.feedAttributeValue11Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId11, row.feedAttributeValue11));
                }
            }
            //fA_12
            if (!row.IsfeedAttributeValue12Null())
            {
                if (row.IsfeedAttributeValue12DefaultNull() || row.feedAttributeValue12 != row.feedAttributeValue12Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId12, row.feedAttributeValue12));
                }
            }
            //fA_13
            if (!row.IsfeedAttributeValue13Null())
            {
                if (row.IsfeedAttributeValue13DefaultNull() || row.feedAttributeValue13 != row.feedAttributeValue13Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId13, row.feedAttributeValue13));
                }
            }
            //fA_14
            if (!row.IsfeedAttributeValue14Null())
            {
                if (row.IsfeedAttributeValue14DefaultNull() || row.feedAttributeValue14 != row.feedAttributeValue14Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId14, row.feedAttributeValue14));
                }
            }
            //fA_15
            if (!row.IsfeedAttributeValue15Null())
            {
                if (row.IsfeedAttributeValue15DefaultNull() || row.feedAttributeValue15 != row.feedAttributeValue15Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId15, row.feedAttributeValue15));
                }
            }
            //fA_16
            if (!row.IsfeedAttributeValue16Null())
            {
                if (row.IsfeedAttributeValue16DefaultNull() || row.feedAttributeValue16 != row.feedAttributeValue16Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId16, row.feedAttributeValue16));
                }
            }
            //fA_17
            if (!row.IsfeedAttributeValue17Null())
            {
                if (row.IsfeedAttributeValue17DefaultNull() || row.feedAttributeValue17 != row.feedAttributeValue17Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId17, row.feedAttributeValue17));
                }
            }
            //fA_18
            if (!row.IsfeedAttributeValue18Null())
            {
                if (row.IsfeedAttributeValue18DefaultNull() || row.feedAttributeValue18 != row.feedAttributeValue18Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId18, row.feedAttributeValue18));
                }
            }
            //fA_19
            if (!row.IsfeedAttributeValue19Null())
            {
                if (row.IsfeedAttributeValue19DefaultNull() || row.feedAttributeValue19 != row.feedAttributeValue19Default)
                {
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId19, row.feedAttributeValue19));
                }
            }
            //fA_20
            if (!row.IsfeedAttributeValue20Null())
            {
                if (row.IsfeedAttributeValue20DefaultNull() || row.feedAttributeValue20 != row.feedAttributeValue20Default)
                {
                    // Slots are checked in order from 1 to 20, so changed slots appear in the
                    // request in ascending slot order. For example, edits in slots 2 and 7 give a
                    // two-element list holding slot 2 and then slot 7.
                    feedItemAttributes.Add(CreateFeedAttribute(row.feedAttributeId20, row.feedAttributeValue20));
                }
            }
        }

        /// <summary>
        /// Only the id and the value are set. placeholderField is left unspecified, so the API
        /// matches the attribute by feedAttributeId.
        /// </summary>
        private static SimpleFeedItemAttribute CreateFeedAttribute(long id, string value)
        {
            // feedAttributeIdSpecified is set to true so that the id is serialized alongside the
            // value, including when the id is 0.
            SimpleFeedItemAttribute temp = new SimpleFeedItemAttribute
            {
                feedAttributeId = id,
                feedAttributeIdSpecified = true,
                feedAttributeValue = value
            };
            return temp;
        }

        /// <summary>
        /// APPROVED returns the current value, and any other status returns the review value, which
        /// may be null.
        /// </summary>
        private static string ExtractAttributeValue(SimpleFeedItemAttribute feedItemAttribute, ApprovalStatus approvalStatus)
        {
            // 承認ステータスによって取得する値がことなる
            switch (approvalStatus)
            {
                // For example, UNDER_REVIEW and DISAPPROVED both take the default branch and
                // return reviewFeedAttributeValue, while only APPROVED returns feedAttributeValue.
                case ApprovalStatus.APPROVED:
                    return feedItemAttribute.feedAttributeValue;
                default:
                    return feedItemAttribute.reviewFeedAttributeValue;
            }
        }
    }
}
