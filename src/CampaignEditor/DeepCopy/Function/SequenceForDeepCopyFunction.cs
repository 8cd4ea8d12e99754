/*
 * Hands out negative ids for rows copied by deep copy through an SQL scalar function, one falling
 * counter per table. Init must run before the function is used: it reads each table's smallest id,
 * clamps it to at most 0, stores it in the static MinIds shared by every connection and thread,
 * and binds the function to the connection. Each call then lowers that table's counter by one and
 * returns it, and the MinId_ properties read the current counters.
 */
namespace CampaignEditor.DeepCopy.Function
{
    using System;
    using System.Collections.Generic;
    using System.Data.SQLite;

    /// <summary>
    /// 「配下すべてペースト」で複製する行の新しいID（負の連番）を払い出すSQLite関数。
    /// SEQUENCE_FOR_DEEP_COPY('テーブル名') は呼ばれるたびにそのテーブルの最小IDより1小さい値を返す。
    /// </summary>
    [SQLiteFunction(Name = "SEQUENCE_FOR_DEEP_COPY", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class SequenceForDeepCopyFunction : SQLiteFunction
    {
        /// <summary>
        /// 払い出し対象のテーブルとIDの列
        /// </summary>
        private static readonly Dictionary<string, string> IdColumns = new Dictionary<string, string>
        {
            { "CampaignEntities", "campaignId" },
            { "AdGroupEntities", "adGroupId" },
            { "AdGroupAdEntities", "adId" },
            { "AdGroupCriterionEntities", "criterionId" },
            { "CampaignCriterionEntities", "criterionId" },
            { "CampaignTargetEntities", "targetId" },
            { "PageFeedAssociations", "criterionId" },
        };

        /// <summary>
        /// Keyed by table name, it holds the last id issued, or the starting point before any call;
        /// it is empty until Init runs, so reading a MinId_ property earlier throws
        /// KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, long> MinIds = new Dictionary<string, long>();

        public static long MinId_CampaignEntities => MinIds["CampaignEntities"];
        public static long MinId_AdGroupEntities => MinIds["AdGroupEntities"];
        public static long MinId_AdGroupAdEntities => MinIds["AdGroupAdEntities"];
        public static long MinId_AdGroupCriterionEntities => MinIds["AdGroupCriterionEntities"];
        public static long MinId_CampaignCriterionEntities => MinIds["CampaignCriterionEntities"];
        public static long MinId_CampaignTargetEntities => MinIds["CampaignTargetEntities"];
        public static long MinId_PageFeedAssociations => MinIds["PageFeedAssociations"];

        /// <summary>
        /// 各テーブルの現在の最小ID（0以下）を読み、接続に関数を登録する
        /// </summary>
        public static void Init(SQLiteConnection conn)
        {
            lock (MinIds)
            {
                foreach (var table in IdColumns)
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = $"SELECT IFNULL(MIN({table.Value}), 0) FROM {table.Key}";
                        // Example: a smallest id of -3 stores -3, and a smallest id of 10 or an
                        // empty table stores 0, so the next ids issued are -4 or -1.
                        MinIds[table.Key] = Math.Min(0L, Convert.ToInt64(cmd.ExecuteScalar()));
                    }
                }
            }

            conn.BindFunction(new SQLiteFunctionAttribute("SEQUENCE_FOR_DEEP_COPY", 1, FunctionType.Scalar), new SequenceForDeepCopyFunction());
        }

        public override object Invoke(object[] args)
        {
            var table = (string)args[0];
            lock (MinIds)
            {
                // A table name outside IdColumns throws KeyNotFoundException, and the lock keeps
                // two concurrent calls from returning the same id.
                return MinIds[table] = MinIds[table] - 1;
            }
        }
    }
}
