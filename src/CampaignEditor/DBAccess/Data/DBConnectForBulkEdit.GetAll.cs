using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using Serilog;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using CampaignEditor.DBAccess.Validation.Common;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// DB Connect class for Bulk Edit
    /// </summary>
    public abstract partial class DBConnectForBulkEdit<T> : SSDbConnection where T : BulkEditDTO
    {
        /// <summary>
        /// Get all connection object
        /// </summary>
        /// <param name="accountId">Selected account ID</param>
        /// <param name="rowIds">ID of Campaign</param>
        /// <param name="campaignBulkEditDtoList">CampaignBulkEditDTO object</param>
        /// <returns>
        /// <list>Process Result.</list>
        /// <item>ResultCode.Success</item>
        /// <item>ResultCode.Error</item>
        /// </returns>
        public ResultCode GetAll(long accountId, List<int> rowIds, out List<T> campaignBulkEditDtoList)
        {
            // Stays Error unless the whole read finishes. The caller gets Error with an empty or
            // partly filled list when access is denied.
            ResultCode resultCode = ResultCode.Error;

            // The out list is always assigned, even when the read fails, so callers never get
            // null.
            campaignBulkEditDtoList = new List<T>();
            try
            {
                //Create SQlite connection object from the account ID
                SQLiteConnection con = CreateConnection(accountId);
                //Open SQLiteConnection
                con.Open();

                // One "?" per row id. Ids are bound as parameters rather than spliced into the SQL
                // text.
                string commandText = getCommandText(rowIds.Count);
                using (SQLiteCommand command = con.CreateCommand())
                {

                    //Set parameter for SELECT statement
                    command.CommandText = commandText;
                    // Parameters are positional, so rowIds[i] binds to the i-th "?" in the IN
                    // list.
                    for (int i = 0; i < rowIds.Count; i++)
                    {
                        command.Parameters.Add(new SQLiteParameter());
                        command.Parameters[i].Value = rowIds[i];
                    }

                    using (SQLiteDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            T editDto = getDto(reader);
                            // Ordinals 18 and 12 are read by position from whichever query the
                            // subclass supplies, not by column name. Reordering a subclass SELECT
                            // changes what this check tests.
                            if (reader.FieldCount > 18 && reader.GetInt32(18) == 3)
                            {
                                // Values "0" and "1" both map to the manual name, and "3" maps to
                                // the strategy name. Any other value keeps the name set by getDto.
                                if (reader.GetValue(12).ToString() == "0" || reader.GetValue(12).ToString() == "1")
                                {
                                    editDto.BiddingStrategyName = Constants.CONVERSION_TYPE_NAME_MANUAL;
                                }
                                else if (reader.GetValue(12).ToString() == "3")
                                {
                                    editDto.BiddingStrategyName = Constants.CONVERSION_TYPE_NAME_STRATEGY;
                                }
                            }
                            // Rows arrive ordered by id, so the list follows ascending row id, not
                            // the order of rowIds. Ids with no matching row are simply absent.
                            campaignBulkEditDtoList.Add(editDto);
                        }
                    }
                    //command close
                    con.Close();
                }
                resultCode = ResultCode.Success;
            }
            catch (UnauthorizedAccessException er)
            {
                // Only UnauthorizedAccessException is caught here. Other exceptions propagate to
                // the caller, and the connection is not closed on that path.
                Log.Warning(er, er.Message);
            }
            return resultCode;
        }

        /// <summary>
        /// Generate the DTO class
        /// </summary>
        /// <param name="reader">database access object</param>
        /// <returns></returns>
        public abstract T getDto(SQLiteDataReader reader);

        /// <summary>
        /// Generate the command text
        /// </summary>
        /// <param name="parameterCount">number of parameters</param>
        /// <returns></returns>
        public abstract string getCommandText(int parameterCount);

        /// <summary>
        /// Separator used by convertToCsv.
        /// </summary>
        readonly string CommaChar = ",";

        /// <summary>
        /// Convert a list of constants to csv data
        /// </summary>
        /// <param name="constants">list of constants</param>
        /// <returns></returns>
        protected string convertToCsv(List<string> constants)
        {
            //return
            string retrunvalue = string.Empty;
            //Create constant
            foreach (var constVar in constants)
            {
                // Null and empty entries are skipped, so they leave no empty field. For example,
                // ["a", "", "b"] becomes "a,b".
                if (!string.IsNullOrEmpty(constVar))
                    //Create return value as a csv type
                    retrunvalue = retrunvalue + constVar + CommaChar;
            }
            //Delete last ","
            if (retrunvalue.Length > 0)
                retrunvalue = retrunvalue.Substring(0, retrunvalue.Length - 1);
            // An empty list, or one holding only empty entries, returns an empty string.
            return retrunvalue;
        }
    }
}
