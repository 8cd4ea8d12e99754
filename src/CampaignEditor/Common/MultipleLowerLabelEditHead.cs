
/*
 * Provides the header labels for bulk editing labels: name, color and description. Each one is
 * fetched once from CodeMasterDisplayValue.core.GetDisplayValue in the group
 * "MultipleLowerLabelEditHead" and kept in a static field.
 */
namespace CampaignEditor.Common
{
    public class MultipleLowerLabelEditHead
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
                /// The code ids are lower camel case ("labelName", "labelColor",
                /// "labelDescription") while the properties are Pascal case, so the keys do not
                /// follow the property names letter for letter.
                /// </summary>
                public static string LabelName { get { return _LabelName == null ? _LabelName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerLabelEditHead", "labelName") : _LabelName; } }
                public static string LabelColor { get { return _LabelColor == null ? _LabelColor = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerLabelEditHead", "labelColor") : _LabelColor; } }
                public static string LabelDescription { get { return _LabelDescription == null ? _LabelDescription = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerLabelEditHead", "labelDescription") : _LabelDescription; } }

                private static string _LabelName = null;
                private static string _LabelColor = null;
                private static string _LabelDescription = null;

            }
        }
    }
}
