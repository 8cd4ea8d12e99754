/*
 * Holds the constants and display strings for a page URL editing screen: start position and page
 * count defaults, the filter row limit, the grid row cap, column header captions, combo box item
 * lists for condition, approval status and operator, and raw column and control names. Every
 * caption comes from CodeMasterDisplayValue.core.GetDisplayValue, called with a category and a
 * key. Header and label captions are cached in private static fields on first read. Combo box
 * names are looked up again on every read. Each Cmb* class builds its list by pairing the Id
 * constants of its own nested Const class with the matching Name lookups.
 */
using CampaignEditor.Common;
using System.Collections.Generic;

namespace CampaignEditor.SSForm.PageUrl
{
    /// <summary>
    /// 定数を定義します。
    /// </summary>
    public class Const
    {
        /// <summary>
        /// 初期選択位置
        /// </summary>
        public static readonly int InitStartIndex = 1;

        /// <summary>
        /// 初期ページ数
        /// </summary>
        public static readonly int InitPageCount = 1;

        /// <summary>
        /// フィルタリング可能数
        /// </summary>
        public static readonly int FilterCount = 5;

        /// <summary>
        /// コントロールインデックス（最小値）
        /// </summary>
        public static readonly int MinControlIndex = 0;

        /// <summary>
        /// コントロールインデックス（最大値）
        /// </summary>
        public static readonly int MaxControlIndex = 4;

        /// <summary>
        /// Page URL Gridの最大行数
        /// </summary>
        public static readonly int MaxPageUrlGridRow = 1000;

        /// <summary>
        /// page feed項目名を定義します。
        /// </summary>
        public class PageUrlColumnHeaderName
        {
            /// <summary>
            /// Page URL
            /// </summary>
            private static string _pageUrl;

            /// <summary>
            /// Custom Label
            /// </summary>
            private static string _customLabel;

            /// <summary>
            /// Approval Status
            /// </summary>
            private static string _approvalStatus;

            /// <summary>
            /// Page Feed Item Id
            /// </summary>
            private static string _pageFeedItemId;

