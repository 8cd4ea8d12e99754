/*
 * Gives bulk edit thirteen structured-snippet header display names. Each static property under
 * Const.NAME hands the category ComboCollectiveEditStructuredSnippetHeader and a key spelled
 * exactly like the property to GetDisplayValue, so BRAND reads the key BRAND. The properties share
 * no state, and the class builds no item list, so adding a header takes one new property whose key
 * string matches its name.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: カテゴリ補足オプションの見出し。表示名はコードマスタ ComboCollectiveEditStructuredSnippetHeader の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditStructuredSnippetHeader
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// The properties run in alphabetical order of key, from ARRIVAL_POINT to TYPE.
                /// Nothing here reads them by position, so this order only helps a reader find an
                /// entry.
                /// </summary>
                public static string ARRIVAL_POINT { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "ARRIVAL_POINT"); } }
                public static string BRAND { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "BRAND"); } }
                public static string COURSE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "COURSE"); } }
                public static string DEGREE_PROGRAM { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "DEGREE_PROGRAM"); } }
                public static string FACILITY { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "FACILITY"); } }
                public static string FEATURED_HOTEL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "FEATURED_HOTEL"); } }
                public static string INSURANCE_GUARANTEE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "INSURANCE_GUARANTEE"); } }
                public static string MODEL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "MODEL"); } }
                public static string PROGRAM { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "PROGRAM"); } }
                public static string SERVICE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "SERVICE"); } }
                public static string STYLE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "STYLE"); } }
                public static string SURROUNDING_AREA { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "SURROUNDING_AREA"); } }
                /// <summary>
                /// Every getter does its own lookup. Reading TYPE twice therefore makes two
                /// GetDisplayValue calls, and filling a list from all thirteen headers makes
                /// thirteen calls.
                /// </summary>
                public static string TYPE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditStructuredSnippetHeader", "TYPE"); } }
            }
        }
    }
}
