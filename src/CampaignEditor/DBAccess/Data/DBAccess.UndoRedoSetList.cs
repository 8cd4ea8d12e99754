/*
 * Builds the text of a SET list in which each assignment copies one column from a row chosen by a
 * caller-supplied condition. addQueryUndoRedoSetTypeQuery takes a setType made of UndoRedoSetType
 * values and runs four phases in a fixed order. First, bitwise tests let a combined setType
 * collect the columns of every type whose bit it holds. Next, four common columns are appended
 * with no test. Then exact-value tests, written through GetColumnSql, add columns for newer record
 * types only when setType equals that one value. Last comes errorBit. The methods hold no state
 * and never touch the connection; the string only becomes SQL once the caller places it in its own
 * UPDATE after a first assignment.
 */
using System.Linq;
using System.Text;
using System.Data.SQLite;


namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// Data-access class; this part builds the SET list used when an undo or redo copies a saved
    /// snapshot row back over a live record.
    /// </summary>
    public partial class DBAccess : SSDbConnection
    {
#region メソッド
#region Private

        /// <summary>
        /// Returns a list of "column = ( SELECT column FROM condition )" assignments chosen by the
        /// bits in setType. The result always starts with a comma, so the caller must put it after
        /// at least one assignment of its own; on its own it is not a valid SET clause. For
        /// example, with only the campaign bit set, the text begins " , campaignId = ( SELECT
        /// campaignId FROM &lt;condition&gt;)" and goes on with the campaign columns.
        /// </summary>
        private string addQueryUndoRedoSetTypeQuery(int setType, string condition)
        {
            // Appends only ever add to the end of the builder, so the order of the tests below is
            // the order of the assignments in the result. Nothing is removed, so a column that
            // matches two tests stays in the text twice.
            var sb = new System.Text.StringBuilder();

            // Up to the common columns, each test uses bitwise AND. A setType that holds several
            // type bits gets the union of their columns, and a column shared by those types is
            // appended once for each test that matches it.
            if ((setType & ((int)TableDefinition.UndoRedoSetType.excludedkeywordAll | (int)TableDefinition.UndoRedoSetType.keywordAdgroupAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll | (int)TableDefinition.UndoRedoSetType.adAll | (int)TableDefinition.UndoRedoSetType.campaignAll | (int)TableDefinition.UndoRedoSetType.adTargetAll)) != 0)
            {
                // The condition text follows FROM in every subquery, so it has to name a source
                // table and select one row. Each assignment runs its own lookup, so a list of 30
                // columns looks up the source row 30 times. A scalar subquery that finds no row
                // yields NULL, so a condition that matches nothing writes NULL into every listed
                // column. If the condition matches several rows, SQLite takes the value from the
                // first one it reads.
                sb.Append(" , campaignId  = ( SELECT campaignId FROM " + condition + ")");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                // Only the campaign bit restores campaignName. A setType without that bit leaves
                // the live row's campaignName as it is, even for adgroups and keywords that also
                // carry campaignId.
                sb.Append(" , campaignName = ( SELECT campaignName FROM " + condition + " ) ");
            }
            // Of the first group of types, only the adgroup, keyword and ad types carry adGroupId.
            // Excluded keywords get it from their own test further down.
            if ((setType & ((int)TableDefinition.UndoRedoSetType.keywordAdgroupAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll | (int)TableDefinition.UndoRedoSetType.adAll)) != 0)
            {
                // With keywordKeywordAll | excludedkeywordAll, this block and the excluded-keyword
                // block further down both run, so adGroupId is written twice. Both copies use the
                // same subquery, so both carry one value.
                sb.Append(" , adGroupId = ( SELECT adGroupId FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.keywordAdgroupAll) != 0)
            {
                // adGroupName is restored only when the adgroup bit is set. Keywords and ads
                // restore adGroupId above but not the name.
                sb.Append(" , adGroupName = ( SELECT adGroupName FROM " + condition + " )  ");
            }
            // criterionId, criterionUse, text and matchtype are copied only for the two
            // keyword-like types, excluded and ordinary keywords.
            if ((setType & ((int)TableDefinition.UndoRedoSetType.excludedkeywordAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll)) != 0)
            {
                sb.Append(" , criterionId = ( SELECT criterionId FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.feedItemAll) != 0)
            {
                // feedItemAll adds feedItemId here, and later startDate, endDate, approvalStatus,
                // devicePreference and disapprovalReasonCodes. It gets no campaignId or
                // userStatus, because neither of their masks includes the feed-item bit.
                sb.Append(" , feedItemId = ( SELECT feedItemId FROM " + condition + " )  ");
            }
            // Excluded keywords get adGroupId here rather than from the combined test above. If
            // excludedkeywordAll were added to that mask as well, adGroupId would be listed twice.
            if ((setType & (int)TableDefinition.UndoRedoSetType.excludedkeywordAll) != 0)
            {
                sb.Append(" , adGroupId = ( SELECT adGroupId FROM " + condition + " )  ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.excludedkeywordAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll)) != 0)
            {
                // Each of these three columns has its own copy of the same two-bit mask. To change
                // which types restore one of them, edit only that test; the other two keep the old
                // mask.
                sb.Append(" , criterionUse = ( SELECT criterionUse FROM " + condition + " )  ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.excludedkeywordAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll)) != 0)
            {
                sb.Append(" , text = ( SELECT text FROM " + condition + " )  ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.excludedkeywordAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll)) != 0)
            {
                sb.Append(" , matchtype = ( SELECT matchtype FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adAll) != 0)
            {
                // Worked example for setType adAll alone: campaignId, adGroupId, adId, adTrackId,
                // adName, userStatus, approvalStatus, type, url, displayUrl, headline,
                // description1, description2, markupLanguages, mobileCarriers, devicePreference,
                // disapprovalReasonCodes. Then come the four common columns, followed by
                // advancedUrl, advancedMobileUrl, trackingUrl, customParameters and errorBit.
                sb.Append(" , adId = ( SELECT adId FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adAll) != 0)
            {
                sb.Append(" , adTrackId = ( SELECT adTrackId FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adAll) != 0)
            {
                sb.Append(" , adName = ( SELECT adName FROM " + condition + " )  ");
            }
            // userStatus is copied for campaigns, adgroups, keywords and ads, but not for excluded
            // keywords or targets.
            if ((setType & ((int)TableDefinition.UndoRedoSetType.keywordAdgroupAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll | (int)TableDefinition.UndoRedoSetType.adAll | (int)TableDefinition.UndoRedoSetType.campaignAll)) != 0)
            {
                sb.Append(" , userStatus = ( SELECT userStatus FROM " + condition + " )  ");
            }
            // The approval columns approvalStatus and disapprovalReasonCodes are copied for
            // keywords, ads and feed items, the types that go through review.
            if ((setType & ((int)TableDefinition.UndoRedoSetType.keywordKeywordAll | (int)TableDefinition.UndoRedoSetType.adAll | (int)TableDefinition.UndoRedoSetType.feedItemAll)) != 0)
            {
                sb.Append(" , approvalStatus = ( SELECT approvalStatus FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.keywordKeywordAll) != 0)
            {
                sb.Append(" , destinationUrl = ( SELECT destinationUrl FROM " + condition + " ) ");
            }
            // startDate and endDate are shared by campaigns and feed items. The target-list
            // element block further down appends them again by name.
            if ((setType & ((int)TableDefinition.UndoRedoSetType.campaignAll | (int)TableDefinition.UndoRedoSetType.feedItemAll)) != 0)
            {
                sb.Append(" , startDate = ( SELECT startDate FROM " + condition + " ) ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.campaignAll | (int)TableDefinition.UndoRedoSetType.feedItemAll)) != 0)
            {
                sb.Append(" , endDate = ( SELECT endDate FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                // period, amount and deliveryMethod test only campaignAll, as do bidCeiling,
                // settings, the two geo target types and campaignType below. No other type's bit
                // can restore these columns.
                sb.Append(" , period = ( SELECT period FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                sb.Append(" , amount = ( SELECT amount FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                sb.Append(" , deliveryMethod = ( SELECT deliveryMethod FROM " + condition + " ) ");
            }
            // Bidding columns are split by level. biddingStrategyType applies to campaign, adgroup
            // and keyword; biddingStrategyId to campaign and adgroup only; maxCpc to keywords;
            // keywordMaxCpc to adgroups.
            if ((setType & ((int)TableDefinition.UndoRedoSetType.campaignAll | (int)TableDefinition.UndoRedoSetType.keywordAdgroupAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll)) != 0)
            {
                sb.Append(" , biddingStrategyType = ( SELECT biddingStrategyType FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.keywordKeywordAll) != 0)
            {
                // Worked example for keywordKeywordAll alone: campaignId, adGroupId, criterionId,
                // criterionUse, text, matchtype, userStatus, approvalStatus, destinationUrl,
                // biddingStrategyType, maxCpc, bidSource, disapprovalReasonCodes. Then the common
                // columns, followed by advancedUrl, advancedMobileUrl, trackingUrl,
                // customParameters, the five review URL and parameter columns, and errorBit.
                sb.Append(" , maxCpc = ( SELECT maxCpc FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.keywordAdgroupAll) != 0)
            {
                // Worked example for keywordAdgroupAll alone: campaignId, adGroupId, adGroupName,
                // userStatus, biddingStrategyType, keywordMaxCpc, adServingOptimizationStatus,
                // biddingStrategyId. Then the common columns, followed by trackingUrl,
                // customParameters, reviewTrackingUrl, reviewCustomParameters and errorBit.
                sb.Append(" , keywordMaxCpc = ( SELECT keywordMaxCpc FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.keywordKeywordAll) != 0)
            {
                sb.Append(" , bidSource = ( SELECT bidSource FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adAll) != 0)
            {
                // type is appended here for ads and again under campaignNegativePlatformAll. The
                // two bits are tested separately, so a setType holding both lists type twice, with
                // the same subquery each time.
                sb.Append(" , type = ( SELECT type FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adAll) != 0)
            {
                sb.Append(" , url = ( SELECT url FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adAll) != 0)
            {
                sb.Append(" , displayUrl = ( SELECT displayUrl FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adAll) != 0)
            {
                sb.Append(" , headline = ( SELECT headline FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adAll) != 0)
            {
                sb.Append(" , description1 = ( SELECT description1 FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adAll) != 0)
            {
                sb.Append(" , description2 = ( SELECT description2 FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adAll) != 0)
            {
                sb.Append(" , markupLanguages = ( SELECT markupLanguages FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adAll) != 0)
            {
                sb.Append(" , mobileCarriers = ( SELECT mobileCarriers FROM " + condition + " ) ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.adAll | (int)TableDefinition.UndoRedoSetType.feedItemAll)) != 0)
            {
                // A column whose single test names several bits is appended once, however many of
                // those bits are set. With adAll | feedItemAll, devicePreference still appears
                // only once.
                sb.Append(" , devicePreference = ( SELECT devicePreference FROM " + condition + " ) ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.keywordKeywordAll | (int)TableDefinition.UndoRedoSetType.adAll | (int)TableDefinition.UndoRedoSetType.feedItemAll)) != 0)
            {
                sb.Append(" , disapprovalReasonCodes = ( SELECT disapprovalReasonCodes FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                sb.Append(" , bidCeiling = ( SELECT bidCeiling FROM " + condition + " ) ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.keywordAdgroupAll | (int)TableDefinition.UndoRedoSetType.campaignAll)) != 0)
            {
                sb.Append(" , adServingOptimizationStatus = ( SELECT adServingOptimizationStatus FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                sb.Append(" , settings = ( SELECT settings FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                sb.Append(" , positiveGeoTargetType = ( SELECT positiveGeoTargetType FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                sb.Append(" , negativeGeoTargetType = ( SELECT negativeGeoTargetType FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                sb.Append(" , campaignType = ( SELECT campaignType FROM " + condition + " ) ");
            }
            // appStore and appId are also appended for campaignAppAll further down. A setType
            // holding both bits lists them twice.
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                sb.Append(" , appStore = ( SELECT appStore FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                sb.Append(" , appId = ( SELECT appId FROM " + condition + " ) ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.campaignAll | (int)TableDefinition.UndoRedoSetType.keywordAdgroupAll)) != 0)
            {
                sb.Append(" , biddingStrategyId = ( SELECT biddingStrategyId FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAll) != 0)
            {
                // optInBool is the last campaign-only column. After it, campaignAll matches
                // nothing more until trackingUrl, which comes after the common block.
                sb.Append(" , optInBool = ( SELECT optInBool FROM " + condition + " ) ");
            }
            // Every target column from here to responseTargetId depends on adTargetAll alone,
            // including mutateFlg and the bid multiplier.
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , targetType = ( SELECT targetType FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                // Worked example for adTargetAll alone: campaignId, then the fifteen columns from
                // targetType through responseTargetId, then dlDate, shape, status, reflectedDate
                // and errorBit. adGroupId is not in this list, because its masks leave out the
                // target bit.
                sb.Append(" , targetId = ( SELECT targetId FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , dayOfWeek = ( SELECT dayOfWeek FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                // startHour, startMinute, endHour and endMinute are separate columns, but all four
                // read the same source row. A restored target therefore never mixes a saved start
                // time with a live end time.
                sb.Append(" , startHour = ( SELECT startHour FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , startMinute = ( SELECT startMinute FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , endHour = ( SELECT endHour FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , endMinute = ( SELECT endMinute FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , excluded = ( SELECT excluded FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , provinceCode = ( SELECT provinceCode FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , networkCoverageType = ( SELECT networkCoverageType FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , platformName = ( SELECT platformName FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                // bidMultiplier is appended again under campaignNegativePlatformAll, networkAll
                // and targetListTargetAll. Every copy reads the same column through the same
                // condition, so repeated assignments all carry one value.
                sb.Append(" , bidMultiplier = ( SELECT bidMultiplier FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , targetingStatus = ( SELECT targetingStatus FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , mutateFlg = ( SELECT mutateFlg FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adTargetAll) != 0)
            {
                sb.Append(" , responseTargetId = ( SELECT responseTargetId FROM " + condition + " ) ");
            }
            // The feed attribute columns and scheduling are copied under the callAll bit.
            if ((setType & (int)TableDefinition.UndoRedoSetType.callAll) != 0)
            {
                // Worked example for callAll alone: placeholderType, the five feedAttribute
                // columns, scheduling, the four common columns and errorBit. No id column, such as
                // campaignId or feedItemId, is restored for this type.
                sb.Append(" , placeholderType = ( SELECT placeholderType FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.callAll) != 0)
            {
                sb.Append(" , feedAttributeTextValue = ( SELECT feedAttributeTextValue FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.callAll) != 0)
            {
                sb.Append(" , feedAttributeUrlValue = ( SELECT feedAttributeUrlValue FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.callAll) != 0)
            {
                sb.Append(" , feedAttributePhoneValue = ( SELECT feedAttributePhoneValue FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.callAll) != 0)
            {
                sb.Append(" , feedAttributeStructuredSnippetHeader = ( SELECT feedAttributeStructuredSnippetHeader FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.callAll) != 0)
            {
                sb.Append(" , feedAttributeStructuredSnippetValues = ( SELECT feedAttributeStructuredSnippetValues FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.callAll) != 0)
            {
                sb.Append(" , scheduling = ( SELECT scheduling FROM " + condition + " ) ");
            }

            // 共通カラム
            sb.Append(" , dlDate = ( SELECT dlDate FROM " + condition + " )  ");
            // These four appends have no test, so every setType gets dlDate, shape, status and
            // reflectedDate. A setType that matches no block at all still returns these four plus
            // errorBit.
            sb.Append(" , shape = ( SELECT shape FROM " + condition + " )  ");
            sb.Append(" , status = ( SELECT status FROM " + condition + " )  ");
            sb.Append(" , reflectedDate = ( SELECT reflectedDate FROM " + condition + " )  ");


            // Worked example for campaignAppAll alone: the common columns, appStore, appId and
            // errorBit. There is no campaignId, because the first mask leaves out this bit.
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAppAll) != 0)
            {
                sb.Append(" , appStore = ( SELECT appStore FROM " + condition + " )  ");
            }

            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignAppAll) != 0)
            {
                sb.Append(" , appId = ( SELECT appId FROM " + condition + " )  ");
            }

            // dlStartDate, dlEndDate and servingStatus belong to adScheduleAll. That type also
            // shares the tablet and desktop multipliers with networkAll, further down.
            if ((setType & (int)TableDefinition.UndoRedoSetType.adScheduleAll) != 0)
            {
                // Worked example for adScheduleAll alone: the common columns, dlStartDate,
                // servingStatus, dlEndDate, tabletBidMultiplier, desktopBidMultiplier and
                // errorBit. dlEndDate sits among the negative-platform columns rather than next to
                // dlStartDate. That position changes only the order of the text, not the values
                // written.
                sb.Append(" , dlStartDate = ( SELECT dlStartDate FROM " + condition + " )  ");
            }

            if ((setType & (int)TableDefinition.UndoRedoSetType.adScheduleAll) != 0)
            {
                sb.Append(" , servingStatus = ( SELECT servingStatus FROM " + condition + " )  ");
            }

            // The campaignNegativePlatformAll columns include bidMultiplier, type, targetAll and
            // the device multipliers. The same names are also tied to other bits in this method.
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignNegativePlatformAll) != 0)
            {
                // Worked example for campaignNegativePlatformAll alone: the common columns,
                // platformType, bidMultiplier, type, targetAll, tabletBidMultiplier,
                // desktopBidMultiplier and errorBit.
                sb.Append(" , platformType = ( SELECT platformType FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignNegativePlatformAll) != 0)
            {
                sb.Append(" , bidMultiplier = ( SELECT bidMultiplier FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.adScheduleAll) != 0)
            {
                sb.Append(" , dlEndDate = ( SELECT dlEndDate FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignNegativePlatformAll) != 0)
            {
                sb.Append(" , type = ( SELECT type FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignNegativePlatformAll) != 0)
            {
                sb.Append(" , targetAll = ( SELECT targetAll FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignNegativePlatformAll) != 0)
            {
                sb.Append(" , tabletBidMultiplier = ( SELECT tabletBidMultiplier FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.campaignNegativePlatformAll) != 0)
            {
                sb.Append(" , desktopBidMultiplier = ( SELECT desktopBidMultiplier FROM " + condition + " )  ");
            }
            // networkAll copies its own target ids together with the coverage and multiplier
            // columns. Those columns also appear under adTargetAll.
            if ((setType & (int)TableDefinition.UndoRedoSetType.networkAll) != 0)
            {
                // Worked example for networkAll alone: the common columns, platformTargetId,
                // bidMultiplier, networkTargetId, networkCoverageType, tabletBidMultiplier,
                // desktopBidMultiplier, targetAll and errorBit.
                sb.Append(" , platformTargetId =  ( SELECT platformTargetId FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.networkAll) != 0)
            {
                sb.Append(" , bidMultiplier =  ( SELECT bidMultiplier FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.networkAll) != 0)
            {
                sb.Append(" , networkTargetId =  ( SELECT networkTargetId FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.networkAll) != 0)
            {
                sb.Append(" , networkCoverageType =  ( SELECT networkCoverageType FROM " + condition + " ) ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.adScheduleAll | (int)TableDefinition.UndoRedoSetType.networkAll)) != 0)
            {
                // adScheduleAll and networkAll share one test here, so a setType holding both
                // still gets each multiplier once from this block. Only the
                // campaignNegativePlatformAll block above can add a second copy.
                sb.Append(" , tabletBidMultiplier = ( SELECT tabletBidMultiplier FROM " + condition + " )  ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.adScheduleAll | (int)TableDefinition.UndoRedoSetType.networkAll)) != 0)
            {
                sb.Append(" , desktopBidMultiplier = ( SELECT desktopBidMultiplier FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.networkAll) != 0)
            {
                // The TargetAllType enum names this column's values, 0 for FALSE and 1 for TRUE.
                // The subquery copies the stored number as it is, with no conversion.
                sb.Append(" , targetAll = ( SELECT targetAll FROM " + condition + " )  ");
            }
            // The advanced URL columns cover ads and keywords. trackingUrl and customParameters
            // also take in campaigns and adgroups, and customParameters also sitelinks.
            if ((setType & ((int)TableDefinition.UndoRedoSetType.adAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll)) != 0)
            {
                sb.Append(" , advancedUrl = ( SELECT advancedUrl FROM " + condition + " )  ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.adAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll)) != 0)
            {
                sb.Append(" , advancedMobileUrl = ( SELECT advancedMobileUrl FROM " + condition + " )  ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.campaignAll | (int)TableDefinition.UndoRedoSetType.keywordAdgroupAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll | (int)TableDefinition.UndoRedoSetType.adAll)) != 0)
            {
                sb.Append(" , trackingUrl = ( SELECT trackingUrl FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.sitelinkAll) != 0)
            {
                // Worked example for sitelinkAll alone: the common columns, the three advanced and
                // tracking feed URL values, customParameters, the eight reviewFeedAttribute
                // columns, reviewCustomParameters and errorBit.
                sb.Append(" , feedAttributeAdvancedUrlValue = ( SELECT feedAttributeAdvancedUrlValue FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.sitelinkAll) != 0)
            {
                sb.Append(" , feedAttributeAdvancedMobileUrlValue = ( SELECT feedAttributeAdvancedMobileUrlValue FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.sitelinkAll) != 0)
            {
                sb.Append(" , feedAttributeTrackingUrlValue = ( SELECT feedAttributeTrackingUrlValue FROM " + condition + " )  ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.campaignAll | (int)TableDefinition.UndoRedoSetType.keywordAdgroupAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll | (int)TableDefinition.UndoRedoSetType.adAll | (int)TableDefinition.UndoRedoSetType.sitelinkAll)) != 0)
            {
                sb.Append(" , customParameters = ( SELECT customParameters FROM " + condition + " )  ");
            }
            // The review* columns hold the values under review and are copied next to their live
            // versions, so undo restores both.
            if ((setType & (int)TableDefinition.UndoRedoSetType.keywordKeywordAll) != 0)
            {
                sb.Append(" , reviewDestinationUrl = ( SELECT reviewDestinationUrl FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.keywordKeywordAll) != 0)
            {
                sb.Append(" , reviewAdvancedUrl = ( SELECT reviewAdvancedUrl FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.keywordKeywordAll) != 0)
            {
                sb.Append(" , reviewAdvancedMobileUrl = ( SELECT reviewAdvancedMobileUrl FROM " + condition + " )  ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.keywordKeywordAll | (int)TableDefinition.UndoRedoSetType.campaignAll | (int)TableDefinition.UndoRedoSetType.keywordAdgroupAll)) != 0)
            {
                sb.Append(" , reviewTrackingUrl = ( SELECT reviewTrackingUrl FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.sitelinkAll) != 0)
            {
                sb.Append(" , reviewFeedAttributeTextValue = ( SELECT reviewFeedAttributeTextValue FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.sitelinkAll) != 0)
            {
                sb.Append(" , reviewFeedAttributeUrlValue = ( SELECT reviewFeedAttributeUrlValue FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.sitelinkAll) != 0)
            {
                sb.Append(" , reviewFeedAttributeAdvancedUrlValue = ( SELECT reviewFeedAttributeAdvancedUrlValue FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.sitelinkAll) != 0)
            {
                sb.Append(" , reviewFeedAttributeAdvancedMobileUrlValue = ( SELECT reviewFeedAttributeAdvancedMobileUrlValue FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.sitelinkAll) != 0)
            {
                sb.Append(" , reviewFeedAttributeTrackingUrlValue = ( SELECT reviewFeedAttributeTrackingUrlValue FROM " + condition + " )  ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.sitelinkAll) != 0)
            {
                sb.Append(" , reviewFeedAttributePhoneValue = ( SELECT reviewFeedAttributePhoneValue FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.sitelinkAll) != 0)
            {
                sb.Append(" , reviewFeedAttributeStructuredSnippetHeader = ( SELECT reviewFeedAttributeStructuredSnippetHeader FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.sitelinkAll) != 0)
            {
                sb.Append(" , reviewFeedAttributeStructuredSnippetValues = ( SELECT reviewFeedAttributeStructuredSnippetValues FROM " + condition + " ) ");
            }
            if ((setType & ((int)TableDefinition.UndoRedoSetType.sitelinkAll | (int)TableDefinition.UndoRedoSetType.campaignAll | (int)TableDefinition.UndoRedoSetType.keywordAdgroupAll | (int)TableDefinition.UndoRedoSetType.keywordKeywordAll)) != 0)
            {
                sb.Append(" , reviewCustomParameters = ( SELECT reviewCustomParameters FROM " + condition + " )  ");
            }
            // headline1, headline2, description, path1 and path2 are responsive-search-ad fields,
            // under their own bit.
            if ((setType & (int)TableDefinition.UndoRedoSetType.responsiveSearchAdAll) != 0)
            {
                // Worked example for responsiveSearchAdAll alone: the common columns, headline1,
                // headline2, description, path1, path2 and errorBit. No campaignId, adGroupId or
                // adId is copied for it.
                sb.Append(" , headline1 = ( SELECT headline1 FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.responsiveSearchAdAll) != 0)
            {
                sb.Append(" , headline2 = ( SELECT headline2 FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.responsiveSearchAdAll) != 0)
            {
                sb.Append(" , description = ( SELECT description FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.responsiveSearchAdAll) != 0)
            {
                sb.Append(" , path1 = ( SELECT path1 FROM " + condition + " ) ");
            }
            if ((setType & (int)TableDefinition.UndoRedoSetType.responsiveSearchAdAll) != 0)
            {
                sb.Append(" , path2 = ( SELECT path2 FROM " + condition + " ) ");
            }
            // pageFeedIds is the first column built with GetColumnSql. The output looks the same
            // as the inline Append calls, apart from spacing.
            if ((setType & (int)TableDefinition.UndoRedoSetType.pageFeedIDAll) != 0)
            {
                // pageFeedIDAll is still a bit test, unlike the blocks after it. It therefore also
                // runs inside a combined setType such as pageFeedIDAll | adAll.
                sb.Append(GetColumnSql("pageFeedIds", condition));
            }

            // From here on, each block tests setType with == instead of a bit test. These columns
            // are added only when setType is exactly that single value. A combined mask that
            // contains the bit does not match.
            if (setType == (int)TableDefinition.UndoRedoSetType.trademarkAll)
            {
                // When setType is exactly trademarkAll, the result holds the common columns,
                // trademarkStatus, invalidedTrademarks and errorBit. It also holds any bit-tested
                // columns whose mask shares a bit with the trademarkAll value.
                sb.Append(GetColumnSql("trademarkStatus", condition));
                sb.Append(GetColumnSql("invalidedTrademarks", condition));
            }

            if (setType == (int)TableDefinition.UndoRedoSetType.advancedBidAdjustmentAll)
            {
                // standardBidCeiling, targetCpa and targetRoas are copied only through this
                // exact-value test. No bit-tested block above lists them.
                sb.Append(GetColumnSql("standardBidCeiling", condition));
                sb.Append(GetColumnSql("targetCpa", condition));
                sb.Append(GetColumnSql("targetRoas", condition));
            }

            // trademarkExactAll copies the same two columns as trademarkAll. Only one of the two
            // blocks can run, because each tests for an exact value.
            if (setType == (int)TableDefinition.UndoRedoSetType.trademarkExactAll)
            {
                sb.Append(GetColumnSql("trademarkStatus", condition));
                sb.Append(GetColumnSql("invalidedTrademarks", condition));
            }
            // The target-list element block lists shape, status, dlDate and reflectedDate by name,
            // although the common block above always appends them too. startDate and endDate
            // appear here as well.
            if (setType == (int)TableDefinition.UndoRedoSetType.targetListTargetElementAll)
            {
                // For this setType the four common columns appear twice, once from the untested
                // block and once here. The subqueries match, so each column gets the same value
                // both times.
                sb.Append(GetColumnSql("agreeDate", condition));
                sb.Append(GetColumnSql("reviewStatus", condition));
                sb.Append(GetColumnSql("reviewRequestDate", condition));
                sb.Append(GetColumnSql("targetListId", condition));
                sb.Append(GetColumnSql("targetListType", condition));
                sb.Append(GetColumnSql("targetListName", condition));
                sb.Append(GetColumnSql("targetListDescription", condition));
                sb.Append(GetColumnSql("reachStorageStatus", condition));
                sb.Append(GetColumnSql("reachStorageSpan", condition));
                sb.Append(GetColumnSql("targetListOwnerStatus", condition));
                sb.Append(GetColumnSql("targetListSharedStatus", condition));
                sb.Append(GetColumnSql("reach", condition));
                sb.Append(GetColumnSql("snippet", condition));
                sb.Append(GetColumnSql("isAllVisitor", condition));
                sb.Append(GetColumnSql("isDateSpecific", condition));
                sb.Append(GetColumnSql("startDate", condition));
                sb.Append(GetColumnSql("endDate", condition));
                sb.Append(GetColumnSql("shape", condition));
                sb.Append(GetColumnSql("status", condition));
                sb.Append(GetColumnSql("dlDate", condition));
                sb.Append(GetColumnSql("reflectedDate", condition));
            }
            // The target-list target block likewise repeats the common columns and adds owner and
            // componentType.
            if (setType == (int)TableDefinition.UndoRedoSetType.targetListTargetAll)
            {
                // campaignId, adGroupId, excluded, bidMultiplier and targetAll are also tied to
                // bits above. Here they are added because setType equals targetListTargetAll,
                // whichever bits that value shares.
                sb.Append(GetColumnSql("campaignId", condition));
                sb.Append(GetColumnSql("adGroupId", condition));
                sb.Append(GetColumnSql("targetListId", condition));
                sb.Append(GetColumnSql("componentType", condition));
                sb.Append(GetColumnSql("excluded", condition));
                sb.Append(GetColumnSql("bidMultiplier", condition));
                sb.Append(GetColumnSql("targetAll", condition));
                sb.Append(GetColumnSql("shape", condition));
                sb.Append(GetColumnSql("status", condition));
                sb.Append(GetColumnSql("dlDate", condition));
                sb.Append(GetColumnSql("reflectedDate", condition));
                sb.Append(GetColumnSql("owner", condition));
            }

            if (setType == (int)TableDefinition.UndoRedoSetType.FeedItemTargetAll)
            {
                // devicePlatform appears nowhere else in this method. feedItemId and
                // placeholderType otherwise come only from the feedItemAll and callAll bits.
                sb.Append(GetColumnSql("campaignId", condition));
                sb.Append(GetColumnSql("adGroupId", condition));
                sb.Append(GetColumnSql("feedItemId", condition));
                sb.Append(GetColumnSql("componentType", condition));
                sb.Append(GetColumnSql("placeholderType", condition));
                sb.Append(GetColumnSql("devicePlatform", condition));
            }

            if (setType == (int)TableDefinition.UndoRedoSetType.sharedSetTargetAll)
            {
                // sharedListId is copied by this block, by sharedCriterionAll and by
                // cmapaignSharedListAll. Each is an exact-value test, so at most one of the three
                // runs per call.
                sb.Append(GetColumnSql("sharedListId", condition));
                sb.Append(GetColumnSql("sharedListName", condition));
            }

            // Shared-list criteria reuse the keyword column names criterionId, text and matchtype,
            // but only through this exact-value test.
            if (setType == (int)TableDefinition.UndoRedoSetType.sharedCriterionAll)
            {
                sb.Append(GetColumnSql("sharedListId", condition));
                sb.Append(GetColumnSql("criterionId", condition));
                sb.Append(GetColumnSql("text", condition));
                sb.Append(GetColumnSql("matchtype", condition));
            }

            if (setType == (int)TableDefinition.UndoRedoSetType.cmapaignSharedListAll)
            {
                // cmapaignSharedListAll restores only the link between a shared list and a
                // campaign: sharedListId and campaignId, plus the common columns and errorBit.
                sb.Append(GetColumnSql("sharedListId", condition));
                sb.Append(GetColumnSql("campaignId", condition));
            }

            if (setType == (int)TableDefinition.UndoRedoSetType.pageFeedAll)
            {
                // pageFeedAll is an exact-value test for pageFeedId, pageFeedName and
                // representativeUrl. It is separate from the pageFeedIDAll bit test above, which
                // copies pageFeedIds.
                sb.Append(GetColumnSql("pageFeedId", condition));
                sb.Append(GetColumnSql("pageFeedName", condition));
                sb.Append(GetColumnSql("representativeUrl", condition));
            }

            // The customer negative target copies three operand and argument pairs, numbered 1 to
            // 3. Any further pair would need its own lines here.
            if (setType == (int)TableDefinition.UndoRedoSetType.customerNegativeTarget)
            {
                // criterionId, excluded, userStatus and maxCpc are also tied to bits above. Here
                // they are added because setType equals customerNegativeTarget.
                sb.Append(GetColumnSql("campaignId", condition));
                sb.Append(GetColumnSql("adGroupId", condition));
                sb.Append(GetColumnSql("criterionId", condition));
                sb.Append(GetColumnSql("componentType", condition));
                sb.Append(GetColumnSql("excluded", condition));
                sb.Append(GetColumnSql("userStatus", condition));
                sb.Append(GetColumnSql("maxCpc", condition));
                sb.Append(GetColumnSql("operand1", condition));
                sb.Append(GetColumnSql("argument1", condition));
                sb.Append(GetColumnSql("operand2", condition));
                sb.Append(GetColumnSql("argument2", condition));
                sb.Append(GetColumnSql("operand3", condition));
                sb.Append(GetColumnSql("argument3", condition));
            }

            if (setType == (int)TableDefinition.UndoRedoSetType.campaignLabelAll)
            {
                // When setType is exactly campaignLabelAll, the result holds the four label
                // columns, the common columns and errorBit. The id of whatever the label is
                // attached to is not among them.
                sb.Append(GetColumnSql("labelId", condition));
                sb.Append(GetColumnSql("labelName", condition));
                sb.Append(GetColumnSql("labelColor", condition));
                sb.Append(GetColumnSql("labelDescription", condition));
            }
            // errorBit is always appended last, whatever setType is, so every table this list is
            // applied to needs an errorBit column.
            sb.Append(" , errorBit = ( SELECT errorBit FROM " + condition + " )  ");

            // The string is returned without trimming, so it keeps the leading comma of its first
            // fragment. It is never empty, because the common columns and errorBit are appended
            // for every setType.
            return sb.ToString();
        }

        /// <summary>
        /// Builds one ", column = ( SELECT column FROM condition ) " fragment; {0} is used twice,
        /// so the column name appears on both sides. For example, GetColumnSql("labelId", "undo_t
        /// WHERE id = 3") gives ", labelId = ( SELECT labelId FROM undo_t WHERE id = 3 ) ". Both
        /// arguments are inserted as raw SQL text.
        /// </summary>
        private string GetColumnSql(string columnName, string condition)
        {
            // string.Format fills both {0} slots from one argument, so the column set and the
            // column read can never differ. Braces inside columnName or condition are not parsed,
            // because Format reads placeholders only from its format string.
            return string.Format(", {0} = ( SELECT {0} FROM {1} ) ", columnName, condition);
        }
#endregion
#endregion
    }

}
