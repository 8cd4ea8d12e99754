/*
 * Provides two column headings, shared-list name and campaign name, for editing shared sets across
 * several campaigns. Each heading is looked up by key in group
 * "MultipleLowerCampaignSharedSetEditHead" on first read and cached in its own static field. The
 * two properties do not depend on each other.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 複数下位キャンペーン設定共通ヘッダー
    /// </summary>
    public class MultipleLowerCampaignSharedSetEditHead
    {
        /// <summary>
        /// 定数管理
        /// </summary>
        public class Const
    {
        /// <summary>
        /// コントロールの表示文字列を管理する値
        /// </summary>
        public class NAME
        {
            /// <summary> 共有リスト名 </summary>
            private static string _SharedListName;
            /// <summary> キャンペーン名 </summary>
            private static string _CampaignName;

            #region プロパティ 共有リスト名
            /// <summary>
            /// プロパティ 共有リスト名
            /// </summary>
            public static string SharedListName
            {
                // Key "SharedListName". The field stays null while the lookup returns null, so the
                // lookup is retried on each read until text is found.
                get { return _SharedListName ?? (_SharedListName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignSharedSetEditHead", "SharedListName")); }
            }
            #endregion プロパティ 共有リスト名

            #region プロパティ キャンペーン名
            /// <summary>
            /// プロパティ キャンペーン名
            /// </summary>
            public static string CampaignName
            {
                // Key "CampaignName", cached independently of SharedListName, so reading one
                // property does not trigger the other lookup.
                get { return _CampaignName ?? (_CampaignName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignSharedSetEditHead", "CampaignName")); }
            }
            #endregion プロパティ キャンペーン名
        }
    }
        }
}
