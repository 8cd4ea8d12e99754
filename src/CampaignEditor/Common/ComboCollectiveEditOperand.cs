/*
 * Gives bulk edit five page-condition target display names. Every property under Const.NAME passes
 * the category ComboCollectiveEditOperand and its own name as the key to GetDisplayValue, so
 * ALL_PAGES reads the key ALL_PAGES and URL reads the key URL.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 一括編集: ページ条件の対象。表示名はコードマスタ ComboCollectiveEditOperand の表示名（キーは項目名）で、読むたびにコードマスタから引く。
    /// </summary>
    public class ComboCollectiveEditOperand
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// ALL_PAGES comes first and the rest follow in alphabetical order. This class
                /// builds no item list, so the order of these properties sets no order on screen.
                /// </summary>
                public static string ALL_PAGES { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditOperand", "ALL_PAGES"); } }
                public static string CUSTOM_LABEL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditOperand", "CUSTOM_LABEL"); } }
                public static string PAGE_CONTENT { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditOperand", "PAGE_CONTENT"); } }
                public static string PAGE_TITLE { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditOperand", "PAGE_TITLE"); } }
                public static string URL { get { return CodeMasterDisplayValue.core.GetDisplayValue("ComboCollectiveEditOperand", "URL"); } }
            }
        }
    }
}
