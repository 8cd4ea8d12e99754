/*
 * Turns free-text search input into parts the search logic can use, through three independent
 * methods of CoreLogic. DivideBySpace splits a line on half-width and full-width spaces. It keeps
 * double-quoted phrases and known search column names whole by swapping them for tab-prefixed
 * numbered placeholders before the split and restoring them afterwards. getFreeItemSelectItemName
 * maps a numeric code string to the display name of the combo item for a given
 * SearchConditionType. SetSearchWordDQ splits one "key operator value" term at its earliest
 * operator and rebuilds it with the value wrapped in double quotes. No state is kept between
 * calls; the only outside data read is the column list returned by
 * ComboSearchColumn.ComboSearchMenuItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using DTO = CampaignEditor.DBAccess.DTO;
using ComboCollectiveEditMatchType = CampaignEditor.SponsoredSearch.Common.ComboCollectiveEditMatchType;


namespace CampaignEditor.Mediator
{
    partial class CoreLogic
    {
        /// <summary>
        /// テキスト内のダブルクォーテーションで囲まれた文字列と選択項目名を保持したままスペースで分割する
        /// </summary>
        /// <param name="strMoto">入力文字列</param>
        /// <param name="strArray"> 分割後の配列を返すための参照渡し</param>
        internal void DivideBySpace(string strMoto, out string[] strArray)
        {
            // count numbers every protected piece across both passes, quoted phrases first and
            // then column names, so placeholder number N always maps back to savedWords[N - 1].
            int count = 0;
            // The regex below reads the untouched strMoto, while every substitution is written
            // into this copy.
            string strMoto2 = strMoto;
            List<string> savedWords = new List<string>();
            // Matches an opening double quote, any run of non-quote characters including spaces,
            // and the closing quote, so an empty pair also matches; an unpaired quote stays as
            // plain text. Match values include their quotes, so each restored token still carries
            // them.
            Regex regex = new Regex("\"([^\"]*)\"", RegexOptions.Singleline);
            IEnumerable<string> quotedWords = from mc in regex.Matches(strMoto).Cast<Match>()
                                              select mc.Value;
            // ダブルクォーテーション内の文字列を保存  文字列語置き換え
            count = 0;
            // Example with no column name in the text: `abc "x y" z` becomes `abc \t01 z`, splits
            // into `abc`, `\t01` and `z`, and the final loop turns `\t01` back into `"x y"`, so
            // the space inside the quotes never splits the phrase.
            foreach (string quotedWord in quotedWords)
            {
                count++;
                savedWords.Add(quotedWord.ToString());
                // string.Replace swaps every occurrence, so a phrase quoted twice gets the first
                // number at both places; the later duplicate still takes a number and a savedWords
                // entry although it replaces nothing. The placeholder starts with a tab, which the
                // split below does not break on.
                strMoto2 = strMoto2.Replace(quotedWord.ToString(), "\t" + string.Format("{0:d2}", count));
            }

            // 選択項目一覧から選択項目名をピックアップ
            List<ComboMenuItem> menuItems = ComboSearchColumn.ComboSearchMenuItem();

            // リストをソート 文字数の最も多い＝最長から
            // eg. 広告グループを最優先で判定
            menuItems.Sort((ComboMenuItem a, ComboMenuItem b) => b.Name.Length - a.Name.Length);

            // 選択項目名を保持する配列に選択項目名を保存しつつ、選択項目名をインデックス値に置き換え
            foreach (ComboMenuItem menuItem in menuItems)
            {
                // Both sides are upper-cased, so a column name is found whatever case the user
                // typed it in; the text restored later is the menu item's own Name, not the user's
                // spelling.
                if (strMoto2.ToUpper().IndexOf(menuItem.Name.ToUpper()) > -1)
                {
                    // Names are visited longest first, so once a longer name has become a
                    // placeholder, a shorter name that only appeared inside it is no longer found
                    // and takes no number.
                    count++;
                    savedWords.Add(menuItem.Name.ToString());
                    strMoto2 = StringReplace(strMoto2, menuItem.Name.ToUpper(), "\t" + string.Format("{0:d2}", count), -1, true);
                }
            }

            // 新たな文字列をスペースで分割
            strArray = strMoto2.Split(new string[2]
            {
                " ",
                "　"
            }, StringSplitOptions.RemoveEmptyEntries);
            
            // 各要素に含まれたインデックス値を配列に保存した文字列に置き換え  文字列戻す
            for (int index = count; index >= 1; index--)
            {
                // The outer loop restores from the highest number down. The two-digit format grows
                // to three digits from 100, and "\t100" contains "\t10", so restoring higher
                // numbers first keeps a lower placeholder from matching inside a higher one.
                for (int i = 0; i < strArray.Length; i++)
                {
                    // A token can hold a placeholder with other text around it, for example
                    // `key:\t01`, so this is a substring search and the replace keeps the
                    // surrounding characters.
                    if (strArray[i].IndexOf("\t" + string.Format("{0:d2}", index)) >= 0)
                    {
                        // Placeholder numbers start at 1 while savedWords is zero-based.
                        strArray[i] = strArray[i].Replace("\t" + string.Format("{0:d2}", index), savedWords[index - 1]);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the display name for a numeric code of the given search condition. Example:
        /// KEYWORD_MATCH_TYPE with "1" gives Exact, "2" gives Phrase, and any other integer such as
        /// "7" gives Broad; a code that is not an integer, or a type with no case here, gives an
        /// empty string.
        /// </summary>
        internal string getFreeItemSelectItemName(SearchConditionType type, string pCode)
        {
            // Stays empty for types without a case and for the branches that have no fallback
            // else.
            string ret = string.Empty;
            // Filled by int.TryParse below, which under its default style accepts surrounding
            // whitespace and a leading sign, so " 2" is read as 2 while "1.0" is rejected.
            int parsedInt;

            // 数値に変換できない場合はEmpty
            if (!int.TryParse(pCode, out parsedInt))
            {
                return ret;
            }

            // Most cases end in a plain else, so any integer not matched earlier falls to that
            // case's last name; APPROVAL_STATUS, AD_TYPE and TARGET_STORAGE_ACTIVATED have no such
            // fallback and leave unlisted codes empty. Codes are compared either with DTO enum
            // members converted to their integer value or with literal numbers parsed by
            // Convert.ToInt32.
            switch (type)
            { 
            case SearchConditionType.USER_STATUS:
            case SearchConditionType.CAMPAIGN_USER_STATUS:
            case SearchConditionType.AD_GROUP_USER_STATUS:
            case SearchConditionType.AD_USER_STATUS:
            case SearchConditionType.CRITERIA_USER_STATUS:
            case SearchConditionType.PAGEFEED_USER_STATUS:
                // Only the ACTIVE value maps to ON; every other integer, unknown values included,
                // shows as OFF.
                if (parsedInt == Convert.ToInt32(DTO.UserStatuses.ACTIVE))
                {
                    ret = ComboCollectiveEditUserStatusTarget.Const.NAME.ON;
                }
                else
                {
                    ret = ComboCollectiveEditUserStatusTarget.Const.NAME.OFF;
                }
    			break;

    		case SearchConditionType.CAMPAIGN_SERVSTATUS:
                // Checked in order SERVING, ENDED, PENDING; anything else, including numbers
                // outside the enum, shows as SERVICE_OFF.
                if (parsedInt == Convert.ToInt32(DTO.CampaignServingStatuses.SERVING))
                {
                    ret = ComboCollectiveEditServiceStatus.Const.NAME.SERVICE_ON;
                }
                else if (parsedInt == Convert.ToInt32(DTO.CampaignServingStatuses.ENDED))
                {
                    ret = ComboCollectiveEditServiceStatus.Const.NAME.SERVICE_END;
                }
                else if (parsedInt == Convert.ToInt32(DTO.CampaignServingStatuses.PENDING))
                {
                    ret = ComboCollectiveEditServiceStatus.Const.NAME.SERVICE_BEF;
                }
                else
                {
                    ret = ComboCollectiveEditServiceStatus.Const.NAME.SERVICE_OFF;
                }

                break;

            case SearchConditionType.CAMPAIGN_BIDTYPE:
            case SearchConditionType.BIDDING_STRATEGY_TYPE:
            case SearchConditionType.AD_GROUP_BIDTYPE:
                // The DTO member names and display constants differ, for example TARGET_ROAS shows
                // as COST_PERFORMANCE and TARGET_CPA as CONVERSION_CPC; any strategy not listed
                // shows as NONE.
                if (parsedInt == Convert.ToInt32(DTO.BiddingStrategyType.MANUAL_CPC))
                {
                    ret = ComboCollectiveEditBiddingStrategyType.Const.NAME.MANUAL_CPC;
                }
                else if (parsedInt == Convert.ToInt32(DTO.BiddingStrategyType.PAGE_ONE_PROMOTED))
                {
                    ret = ComboCollectiveEditBiddingStrategyType.Const.NAME.DISPLAY_TARGET;
                }
                else if (parsedInt == Convert.ToInt32(DTO.BiddingStrategyType.TARGET_ROAS))
                {
                    ret = ComboCollectiveEditBiddingStrategyType.Const.NAME.COST_PERFORMANCE;
                }
                else if (parsedInt == Convert.ToInt32(DTO.BiddingStrategyType.TARGET_SPEND))
                {
                    ret = ComboCollectiveEditBiddingStrategyType.Const.NAME.CLICKCNT_MAX;
                }
                else if (parsedInt == Convert.ToInt32(DTO.BiddingStrategyType.TARGET_CPA))
                {
                    ret = ComboCollectiveEditBiddingStrategyType.Const.NAME.CONVERSION_CPC;
                }
                else
                {
                    ret = ComboCollectiveEditBiddingStrategyType.Const.NAME.NONE;
                }
                break;

            case SearchConditionType.CAMPAIGN_METHOD:
                // Any value other than 0, not only 1, shows as ACCELERATED.
                if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditBudgetDeliveryMethod.Const.NAME.STANDARD;
                }
                else
                {
                    ret = ComboCollectiveEditBudgetDeliveryMethod.Const.NAME.ACCELERATED;
                }
                break;

            case SearchConditionType.CAMPAIGN_COVTYPE:
                // 0 means all networks; every other integer shows as SEARCH_ONLY.
                if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditNetworkCoverageType.Const.NAME.ALL;
                }
                else 
                {
                    ret = ComboCollectiveEditNetworkCoverageType.Const.NAME.SEARCH_ONLY;
                }
                break;

            case SearchConditionType.CAMPAIGN_POS_GEOTARGET:
                // DONT_CARE and LOCATION_OF_PRESENCE are tested; any other value shows as
                // SEARCH_WORD.
                if (parsedInt == Convert.ToInt32(DTO.GeoTargetType.DONT_CARE))
                {
                    ret = ComboCollectiveEditGeoTargetType.Const.NAME.USER_OR_SEARCH_WORD;
                }
                else if (parsedInt == Convert.ToInt32(DTO.GeoTargetType.LOCATION_OF_PRESENCE))
                {
                    ret = ComboCollectiveEditGeoTargetType.Const.NAME.USER;
                }
                else
                {
                    ret = ComboCollectiveEditGeoTargetType.Const.NAME.SEARCH_WORD;
                }
                break;

            case SearchConditionType.CAMPAIGN_NEG_GEOTARGET:
                // The negative geotarget has two names only: DONT_CARE maps to USER_OR_SEARCH_WORD
                // and every other value to USER.
                if (parsedInt == Convert.ToInt32(DTO.GeoTargetType.DONT_CARE))
                {
                    ret = ComboCollectiveEditGeoNonTargetType.Const.NAME.USER_OR_SEARCH_WORD;
                }
                else 
                {
                    ret = ComboCollectiveEditGeoNonTargetType.Const.NAME.USER;
                }
                break;

            case SearchConditionType.CAMPAIGN_PLATARGET:
            case SearchConditionType.AD_GROUP_PLATARGET:
                // Code 2 means all platforms and 0 means PC and tablet; any other value, 1
                // included, shows as SMART_PHONE.
                if (parsedInt == Convert.ToInt32("2"))
                {
                    ret = ComboCollectiveEditDevicePlatform.Const.NAME.ALL;
                }
                else if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditDevicePlatform.Const.NAME.PC_TABLET;
                }
                else
                {
                    ret = ComboCollectiveEditDevicePlatform.Const.NAME.SMART_PHONE;
                }
                break;

            case SearchConditionType.APPROVAL_STATUS:
            case SearchConditionType.AD_APSTATUS:
            case SearchConditionType.OPTION_APSTATUS:
            case SearchConditionType.CRITERIA_APSTATUS:
            case SearchConditionType.PAGEFEED_APSTATUS:
                // The codes 1, 2, 4, 8, 16 and 64 are tested as exact values, not as bit flags, so
                // a combined value such as 3 matches none of them and leaves ret empty.
                if (parsedInt == Convert.ToInt32("1"))
                {
                    ret = ComboCollectiveEditApprovalStatuses.Const.NAME.APPROVED;
                }
                else if (parsedInt == Convert.ToInt32("4"))
                {
                    ret = ComboCollectiveEditApprovalStatuses.Const.NAME.REVIEW;
                }
                else if (parsedInt == Convert.ToInt32("8"))
                {
                    ret = ComboCollectiveEditApprovalStatuses.Const.NAME.PRE_DISAPPROVED;
                }
                else if (parsedInt == Convert.ToInt32("16"))
                {
                    ret = ComboCollectiveEditApprovalStatuses.Const.NAME.POST_DISAPPROVED;
                }
                else if (parsedInt == Convert.ToInt32("2"))
                {
                    ret = ComboCollectiveEditApprovalStatuses.Const.NAME.APPROVED_WITH_REVIEW;
                }
                else if (parsedInt == Convert.ToInt32("64"))
                {
                    ret = ComboCollectiveEditApprovalStatuses.Const.NAME.DISAPPROVED;
                }
                break;

            case SearchConditionType.AD_TYPE:
                // Only 16, 8 and 32 have names; any other ad type code returns an empty string.
                if (parsedInt == Convert.ToInt32("16"))
                {
                    ret = ComboCollectiveUserType.Const.NAME.ExText;
                }
                else if (parsedInt == Convert.ToInt32("8"))
                {
                    ret = ComboCollectiveUserType.Const.NAME.App;
                }
                else if (parsedInt == Convert.ToInt32("32")) 
                {
                    ret = ComboCollectiveUserType.Const.NAME.Das;
                }
                break;

            case SearchConditionType.AD_PRI_DEV:
            case SearchConditionType.OPTION_PRI_DEV:
                // NOTHING maps to NON; every other preference shows as SMARTPHONE.
                if (parsedInt == Convert.ToInt32(DTO.DevicePreference.NOTHING))
                {
                    ret = ComboCollectiveEditDevicePreference.Const.NAME.NON;
                }
                else 
                {
                    ret = ComboCollectiveEditDevicePreference.Const.NAME.SMARTPHONE;
                }
                break;

            case SearchConditionType.AD_OS:
                // Only IOS is tested, so any other store value shows as ANDROID.
                if (parsedInt == Convert.ToInt32(DTO.AppStore.IOS))
                {
                    ret = ComboCollectiveEditAppStore.Const.NAME.IOS;
                }
                else
                {
                    ret = ComboCollectiveEditAppStore.Const.NAME.ANDROID;
                }
                break;

            case SearchConditionType.AD_GROUP_ADROTATIONMODE:
                // OPTIMIZE maps to the constant spelled OPTOMAIZE; anything else shows as
                // ROTATE_FOREVER.
                if (parsedInt == Convert.ToInt32(DTO.AdGroupAdRotationMode.OPTIMIZE))
                {
                    ret = ComboCollectiveEditAdGroupAdRotationMode.Const.NAME.OPTOMAIZE;
                }
                else 
                {
                    ret = ComboCollectiveEditAdGroupAdRotationMode.Const.NAME.ROTATE_FOREVER;
                }
                break;

            case SearchConditionType.KEYWORD_MATCH_TYPE:
                // 1 is exact and 2 is phrase; 0 and any other integer show as broad.
                if (parsedInt == Convert.ToInt32("1"))
                {
                    ret = ComboCollectiveEditMatchType.Const.NAME.Exact;
                }
                else if (parsedInt == Convert.ToInt32("2"))
                {
                    ret = ComboCollectiveEditMatchType.Const.NAME.Phrase;
                }
                else
                {
                    ret = ComboCollectiveEditMatchType.Const.NAME.Broad;
                }
                break;

            case SearchConditionType.TARGET_USERSTATUS:
            case SearchConditionType.PAGEFEED_EXCLUDED_TYPE:
                // Both condition types share the DTO geoExcludedType values: INCLUDED shows as
                // INCLUDE and anything else as EXCLUDE.
                if (parsedInt == Convert.ToInt32(DTO.geoExcludedType.INCLUDED))
                {
                    ret = ComboCollectiveEditDistributionType.Const.NAME.INCLUDE;
                }
                else 
                {
                    ret = ComboCollectiveEditDistributionType.Const.NAME.EXCLUDE;
                }
                break;

            case SearchConditionType.TARGET_WEEKDAY:
                // Monday to Saturday are tested in turn; SUNDAY is the fallback, so an
                // out-of-range number also shows as Sunday.
                if (parsedInt == Convert.ToInt32(DTO.DayOfWeek.MONDAY))
                {
                    ret = ComboCollectiveEditDayOfTheWeek.Const.NAME.MONDAY;
                }
                else if (parsedInt == Convert.ToInt32(DTO.DayOfWeek.TUESDAY))
                {
                    ret = ComboCollectiveEditDayOfTheWeek.Const.NAME.TUESDAY;
                }
                else if (parsedInt == Convert.ToInt32(DTO.DayOfWeek.WEDNESDAY))
                {
                    ret = ComboCollectiveEditDayOfTheWeek.Const.NAME.WEDNESDAY;
                }
                else if (parsedInt == Convert.ToInt32(DTO.DayOfWeek.THURSDAY))
                {
                    ret = ComboCollectiveEditDayOfTheWeek.Const.NAME.THURSDAY;
                }
                else if (parsedInt == Convert.ToInt32(DTO.DayOfWeek.FRIDAY))
                {
                    ret = ComboCollectiveEditDayOfTheWeek.Const.NAME.FRIDAY;
                }
                else if (parsedInt == Convert.ToInt32(DTO.DayOfWeek.SATURDAY))
                {
                    ret = ComboCollectiveEditDayOfTheWeek.Const.NAME.SATURDAY;
                }
                else
                {
                    ret = ComboCollectiveEditDayOfTheWeek.Const.NAME.SUNDAY;
                }
                break;

            case SearchConditionType.TARGET_LIST_TYPE:
                // DEFAULT and RULE are tested; LOGICAL is the fallback for every other value.
                if (parsedInt == Convert.ToInt32(DTO.TargetListType.DEFAULT))
                {
                    ret = ComboCollectiveEditTargetListType.Const.NAME.DEFAULT;
                }
                else if (parsedInt == Convert.ToInt32(DTO.TargetListType.RULE))
                {
                    ret = ComboCollectiveEditTargetListType.Const.NAME.RULE;
                }
                else 
                {
                    ret = ComboCollectiveEditTargetListType.Const.NAME.LOGICAL;
                }
                break;

            case SearchConditionType.TARGET_REACH_STATUS:
                // OPEN is tested; every other status shows as CLOSED.
                if (parsedInt == Convert.ToInt32(DTO.ReachStorageStatus.OPEN))
                {
                    ret = ComboCollectiveEditReachStorageStatus.Const.NAME.OPEN;
                }
                else 
                {
                    ret = ComboCollectiveEditReachStorageStatus.Const.NAME.CLOSED;
                }
                break;

            case SearchConditionType.TARGET_STORAGE_ACTIVATED:
                // Only SERVICE_OFF has a name; any other value leaves ret empty.
                if (parsedInt == Convert.ToInt32(DTO.TargetStorageActivated.SERVICE_OFF))
                {
                    ret = ComboCollectiveEditTargetStorageActivatedType.Const.NAME.SERVICE_OFF;
                }
                break;

            case SearchConditionType.TARGET_ISDATE_SPECIFIC:
                // FALSE is tested; every other value shows as TRUE.
                if (parsedInt == Convert.ToInt32(DTO.IsDateSpecific.FALSE))
                {
                    ret = ComboCollectiveEditIsDateSpecificType.Const.NAME.FALSE;
                }
                else
                {
                    ret = ComboCollectiveEditIsDateSpecificType.Const.NAME.TRUE;
                }
                break;

            case SearchConditionType.CAMPAIGN_TYPE:
                // STANDARD and MOBILE_APP are tested; DAS is the fallback.
                if (parsedInt == Convert.ToInt32(DTO.CampaignType.STANDARD))
                {
                    ret = ComboCollectiveEditCampaignType.Const.NAME.STANDARD;
                }
                else if (parsedInt == Convert.ToInt32(DTO.CampaignType.MOBILE_APP))
                {
                    ret = ComboCollectiveEditCampaignType.Const.NAME.MOBILE_APP;
                }
                else
                {
                    ret = ComboCollectiveEditCampaignType.Const.NAME.DAS;
                }
                break;

            case SearchConditionType.BID_TARGET_POSITION:
                // This and the following binary settings, down to TARGET_ALL, treat 0 as the first
                // name and any other integer as the second.
                if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditTargetPositionType.Const.NAME.FIRST_PAGE;
                }
                else
                {
                    ret = ComboCollectiveEditTargetPositionType.Const.NAME.TOP_OF_FIRST_PAGE;
                }
                break;

            case SearchConditionType.BID_CHANGES_FOR_RAISES:
                if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditBidChangesForRaisesOnly.Const.NAME.MANUALLY;
                }
                else
                {
                    ret = ComboCollectiveEditBidChangesForRaisesOnly.Const.NAME.AUTOMATICALLY;
                }
                break;

            case SearchConditionType.BID_RAISE_BUDGET_CONST:
                if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditRaiseBidWhenBudgetConstrained.Const.NAME.INCREASE;
                }
                else
                {
                    ret = ComboCollectiveEditRaiseBidWhenBudgetConstrained.Const.NAME.NOT_INCREASE;
                }
                break;

            case SearchConditionType.BID_RAISE_ROW_QUALITY:
                if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditRaiseBidWhenLowQualityScore.Const.NAME.INCREASE;
                }
                else
                {
                    ret = ComboCollectiveEditRaiseBidWhenLowQualityScore.Const.NAME.NOT_INCREASE;
                }
                break;

            case SearchConditionType.ADVANCED_FLAG:
                if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditAdvancedFlag.Const.NAME.USUAL;
                }
                else
                {
                    ret = ComboCollectiveEditAdvancedFlag.Const.NAME.AU;
                }
                break;

            case SearchConditionType.TARGET_LIST_OWNER:
                if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditTargetListOwner.Const.NAME.OWNER;
                }
                else 
                {
                    ret = ComboCollectiveEditTargetListOwner.Const.NAME.SHARED;
                }
                break;

            case SearchConditionType.TARGET_ALL:
            case SearchConditionType.CAMPAIGN_TARGET_ALL:
            case SearchConditionType.AD_GROUP_TARGET_ALL:
                // Three target-all condition types share this mapping: 0 is all users and anything
                // else is users on the list.
                if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditTargetAll.Const.NAME.ALLUSERS;
                }
                else 
                {
                    ret = ComboCollectiveEditTargetAll.Const.NAME.USERSONTHELIST;
                }
                break;

            case SearchConditionType.TARGET_CLOSING_REASON:
                if (parsedInt == Convert.ToInt32("1"))
                {
                    ret = ComboCollectiveEditClosingReason.Const.NAME.UNUSED_LIST;
                }
                else
                {
                    ret = ComboCollectiveEditTargetAll.Const.NAME.USERSONTHELIST;
                }
                break;

            case SearchConditionType.STRUCTURED_SNIPPET_HEADER:
            case SearchConditionType.REVIEW_STRUCTURED_SNIPPET_HEADER:
                // Codes 0 to 11 are checked in turn; TYPE is the fallback, so 12 and above and any
                // negative code show as TYPE.
                if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.FACILITY;
                }
                else if (parsedInt == Convert.ToInt32("1"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.BRAND;
                }
                else if (parsedInt == Convert.ToInt32("2"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.COURSE;
                }
                else if (parsedInt == Convert.ToInt32("3"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.DEGREE_PROGRAM;
                }
                else if (parsedInt == Convert.ToInt32("4"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.ARRIVAL_POINT;
                }
                else if (parsedInt == Convert.ToInt32("5"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.FEATURED_HOTEL;
                }
                else if (parsedInt == Convert.ToInt32("6"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.INSURANCE_GUARANTEE;
                }
                else if (parsedInt == Convert.ToInt32("7"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.MODEL;
                }
                else if (parsedInt == Convert.ToInt32("8"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.SURROUNDING_AREA;
                }
                else if (parsedInt == Convert.ToInt32("9"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.SERVICE;
                }
                else if (parsedInt == Convert.ToInt32("10"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.PROGRAM;
                }
                else if (parsedInt == Convert.ToInt32("11"))
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.STYLE;
                }
                else
                {
                    ret = ComboCollectiveEditStructuredSnippetHeader.Const.NAME.TYPE;
                }
                break;

            case SearchConditionType.PAGEFEED_OPERAND1:
            case SearchConditionType.PAGEFEED_OPERAND2:
            case SearchConditionType.PAGEFEED_OPERAND3:
                // Codes 0 to 3 name URL, page title, page content and custom label; every other
                // integer shows as ALL_PAGES.
                if (parsedInt == Convert.ToInt32("0"))
                {
                    ret = ComboCollectiveEditOperand.Const.NAME.URL;
                }
                else if (parsedInt == Convert.ToInt32("1"))
                {
                    ret = ComboCollectiveEditOperand.Const.NAME.PAGE_TITLE;
                }
                else if (parsedInt == Convert.ToInt32("2"))
                {
                    ret = ComboCollectiveEditOperand.Const.NAME.PAGE_CONTENT;
                }
                else if (parsedInt == Convert.ToInt32("3"))
                {
                    ret = ComboCollectiveEditOperand.Const.NAME.CUSTOM_LABEL;
                }
                else
                {
                    ret = ComboCollectiveEditOperand.Const.NAME.ALL_PAGES;
                }
                break;
            }

            return ret;
        }

        /// <summary>
        /// Splits one search term at its earliest operator and returns it with the value quoted.
        /// Example: "name:abc" gives key "name", operator ":", word "abc" and returns `name:"abc"`,
        /// while `name:"a b"` is returned as is because the value already starts with a quote. With
        /// no operator, or nothing after it, all three outputs and the return are empty; a null
        /// strSearchWord throws at the first IndexOf.
        /// </summary>
        internal string SetSearchWordDQ(string strSearchWord, out string strKey, out string strOpl, out string strWord)
        {
            // Reused for each later operator's position; IndexOf gives -1 when that operator is
            // absent.
            int indexFound = -1;

            // 検索演算子 <>=: のうち最も前にあるものを探す
            int indexSearchOpl = -1;
            // Exclusive end of the chosen operator, so the value starts here; it is always set
            // together with indexSearchOpl.
            int indexOplEnd = -1;
            string strRtn = "";

            // 検索演算子 ">=" を探す 他の演算子文字列を含んでいる場合があるので先に探す
            indexSearchOpl = strSearchWord.IndexOf(ComboCollectiveSearchNumWhere.Const.MARK.GRATER_EQUAL);
            // Later checks replace the choice only when strictly earlier, so an operator found
            // first wins a tie at the same index; this lets a two-character operator beat a
            // one-character one that starts where it does.
            if (0 <= indexSearchOpl)
            {
                // 演算子 ">=" を見つけた場合は、その位置と演算子終了位置格納する
                indexOplEnd = indexSearchOpl + ComboCollectiveSearchNumWhere.Const.MARK.GRATER_EQUAL.Length;
            }

            // 検索演算子 "<=" を探す 他の演算子文字列を含んでいる場合があるので先に探す
            indexFound = strSearchWord.IndexOf(ComboCollectiveSearchNumWhere.Const.MARK.LESS_EQUAL);
            if (0 <= indexFound)
            {
                // 演算子が未発見か、より前にある場合は、その位置と演算子終了位置格納する
                if ((0 > indexSearchOpl) || (indexFound < indexSearchOpl))
                {
                    indexSearchOpl = indexFound;
                    indexOplEnd = indexFound + ComboCollectiveSearchNumWhere.Const.MARK.LESS_EQUAL.Length;
                }
            }

            // 検索演算子 ">" を探す
            indexFound = strSearchWord.IndexOf(ComboCollectiveSearchNumWhere.Const.MARK.GRATER);
            if (0 <= indexFound)
            {
                // 演算子が未発見か、より前にある場合は、その位置と演算子終了位置格納する
                if ((0 > indexSearchOpl) || (indexFound < indexSearchOpl))
                {
                    indexSearchOpl = indexFound;
                    indexOplEnd = indexFound + ComboCollectiveSearchNumWhere.Const.MARK.GRATER.Length;
                }
            }

            // 検索演算子 "<" を探す
            indexFound = strSearchWord.IndexOf(ComboCollectiveSearchNumWhere.Const.MARK.LESS);
            if (0 <= indexFound)
            {
                // 演算子が未発見か、より前にある場合は、その位置と演算子終了位置格納する
                if ((0 > indexSearchOpl) || (indexFound < indexSearchOpl))
                {
                    indexSearchOpl = indexFound;
                    indexOplEnd = indexFound + ComboCollectiveSearchNumWhere.Const.MARK.LESS.Length;
                }
            }
        
            // 検索演算子 "=" を探す
            indexFound = strSearchWord.IndexOf(ComboCollectiveSearchNumWhere.Const.MARK.EQUAL);
            if (0 <= indexFound)
            {
                if ((0 > indexSearchOpl) || (indexFound < indexSearchOpl))
                {
                    indexSearchOpl = indexFound;
                    indexOplEnd = indexFound + ComboCollectiveSearchNumWhere.Const.MARK.EQUAL.Length;
                }
            }
        
             // 検索演算子 ":" を探す
            indexFound = strSearchWord.IndexOf(":");
            // The colon is a literal here rather than a constant but is compared the same way;
            // when it is earliest, any other operator after it stays inside the value.
            if (0 <= indexFound)
            {
                if ((0 > indexSearchOpl) || (indexFound < indexSearchOpl))
                {
                    indexSearchOpl = indexFound;
                    indexOplEnd = indexFound + 1;
                }
            }

            // The Substring check makes sure at least one character follows the operator, which
            // the first-character test below relies on.
            if ((0 > indexSearchOpl) || (0 > indexOplEnd) || (strSearchWord.Substring(indexOplEnd) == ""))
            {
                strKey = "";
                strOpl = "";
                strWord = "";
                strRtn = "";
            }
            else 
            {
                // Only the key is trimmed; operator and value are taken as they are, so "name:
                // abc" gives word " abc" and returns `name:" abc"`.
                strKey = strSearchWord.Substring(0, indexSearchOpl).Trim();
                strOpl = strSearchWord.Substring(indexSearchOpl, indexOplEnd - indexSearchOpl);
                strWord = strSearchWord.Substring(indexOplEnd);
                // Only the first character is tested, so a value opening with a quote is kept as
                // is even without a closing quote, and a value such as `ab"c"` is wrapped again as
                // `"ab"c""`.
                if ( strWord.Substring(0, 1) == "\"" )
                {
                    strRtn = strSearchWord.Substring(0, indexOplEnd).Trim() + strWord;
                }else{
                    // The text up to the operator is trimmed at both ends only, so "  name :x"
                    // returns `name :"x"` while strKey is "name".
                    strRtn = strSearchWord.Substring(0, indexOplEnd).Trim() + "\"" + strWord + "\"";
                }
               
            }
            return strRtn;
        }
    }
}
