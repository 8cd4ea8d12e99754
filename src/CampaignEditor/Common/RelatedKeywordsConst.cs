/*
 * Holds display strings for the related-keywords feature: default campaign, ad-group and
 * shared-list names, two default export file names, and four extraction messages. Each property
 * fetches its text through CodeMasterDisplayValue.core on first read, stores it in a private
 * static field, and returns that field afterwards. The names come from group
 * "RelatedKeywordsConst" and the messages from the shared "Message" group. Properties can be read
 * in any order.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// 関連キーワード共通情報
    /// </summary>
    public class RelatedKeywordsConst
    {
        /// <summary>
        /// 定数管理クラス
        /// </summary>
        public class Const
        {
            /// <summary>
            /// 表示文字列を管理するクラス
            /// </summary>
            public class NAME
            {
                #region 変数
                /// <summary>キャンペーン名(手入力)</summary>
                private static string _DefaultCampaignName;
                /// <summary>AdGroup名(手入力)</summary>
                private static string _DefaultAdGroupName;
                /// <summary>共有リスト名(手入力)</summary>
                private static string _DefaultSharedListName;
                /// <summary>ファイル名(RK重複なし/手入力)</summary>
                private static string _DefaultExportFileName_R;
                /// <summary>ファイル名(L/手入力)</summary>
                private static string _DefaultExportFileName_L;
                #endregion 変数

                #region プロパティ
                /// <summary>
                /// プロパティ - デフォルトキャンペーン名
                /// </summary>
                public static string DefaultCampaignName
                {
                    // Reads group "RelatedKeywordsConst", not the "CsvImportConst" group used by
                    // CsvImport.Const.NAME.DefaultCampaignName, so the two default campaign names
                    // can differ.
                    get { return _DefaultCampaignName ?? (_DefaultCampaignName = CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywordsConst", "DefaultCampaignName")); }
                }

                /// <summary>
                /// プロパティ - デフォルトAdGroup名
                /// </summary>
                public static string DefaultAdGroupName
                {
                    // Default ad-group name from the same group. It is cached separately from the
                    // CSV-import default that has the same key.
                    get { return _DefaultAdGroupName ?? (_DefaultAdGroupName = CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywordsConst", "DefaultAdGroupName")); }
                }

                /// <summary>
                /// プロパティ - デフォルト共有リスト名
                /// </summary>
                public static string DefaultSharedListName
                {
                    // Default shared-list name, read once and kept in _DefaultSharedListName.
                    get { return _DefaultSharedListName ?? (_DefaultSharedListName = CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywordsConst", "DefaultSharedListName")); }
                }

                /// <summary>
                /// プロパティ - デフォルトファイル名
                /// </summary>
                public static string DefaultExportFileName_R
                {
                    // The key is "DefaultExportFileName", without the _R suffix, so the property
                    // name and the key differ.
                    get { return _DefaultExportFileName_R ?? (_DefaultExportFileName_R = CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywordsConst", "DefaultExportFileName")); }
                }

                /// <summary>
                /// プロパティ - デフォルトファイル名
                /// </summary>
                public static string DefaultExportFileName_L
                {
                    // Key "DefaultExportFileName2". Both export-name properties carry the same
                    // summary; only this key separates them.
                    get { return _DefaultExportFileName_L ?? (_DefaultExportFileName_L = CodeMasterDisplayValue.core.GetDisplayValue("RelatedKeywordsConst", "DefaultExportFileName2")); }
                }
                #endregion プロパティ
            }

            /// <summary>
            /// メッセージ情報
            /// </summary>
            /// <remarks>
            /// V4.4.16
            /// </remarks>
            public class MESSAGE
            {
                #region 変数
                /// <summary> 抽出メッセージ：確定 </summary>
                private static string _ConfirmMessage;
                /// <summary> 抽出メッセージ：入札価格別 </summary>
                private static string _ExtractMessage_BidsRange;
                /// <summary> 抽出メッセージ：KW保有率別(数値入力) </summary>
                private static string _ExtractMessage_KeywordEnterNum;
                /// <summary> 抽出メッセージ：KW保有率別(文字数) </summary>
                private static string _ExtractMessage_KeywordLength;
                #endregion 変数

                #region プロパティ
                /// <summary>
                /// プロパティ - 確定
                /// </summary>
                /// <remarks>
                /// V4.4.16
                /// </remarks>
                public static string ConfirmMessage
                {
                    // Confirmation message from group "Message", key Q0018. It is the only Q key
                    // in these files; the other message keys start with W or V.
                    get { return _ConfirmMessage ?? (_ConfirmMessage = CodeMasterDisplayValue.core.GetDisplayValue("Message", "Q0018")); }
                }

                /// <summary>
                /// プロパティ - 抽出メッセージ：入札価格別
                /// </summary>
                /// <remarks>
                /// V4.4.16
                /// </remarks>
                public static string ExtractMessage_BidsRange
                {
                    // Extraction message for the bid-price option, key W0253, returned as stored
                    // with no arguments filled in.
                    get { return _ExtractMessage_BidsRange ?? (_ExtractMessage_BidsRange = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0253")); }
                }

                /// <summary>
                /// プロパティ - 抽出メッセージ：KW保有率別(数値入力)
                /// </summary>
                /// <remarks>
                /// V4.4.16
                /// </remarks>
                public static string ExtractMessage_KeywordEnterNum
                {
                    // Key W0254, the extraction message for the keyword-share option that takes an
                    // entered number.
                    get { return _ExtractMessage_KeywordEnterNum ?? (_ExtractMessage_KeywordEnterNum = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0254")); }
                }

                /// <summary>
                /// プロパティ - 抽出メッセージ：KW保有率別(文字数)
                /// </summary>
                /// <remarks>
                /// V4.4.16
                /// </remarks>
                public static string ExtractMessage_KeywordLength
                {
                    // Key W0255, the character-count variant of the keyword-share message. Keys
                    // W0253 to W0255 run in order across these three properties.
                    get { return _ExtractMessage_KeywordLength ?? (_ExtractMessage_KeywordLength = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0255")); }
                }
                #endregion プロパティ
            }
        }
    }
}
