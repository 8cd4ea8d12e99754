/*
 * Reports whether the local SQLite data holds pending edits for one account, a list of accounts, a
 * campaign or an ad group. IsAccountStatusIn opens the account's connection once and hands it to
 * checkEditedRecord and checkFeedFolderDeleted, probing a fixed series of tables until one
 * matches. The other checks read the maxStatus columns of the status tables, where coalesce maps a
 * missing value to 0, so any nonzero result means edited. When a campaign or ad group status is 0,
 * the check falls back to IsPublicLibraryEdited on the common database, so an edit there also
 * marks them as edited.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace CampaignEditor.DBAccess.Sync
{
    class SetSync : SSDbConnection
    {
        /// <summary>
        /// Sets isIn to true when any listed table has a row in componentStatus, or when FeedFolder
        /// has a row with shape 2. The else-if chain stops at the first hit, so later tables are
        /// not queried. Returns Error if opening the connection or any query throws, and Success
        /// otherwise.
        /// </summary>
        public ResultCode IsAccountStatusIn(long accountId, ComponentStatus componentStatus, out bool isIn)
        {
            Logger.Log.Debug("accountId:" + accountId + " / ComponentStatus:" + componentStatus);

            var conn = CreateConnection(accountId);
            // Assigned before the try so that the out value is defined, as false, on the Error
            // path too.
            isIn = false;

            try
            {
                conn.Open();
                if (checkEditedRecord(conn, "AccountEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "CampaignEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "AdGroupEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "AdGroupAdEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "AdGroupCriterionEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "CampaignCriterionEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "FeedItemEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "FeedAssociations", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "CampaignTargetEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "RetargetingListAssociations", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "RetargetingListEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "FeedFolder", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkFeedFolderDeleted(conn))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "FeedItemAdCustomizer", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "AccountSharedEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "SharedCriterionEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
                else if (checkEditedRecord(conn, "CampaignSharedSetEntities", accountId, componentStatus))
                {
                    isIn = true;
                }
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown. Callers see only ResultCode.Error, and
                // isIn stays false.
                Logger.Log.Error("", e);
                return ResultCode.Error;
            }
            finally
            {
                // Closes the one connection used by every probe, whether the chain matched, fell
                // through or threw.
                if (conn != null)
                {
                    conn.Close();
                }
            }

            Logger.Log.Debug("【DB   end】 IsAccountStatusIn()");

            return ResultCode.Success;
        }

        /// <summary>
        /// Counts the rows of table whose status column equals the integer value of
        /// componentStatus; an enum value of 2, for example, becomes "WHERE status = 2". The table
        /// name is placed directly into the SQL text, so callers pass only fixed table names, as
        /// IsAccountStatusIn does.
        /// </summary>
        public bool checkEditedRecord(SQLiteConnection tmpConn, string table, long accountId, ComponentStatus componentStatus)
        {
            using (var cmd = tmpConn.CreateCommand())
            {
                string strSQL = " SELECT Count(*) FROM " + table + " WHERE status = " + (int)componentStatus + " ";
                cmd.CommandText = strSQL;
                // SQLite returns Count(*) as a 64-bit integer, hence the cast to long before
                // comparing.
                if ((long)cmd.ExecuteScalar() > 0)
                {
                    return true;
                }

                return false;
            }
        }

        public bool checkFeedFolderDeleted(SQLiteConnection tmpConn)
        {
            using (var cmd = tmpConn.CreateCommand())
            {
                // EXISTS yields 1 or 0, so this returns true exactly when FeedFolder holds at
                // least one row with shape 2.
                cmd.CommandText = "SELECT EXISTS(SELECT * FROM FeedFolder WHERE shape = " + 2 + " )";
                return (((long)cmd.ExecuteScalar() > 0) ? true : false);

            }
        }

        /// <summary>
        /// アカウント編集状態を判定する処理
        /// </summary>
        /// <returns>true:変更状態 false:変更なし</returns>
        public bool IsEditAccountStatus()
        {

            Logger.Log.Debug("【DB   str】 IsEditAccountStatus()");
            bool rtResult = false;

            using (var conn = CreateCommonDatabaseConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    // Takes the largest maxStatus across all accounts. With no rows, Max is NULL
                    // and coalesce turns it into 0. For rows 0, 0 and 3 the result is 3, so the
                    // method returns true.
                    string strSQL = "SELECT coalesce(Max(maxStatus),0) AS maxStatus FROM AccountEntitiesStatus ";
                    cmd.CommandText = strSQL;
                    if ((long)cmd.ExecuteScalar() != 0)
                    {
                        rtResult = true;
                    }
                }
            }
            Logger.Log.Debug("【DB   end】 IsEditAccountStatus()");
            return rtResult;
        }
        /// <summary>
        /// アカウント編集状態を判定する処理
        /// </summary>
        /// <returns>true:変更状態 false:変更なし</returns>
        public bool IsEditAccountStatus(List<string>accountList)
        {

            Logger.Log.Debug("【DB   str】 IsEditAccountStatus()");
            bool rtResult = false;

            using (var conn = CreateCommonDatabaseConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    // Builds one named parameter per account. For example, the list "11", "22"
                    // gives @accountId0 and @accountId1, which are joined into the IN list so the
                    // ids stay out of the SQL text. The ids are bound as strings, as they arrive.
                    string[] accounts = accountList.ToArray();
                    string[] paramNames = new string[accounts.Length];
                    for (int i = 0; i < accounts.Length; i++)
                    {
                        paramNames[i] = "@accountId" + i;
                        cmd.Parameters.AddWithValue(paramNames[i], accounts[i]);
                    }

                    // Only accounts in the list count. Ids with no row add nothing, and if none
                    // match, coalesce yields 0 and the method returns false.
                    string strSQL = "SELECT coalesce(Max(maxStatus),0) AS maxStatus FROM AccountEntitiesStatus WHERE accountId In (" + string.Join(",", paramNames) + ")";
                    cmd.CommandText = strSQL;
                    if ((long)cmd.ExecuteScalar() != 0)
                    {
                        rtResult = true;
                    }
                }
            }
            Logger.Log.Debug("【DB   end】 IsEditAccountStatus()");
            return rtResult;
        }

        /// <summary>
        /// Returns true when the campaign's maxStatus in the account database is nonzero. Otherwise
        /// the answer comes from IsPublicLibraryEdited, which reads the common database.
        /// </summary>
        internal bool IsEditCampaignStatus(long accountId, long campaignId)
        {
            using (var conn = CreateConnection(accountId))
            using (var cmd = conn.CreateCommand())
            {
                conn.Open();

                string strSQL = "SELECT coalesce(Max(maxStatus),0) AS maxStatus FROM CampaignEntitiesStatus WHERE campaignId = @campaignId";
                cmd.CommandText = strSQL;
                cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;

                // A campaign with no status row also gives 0 through coalesce, so it takes the
                // same fallback path as an unedited one.
                if ((long)cmd.ExecuteScalar() == 0)
                {
                    return IsPublicLibraryEdited(accountId);
                }

                return true;
            }
        }

        /// <summary>
        /// Follows the same rule as IsEditCampaignStatus, but matches on both campaignId and
        /// adGroupId, so an ad group id counts only within the given campaign.
        /// </summary>
        internal bool IsEditAdGroupStatus(long accountId, long campaignId, long adGroupId)
        {
            using (var conn = CreateConnection(accountId))
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    string strSQL = "SELECT coalesce(Max(maxStatus),0) AS maxStatus FROM AdGroupEntitiesStatus WHERE campaignId = @campaignId AND adGroupId = @adGroupId";
                    cmd.CommandText = strSQL;
                    cmd.Parameters.Add("@campaignId", DbType.Int64).Value = campaignId;
                    cmd.Parameters.Add("@adGroupId", DbType.Int64).Value = adGroupId;

                    // A 0 here, including when no row exists, defers the decision to the account's
                    // standard library state.
                    if ((long)cmd.ExecuteScalar() == 0)
                    {
                        return IsPublicLibraryEdited(accountId);
                    }

                    return true;
                }
            }
        }

        /// <summary>
        /// 標準ライブラリの判定を行う。
        /// </summary>
        /// <param name="accountId"></param>
        /// <returns></returns>
        private bool IsPublicLibraryEdited(long accountId)
        {
            using (var conn = CreateCommonDatabaseConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    string strSQL = "SELECT belongsAdOptionStatus FROM AccountEntitiesStatus WHERE accountId = @accountId";
                    cmd.CommandText = strSQL;
                    cmd.Parameters.Add("@accountId", DbType.Int64).Value = accountId;

                    if ((int)cmd.ExecuteScalar() != 0)
                    {
                        return true;
                    }
                    return false;
                }
            }
        }
    }
}
