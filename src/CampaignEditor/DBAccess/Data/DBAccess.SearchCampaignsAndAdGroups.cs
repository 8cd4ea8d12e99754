/*
 * Read-only lookups over the per-account SQLite database that find campaigns and ad groups.
 * SearchCampaignsAndAdGroups streams name matches as CampaignAndAdGroup values, optionally
 * restricted to campaign level only and to given campaign types. GetValidAdGroupsId lists the ids
 * of a campaign's ad groups whose shape is not 2. Both are static, open and dispose their own
 * connection, and order ids the same way: positive ids ascending first, then negative ids from -1
 * downward.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// データアクセスレイヤー
    /// </summary>
    public partial class DBAccess : SSDbConnection
    {
        #region クラスメソッド

        /// <summary>
        /// キャンペーン/広告グループ名の文字列検索
        /// </summary>
        /// <remarks>
        /// <para>キャンペーン名で文字列検索して、広告グループの情報を取得する。</para>
        /// <para>・キャンペーンが存在しない場合は広告グループの情報を取得しない</para>
        /// <para>・物理削除、無効化されたキャンペーン・広告グループの場合も情報を取得する。</para>
        /// <para>・1レコードに複数のキャンペーンを持つ行がある場合、複数レコードに分割して返す。</para>
        /// </remarks>
        /// <param name="accountId">検索対象アカウント</param>
        /// <param name="text">検索文字列</param>
        /// <param name="maxRecordCount">返すレコード数の上限</param>
        /// <returns>キャンペーン/広告グループ名の情報</returns>
        public static IEnumerable<CampaignAndAdGroup> SearchCampaignsAndAdGroups(long accountId, string text, int maxRecordCount, bool campLvMode = false, List<CampaignType?> targetCampaignType = null)
        {
            // Because the method is an iterator, nothing here runs until the caller starts
            // enumerating; the connection and reader stay open until enumeration ends or the
            // enumerator is disposed.
            using (var connection = SSDbConnection.CreateConnection(accountId))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                var campaignTypeList = new List<int>();
                if (targetCampaignType != null)
                {
                    // Null entries are dropped and the enum values are cast to int, so for example
                    // [1, null, 3] becomes the text IN(1,3).
                    campaignTypeList = targetCampaignType.Where(campaignType => campaignType.HasValue).Select(campaignType => (int)campaignType.Value).ToList();
                }
                if (campLvMode)
                {
                    command.CommandText = @"
SELECT
	c.campaignId
	, c.campaignName
	, c.shape
	, NULL adGroupId
	, NULL adGroupName
	, NULL shape
FROM
	CampaignEntities c
WHERE
	c.campaignName LIKE @condition ESCAPE '\'
";
                    // The type filter is appended whenever a list was passed, even if none of its
                    // entries had a value.
                    if (targetCampaignType != null)
                    {
                        command.CommandText += @"
AND c.campaignType IN( " + string.Join(",", campaignTypeList) + @")
";
                    }
                    // Ordering example: campaign ids 5, -1, 3, -2 come out as 3, 5, -1, -2,
                    // because every positive id sorts under the value 0 and ties are then broken
                    // by ascending id.
                    command.CommandText +=
                        @"
ORDER BY
	CASE WHEN c.campaignId > 0 THEN 0 ELSE c.campaignId END DESC
	, c.campaignId
;";
                }
                else
                {
                    // The LEFT JOIN keeps campaigns that have no ad groups, with the ad group
                    // columns returned as NULL. A row matches when either the campaign name or the
                    // ad group name contains the text.
                    command.CommandText = @"
SELECT
	c.campaignId
	, c.campaignName
	, c.shape
	, adg.adGroupId adGroupId
	, adg.adGroupName adGroupName
	, adg.shape shape
FROM
	CampaignEntities c
        LEFT JOIN AdgroupEntities adg ON c.campaignId = adg.campaignId
WHERE
	(c.campaignName LIKE @condition ESCAPE '\'
        OR adg.adGroupName LIKE @condition ESCAPE '\')
";
                    if (targetCampaignType != null)
                    {
                        command.CommandText += @"
AND c.campaignType IN(" + string.Join(",", campaignTypeList) + @")
";
                    }
                    command.CommandText +=
                                      @"
ORDER BY
	CASE WHEN c.campaignId > 0 THEN 0 ELSE c.campaignId END DESC
	, c.campaignId
    , CASE WHEN adg.adGroupId > 0 THEN 0 ELSE adg.adGroupId END DESC
    , adg.adGroupId
;";
                }

                // Backslashes are doubled first so that the escapes added afterwards are not
                // escaped again. For example, the text 50%_off becomes the pattern %50\%\_off%, a
                // literal substring match.
                command.Parameters.Add("@condition", DbType.String).Value = "%" + text.Replace(@"\", @"\\").Replace("%", @"\%").Replace("_", @"\_") + "%";
                using (var reader = command.ExecuteReader())
                {
                    int count = 0;
                    while (reader.Read())
                    {
                        var result = default(CampaignAndAdGroup);

                        // The count exceeds the limit on the first row past it. That row is not
                        // read; a default value is yielded in its place and enumeration stops.
                        // With maxRecordCount 2 and five matches, the caller gets two filled
                        // values followed by one default value.
                        if (++count > maxRecordCount)
                        {
                            yield return result;
                            yield break;
                        }
                        result.CampaignId = reader.GetInt64(0);
                        result.CampaignName = reader.GetValue(1).ToString();
                        // A shape of 2 marks the row as deleted; column 2 holds the campaign's
                        // shape.
                        result.IsCampaignDeleted = reader.GetInt32(2) == 2; // ignore(Shape複数値対応)

                        if (!reader.IsDBNull(3))
                        {
                            result.AdGroupId = reader.GetInt64(3);
                            result.AdGroupName = reader.GetValue(4).ToString();
                            // An ad group counts as deleted when either its campaign's shape or
                            // its own shape is 2. Columns are read by index because both shape
                            // columns share one alias.
                            result.IsAdGroupDeleted = reader.GetInt32(2) == 2 || reader.GetInt32(5) == 2; // ignore(Shape複数値対応)
                        }
                        else
                        {
                            // Campaign-level rows, and campaigns without a joined ad group, get ad
                            // group id 0.
                            result.AdGroupId = 0;
                        }

                        yield return result;
                    }
                }
            }
        }

        /// <summary>
        /// 広告グループのキャンペーンIDをキーに、ステートが有効もしくは一時停止の行を検索するメソッド
        /// </summary>
        /// <param name="accountId">アカウントID</param>
        /// <param name="campaignId">キャンペーンID</param>
        /// <returns>広告グループID</returns>
        public static IList<long> GetValidAdGroupsId(long accountId, long campaignId)
        {
            using (var connection = SSDbConnection.CreateConnection(accountId))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // Ad groups with shape 2 are excluded, and the same id ordering is applied, so ids
                // 5, -1, 3, -2 come back as 3, 5, -1, -2.
                command.CommandText =
                    @"
SELECT
	adg.adGroupId
FROM
    AdgroupEntities adg
WHERE
    adg.campaignId = @campaignId
	AND adg.shape <> 2
ORDER BY
	CASE
		WHEN adg.adGroupId > 0 THEN 0
		ELSE adg.adGroupId
	END DESC
	, adg.adGroupId;";
                command.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                List<long> adGroupIdList = new List<long>();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        adGroupIdList.Add(reader.GetInt64(0));
                    }
                }

                // All rows are read into the list before the connection is disposed, so the caller
                // receives a complete, detached result.
                return adGroupIdList;
            }
        }
        #endregion
    }
}
