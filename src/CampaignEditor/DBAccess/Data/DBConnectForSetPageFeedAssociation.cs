/*
 * Reads the page feeds from one account's database for association selection, returning each
 * feed's id, name and representative URL. Only rows with approvalStatus 1 whose shape is not
 * Deleted are included, ordered by pageFeedId. Any exception is logged and swallowed, and the
 * caller gets whatever rows were read before it occurred.
 */
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Text;

namespace CampaignEditor.DBAccess.Data
{
    using CampaignEditor.DBAccess.Common;

    public class DbConnectForSetPageFeedAssociation
    {
        public DbConnectForSetPageFeedAssociation()
        {
        }


        public List<SetPageFeedAssociationDto> GetPageFeedList(long accountId)
        {
            List<SetPageFeedAssociationDto> list = new List<SetPageFeedAssociationDto>();

            try
            {

                // A new connection is created for the account on each call and is disposed with
                // the command. It must be opened before the command runs.
                using (SQLiteConnection conn = SSDbConnection.CreateConnection(accountId)) using (var command = conn.CreateCommand())
                {
                    conn.Open();

                    // The two numbers are formatted in as integer literals, not as bound
                    // parameters. ifnull turns a NULL name or URL into an empty string, so
                    // GetString at columns 1 and 2 never receives NULL.
                    command.CommandText = string.Format(@"
    SELECT
      pageFeedId
      , ifnull(pageFeedName,'')
      , ifnull(representativeUrl,'')
    FROM
      PageFeedEntities
    WHERE
      approvalStatus = {0}
      AND shape <> {1}
    ORDER BY pageFeedId"
                                                      , 1
                                                        , (int)stateShape.Deleted);
                    using (var dr = command.ExecuteReader())
                    {
                        while (dr.Read())
                        {

                            var dto = new SetPageFeedAssociationDto();
                            dto.PageFeedId = dr.GetInt64(0);
                            dto.PageFeedName = dr.GetString(1);
                            dto.RepresentativeUrl = dr.GetString(2);
                            list.Add(dto);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure the list may be empty or partly filled. The caller cannot tell
                // that from a complete result.
                Logger.Log.Error("^ページフィード情報を取得時にエラーが発生", ex);
            }
            return list;
        }
    }
}
