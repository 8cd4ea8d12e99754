/*
 * Supplies the SQL and row mapping that load ad group ads for bulk editing. getCommandText builds
 * a SELECT over AdGroupAdEntities filtered by a list of row ids, and getDto turns each result row
 * into an AdGroupAdBulkEditDTO by column position, so the two methods must keep the same column
 * order. Missing ad values are filled from the joined campaign, and the shape of the campaign or
 * ad group can override the ad's own.
 */
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO;
using System.Linq;
using System.Data;
using System.Data.Common;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// アドグループ広告のデータアクセスクラス(一括編集用)
    /// </summary>
    public class DBConnectForAdGroupAdBulkEdit : DBConnectForBulkEdit<AdGroupAdBulkEditDTO>
    {
        /// <summary>
        /// Emits one positional ? per id, so parameterCount must equal the number of values the
        /// caller binds; for 3 the filter reads IN (?,?,?). The LEFT JOINs keep an ad whose
        /// campaign or ad group row is missing, with those columns null.
        /// </summary>
        public override string getCommandText(int parameterCount)
        {
            // コマンドテキストの定義
            string cmdText = @"
SELECT
    aga.id 
    , aga.userStatus
    , aga.adName
    , aga.headline
    , aga.description1
    , aga.description2
    , aga.url
    , aga.devicePreference
    , aga.displayUrl
    , CASE WHEN aga.appStore IS NULL THEN c.appStore ELSE aga.appStore END appStore
    , CASE WHEN ifnull(aga.appId, '') = '' THEN c.appId ELSE aga.appId END appId
    , CASE
        CASE
          WHEN aga.type IS NULL THEN 
              CASE c.campaignType 
                  WHEN " + (int)CampaignType.STANDARD + @" THEN " + (int)AdTypes.EXPANDED_TEXT_AD + @"
                  WHEN " + (int)CampaignType.DYNAMIC_ADS_FOR_SEARCH + @" THEN " + (int)AdTypes.DYNAMIC_SEARCH_LINKED_AD + @"
                  WHEN " + (int)CampaignType.MOBILE_APP + @" THEN " + (int)AdTypes.APP_AD + @"
                  ELSE null
              END
          ELSE aga.type
        END
      WHEN 2 THEN '2'
      WHEN 4 THEN '4'
      WHEN 8 THEN '8' 
      WHEN 16 THEN '16' 
      WHEN 32 THEN '32' 
      ELSE '' 
      END type
    , CASE
        WHEN c.id IS NOT NULL AND c.shape = 2 THEN 2
        WHEN ag.id IS NOT NULL AND ag.shape = 2 THEN 2
        ELSE aga.shape
    END shape
    , aga.advancedUrl
    , aga.advancedMobileUrl
    , aga.trackingUrl
    , aga.customParameters
    , aga.headline1
    , aga.headline2
    , aga.description
    , aga.path1
    , aga.path2
    , " + GetLabelNamesSql(ComponentType.AD, "aga", "adId") + @"
FROM
    AdGroupAdEntities aga
       LEFT JOIN CampaignEntities c
        ON aga.campaignId = c.campaignId
        LEFT JOIN AdGroupEntities ag
        ON aga.adGroupId = ag.adGroupId
WHERE
    aga.id IN (" + string.Join(",", Enumerable.Repeat("?", parameterCount).ToArray()) + @")
ORDER BY
    aga.id;";
            // appStore falls back to the campaign's value only when the ad's is null, and appId
            // also falls back when it is empty. A null ad type is derived from the campaign type.
            // Any type other than 2, 4, 8, 16 or 32 then becomes '', so aga.type 3 gives '' and 8
            // gives '8'. Shape is 2 whenever the campaign or ad group has shape 2.
            return cmdText;
        }

        public override AdGroupAdBulkEditDTO getDto(SQLiteDataReader reader)
        {
            // Reads by ordinal, so indexes 0 to 22 must follow the SELECT order, with the label
            // names column last. Text columns go through GetValue().ToString(), which turns DBNull
            // into an empty string, while id and shape are read with GetInt32.
            var dto = new AdGroupAdBulkEditDTO()
            {
                RowId = reader.GetInt32(0),
                UserStatus = reader.GetValue(1).ToString(),
                AdName = reader.GetValue(2).ToString(),
                Headline = reader.GetValue(3).ToString(),
                Description1 = reader.GetValue(4).ToString(),
                Description2 = reader.GetValue(5).ToString(),
                Url = reader.GetValue(6).ToString(),
                DevicePreference = reader.GetValue(7).ToString(),
                DisplayUrl = reader.GetValue(8).ToString(),
                AppStore = reader.GetValue(9).ToString(),
                AppId = reader.GetValue(10).ToString(),
                AdType = reader.GetValue(11).ToString(),
                Shape = reader.GetInt32(12),
                LandingPageURL = reader.GetValue(13).ToString(),
                LandingPageURLSmartPhone = reader.GetValue(14).ToString(),
                TrackingURL = reader.GetValue(15).ToString(),
                CustomParameters = reader.GetValue(16).ToString(),
                Headline1 = reader.GetValue(17).ToString(),
                Headline2 = reader.GetValue(18).ToString(),
                Description = reader.GetValue(19).ToString(),
                Path1 = reader.GetValue(20).ToString(),
                Path2 = reader.GetValue(21).ToString(),
                LabelNames = reader.GetValue(22).ToString(),
            };
            return dto;
        }

    }
}
