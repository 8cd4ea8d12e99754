using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;

namespace CampaignEditor.DBAccess.Data
{
    ///<summary>
    /// Description: Provides methods that connect to database for related keywords.
    ///</summary>
    public class DBConnectForRelatedKeywords : SSDbConnection
    {
        /// <summary>
        /// Gets the duplicate keywords.
        /// </summary>
        /// <param name="accountId">The account identifier.</param>
        /// <param name="listExtractKeywords">The keywords to check; duplicates are flagged as errors.</param>
        /// <returns></returns>
        public ResultCode GetDuplicateKeywords(long accountId, List<RelatedKeywordsDTO> listExtractKeywords)
        {
            // Stays Error if an IOException is caught. Success is set only after every batch has
            // run.
            ResultCode resultCode = ResultCode.Error;

            SQLiteConnection conn = null;
            // Each of the three IN lists gets this many placeholders, so one execution binds 900
            // parameters.
            int paramNum = 300;

            // Split all the keywords into batches with a size of 300.
            var Batches = Tools.ChunkList<RelatedKeywordsDTO>(listExtractKeywords, paramNum);

            //Create SQlite connection object from the account ID
            conn = CreateConnection(accountId);
            //Open SQLiteConnection
            conn.Open();

            // The connection is opened outside the try, so a failure while opening is not turned
            // into a result code.
            try
            {
                // The command and its parameters are created once and rebound for every batch.
                using (SQLiteCommand cmd = conn.CreateCommand())
                {
                    //Set parameter for SELECT statement
                    cmd.CommandText =
                    $@" SELECT DISTINCT text " +
                    $@" FROM AdGroupCriterionEntities " +
                    $@" WHERE text in (" + string.Join(",", Enumerable.Repeat('?', paramNum).ToArray()) + ")" +
                    $@" UNION " +
                    $@" SELECT DISTINCT text " +
                    $@" FROM CampaignCriterionEntities " +
                    $@" WHERE text in (" + string.Join(",", Enumerable.Repeat('?', paramNum).ToArray()) + ")" +
                    $@" UNION " +
                    $@" SELECT DISTINCT text " +
                    $@" FROM SharedCriterionEntities " +
                    $@" WHERE text in (" + string.Join(",", Enumerable.Repeat('?', paramNum).ToArray()) + ")";

                    // Parameters are positional. Slots 0 to 299 fill the first IN list, 300 to 599
                    // the second, and 600 to 899 the third. All three receive the same keywords.
                    for (int i = 0; i < paramNum * 3; i++)
                    {
                        cmd.Parameters.Add(new SQLiteParameter());
                    }

                    foreach (var Batch in Batches)
                    {
                        // The last batch may hold fewer than 300 keywords. Any unused slots are
                        // filled with "" below.
                        List<RelatedKeywordsDTO> chunkedList = Batch.ToList();

                        // Assign values to the parameters of the query.
                        for (int i = 0; i < 3; ++i)
                        {
                            for (int j = 0; j < paramNum; ++j)
                            {
                                // For example, with 120 keywords, slots j = 0 to 119 take the
                                // keywords and slots j = 120 to 299 take "". The same layout
                                // repeats for i = 1 and i = 2.
                                cmd.Parameters[i * paramNum + j].Value = j < chunkedList.Count ? chunkedList[j].Keyword : "";
                            }
                        }

                        // UNION removes duplicates across the three tables, so each matching text
                        // appears once per batch.
                        string dupKeyword = "";
                        // Execute the query.
                        using (SQLiteDataReader reader = cmd.ExecuteReader())
                        {
                            // Fetch the results.
                            while (reader.Read())
                            {

                                dupKeyword = reader["text"].ToString();
                                // The match is exact and case-sensitive on the C# side. Find flags
                                // only the first entry with that keyword, so later repeats in the
                                // input list stay unflagged.
                                RelatedKeywordsDTO dupItem = listExtractKeywords.Find(p => p.Keyword == dupKeyword);
                                if (dupItem != null)
                                {
                                    dupItem.IsError = true;
                                }
                            }
                        }
                    }

                    //command close
                    conn.Close();
                    // Flags are set directly on the caller's objects, and keywords with no match
                    // keep their existing IsError value.
                    resultCode = ResultCode.Success;


                }
            }
            catch (IOException)
            {
                // Only IOException is turned into Error. Other exceptions propagate, and the
                // connection is left open on those paths.
                resultCode = ResultCode.Error;
            }

            return resultCode;
        }
    }
}
