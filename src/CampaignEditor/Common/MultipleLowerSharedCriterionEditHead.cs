
/*
 * Provides the header labels for bulk editing entries in shared lists: list name, text and match
 * type. Each one is read once from CodeMasterDisplayValue.core.GetDisplayValue in the group
 * "MultipleLowerSharedCriterionEditHead" and then kept in a private static field.
 */
namespace CampaignEditor.Common
{
    public class MultipleLowerSharedCriterionEditHead
    {
        /// <summary>
        /// 定数クラス
        /// </summary>
        public class Const
        {
            /// <summary>
            /// 共通
            /// </summary>
            public class NAME
            {
                /// <summary>
                /// The code ids match the property names exactly, including the lower-case "t" in
                /// "Matchtype", and each label is looked up again only while its cached value is
                /// still null.
                /// </summary>
                public static string SharedListName { get { return _SharedListName == null ? _SharedListName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerSharedCriterionEditHead", "SharedListName") : _SharedListName; } }
                public static string Text { get { return _Text == null ? _Text = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerSharedCriterionEditHead", "Text") : _Text; } }
                public static string Matchtype { get { return _Matchtype == null ? _Matchtype = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerSharedCriterionEditHead", "Matchtype") : _Matchtype; } }

                private static string _SharedListName = null;
                private static string _Text = null;
                private static string _Matchtype = null;
            }
        }
    }
}
