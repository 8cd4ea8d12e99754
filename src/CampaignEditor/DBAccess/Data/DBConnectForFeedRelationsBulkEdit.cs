/*
 * Loads the feed associations picked for a bulk edit, together with the feed item each one points
 * to, and maps every row to a FeedRelationsBulkEditDTO. The ids bound to the placeholders are
 * FeedAssociations ids, and the feed item's own id comes back as feedItemRowId. getDto reads by
 * ordinal, so the order of the select list must be kept.
 */
using CampaignEditor.DBAccess.DTO;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForFeedRelationsBulkEdit : DBConnectForBulkEdit<FeedRelationsBulkEditDTO>
    {

        #region コマンドの取得

        /// <summary>
        /// 実行コマンドを作成して返す
        /// </summary>
        /// <param name="parameterCount">発行対象数</param>
        /// <returns>コマンド</returns>
        public override string getCommandText(int parameterCount)
        {
            // Feed items and campaigns are INNER JOINed, so an association whose feed item or
            // campaign row is missing returns no row, and fewer DTOs than ids can come back. The
            // shape CASE checks the feed item, then the campaign, then the ad group (only when one
            // was joined). It yields 2 if any of them has shape 2 and the association's own shape
            // otherwise. The campaign needs no NULL check because the inner join guarantees a row.
            return @"
SELECT
    fas.id
    , fi.feedAttributeTextValue
    , fi.feedAttributeUrlValue
    , fi.feedAttributePhoneValue
    , fi.startDate
    , fi.endDate
    , fi.scheduling
    , fi.devicePreference
    , fas.devicePlatform
    , fi.id
    , CASE
        WHEN fi.shape = 2 THEN 2
        WHEN c.shape = 2 THEN 2
        WHEN ag.id IS NOT NULL AND ag.shape = 2 THEN 2
        ELSE fas.shape
    END shape
    , fi.feedAttributeAdvancedUrlValue
    , fi.feedAttributeAdvancedMobileUrlValue
    , fi.feedAttributeTrackingUrlValue
    , fi.CustomParameters
    , fi.feedAttributeStructuredSnippetHeader
    , fi.feedAttributeStructuredSnippetValues
FROM
    FeedAssociations fas
        INNER JOIN FeedItemEntities fi 
            ON fas.feedItemId = fi.feedItemId
        INNER JOIN CampaignEntities c
            ON fas.campaignId = c.campaignId
        LEFT JOIN AdGroupEntities ag
            ON fas.adGroupId = ag.adGroupId
WHERE
    fas.id  IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) + @")
ORDER BY
    fas.id;";
        }

        #endregion

        #region DTO作成

        /// <summary>
        /// DBから取得した情報をDTOに変換して返す。
        /// </summary>
        /// <param name="reader">読み込みデータクラス</param>
        /// <returns>キーワードDTO</returns>
        public override FeedRelationsBulkEditDTO getDto(System.Data.SQLite.SQLiteDataReader reader)
        {
            // Ordinal 9 is the feed item's id (fi.id), read as an integer into feedItemRowId,
            // while RowId at ordinal 0 is the association id.
            var dto = new FeedRelationsBulkEditDTO
            {
                RowId = reader.GetInt32(0),
                feedAttributeTextValue = reader.GetValue(1).ToString(),
                feedAttributeUrlValue = reader.GetValue(2).ToString(),
                feedAttributePhoneValue = reader.GetValue(3).ToString(),
                startDate = reader.GetValue(4).ToString(),
                endDate = reader.GetValue(5).ToString(),
                scheduling = reader.GetValue(6).ToString(),
                devicePreference = reader.GetValue(7).ToString(),
                devicePlatform = reader.GetValue(8).ToString(),
                feedItemRowId = reader.GetInt32(9),
                Shape = reader.GetInt32(10),
                LandingPageURL = reader.GetValue(11).ToString(),
                LandingPageURLSmartPhone = reader.GetValue(12).ToString(),
                TrackingURL = reader.GetValue(13).ToString(),
                CustomParameters = reader.GetValue(14).ToString(),
                FeedAttributeStructuredSnippetHeader = reader.GetValue(15).ToString(),
            };
            // Ordinal 16 is handed to SetFeedAttributeStructuredSnippetValues instead of being set
            // in the initializer.
            dto.SetFeedAttributeStructuredSnippetValues(reader.GetValue(16).ToString());
            return dto;
        }

        #endregion
    }


}