            /// <summary>
            /// Page URL
            /// </summary>
            public static string PageUrl => _pageUrl ?? (_pageUrl = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedItemPageUrl", "pageUrl"));

            /// <summary>
            /// Custom Label
            /// </summary>
            public static string CustomLabel => _customLabel ?? (_customLabel = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedItemPageUrl", "customLabel"));

            /// <summary>
            /// Approval Status
            /// </summary>
            public static string ApprovalStatus => _approvalStatus ?? (_approvalStatus = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedItemPageUrl", "approvalStatus"));

            /// <summary>
            /// Page Feed Item Id
            /// </summary>
            public static string PageFeedItemId => _pageFeedItemId ?? (_pageFeedItemId = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedItemPageUrl", "pageFeedItemId"));
        }

        /// <summary>
        /// ページ数・URL件数の項目名を定義します。
        /// </summary>
        public class LabelDispValue
        {
            /// <summary>
            /// URL件数
            /// </summary>
            private static string _urlCount;

            /// <summary>
            /// ページ数
            /// </summary>
            private static string _pageCount;

            /// <summary>
            /// URL件数
            /// </summary>
            public static string UrlCountDisp => _urlCount ?? (_urlCount = CodeMasterDisplayValue.core.GetDisplayValue("PageUrl", "urlCount"));

            /// <summary>
            /// ページ数
            /// </summary>
            public static string PageCountDisp => _pageCount ?? (_pageCount = CodeMasterDisplayValue.core.GetDisplayValue("PageUrl", "pageCount"));
        }

        /// <summary>
        /// 条件のコンボボックス項目を定義します。
        /// </summary>
        public class CmbCondition
        {
            /// <summary>
            /// Builds a new list on every call, so a caller can add to, remove from or reorder its
            /// copy without touching another caller's list. The order is fixed as Page URL, Custom
            /// Label, Approval Status, with Ids "1", "2" and "4". Each Name is read at call time
            /// from the "Condition" category using its own Id as the key, so the caption is
            /// whatever the code master holds at that moment.
            /// </summary>
            public static List<ComboBoxItem> CmbConditionItems()
            {
                // Inside CmbCondition, the name Const binds to the nested CmbCondition.Const
                // before the outer PageUrl.Const. C# finds the member class in the nearer scope
                // first. So Const.Id.PageUrl here is "1" from the nested Id class.
                return new List<ComboBoxItem>
                {
                    new ComboBoxItem(Const.Id.PageUrl, Const.Name.PageUrl),
                    new ComboBoxItem(Const.Id.CustomLabel, Const.Name.CustomLabel),
                    new ComboBoxItem(Const.Id.ApprovalStatus, Const.Name.ApprovalStatus)
                };
            }

            /// <summary>
            /// 条件のコンボボックス項目の定数を定義します。
            /// </summary>
            public class Const
            {
                /// <summary>
                /// 条件のコンボボックスのIDを定義します。
                /// </summary>
                public class Id
                {
                    /// <summary>
                    /// Page URL
                    /// </summary>
                    public const string PageUrl = "1";

                    /// <summary>
                    /// Custom Label
                    /// </summary>
                    public const string CustomLabel = "2";

                    /// <summary>
                    /// Approval Status
                    /// </summary>
                    public const string ApprovalStatus = "4";
                }

                /// <summary>
                /// 条件のコンボボックス項目の名称を定義します。
                /// </summary>
                public class Name
                {
                    /// <summary>
                    /// Page URL
                    /// </summary>
                    public static string PageUrl => CodeMasterDisplayValue.core.GetDisplayValue("Condition", Const.Id.PageUrl);

                    /// <summary>
                    /// Custom Label
                    /// </summary>
                    public static string CustomLabel => CodeMasterDisplayValue.core.GetDisplayValue("Condition", Const.Id.CustomLabel);

                    /// <summary>
                    /// Approval Status
                    /// </summary>
                    public static string ApprovalStatus => CodeMasterDisplayValue.core.GetDisplayValue("Condition", Const.Id.ApprovalStatus);
                }
            }
        }

        /// <summary>
        /// 編集状況管理のコンボボックス項目を定義します。
        /// </summary>
        public class CmbApprovalStatus
        {
            /// <summary>
            /// 編集状況管理のコンボボックス項目を取得します。
            /// </summary>
            /// <returns>編集状況管理のコンボボックス項目</returns>
            public static List<ComboBoxItem> CmbApprovalStatusItems()
            {
                // Returns a new five-item list in the order Editorial review completed, Change
                // requested, Pending, Declined, Removed. Their Ids are "1", "2", "4", "8" and
                // "16", each double the one before. The captions come from the "EditorialStatus"
                // category, keyed by those same Id strings. As in CmbCondition, Const here means
                // the nested CmbApprovalStatus.Const.
                return new List<ComboBoxItem>
                {
                    new ComboBoxItem(Const.Id.EditorialReviewCompleted, Const.Name.EditorialReviewCompleted),
                    new ComboBoxItem(Const.Id.ChangeRequested, Const.Name.ChangeRequested),
                    new ComboBoxItem(Const.Id.Pending, Const.Name.Pending),
                    new ComboBoxItem(Const.Id.Declined, Const.Name.Declined),
                    new ComboBoxItem(Const.Id.Removed, Const.Name.Removed)
                };
            }

            /// <summary>
            /// 編集状況管理のコンボボックス項目の定義値を定義します。
            /// </summary>
            public class Const
            {
                /// <summary>
                /// 編集状況管理のコンボボックス項目のIDを定義します。
                /// </summary>
                public class Id
                {
                    /// <summary>
                    /// Editorial review completed
                    /// </summary>
                    public const string EditorialReviewCompleted = "1";

                    /// <summary>
                    /// Change requested
                    /// </summary>
                    public const string ChangeRequested = "2";

                    /// <summary>
                    /// Pending
                    /// </summary>
                    public const string Pending = "4";

                    /// <summary>
                    /// Declined
                    /// </summary>
                    public const string Declined = "8";

                    /// <summary>
                    /// Removed
                    /// </summary>
                    public const string Removed = "16";
                }

                /// <summary>
                /// 編集状況管理のコンボボックス項目の名称を定義します。
                /// </summary>
                public class Name
                {
                    /// <summary>
                    /// Editorial review completed
                    /// </summary>
                    public static string EditorialReviewCompleted => CodeMasterDisplayValue.core.GetDisplayValue("EditorialStatus", Const.Id.EditorialReviewCompleted);

                    /// <summary>
                    /// Change requested
                    /// </summary>
                    public static string ChangeRequested => CodeMasterDisplayValue.core.GetDisplayValue("EditorialStatus", Const.Id.ChangeRequested);

                    /// <summary>
                    /// Pending
                    /// </summary>
                    public static string Pending => CodeMasterDisplayValue.core.GetDisplayValue("EditorialStatus", Const.Id.Pending);

                    /// <summary>
                    /// Declined
                    /// </summary>
                    public static string Declined => CodeMasterDisplayValue.core.GetDisplayValue("EditorialStatus", Const.Id.Declined);

                    /// <summary>
                    /// Removed
                    /// </summary>
                    public static string Removed => CodeMasterDisplayValue.core.GetDisplayValue("EditorialStatus", Const.Id.Removed);
                }
            }
        }

        /// <summary>
        /// 演算子全般のコンボボックス項目を定義します。
        /// </summary>
        public class CmbOperator
        {
            /// <summary>
            /// 演算子全般のコンボボックス項目を取得します。
            /// </summary>
            /// <returns>演算子全般のコンボボックス項目</returns>
            public static List<ComboBoxItem> CmbOperatorItems()
            {
                // Returns a new two-item list: Same as with Id "1", then Including with Id "2".
                // Both captions are read from the "Operator" category at call time. Const resolves
                // to the nested CmbOperator.Const shown below.
                return new List<ComboBoxItem>
                {
                    new ComboBoxItem(Const.Id.SameAs, Const.Name.SameAs),
                    new ComboBoxItem(Const.Id.Including, Const.Name.Including)
                };
            }

            /// <summary>
            /// Pairs each operator Id with a caption lookup. Id supplies the value and the code
            /// master key, and Name turns that key into text from the "Operator" category. The two
            /// are tied together only by referring to the same Id constant.
            /// </summary>
            public class Const
            {
                /// <summary>
                /// 演算子全般のコンボボックス項目のIDを定義します。
                /// </summary>
                public class Id
                {
                    /// <summary>
                    /// Same as
                    /// </summary>
                    public const string SameAs = "1";

                    /// <summary>
                    /// Including
                    /// </summary>
                    public const string Including = "2";
                }

                /// <summary>
                /// 演算子全般のコンボボックス項目の名称を定義します。
                /// </summary>
                public class Name
                {
                    /// <summary>
                    /// Same as
                    /// </summary>
                    public static string SameAs => CodeMasterDisplayValue.core.GetDisplayValue("Operator", Const.Id.SameAs);

                    /// <summary>
                    /// Including
                    /// </summary>
                    public static string Including => CodeMasterDisplayValue.core.GetDisplayValue("Operator", Const.Id.Including);
                }
            }
        }

        /// <summary>
        /// 演算子Like検索のコンボボックス項目を定義します。
        /// </summary>
        public class CmbOperatorIncluding
        {
            /// <summary>
            /// 演算子Like検索のコンボボックス項目を取得します。
            /// </summary>
            /// <returns>演算子Like検索のコンボボックス項目</returns>
            public static List<ComboBoxItem> CmbOperatorIncludingItem()
            {
                // Returns a one-item list holding only Including. It uses the same Id "2" and the
                // same "Operator" category as the Including entry in CmbOperatorItems, so both
                // lists show the same text for it.
                return new List<ComboBoxItem>
                {
                    new ComboBoxItem(Const.Id.Including, Const.Name.Including),
                };
            }

            /// <summary>
            /// Declares its own Including = "2" rather than reusing CmbOperator's. The two values
            /// must stay equal, or the Including entries in the two operator lists would carry
            /// different Ids and captions.
            /// </summary>
            public class Const
            {
                /// <summary>
                /// 演算子Like検索のコンボボックス項目のIDを定義します。
                /// </summary>
                public class Id
                {
                    /// <summary>
                    /// Including
                    /// </summary>
                    public const string Including = "2";
                }

                /// <summary>
                /// 演算子Like検索のコンボボックス項目の名称を定義します。
                /// </summary>
                public class Name
                {
                    /// <summary>
                    /// Including
                    /// </summary>
                    public static string Including => CodeMasterDisplayValue.core.GetDisplayValue("Operator", Const.Id.Including);
                }
            }
        }

        /// <summary>
        /// page feed項目の カラム名を定義します。
        /// </summary>
        public class PageFeedColumnName
        {
            /// <summary>
            /// These strings are the same keys passed to GetDisplayValue under the
            /// "PageFeedItemPageUrl" category in PageUrlColumnHeaderName. A column's name and its
            /// header caption therefore share one key. They are plain static fields without
            /// readonly, so an assignment anywhere changes the value every reader sees.
            /// </summary>
            public static string PageUrl = "pageUrl";
            /// <summary>
            /// Matches the "customLabel" key used for the Custom Label header caption above.
            /// Renaming one without the other would break that pairing.
            /// </summary>
            public static string CustomLabel = "customLabel";
            /// <summary>
            /// Matches the "approvalStatus" key used for the Approval Status header caption above.
            /// </summary>
            public static string ApprovalStatus = "approvalStatus";
            /// <summary>
            /// Matches the "pageFeedItemId" key used for the Page Feed Item Id header caption. No
            /// combo box item in this class offers this column as a filter condition.
            /// </summary>
            public static string PageFeedItemId = "pageFeedItemId";
        }

        /// <summary>
        /// 外部仕様書に記載されているコントロール名を定義します。
        /// </summary>
        public class ControlName
        {
            /// <summary>
            /// Holds control name strings as static fields without readonly. MinControlIndex 0
            /// through MaxControlIndex 4 inclusive spans five values, the same as FilterCount 5.
            /// </summary>
            public static string CmbCondition = "cmbCondition";
            /// <summary>
            /// Holds "cmbApprovalStatus". The approval status choices are built separately by
            /// CmbApprovalStatusItems with Ids "1" to "16".
            /// </summary>
            public static string CmbApprovalStatus = "cmbApprovalStatus";
            /// <summary>
            /// Holds "cmbOperator". The operator choices come from either CmbOperatorItems with two
            /// entries or CmbOperatorIncludingItem with one.
            /// </summary>
            public static string CmbOperator = "cmbOperator";
            /// <summary>
            /// Holds "textBox", the one control name here that does not start with a cmb or tlp
            /// prefix.
            /// </summary>
            public static string TextBox = "textBox";
            /// <summary>
            /// The field is named TlpFilterName while its siblings carry no Name suffix. Its value
            /// "tlpFilter" follows the same lower camel case form as the other control names.
            /// </summary>
            public static string TlpFilterName = "tlpFilter";
        }
    }
}
