/*
 * Builds the option lists for the bulk-change dialog's combo boxes: bid-change types, multi-bid
 * types, and the target fields for a given change mode and component type. Each option's display
 * text is looked up in CodeMasterDisplayValue.core by a group code and a code id. Target-field
 * options are ComboBoxItemValue objects that hold one or more column names, each paired with an
 * editability flag read from Editor.ActiveGrid when the list is built. One "all fields" style
 * entry can therefore stand for several columns, and a list built earlier keeps the flags that
 * held at that moment.
 */
using CampaignEditor.Common;
using System.Collections.Generic;

namespace CampaignEditor.ReplaceText
{
    /// <summary>
    /// Holds only static factory methods and the nested ComboBoxItemValue type, so it keeps no
    /// state between calls and each call returns a fresh list.
    /// </summary>
    public class ReplaceCreateUI
    {
        #region コンボボックス

        ///<summary>
        /// 集合置換変更タイプコンボボックスリスト作成
        ///</summary>
        public static List<ComboBoxItem> ComboCollectiveChangeTypeItem()
        {
            // Each item's value is the code id itself ("upperFix", "upperRatio", ...), and its
            // text comes from the "ChangeBidType" group. The list order is the order the options
            // appear in the combo box.
            return new List<ComboBoxItem>() {
                getComboItem("ChangeBidType","upperFix"),
                getComboItem("ChangeBidType","lowerFix"),
                getComboItem("ChangeBidType","upperRatio"),
                getComboItem("ChangeBidType","lowerRatio")
            };
        }

        ///<summary>
        /// 集合置換複数入札設定タイプコンボボックスリスト作成
        ///</summary>
        public static List<ComboBoxItem> ComboCollectiveMultiBidTypeItem()
        {
            // Offers only the two fixed upper/lower options from the "MultiBidType" group, with no
            // ratio variants.
            return new List<ComboBoxItem>() {
                getComboItem("MultiBidType","upperFix"),
                getComboItem("MultiBidType","lowerFix")
            };
        }

