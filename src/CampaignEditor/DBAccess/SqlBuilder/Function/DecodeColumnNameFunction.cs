/*
 * Provides DECODE_COLUMN_NAME, a two-argument SQLite scalar function that turns a numeric
 * component kind plus a column name into a readable column label. Invoke picks a code-master
 * category from the number and asks CodeMaster.GetDisplayValue for the column name within that
 * category, so SQL can put display names straight into query results.
 */
namespace CampaignEditor.DBAccess.SqlBuilder.Function
{
    using System.Data.SQLite;

    using CampaignEditor.DBAccess.Data;

    /// <summary>
    /// The attribute gives the SQL name, argument count and scalar kind under which
    /// System.Data.SQLite exposes this function, so SQL calls must pass exactly two arguments.
    /// </summary>
    [SQLiteFunction(Name = "DECODE_COLUMN_NAME", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class DecodeColumnNameFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            // A NULL kind yields SQL NULL without any lookup; both a null reference and
            // DBNull.Value count as NULL.
            if (args[0] == null || args[0] == System.DBNull.Value)
            {
                return null;
            }

            // as string leaves columnName null when the second argument is not text, and that null
            // is passed to the lookup unchanged.
            var columnName = args[1] as string;

            // The unboxing cast needs the kind as a 64-bit integer, the type in which
            // System.Data.SQLite hands over SQLite integers; a REAL or TEXT value throws
            // InvalidCastException. Example: DECODE_COLUMN_NAME(2, 'adGroupName') looks up
            // 'adGroupName' in the AdGroupViewEntities category. The order of the cases does not
            // matter.
            switch ((long)args[0])
            {
                case 1:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("CampaignViewEntities", columnName);

                case 2:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupViewEntities", columnName);

                case 3:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupAdEntities", columnName);

                case 4:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AdGroupViewCriterion", columnName);

                case 5:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("NegativeCriterionViewEntities", columnName);

                case 7:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("FeedItemLinkViewEntities", columnName);

                case 8:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("FeedItemTelViewEntities", columnName);

                case 34:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("FeedItemCalloutTextViewEntities", columnName);

                case 40:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("FeedItemStructuredSnippetViewEntities", columnName);

                case 17:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("TargetValidationError", columnName);

                case 18:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("TargetGeoViewEntities", columnName);

                case 19:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("QuickLinkTabView", columnName);

                case 20:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("PhoneTabView", columnName);

                case 35:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("CalloutTextTabView", columnName);

                case 41:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("StructuredSnippetTabView", columnName);

                case 22:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("RetargetingListView", columnName);

                case 23:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("RetargetingListAssociationsView", columnName);

                case 25:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DynamicAdsView", columnName);

                case 24:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("DynamicAdsListView", columnName);

                case 31:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("AccountSharedViewEntities", columnName);

                case 32:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("SharedCriterionViewEntities", columnName);

                case 33:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("CampaignSharedSetViewEntities", columnName);

                case 44:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("PageFeedViewEntities", columnName);

                case 45:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("PageFeedAssociationsView", columnName);

                case 48:
                    return DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue("LabelViewEntities", columnName);
            }

            // Any kind not listed above, such as 6 or 21, falls through to NULL rather than
            // raising an error.
            return null;
        }
    }
}
