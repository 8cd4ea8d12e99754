
/*
 * Provides the header labels for the bulk edit screen for feed folders: column id, feed folder id,
 * feed attribute name and placeholder field. Every label is fetched once from
 * CodeMasterDisplayValue.core.GetDisplayValue in the group "MultipleLowerFeedFolder", with the
 * property name as the code id, then kept in a static field for later reads.
 */
namespace CampaignEditor.Common
{
    public class MultipleLowerFeedFolderEditHead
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
                /// Reads after the first one return the kept field; a null lookup result leaves the
                /// field null, so the next read asks again.
                /// </summary>
                public static string columnId { get { return _columnId == null ? _columnId = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedFolder", "columnId") : _columnId; } }
                public static string feedFolderId { get { return _feedFolderId == null ? _feedFolderId = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedFolder", "feedFolderId") : _feedFolderId; } }
                public static string feedAttributeName { get { return _feedAttributeName == null ? _feedAttributeName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedFolder", "feedAttributeName") : _feedAttributeName; } }
                public static string placeholderField { get { return _placeholderField == null ? _placeholderField = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerFeedFolder", "placeholderField") : _placeholderField; } }

                /// <summary>
                /// Start as null so the first read of each label goes to the code master.
                /// </summary>
                private static string _columnId = null;
                private static string _feedFolderId = null;
                private static string _feedAttributeName = null;
                private static string _placeholderField = null;

            }
        }
    }
}
