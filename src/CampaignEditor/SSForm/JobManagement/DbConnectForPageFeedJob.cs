/*
 * Reads every row of the PageFeedEntities table through the connection that CreateConnection opens
 * for a given account, and turns each row into a PageFeedItemForJobManagementDto. Failures are
 * logged and reported through the return code rather than thrown.
 */
namespace CampaignEditor.SSForm.JobManagement {
    using CampaignEditor.DBAccess.Common;
    using CampaignEditor.DBAccess.Data;
    using CampaignEditor.DBAccess.DTO;
    using static CampaignEditor.Common.Logger;

    using System;
    using System.Collections.Generic;
    using System.Data.SQLite;


    public class DbConnectForPageFeedJob : SSDbConnection {

        public DbConnectForPageFeedJob() {}

        /// <summary>
        /// Returns Success with the filled list, or Error if anything throws. The list is never
        /// null, but after a failure it may still hold the rows read before the error.
        /// </summary>
        public ResultCode GetPageFeedList(long targetAccountId, out List<PageFeedItemForJobManagementDto> pageFeedList) {

            // Stays Error unless every row has been read without an exception.
            var result = ResultCode.Error;
            pageFeedList = new List<PageFeedItemForJobManagementDto>();

            try {
                using(var conn = CreateConnection(targetAccountId)) {
                    using(var cmd = conn.CreateCommand()) {

                        conn.Open();

                        cmd.CommandText = @"
    SELECT
      pageFeedName
      , representativeUrl
      , pageFeedId
      , approvalStatus
      , shape
      , entityCount
    FROM
      PageFeedEntities
                    ";
                        using(var reader = cmd.ExecuteReader()) {
                            while(reader.Read()) {
                                // NULL columns become an empty string or 0, so a NULL pageFeedId
                                // gives PageFeedId 0, which cannot be told apart from a stored 0.
                                var item = new PageFeedItemForJobManagementDto {
                                    PageFeedName = reader.IsDBNull(0) ? string.Empty : reader.GetString(0),
                                    RepresentativeUrl = reader.IsDBNull(1) ? string.Empty : reader.GetString(1),
                                    PageFeedId = reader.IsDBNull(2) ? 0 : reader.GetInt64(2),
                                    ApprovalStatus = reader.IsDBNull(3) ? 0 : reader.GetInt32(3),
                                    Shape = reader.IsDBNull(4) ? 0 : reader.GetInt32(4),
                                    EntityCount = reader.IsDBNull(5) ? 0 : reader.GetInt32(5)
                                };

                                pageFeedList.Add(item);
                            }
                        }
                        result = ResultCode.Success;
                    }
                }
            } catch(Exception e) {
                // The exception is logged and swallowed, so the caller learns of the failure only
                // from the Error result.
                Log.Error($"^ページフィード情報を取得時にエラーが発生", e);
            }

            return result;
        }
    }

}