        ///<summary>
        /// 集合置換対象フィールドコンボボックスリスト作成
        ///</summary>
        public static List<ComboBoxItemValue> ComboCollectiveReplaceTaisyoItem(ReplaceCommon.ReplaceType mode, DBAccess.DTO.ComponentType component)
        {
            // The outer switch picks the change mode and the inner switch picks the component.
            // Every supported pair returns a new list, and any other pair throws, so callers must
            // only ask for combinations listed here.
            switch (mode)
            {
                // Text replacement covers name, URL and custom-parameter columns, and it is the
                // only mode that also offers PhoneNumber.
                case ReplaceCommon.ReplaceType.ReplaceText:
                    switch (component)
                    {
                        case DBAccess.DTO.ComponentType.Campaign:
                            // The first entry is an aggregate under the "Constant" group. Its
                            // single display text stands for the four columns after it, and each
                            // of those columns gets its own editability flag, so the aggregate can
                            // mix editable and read-only columns.
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("Constant","AllFilelds",new List<string>() { "campaignName",  "appId" , "trackingUrl", "customParameters" }),//キャンペーン名、アプリケーションID、トラッキングURLテンプレート、カスタムパラメーター 
                                getComboItemValue("CampaignViewEntities","campaignName"),//キャンペーン名
                                getComboItemValue("CampaignViewEntities","appId" ),//アプリケーションID
                                getComboItemValue("CampaignViewEntities","trackingUrl"),//トラッキングURLテンプレート
                                getComboItemValue("CampaignViewEntities","customParameters")//カスタムパラメーター
                            };
                        // Same shape as Campaign: one aggregate over three columns, followed by
                        // those three columns one by one.
                        case DBAccess.DTO.ComponentType.AdGroup:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("Constant","AllFilelds",new List<string>() { "adGroupName", "trackingUrl", "customParameters" }),//広告グループ名、トラッキングURLテンプレート、カスタムパラメーター 
                                getComboItemValue("AdGroupViewEntities","adGroupName"),//広告グループ名
                                getComboItemValue("AdGroupViewEntities","trackingUrl"),//トラッキングURLテンプレート
                                getComboItemValue("AdGroupViewEntities","customParameters"),//カスタムパラメーター
                            };
                        // Three aggregates come first. AllFilelds spans all 14 columns, AllAd
                        // spans the six headline/description columns, and AllLink spans
                        // displayUrl, advancedUrl and advancedMobileUrl but not path1 or path2.
                        // Each individual column follows after them.
                        case DBAccess.DTO.ComponentType.ResponsiveSearchAd:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("Constant","AllFilelds",new List<string>() { "adName","headline","headline1","headline2","description1","description2","description","displayUrl","path1","path2","advancedUrl","advancedMobileUrl","trackingUrl","customParameters" }),//広告名、見出し、表示URL、パス1、パス2、最終ページURL、モバイル最終ページURL、トラッキングURLテンプレート、カスタムパラメーター、広告見出し、リンク
                                getComboItemValue("Constant","AllAd",new List<string>() {"headline","headline1","headline2","description1","description2","description"}),//広告見出し
                                getComboItemValue("Constant","AllLink",new List<string>() {"displayUrl", "advancedUrl",  "advancedMobileUrl"}),//リンク
                                getComboItemValue("AdGroupAdEntities","adName"),//広告名
                                getComboItemValue("AdGroupAdEntities","headline"),//見出し
                                getComboItemValue("AdGroupAdEntities","headline1"),
                                getComboItemValue("AdGroupAdEntities","headline2"),
                                getComboItemValue("AdGroupAdEntities","description1"),
                                getComboItemValue("AdGroupAdEntities","description2"),
                                getComboItemValue("AdGroupAdEntities","description"),//説明文
                                getComboItemValue("AdGroupAdEntities","displayUrl"),//表示URL
                                getComboItemValue("AdGroupAdEntities","path1"),//パス1
                                getComboItemValue("AdGroupAdEntities","path2"),//パス2
                                getComboItemValue("AdGroupAdEntities","advancedUrl"),//最終ページURL
                                getComboItemValue("AdGroupAdEntities","advancedMobileUrl"),//モバイル最終ページURL
                                getComboItemValue("AdGroupAdEntities","trackingUrl"),//トラッキングURLテンプレート
                                getComboItemValue("AdGroupAdEntities","customParameters"),//カスタムパラメーター
                            };
                        // Keyword columns use the "AdGroupViewCriterion" group for both display
                        // text and column names.
                        case DBAccess.DTO.ComponentType.Keyword:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("Constant","AllFilelds",new List<string>() { "text", "advancedUrl", "advancedMobileUrl", "trackingUrl", "customParameters" }),//キーワード、最終ページURL、モバイル最終ページURL、トラッキングURLテンプレート、カスタムパラメーター
                                getComboItemValue("AdGroupViewCriterion","text"),//キーワード
                                getComboItemValue("AdGroupViewCriterion","advancedUrl"),//最終ページURL
                                getComboItemValue("AdGroupViewCriterion","advancedMobileUrl"),//モバイル最終ページURL
                                getComboItemValue("AdGroupViewCriterion","trackingUrl"),//トラッキングURLテンプレート
                                getComboItemValue("AdGroupViewCriterion","customParameters"),//カスタムパラメーター
                            };
                        // Campaign and ad-group negative keywords fall through to the same list, a
                        // single text column, so no aggregate entry is needed.
                        case DBAccess.DTO.ComponentType.CampaignNegativeKeyword:
                        case DBAccess.DTO.ComponentType.AdGroupNegativeKeyword:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("NegativeCriterionViewEntities","text"),//キーワード
                            };
                        // Sitelinks use the pair overload: the Key is what editability is checked
                        // against, and the Value is the column name stored in the item. For
                        // example, ("quickLinkText", "feedAttributeTextValue") stores
                        // feedAttributeTextValue with the flag for quickLinkText. The
                        // single-column entries below follow the same split through the
                        // three-argument overload.
                        case DBAccess.DTO.ComponentType.BasicSitelink:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("Constant","AllFilelds",new List<KeyValuePair<string, string>>() {
                                    new KeyValuePair<string, string>("quickLinkText", "feedAttributeTextValue") ,//リンクテキスト、リンクテキスト
                                    new KeyValuePair<string, string>("feedAttributeAdvancedUrlValue", "feedAttributeAdvancedUrlValue"),//最終ページURL、最終ページURL
                                    new KeyValuePair<string, string>("feedAttributeAdvancedMobileUrlValue", "feedAttributeAdvancedMobileUrlValue"),//モバイル最終ページURL、モバイル最終ページURL
                                    new KeyValuePair<string, string>("feedAttributeTrackingUrlValue", "feedAttributeTrackingUrlValue"),//トラッキングURLテンプレート、トラッキングURLテンプレート
                                    new KeyValuePair<string, string>("customParameters", "customParameters"),//カスタムパラメーター、カスタムパラメーター
                                }),
                                getComboItemValue("QuickLinkTabView","quickLinkText","feedAttributeTextValue"),//リンクテキスト
                                getComboItemValue("QuickLinkTabView","feedAttributeAdvancedUrlValue"),//最終ページURL
                                getComboItemValue("QuickLinkTabView","feedAttributeAdvancedMobileUrlValue"),//モバイル最終ページURL
                                getComboItemValue("QuickLinkTabView","feedAttributeTrackingUrlValue"),//トラッキングURLテンプレート
                                getComboItemValue("QuickLinkTabView","customParameters"),//カスタムパラメーター
                            };
                        // The stored column is feedAttributePhoneValue, while its flag and display
                        // text come from phoneNumber. AppendText mode has no PhoneNumber case, so
                        // asking for it there throws.
                        case DBAccess.DTO.ComponentType.PhoneNumber:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("PhoneTabView","phoneNumber","feedAttributePhoneValue"),//電話番号
                            };

                        // The stored column is feedAttributeTextValue, while the label and
                        // editability come from calloutText.
                        case DBAccess.DTO.ComponentType.CalloutText:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("CalloutTextTabView","calloutText","feedAttributeTextValue"),//広告表示オプション名
                            };
                        // Stores feedAttributeStructuredSnippetValues. ReplaceTextExecuter checks
                        // for this exact column name with a true flag to choose its multi-line
                        // function, so renaming it here changes which function runs.
                        case DBAccess.DTO.ComponentType.StructuredSnippet:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("StructuredSnippetTabView","structuredSnippetValues","feedAttributeStructuredSnippetValues"),//広告表示オプション
                            };
                        // A single column, so no aggregate entry.
                        case DBAccess.DTO.ComponentType.SharedList:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("AccountSharedViewEntities","sharedListName"),//共有リスト名
                            };
                        // Shared-list keywords expose only their text column.
                        case DBAccess.DTO.ComponentType.SharedListKeyword:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("SharedCriterionViewEntities","text"),//キーワード
                            };
                        // The aggregate covers both label columns, followed by each column on its
                        // own.
                        case DBAccess.DTO.ComponentType.Label:
                            return new List<ComboBoxItemValue>()
                            {
                                getComboItemValue("Constant","AllFilelds",new List<string>() { "labelName"  , "labelDescription"}),//ラベル名 説明
                                getComboItemValue("LabelViewEntities","labelName"),//ラベル名
                                getComboItemValue("LabelViewEntities","labelDescription")//説明
                            };
                        // An unsupported component in this mode throws a plain System.Exception,
                        // not an empty list.
                        default:
                            throw new System.Exception("Component Faild");
                    }

                // Appending text uses the same components and columns as ReplaceText except for
                // two things: every customParameters column is dropped, and PhoneNumber is absent.
                case ReplaceCommon.ReplaceType.AppendText:
                    switch (component)
                    {
                        case DBAccess.DTO.ComponentType.Campaign:
                            // Same as the ReplaceText campaign list minus customParameters, so the
                            // aggregate spans three columns.
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("Constant","AllFilelds",new List<string>() { "campaignName",  "appId" , "trackingUrl"  }),//キャンペーン名、アプリケーションID、トラッキングURLテンプレート 
                                getComboItemValue("CampaignViewEntities","campaignName"),//キャンペーン名
                                getComboItemValue("CampaignViewEntities","appId" ),//アプリケーションID
                                getComboItemValue("CampaignViewEntities","trackingUrl"),//トラッキングURLテンプレート
                            };
                        // Ad-group append targets: name and tracking URL, plus their aggregate.
                        case DBAccess.DTO.ComponentType.AdGroup:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("Constant","AllFilelds",new List<string>() { "adGroupName", "trackingUrl"  }),//広告グループ名、トラッキングURLテンプレート 
                                getComboItemValue("AdGroupViewEntities","adGroupName"),//広告グループ名
                                getComboItemValue("AdGroupViewEntities","trackingUrl"),//トラッキングURLテンプレート
                            };
                        // The aggregates match the ReplaceText ones except that AllFilelds drops
                        // customParameters and so spans 13 columns.
                        case DBAccess.DTO.ComponentType.ResponsiveSearchAd:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("Constant","AllFilelds",new List<string>() { "adName","headline","headline1","headline2","description1","description2","description","displayUrl","path1","path2","advancedUrl","advancedMobileUrl","trackingUrl"}),//広告名、見出し、表示URL、パス1、パス2、最終ページURL、モバイル最終ページURL、トラッキングURLテンプレート、広告見出し、リンク
                                getComboItemValue("Constant","AllAd",new List<string>() {"headline","headline1","headline2","description1","description2","description" }),//広告見出し
                                getComboItemValue("Constant","AllLink",new List<string>() {"displayUrl", "advancedUrl",  "advancedMobileUrl"}),//リンク
                                getComboItemValue("AdGroupAdEntities","adName"),//広告名
                                getComboItemValue("AdGroupAdEntities","headline"),//見出し
                                getComboItemValue("AdGroupAdEntities","headline1"),
                                getComboItemValue("AdGroupAdEntities","headline2"),
                                getComboItemValue("AdGroupAdEntities","description1"),
                                getComboItemValue("AdGroupAdEntities","description2"),
                                getComboItemValue("AdGroupAdEntities","description"),//説明文
                                getComboItemValue("AdGroupAdEntities","displayUrl"),//表示URL
                                getComboItemValue("AdGroupAdEntities","path1"),//パス1
                                getComboItemValue("AdGroupAdEntities","path2"),//パス2
                                getComboItemValue("AdGroupAdEntities","advancedUrl"),//最終ページURL
                                getComboItemValue("AdGroupAdEntities","advancedMobileUrl"),//モバイル最終ページURL
                                getComboItemValue("AdGroupAdEntities","trackingUrl"),//トラッキングURLテンプレート
                            };
                        // The keyword aggregate spans four columns here, since customParameters is
                        // left out.
                        case DBAccess.DTO.ComponentType.Keyword:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("Constant","AllFilelds",new List<string>() { "text", "advancedUrl", "advancedMobileUrl", "trackingUrl",  }),//キーワード、最終ページURL、モバイル最終ページURL、トラッキングURLテンプレート
                                getComboItemValue("AdGroupViewCriterion","text"),//キーワード
                                getComboItemValue("AdGroupViewCriterion","advancedUrl"),//最終ページURL
                                getComboItemValue("AdGroupViewCriterion","advancedMobileUrl"),//モバイル最終ページURL
                                getComboItemValue("AdGroupViewCriterion","trackingUrl"),//トラッキングURLテンプレート
                            };
                        // Both negative keyword types share the single text column, as in
                        // ReplaceText.
                        case DBAccess.DTO.ComponentType.CampaignNegativeKeyword:
                        case DBAccess.DTO.ComponentType.AdGroupNegativeKeyword:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("NegativeCriterionViewEntities","text"),//キーワード
                            };
                        // Uses the same Key-for-flag, Value-for-column pairing as the ReplaceText
                        // sitelink list, with four pairs because customParameters is left out.
                        case DBAccess.DTO.ComponentType.BasicSitelink:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("Constant","AllFilelds",new List<KeyValuePair<string, string>>() {
                                    new KeyValuePair<string, string>("quickLinkText", "feedAttributeTextValue") ,//リンクテキスト、リンクテキスト
                                    new KeyValuePair<string, string>("feedAttributeAdvancedUrlValue", "feedAttributeAdvancedUrlValue"),//最終ページURL、最終ページURL
                                    new KeyValuePair<string, string>("feedAttributeAdvancedMobileUrlValue", "feedAttributeAdvancedMobileUrlValue"),//モバイル最終ページURL、モバイル最終ページURL
                                    new KeyValuePair<string, string>("feedAttributeTrackingUrlValue", "feedAttributeTrackingUrlValue")//トラッキングURLテンプレート、トラッキングURLテンプレート
                                }),
                                getComboItemValue("QuickLinkTabView","quickLinkText","feedAttributeTextValue"),//リンクテキスト
                                getComboItemValue("QuickLinkTabView","feedAttributeAdvancedUrlValue"),//最終ページURL
                                getComboItemValue("QuickLinkTabView","feedAttributeAdvancedMobileUrlValue"),//モバイル最終ページURL
                                getComboItemValue("QuickLinkTabView","feedAttributeTrackingUrlValue"),//トラッキングURLテンプレート
                            };
                        // The column is feedAttributeTextValue, and its flag comes from
                        // calloutText.
                        case DBAccess.DTO.ComponentType.CalloutText:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("CalloutTextTabView","calloutText","feedAttributeTextValue"),//広告表示オプション名
                            };
                        // This keeps the structured-snippet column that triggers the multi-line
                        // replace function when its flag is true.
                        case DBAccess.DTO.ComponentType.StructuredSnippet:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("StructuredSnippetTabView","structuredSnippetValues","feedAttributeStructuredSnippetValues"),//広告表示オプション
                            };
                        // Only the shared-list name can take appended text.
                        case DBAccess.DTO.ComponentType.SharedList:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("AccountSharedViewEntities","sharedListName"),//共有リスト名
                            };
                        // Shared-list keywords accept appended text on their text column.
                        case DBAccess.DTO.ComponentType.SharedListKeyword:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("SharedCriterionViewEntities","text"),//キーワード
                            };
                        // Label name and description, plus their aggregate, as in ReplaceText.
                        case DBAccess.DTO.ComponentType.Label:
                            return new List<ComboBoxItemValue>()
                            {
                                getComboItemValue("Constant","AllFilelds",new List<string>() { "labelName"  , "labelDescription" }),//ラベル名 説明
                                getComboItemValue("LabelViewEntities","labelName"),//ラベル名
                                getComboItemValue("LabelViewEntities","labelDescription")//説明
                            };
                        // Components outside the append list, including PhoneNumber, end here and
                        // throw.
                        default:
                            throw new System.Exception("Component Faild");
                    }
                // Bid changes offer exactly one numeric column per component and support only
                // Campaign, AdGroup and Keyword.
                case ReplaceCommon.ReplaceType.ChangeBids:
                    switch (component)
                    {
                        // For campaigns the numeric target is the amount column.
                        case DBAccess.DTO.ComponentType.Campaign:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("CampaignViewEntities","amount"),//キャンペーン予算
                            };
                        // For ad groups the target is keywordMaxCpc.
                        case DBAccess.DTO.ComponentType.AdGroup:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("AdGroupViewEntities","keywordMaxCpc"),//広告グループのデフォルトの入札単価
                            };
                        // For keywords the target is maxCpc.
                        case DBAccess.DTO.ComponentType.Keyword:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("AdGroupViewCriterion","maxCpc"),//キーワードの入札単価
                            };
                        // Any other component, ads and sitelinks included, throws in bid-change
                        // mode.
                        default:
                            throw new System.Exception("Component Faild");
                    }
                // Standard-bid settings exist only for campaigns, which offer three separate
                // columns and no aggregate.
                case ReplaceCommon.ReplaceType.StandardBids:
                    switch (component)
                    {
                        case DBAccess.DTO.ComponentType.Campaign:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("CampaignViewEntities","standardBidCeiling"),//成果を最大化する入札単価の上限
                                getComboItemValue("CampaignViewEntities","targetCpa"),//目標CPA
                                getComboItemValue("CampaignViewEntities","targetRoas"),//目標ROAS
                            };
                        // Only Campaign is accepted in this mode.
                        default:
                            throw new System.Exception("Component Faild");
                    }
                // Device bid multipliers come in three columns (desktop, mobile via bidMultiplier,
                // tablet), each offered separately for campaigns and ad groups.
                case ReplaceCommon.ReplaceType.MultiBids:
                    switch (component)
                    {
                        case DBAccess.DTO.ComponentType.Campaign:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("CampaignViewEntities","desktopBidMultiplier"),//入札単価調整 デスクトップ
                                getComboItemValue("CampaignViewEntities","bidMultiplier"),//入札単価調整  モバイル
                                getComboItemValue("CampaignViewEntities","tabletBidMultiplier"),//入札単価調整 タブレット
                            };
                        // Ad groups use the same three multiplier column names, but under the
                        // "AdGroupViewEntities" group.
                        case DBAccess.DTO.ComponentType.AdGroup:
                            return new List<ComboBoxItemValue>() {
                                getComboItemValue("AdGroupViewEntities","desktopBidMultiplier"),//入札単価調整 デスクトップ
                                getComboItemValue("AdGroupViewEntities","bidMultiplier"),//入札単価調整  モバイル
                                getComboItemValue("AdGroupViewEntities","tabletBidMultiplier"),//入札単価調整 タブレット
                            };
                        // Components other than Campaign and AdGroup throw in multiplier mode.
                        default:
                            throw new System.Exception("Component Faild");
                    }
                // Reached only when the mode is none of the five handled above.
                default:
                    throw new System.Exception("Component Failed");
            }
        }

        /// <summary>
        /// コンボアイテム作成
        /// </summary>
        /// <param name="groupCode">コードグループ</param>
        /// <param name="codeId">表示値</param>
        /// <returns></returns>
        private static ComboBoxItem getComboItem(string groupCode, string codeId)
        {
            // The code id serves both as the item's value and as the key for its display text
            // within the group.
            return new ComboBoxItem(codeId, CodeMasterDisplayValue.core.GetDisplayValue(groupCode, codeId));
        }

        /// <summary>
        /// コンボアイテム作成 列名と表示値
        /// </summary>
        /// <param name="groupCode">コードグループ</param>
        /// <param name="codeId">表示値</param>
        /// <returns></returns>
        private static ComboBoxItemValue getComboItemValue(string groupCode, string codeId)
        {
            // The one code id is used as the column name, the editability key and the display-text
            // key.
            return new ComboBoxItemValue(
                new List<KeyValuePair<string, bool>>() { new KeyValuePair<string,bool>(codeId, isExistsEdit(codeId)) } //列名 編集可能列か？
                , CodeMasterDisplayValue.core.GetDisplayValue(groupCode, codeId)
                );
        }

        /// <summary>
        /// Splits the stored column from the lookup key. For example, ("PhoneTabView",
        /// "phoneNumber", "feedAttributePhoneValue") stores feedAttributePhoneValue, but both its
        /// flag and its label come from phoneNumber.
        /// </summary>
        private static ComboBoxItemValue getComboItemValue(string groupCode, string codeId, string dbColumn)
        {
            return new ComboBoxItemValue(
                new List<KeyValuePair<string, bool>>() { new KeyValuePair<string, bool>(dbColumn, isExistsEdit(codeId)) } //列名 編集可能列か？
                , CodeMasterDisplayValue.core.GetDisplayValue(groupCode, codeId)
                );
        }

        /// <summary>
        /// Checks each column's editability on its own and keeps the input order. The display text
        /// comes from the aggregate's code id, not from any column, and an empty columnList gives
        /// an item with no columns.
        /// </summary>
        private static ComboBoxItemValue getComboItemValue(string groupCode, string codeId, List<string> columnList)
        {
            List<KeyValuePair<string, bool>> init = new List<KeyValuePair<string, bool>>();
            foreach (string column in columnList)
            {
                init.Add(new KeyValuePair<string,bool>(column, isExistsEdit(column)));
            }

            return new ComboBoxItemValue(init
                , CodeMasterDisplayValue.core.GetDisplayValue(groupCode, codeId)
                );
        }

        /// <summary>
        /// For each pair, the Value becomes the stored column and the Key decides editability, so
        /// one lookup name can map to a differently named column.
        /// </summary>
        private static ComboBoxItemValue getComboItemValue(string groupCode, string codeId, List<KeyValuePair<string, string>> columnList)
        {
            List<KeyValuePair<string, bool>> init = new List<KeyValuePair<string, bool>>();
            foreach (KeyValuePair<string, string> columnPair in columnList)
            {
                init.Add(new KeyValuePair<string, bool>(columnPair.Value, isExistsEdit(columnPair.Key)));
            }

            return new ComboBoxItemValue(init
                , CodeMasterDisplayValue.core.GetDisplayValue(groupCode, codeId)
                );
        }

        private static bool isExistsEdit(string column)
        {
            // Reads the flag from whichever grid is active when the list is built, always passing
            // the fixed first argument 1L.
            return Editor.ActiveGrid.IsColumnEditable(1L, column);
        }

        /// <summary>
        /// A read-only pairing of a display name with column/editability pairs. ToString returns
        /// the name so a combo box that shows items as text displays the label.
        /// </summary>
        public class ComboBoxItemValue
        {
            private string _Name;
            private List<KeyValuePair<string,bool>> _ColumnList;

            public ComboBoxItemValue(List<KeyValuePair<string, bool>> columnList, string name)
            {
                _Name = name;
                // Keeps the caller's list reference as-is, so later changes to that list show
                // through columnList.
                _ColumnList = columnList;
            }

            public List<KeyValuePair<string, bool>> columnList
            {
                // Returns the same list instance that was stored, not a copy.
                get { return _ColumnList; }
            }

            public string Name
            {
                get { return _Name; }
            }

            public override string ToString()
            {
                // Returning the display name makes the combo box show the label rather than the
                // type name.
                return _Name;
            }
        }

        #endregion

    }
}
