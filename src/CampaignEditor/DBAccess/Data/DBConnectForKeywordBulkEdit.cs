/*
 * Loads the ad group keywords picked for a bulk edit from AdGroupCriterionEntities and maps each
 * row to a KeywordBulkEditDTO. Unlike the other bulk edit loaders, the text comes first and the
 * row id is at ordinal 6. getDto's indices must therefore change together with the select list.
 */
using CampaignEditor.DBAccess.DTO;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    public class DBConnectForKeywordBulkEdit : DBConnectForBulkEdit<KeywordBulkEditDTO>
    {
        #region コマンドの取得

        /// <summary>
        /// 実行コマンドを作成して返す
        /// </summary>
        /// <param name="parameterCount">発行対象数</param>
        /// <returns>コマンド</returns>
        public override string getCommandText(int parameterCount)
        {
            // The label column is a SQL fragment from GetLabelNamesSql keyed on agc.criterionId.
            // getDto reads it as ordinal 12, so it must add exactly one column and stay last.
            // appStore comes from the LEFT JOINed campaign and reads as an empty string when the
            // campaign is missing.
            return @"
SELECT 
    agc.text
    , agc.userStatus
    , agc.matchtype
    , agc.destinationUrl
    , agc.maxCpc
    , CASE
        WHEN c.id IS NOT NULL AND c.shape = 2 THEN 2
        WHEN ag.id IS NOT NULL AND ag.shape = 2 THEN 2
        ELSE agc.shape
    END shape
    , agc.id
    , c.appStore
    , agc.advancedUrl
    , agc.advancedMobileUrl
    , agc.trackingUrl
    , agc.CustomParameters
    , " + GetLabelNamesSql(ComponentType.KEYWORD, "agc", "criterionId") + @"
FROM
    AdGroupCriterionEntities agc
        LEFT JOIN CampaignEntities c
        ON agc.campaignId = c.campaignId
        LEFT JOIN AdGroupEntities ag
        ON agc.adGroupId = ag.adGroupId
WHERE
    agc.id IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) + @")
ORDER BY
    agc.id;";
        }

        #endregion

        #region DTO作成

        /// <summary>
        /// DBから取得した情報をDTOに変換して返す。
        /// </summary>
        /// <param name="reader">読み込みデータクラス</param>
        /// <returns>キーワードDTO</returns>
        public override KeywordBulkEditDTO getDto(System.Data.SQLite.SQLiteDataReader reader)
        {
            // maxCpc is kept as text through ToString(), so a NULL bid becomes an empty string
            // rather than zero.
            return new KeywordBulkEditDTO
            {
                Text = reader.GetValue(0).ToString(),
                UserStatus = reader.GetValue(1).ToString(),
                MatchType = reader.GetValue(2).ToString(),
                DestinationUrl = reader.GetValue(3).ToString(),
                MaxCpc = reader.GetValue(4).ToString(),
                Shape = reader.GetInt32(5),
                RowId = reader.GetInt32(6),
                AppStore = reader.GetValue(7).ToString(),
                LandingPageURL = reader.GetValue(8).ToString(),
                LandingPageURLSmartPhone = reader.GetValue(9).ToString(),
                TrackingURL = reader.GetValue(10).ToString(),
                CustomParameters = reader.GetValue(11).ToString(),
                LabelNames = reader.GetValue(12).ToString(),
            };
        }
        #endregion
    }
}
