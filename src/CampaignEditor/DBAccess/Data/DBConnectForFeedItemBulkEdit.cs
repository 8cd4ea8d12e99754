/*
 * Loads the feed item rows picked for a bulk edit from FeedItemEntities and maps each to a
 * FeedItemBulkEditDTO. getCommandText emits one '?' per requested id, so exactly parameterCount
 * values must be bound. getDto reads the result by ordinal, so its indices follow the order of the
 * select list.
 */
using CampaignEditor.DBAccess.DTO;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForFeedItemBulkEdit : DBConnectForBulkEdit<FeedItemBulkEditDTO>
    {
        #region コマンドの取得

        /// <summary>
        /// 実行コマンドを作成して返す
        /// </summary>
        /// <param name="parameterCount">発行対象数</param>
        /// <returns>string</returns>
        public override string getCommandText(int parameterCount)
        {
            // The two correlated subqueries count FeedAssociations rows linked through feedItemId,
            // not the row id, with componentType 1 and 2. getDto stores them in
            // relationCampaignCount and relationAdGroupCount. A feed item with no associations
            // yields 0 for both.
            return @"
SELECT
    fi.id
    , fi.feedAttributeTextValue
    , fi.feedAttributeUrlValue
    , fi.feedAttributePhoneValue
    , fi.startDate
    , fi.endDate
    , fi.scheduling
    , fi.devicePreference
    , (SELECT COUNT(*) FROM FeedAssociations fa WHERE fa.feedItemId = fi.feedItemId AND fa.componentType = 1) relationQLCampaignCount
    , (SELECT COUNT(*) FROM FeedAssociations fa WHERE fa.feedItemId = fi.feedItemId AND fa.componentType = 2) relationQLAdGroupCount
    , fi.feedItemId
    , fi.shape
    , fi.feedAttributeAdvancedUrlValue
    , fi.feedAttributeAdvancedMobileUrlValue
    , fi.feedAttributeTrackingUrlValue
    , fi.CustomParameters
    , fi.feedAttributeStructuredSnippetHeader
    , fi.feedAttributeStructuredSnippetValues
FROM
    FeedItemEntities fi
WHERE
    fi.id  IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) + @")
ORDER BY
    fi.id;";
        }

        #endregion

        #region DTO作成

        /// <summary>
        /// DBから取得した情報をDTOに変換して返す。
        /// </summary>
        /// <param name="reader">読み込みデータクラス</param>
        /// <returns>FeedItemBulkEditDTO</returns>
        public override FeedItemBulkEditDTO getDto(System.Data.SQLite.SQLiteDataReader reader)
        {
            // Text columns go through GetValue(...).ToString(), so a NULL becomes an empty string,
            // while RowId and Shape use GetInt32 and expect integers. The counts at ordinals 8 and
            // 9 arrive as strings such as "0".
            var dto = new FeedItemBulkEditDTO
            {
                RowId = reader.GetInt32(0),
                feedAttributeTextValue = reader.GetValue(1).ToString(),
                feedAttributeUrlValue = reader.GetValue(2).ToString(),
                feedAttributePhoneValue = reader.GetValue(3).ToString(),
                startDate = reader.GetValue(4).ToString(),
                endDate = reader.GetValue(5).ToString(),
                scheduling = reader.GetValue(6).ToString(),
                devicePreference = reader.GetValue(7).ToString(),
                relationCampaignCount = reader.GetValue(8).ToString(),
                relationAdGroupCount = reader.GetValue(9).ToString(),
                feedItemId = reader.GetValue(10).ToString(),
                Shape = reader.GetInt32(11),
                LandingPageURL = reader.GetValue(12).ToString(),
                LandingPageURLSmartPhone = reader.GetValue(13).ToString(),
                TrackingURL = reader.GetValue(14).ToString(),
                CustomParameters = reader.GetValue(15).ToString(),
                FeedAttributeStructuredSnippetHeader = reader.GetValue(16).ToString(),
            };
            // Ordinal 17, the structured snippet values, goes through
            // SetFeedAttributeStructuredSnippetValues after construction rather than being
            // assigned in the initializer.
            dto.SetFeedAttributeStructuredSnippetValues(reader.GetValue(17).ToString());
            return dto;
        }

        #endregion
    }


}
