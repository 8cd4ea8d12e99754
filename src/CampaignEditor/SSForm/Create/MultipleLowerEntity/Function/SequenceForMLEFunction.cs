/*
 * Declares a one-argument scalar SQLite function, SEQUENCE_FOR_MLE, that hands out new ids per
 * table name while bulk rows are written. Init must run first: it loads each table's minimum id,
 * and the maximum for RetargetingListAssociations, into static counters through the given
 * connection. Each Invoke then decrements the counter for the named table and returns it, so ids
 * keep moving below the value Init loaded and do not repeat within a run;
 * RetargetingListAssociations counts upward instead. The counters are static, so every connection
 * and instance that calls the function shares them.
 */
using System;
using System.Data.SQLite;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity.Function
{

    /// <summary>
    /// SEQUENCE_FOR_MLE内部関数
    /// </summary>
    [SQLiteFunction(Name = "SEQUENCE_FOR_MLE", Arguments = 1, FuncType = FunctionType.Scalar)]
    class SequenceForMLEFunction : SQLiteFunction
    {
        // bulk用のID最小値を保持するための変数
        public static long MinId_CampaignEntities = 0;
        public static long MinId_CampaignTargetEntities = 0;
        public static long MinId_CampaignCriterionEntities = 0;
        public static long MinId_AdGroupEntities = 0;
        public static long MinId_AdGroupAdEntities = 0;
        public static long MinId_AdGroupCriterionEntities = 0;
        public static long MinId_FeedItemEntities = 0;
        public static long MinId_RetargetingListEntities = 0;
        public static long MinId_FeedFolder = 0;
        public static long MinId_FeedAttributeId = 0;
        public static long MinId_FeedItemAdCustomizer = 0;
        //PageFeed系の新規コード
        public static long MinId_AccountSharedEntities = 0;
        public static long MinId_SharedCriterionEntities = 0;
        public static long MinId_PageFeedAssociations = 0;
        public static long MinId_LabelEntities = 0;
        /// <summary>
        /// The one counter that grows: Init loads a maximum into it and Invoke pre-increments it.
        /// </summary>
        public static long MaxId_RetargetingListAssociations = 0;

        /// <summary>
        /// すべての第一テーブルIDを取得し、各変数に格納する
        /// </summary>
        /// <param name="conn">コネクション</param>
        public static void Init(SQLiteConnection conn)
        {
            // Calling Init again resets every counter to what the tables hold at that moment.
            var da = new DBAccess.Data.DBAccess();

            MinId_CampaignEntities = da.getMinId(conn, "CampaignEntities");
            MinId_CampaignTargetEntities = da.getMinId(conn, "CampaignTargetEntities");
            MinId_CampaignCriterionEntities = da.getMinId(conn, "CampaignCriterionEntities");
            MinId_AdGroupEntities = da.getMinId(conn, "AdGroupEntities");
            MinId_AdGroupAdEntities = da.getMinId(conn, "AdGroupAdEntities");
            MinId_AdGroupCriterionEntities = da.getMinId(conn, "AdGroupCriterionEntities");
            MinId_FeedItemEntities = da.getMinId(conn, "FeedItemEntities");
            MinId_RetargetingListEntities = da.getMinId(conn, "RetargetingListEntities");
            MinId_FeedFolder = da.getMinId(conn, "FeedFolder");
            // Reads the same table as FeedFolder with an extra argument of 1; Invoke serves this
            // counter under the key feedAttributeId, which begins with a lowercase f.
            MinId_FeedAttributeId = da.getMinId(conn, "FeedFolder", 1);
            MinId_FeedItemAdCustomizer = da.getMinId(conn, "FeedItemAdCustomizer");
            MinId_AccountSharedEntities = da.getMinId(conn, "AccountSharedEntities");
            MinId_SharedCriterionEntities = da.getMinId(conn, "SharedCriterionEntities");
            MinId_PageFeedAssociations = da.getMinId(conn, "PageFeedAssociations");
            MinId_LabelEntities = da.getMinId(conn, "LabelEntities");
            MaxId_RetargetingListAssociations = da.getMaxId(conn, "RetargetingListAssociations");
        }

        public override object Invoke(object[] args)
        {
            // Pre-decrement returns the new value: with a loaded minimum of -5, the first call for
            // that table returns -6 and the next -7, and from 0 the first id is -1. A non-string
            // argument throws InvalidCastException at this cast, and a null or unlisted name
            // reaches the default case and throws.
            switch (((string)args[0]))
            {
                case "CampaignEntities":
                    return --MinId_CampaignEntities;
                case "CampaignTargetEntities":
                    return --MinId_CampaignTargetEntities;
                case "CampaignCriterionEntities":
                    return --MinId_CampaignCriterionEntities;
                case "AdGroupEntities":
                    return --MinId_AdGroupEntities;
                case "AdGroupAdEntities":
                    return --MinId_AdGroupAdEntities;
                case "AdGroupCriterionEntities":
                    return --MinId_AdGroupCriterionEntities;
                case "FeedItemEntities":
                    return --MinId_FeedItemEntities;
                case "RetargetingListEntities":
                    return --MinId_RetargetingListEntities;
                case "FeedFolder":
                    return --MinId_FeedFolder;
                case "feedAttributeId":
                    return --MinId_FeedAttributeId;
                case "FeedItemAdCustomizer":
                    return --MinId_FeedItemAdCustomizer;
                case "AccountSharedEntities":
                    return --MinId_AccountSharedEntities;
                case "SharedCriterionEntities":
                    return --MinId_SharedCriterionEntities;
                case "PageFeedAssociations":
                    return --MinId_PageFeedAssociations;
                case "LabelEntities":
                    return --MinId_LabelEntities;
                case "RetargetingListAssociations":
                    return ++MaxId_RetargetingListAssociations;

                default:
                    throw new System.Exception("対応していないテーブル");
            }
        }
    }
}
