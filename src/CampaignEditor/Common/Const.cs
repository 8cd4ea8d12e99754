/*
 * Collects the fixed codes and display texts that the editor's forms read. These are string ID
 * constants, import file extensions, builders for combo-box item lists, and many static string
 * properties whose text comes from CodeMasterDisplayValue.core.GetDisplayValue(category, key). The
 * text is obtained in three ways: some NAME getters call the lookup on every read; the
 * ComboImportEncoding names are read once, when their class is first initialized; and the
 * MultipleLower* classes keep each result in a private static field after its first read. The
 * combo builders pair each ID constant with its display text and return a new list on every call.
 * Every looked-up value depends on CodeMasterDisplayValue.core, so that object has to be usable
 * before any of these members is touched.
 */
using CampaignEditor.Common;
using CampaignEditor.Data;
using static CampaignEditor.EntityInfo;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CampaignEditor.Common
{
    /// <summary>
    /// Groups four special search choices, each as an ID constant paired with the NAME getter of
    /// the same member name, for example ID.ERROR_STATUS with NAME.ERROR_STATUS.
    /// </summary>
    public class SpecialSearchItem
    {
        public class Const
        {
            /// <summary>
            /// The IDs are digit strings "0" to "3", not integers, so callers must compare them as
            /// text. Being const, their values are copied into calling code at compile time, so
            /// changing one here requires rebuilding the assemblies that use it.
            /// </summary>
            public class ID
            {
                public const string PRE_UPLOAD = "0";
                public const string DUPLICATION_KEYWORD = "1";
                public const string ERROR_STATUS = "2";
                public const string DISAPPROVED = "3";
            }
            /// <summary>
            /// None of these getters stores its result. Every read calls the lookup under category
            /// "Constant" again, so reading NAME.PRE_UPLOAD twice runs two lookups.
            /// </summary>
            public class NAME
            {
                /// <summary>
                /// The key is unique to this getter. The other three getters use their own
                /// "SpcSearch..." keys, matched to the ID of the same member name.
                /// </summary>
                public static string PRE_UPLOAD { get { return CodeMasterDisplayValue.core.GetDisplayValue("Constant", "SpcSearchPreUpload"); } }
                public static string DUPLICATION_KEYWORD { get { return CodeMasterDisplayValue.core.GetDisplayValue("Constant", "SpcSearchDupKeyword"); } }
                public static string ERROR_STATUS { get { return CodeMasterDisplayValue.core.GetDisplayValue("Constant", "SpcSearchErrStatus"); } }
                public static string DISAPPROVED { get { return CodeMasterDisplayValue.core.GetDisplayValue("Constant", "SpcSearchDisapproved"); } }
            }
        }
    }   

    /// <summary>
    /// Both values include the leading dot, the same form Path.GetExtension returns. Comparing with
    /// == or string.Equals is case-sensitive by default, so ".CSV" does not equal
    /// IMPORT_FILE_TYPE_CSV unless the caller folds case first.
    /// </summary>
    public class importType
	{
	    public const string IMPORT_FILE_TYPE_CSV = ".csv";
		public const string IMPORT_FILE_TYPE_TSV = ".tsv";
	}

    /// <summary>
    /// Supplies the choices for an import encoding selector: numeric-text IDs plus the text shown
    /// for each.
    /// </summary>
    public class ComboImportEncoding
    {
        public class Const
        {
            /// <summary>
            /// Builds a new list on each call, so a caller can add or remove items without
            /// affecting other callers. The order is fixed: SJIS_932 at index 0 and UNICODE_L_1200
            /// at index 1, and these are the only two items. Inside this Const, the simple names ID
            /// and NAME resolve to the nested classes below, not to the same-named classes of the
            /// other Const classes in this namespace.
            /// </summary>
            public static List<ComboBoxItem> ComboImportEncodingItem()
            {
                return new List<ComboBoxItem>()
                {
                    new ComboBoxItem(ID.SJIS_932, NAME.SJIS_932),
					new ComboBoxItem(ID.UNICODE_L_1200, NAME.UNICODE_L_1200)
                };
            }

            /// <summary>
            /// Each ID value is also the key used for its NAME entry. For example, "932" is both
            /// the value stored in the combo item and the key of the lookup that yields SJIS_932's
            /// text, so changing an ID value also changes which text is fetched.
            /// </summary>
            public class ID
            {
                public const string UNICODE_L_1200 = "1200";
                public const string SJIS_932 = "932";
                public const string EUC_51932 = "51932";
            }

            /// <summary>
            /// Unlike the property-based NAME classes, these are static readonly fields. They are
            /// assigned once, by the type initializer, the first time NAME is accessed, and are not
            /// read again after that. If the lookup throws during that initialization, the failure
            /// surfaces as a TypeInitializationException on that access and on every later access
            /// to NAME.
            /// </summary>
            public class NAME
            {
                /// <summary>
                /// This field and SJIS_932 are looked up under category "ComboCsvEncoding", each
                /// with its own ID string as the key.
                /// </summary>
                public readonly static string UNICODE_L_1200 = CodeMasterDisplayValue.core.GetDisplayValue("ComboCsvEncoding", ID.UNICODE_L_1200);
                public readonly static string SJIS_932 = CodeMasterDisplayValue.core.GetDisplayValue("ComboCsvEncoding", ID.SJIS_932);
                /// <summary>
                /// EUC_51932 and UTF8_65001 are fixed literals with no lookup, so their text stays
                /// the same regardless of the master display data.
                /// </summary>
                public readonly static string EUC_51932 = "EUC";
                public readonly static string UTF8_65001 = "utf-8";
            }
        }
    }
	
    /// <summary>
    /// Provides operator choices for grid filter selectors, pairing an ID code with display text
    /// for each operator. Inside this class, the Const used by both builders resolves to the nested
    /// FlexGridFilterConstants.Const.
    /// </summary>
    public class FlexGridFilterConstants
    {
        /// <summary>
        /// Returns a new five-item list. Index 0 is a blank item whose ID and text are both the
        /// empty string. It is followed by contain, not contain, equal and not equal, with IDs "4",
        /// "5", "6" and "7". Each call reads four NAME getters and so runs four lookups.
        /// </summary>
        public static List<ComboBoxItem> ComboItemsForTFOperator()
        {
            return new List<ComboBoxItem>()
            {
                new ComboBoxItem("", ""),
                new ComboBoxItem(Const.ID.CONTAIN, Const.NAME.CONTAIN),
                new ComboBoxItem(Const.ID.NOTCONTAIN, Const.NAME.NOTCONTAIN),
                new ComboBoxItem(Const.ID.EQUALCAPTION, Const.NAME.EQUALCAPTION),
                new ComboBoxItem(Const.ID.NOTEQUALCAPTION, Const.NAME.NOTEQUALCAPTION)
            };
        }

        /// <summary>
        /// Has the same shape as ComboItemsForTFOperator: a blank item first, then more-than ("8"),
        /// less-than-or-equal ("9"), equal ("6") and not equal ("7"). The equal and not-equal items
        /// carry the same IDs as in the other list, so a stored "6" by itself does not show which
        /// list it came from.
        /// </summary>
        public static List<ComboBoxItem> ComboItemsForNFOperator()
        {
            return new List<ComboBoxItem>()
            {
                new ComboBoxItem("", ""),
                new ComboBoxItem(Const.ID.MORETHANCAPTION, Const.NAME.MORETHANCAPTION),
                new ComboBoxItem(Const.ID.LESSTHANOREQUALCAPTION, Const.NAME.LESSTHANOREQUALCAPTION),
                new ComboBoxItem(Const.ID.EQUALCAPTION, Const.NAME.EQUALCAPTION),
                new ComboBoxItem(Const.ID.NOTEQUALCAPTION, Const.NAME.NOTEQUALCAPTION)
            };
        }
        public class Const
        {
            /// <summary>
            /// IDs run from "1" to "9". IDs "1", "2" and "3" appear in neither operator list built
            /// above, and no ID equals the empty string used by the blank combo item, so the blank
            /// entry cannot be mistaken for an operator.
            /// </summary>
            public class ID
            {
                public const string SELECTALL =  "1";
                public const string SELECTBLANK = "2";
                public const string NOTSELECTED = "3";
                public const string CONTAIN = "4";
                public const string NOTCONTAIN = "5";
                public const string EQUALCAPTION = "6";
                public const string NOTEQUALCAPTION = "7";
                public const string MORETHANCAPTION = "8";
                public const string LESSTHANOREQUALCAPTION = "9";
            }

            /// <summary>
            /// Each getter calls the lookup under category "FilterForm" on every read and stores
            /// nothing, so building both operator lists runs eight lookups.
            /// </summary>
            public class NAME
            {
                public static string SELECTALL { get { return CodeMasterDisplayValue.core.GetDisplayValue("FilterForm", "SelectAll"); } }
                public static string SELECTBLANK { get { return CodeMasterDisplayValue.core.GetDisplayValue("FilterForm", "SelectBlank"); } }
                public static string NOTSELECTED { get { return CodeMasterDisplayValue.core.GetDisplayValue("FilterForm", "NotSelected"); } }
                public static string CONTAIN { get { return CodeMasterDisplayValue.core.GetDisplayValue("FilterForm", "Contain"); } }
                public static string NOTCONTAIN { get { return CodeMasterDisplayValue.core.GetDisplayValue("FilterForm", "NotContain"); } }
                public static string EQUALCAPTION { get { return CodeMasterDisplayValue.core.GetDisplayValue("FilterForm", "EqualCaption"); } }
                public static string NOTEQUALCAPTION { get { return CodeMasterDisplayValue.core.GetDisplayValue("FilterForm", "NotEqualCaption"); } }
                public static string MORETHANCAPTION { get { return CodeMasterDisplayValue.core.GetDisplayValue("FilterForm", "MoreThanCaption"); } }
                public static string LESSTHANOREQUALCAPTION { get { return CodeMasterDisplayValue.core.GetDisplayValue("FilterForm", "LessThanOrEqualCaption"); } }
            }
        }
    }
    #region # MultipleLowerEntityEditの定数クラス
    /// <summary>
    /// Holds the texts of a multiple-edit screen: one name and a set of message texts. Each is
    /// looked up on its first read and then kept in a private static field.
    /// </summary>
    public class MultipleLowerEdit
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// リストインポートしない
                /// </summary>
                private static string _IgnoreImport;
                /// <summary>
                /// Uses a lazy cache. The first read finds _IgnoreImport null, runs the lookup,
                /// stores the result and returns it; later reads return the stored string without a
                /// lookup. A null result is not kept, so the next read looks it up again. There is
                /// no lock, so two threads making the first read at the same moment can both run
                /// the lookup, and the last assignment is the one kept.
                /// </summary>
                public static string IgnoreImport
                {
                    get
                    {
                        return _IgnoreImport ?? (_IgnoreImport = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerEntityEdit", "IgnoreImport"));
                    }
                }
            }
            /// <summary>
            /// Each message property reads category "Message" with the code noted above it as the
            /// key. It keeps the result in the private field of the matching name, so each message
            /// is fetched at most once per non-null result.
            /// </summary>
            public class MESSAGE
            {
                /// <summary>
                /// These fields act as caches. Each stays null until its matching property is first
                /// read, and each is used by exactly one property below. Nothing in this class
                /// clears them, so once set, a value lasts for the life of the process.
                /// </summary>
                private static string _IllegalListtype;
                private static string _DuplicateLocalList;
                private static string _ListNotExist;
                private static string _ChangeListType;
                private static string _ListNotExistForRelation;
                private static string _IsAllVisitorWithRule;
                private static string _IllegalCampaignType;
                private static string _IdNotExist;
                private static string _MultipleSetting;
                private static string _BiddingStrategyNotExist;
                private static string _IllegalCampaignTypeNotDAS;
                private static string _SettingPagefeedNotDAS;
                private static string _UnEditablePageFeed;
                private static string _RelatedErrorLabel;

                // W0186
                public static string IllegalListtype
                {
                    get
                    {
                        // If the field already holds text, the left side of ?? returns it.
                        // Otherwise the parenthesized assignment stores the lookup result and also
                        // yields it as the return value, so the first read of IllegalListtype
                        // fetches W0186 and a second read makes no lookup.
                        return _IllegalListtype ?? (_IllegalListtype = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0186"));
                    }
                }
                // W0187
                public static string DuplicateLocalList
                {
                    get
                    {
                        return _DuplicateLocalList ?? (_DuplicateLocalList = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0187"));
                    }
                }
                // W0188
                public static string ListNotExist
                {
                    get
                    {
                        return _ListNotExist ?? (_ListNotExist = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0188"));
                    }
                }
                // W0189
                public static string ChangeListType
                {
                    get
                    {
                        return _ChangeListType ?? (_ChangeListType = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0189"));
                    }
                }

                // W0190
                public static string ListNotExistForRelation
                {
                    get
                    {
                        // The field name and the property name must stay in step. Pointing this
                        // getter at another message's field would make the two properties share
                        // whichever text was cached first.
                        return _ListNotExistForRelation ?? (_ListNotExistForRelation = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0190"));
                    }
                }
                // W0201
                public static string IsAllVisitorWithRule
                {
                    get
                    {
                        return _IsAllVisitorWithRule ?? (_IsAllVisitorWithRule = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0201"));
                    }
                }

                // W0233
                public static string IllegalCampaignType
                {
                    get
                    {
                        return _IllegalCampaignType ?? (_IllegalCampaignType = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0233"));
                    }
                }
                // W0169
                public static string IdNotExist
                {
                    get
                    {
                        // Uses the same caching pattern as the other messages. The key is only a
                        // code, so the wording shown to the user comes entirely from the master
                        // display data.
                        return _IdNotExist ?? (_IdNotExist = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0169"));
                    }
                }
                // W0170
                public static string MultipleSetting
                {
                    get
                    {
                        return _MultipleSetting ?? (_MultipleSetting = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0170"));
                    }
                }

                // W0238
                public static string BiddingStrategyNotExist
                {
                    get
                    {
                        // Reads of this property before CodeMasterDisplayValue.core is ready would
                        // fail at the lookup. A failed lookup stores nothing, so a later read
                        // tries again.
                        return _BiddingStrategyNotExist ?? (_BiddingStrategyNotExist = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0238"));
                    }
                }

                // W0265
                public static string IllegalCampaignTypeNotDAS
                {
                    get
                    {
                        return _IllegalCampaignTypeNotDAS ?? (_IllegalCampaignTypeNotDAS = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0265"));
                    }
                }

                // W0269
                public static string SettingPagefeedNotDAS
                {
                    get
                    {
                        return _SettingPagefeedNotDAS ?? (_SettingPagefeedNotDAS = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0269"));
                    }
                }

                // W0272
                public static string UnEditablePageFeed
                {
                    get
                    {
                        return _UnEditablePageFeed ?? (_UnEditablePageFeed = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0272"));
                    }
                }

                // W0318
                public static string RelatedErrorLabel
                {
                    get
                    {
                        // This is the last message in the class. To add a message, declare a
                        // private static field and a property that use the same ?? assignment
                        // against that field.
                        return _RelatedErrorLabel ?? (_RelatedErrorLabel = CodeMasterDisplayValue.core.GetDisplayValue("Message", "W0318"));
                    }
                }
            }
        }
    }
    #endregion

    #region # MultipleLowerCampaignEditHead
    /// <summary>
    /// Texts for the campaign multi-edit, one per item numbered 00 to 24 in the field comments.
    /// Every property reads category "MultipleLowerCampaignEditHead" with its own property name as
    /// the key and keeps the result in its own field.
    /// </summary>
    public class MultipleLowerCampaignEditHead
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// 00.キャンペーン
                /// </summary>
                private static string _CampaignName;
                public static string CampaignName
                {
                    get
                    {
                        // Reading one property triggers only that property's lookup. The other
                        // fields in this class stay null until they are read.
                        return _CampaignName ?? (_CampaignName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "CampaignName"));
                    }
                }
                /// <summary>
                /// 01.配信状態
                /// </summary>
                private static string _UserStatus;
                public static string UserStatus
                {
                    get
                    {
                        return _UserStatus ?? (_UserStatus = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "UserStatus"));
                    }
                }
                /// <summary>
                /// 02.配信開始日
                /// </summary>
                private static string _StartDate;
                public static string StartDate
                {
                    get
                    {
                        return _StartDate ?? (_StartDate = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "StartDate"));
                    }
                }
                /// <summary>
                /// 03.配信終了日
                /// </summary>
                private static string _EndDate;
                public static string EndDate
                {
                    get
                    {
                        return _EndDate ?? (_EndDate = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "EndDate"));
                    }
                }
                /// <summary>
                /// 04.1日の平均予算
                /// </summary>
                private static string _Amount;
                public static string Amount
                {
                    get
                    {
                        return _Amount ?? (_Amount = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "Amount"));
                    }
                }
                /// <summary>
                /// 05.入札戦略
                /// </summary>
                private static string _BiddingStrategyType;
                public static string BiddingStrategyType
                {
                    get
                    {
                        // Item 05 reads key "BiddingStrategyType", while item 17 further down
                        // carries the same field comment but reads key "BiddingStrategyName". They
                        // are therefore two separate master entries with separate caches.
                        return _BiddingStrategyType ?? (_BiddingStrategyType = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "BiddingStrategyType"));
                    }
                }
                /// <summary>
                /// 06.配信手法
                /// </summary>
                private static string _DeliveryMethod;
                public static string DeliveryMethod
                {
                    get
                    {
                        return _DeliveryMethod ?? (_DeliveryMethod = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "DeliveryMethod"));
                    }
                }
                /// <summary>
                /// 07.地域入札価格オプション
                /// </summary>
                private static string _BidMultiplier;
                public static string BidMultiplier
                {
                    get
                    {
                        // Item 07 reads key "BidMultiplier". The tablet and desktop items 18 and
                        // 19 use their own keys, so their texts are separate entries.
                        return _BidMultiplier ?? (_BidMultiplier = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "BidMultiplier"));
                    }
                }
                /// <summary>
                /// 08.配信地域
                /// </summary>
                private static string _NetworkCoverageType;
                public static string NetworkCoverageType
                {
                    get
                    {
                        return _NetworkCoverageType ?? (_NetworkCoverageType = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "NetworkCoverageType"));
                    }
                }
                /// <summary>
                /// 09.含める地域と対象
                /// </summary>
                private static string _PositiveGeoTargetType;
                public static string PositiveGeoTargetType
                {
                    get
                    {
                        return _PositiveGeoTargetType ?? (_PositiveGeoTargetType = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "PositiveGeoTargetType"));
                    }
                }
                /// <summary>
                /// 10.除外する地域と対象
                /// </summary>
                private static string _NegativeGeoTargetType;
                public static string NegativeGeoTargetType
                {
                    get
                    {
                        return _NegativeGeoTargetType ?? (_NegativeGeoTargetType = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "NegativeGeoTargetType"));
                    }
                }
                /// <summary>
                /// 11.ターゲット広告
                /// </summary>
                private static string _TargetAll;
                public static string TargetAll
                {
                    get
                    {
                        return _TargetAll ?? (_TargetAll = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "TargetAll"));
                    }
                }
                /// <summary>
                /// 12.キャンペーン種別
                /// </summary>
                private static string _CampaignType;
                public static string CampaignType
                {
                    get
                    {
                        return _CampaignType ?? (_CampaignType = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "CampaignType"));
                    }
                }
                /// <summary>
                /// 13.ストアへの誘導先
                /// </summary>
                private static string _AppStore;
                public static string AppStore
                {
                    get
                    {
                        return _AppStore ?? (_AppStore = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "AppStore"));
                    }
                }
                /// <summary>
                /// 14.ストアのURL（ID入力）
                /// </summary>
                private static string _AppId;
                public static string AppId
                {
                    get
                    {
                        return _AppId ?? (_AppId = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "AppId"));
                    }
                }
                /// <summary>
                /// 15.トラッキングURLテンプレート
                /// </summary>
                private static string _TrackingUrl;
                public static string TrackingUrl
                {
                    get
                    {
                        return _TrackingUrl ?? (_TrackingUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "TrackingUrl"));
                    }
                }
                /// <summary>
                /// 16.カスタムパラメータ
                /// </summary>
                private static string _CustomParameters;
                public static string CustomParameters
                {
                    get
                    {
                        return _CustomParameters ?? (_CustomParameters = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "CustomParameters"));
                    }
                }
                /// <summary>
                /// 17.入札戦略
                /// </summary>
                private static string _BiddingStrategyName;
                public static string BiddingStrategyName
                {
                    get
                    {
                        // Item 17 is cached separately from item 05 even though both field
                        // comments read the same, so its text can differ from item 05's.
                        return _BiddingStrategyName ?? (_BiddingStrategyName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "BiddingStrategyName"));
                    }
                }
                /// <summary>
                /// 18．タブレットの入札価格調整
                /// </summary>
                private static string _TabletBidMultiplier;
                public static string TabletBidMultiplier
                {
                    get
                    {
                        return _TabletBidMultiplier ?? (_TabletBidMultiplier = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "TabletBidMultiplier"));
                    }
                }
                /// <summary>
                /// 19．パソコンの入札価格調整
                /// </summary>
                private static string _DesktopBidMultiplier;
                public static string DesktopBidMultiplier
                {
                    get
                    {
                        return _DesktopBidMultiplier ?? (_DesktopBidMultiplier = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "DesktopBidMultiplier"));
                    }
                }
                /// <summary>
                /// 20．ページフィードID
                /// </summary>
                private static string _PageFeedIds;
                public static string PageFeedIds
                {
                    get
                    {
                        // Once cached, the text is returned as it stands: this getter does not
                        // copy or trim it.
                        return _PageFeedIds ?? (_PageFeedIds = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "PageFeedIds"));
                    }
                }
                /// <summary>
                /// 21．ラベル
                /// </summary>
                private static string _LabelNames;
                public static string LabelNames
                {
                    get
                    {
                        return _LabelNames ?? (_LabelNames = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "LabelNames"));
                    }
                }

                /// <summary>
                /// 22. 通常入札単価の上限
                /// </summary>
                private static string _StandardBidCeiling;
                public static string StandardBidCeiling
                {
                    get
                    {
                        return _StandardBidCeiling ?? (_StandardBidCeiling = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "StandardBidCeiling"));
                    }
                }

                /// <summary>
                /// 23.目標CPA
                /// </summary>
                private static string _TargetCpa;
                public static string TargetCpa{
                    get
                    {
                        // Follows the same lazy caching as every other item, even though its
                        // opening brace sits on the declaration line.
                        return _TargetCpa ?? (_TargetCpa = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "TargetCpa"));
                    }
                }

                /// <summary>
                /// 24.目標ROAS(広告費用対効果)
                /// </summary>
                private static string _TargetRoas;
                public static string TargetRoas{
                    get
                    {
                        // Item 24 is the last numbered item. A new item added after it would take
                        // number 25 in the same field-and-property form.
                        return _TargetRoas ?? (_TargetRoas = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerCampaignEditHead", "TargetRoas"));
                    }
                }
            }
        }
    }
    #endregion

    #region # MultipleLowerAdGroupEditHead
    /// <summary>
    /// Texts for the ad group multi-edit. Every property reads category
    /// "MultipleLowerAdGroupEditHead" with its property name as the key. Same-named properties in
    /// the campaign class, such as CampaignName, have separate fields and a separate category, so
    /// they do not share cached text.
    /// </summary>
    public class MultipleLowerAdGroupEditHead
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// キャンペーン
                /// </summary>
                private static string _CampaignName;
                public static string CampaignName
                {
                    get
                    {
                        // The first read of CampaignName in this class runs its own lookup, even
                        // if the campaign class's CampaignName has already been cached.
                        return _CampaignName ?? (_CampaignName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "CampaignName"));
                    }
                }
                /// <summary>
                /// 広告グループ
                /// </summary>
                private static string _AdGroupName;
                public static string AdGroupName
                {
                    get
                    {
                        return _AdGroupName ?? (_AdGroupName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "AdGroupName"));
                    }
                }
                /// <summary>
                /// 広告表示設定
                /// </summary>
                private static string _DisplaySettings;
                public static string DisplaySettings
                {
                    get
                    {
                        return _DisplaySettings ?? (_DisplaySettings = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "DisplaySettings"));
                    }
                }

                /// <summary>
                /// 自動入札オプション
                /// </summary>
                private static string _AutoBidding;
                public static string AutoBidding
                {
                    get
                    {
                        return _AutoBidding ?? (_AutoBidding = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "AutoBidding"));
                    }
                }

                /// <summary>
                /// 入札単価（キーワードの推奨入札単価を自動適用）
                /// </summary>
                private static string _Bid;
                public static string Bid
                {
                    get
                    {
                        // Key "Bid" under this class's category. The keyword class below has its
                        // own "Bid" key under its own category, so the two texts are independent.
                        return _Bid ?? (_Bid = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "Bid"));
                    }
                }

                /// <summary>
                /// スマートフォン広告入札価格調整
                /// </summary>
                private static string _SmartphoneBidAdjustment;
                public static string SmartphoneBidAdjustment
                {
                    get
                    {
                        return _SmartphoneBidAdjustment ?? (_SmartphoneBidAdjustment = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "SmartphoneBidAdjustment"));
                    }
                }

                /// <summary>
                /// トラッキングURLテンプレート
                /// </summary>
                private static string _TrackingUrl;
                public static string TrackingUrl
                {
                    get
                    {
                        return _TrackingUrl ?? (_TrackingUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "TrackingUrl"));
                    }
                }

                /// <summary>
                /// カスタムパラメータ
                /// </summary>
                private static string _CustomParameters;
                public static string CustomParameters
                {
                    get
                    {
                        return _CustomParameters ?? (_CustomParameters = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "CustomParameters"));
                    }
                }

                /// <summary>
                /// 入札戦略
                /// </summary>
                private static string _BiddingStrategyName;
                public static string BiddingStrategyName
                {
                    get
                    {
                        // Cached in this class's own _BiddingStrategyName, which is separate from
                        // the campaign class's field of the same name.
                        return _BiddingStrategyName ?? (_BiddingStrategyName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "BiddingStrategyName"));
                    }
                }

                /// <summary>
                /// ターゲット広告
                /// </summary>
                private static string _TargetAll;
                public static string TargetAll
                {
                    get
                    {
                        return _TargetAll ?? (_TargetAll = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "TargetAll"));
                    }
                }

                /// <summary>
                /// タブレットの入札価格調整
                /// </summary>
                private static string _TabletBidMultiplier;
                public static string TabletBidMultiplier
                {
                    get
                    {
                        return _TabletBidMultiplier ?? (_TabletBidMultiplier = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "TabletBidMultiplier"));
                    }
                }

                /// <summary>
                /// パソコンの入札価格調整
                /// </summary>
                private static string _DesktopBidMultiplier;
                public static string DesktopBidMultiplier
                {
                    get
                    {
                        return _DesktopBidMultiplier ?? (_DesktopBidMultiplier = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "DesktopBidMultiplier"));
                    }
                }

                /// <summary>
                /// 広告配信の最適化
                /// </summary>
                private static string _AdServingOptimizationStatus;
                public static string AdServingOptimizationStatus
                {
                    get
                    {
                        // Of the five edit classes in this file, AdServingOptimizationStatus
                        // appears only here.
                        return _AdServingOptimizationStatus ?? (_AdServingOptimizationStatus = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "AdServingOptimizationStatus"));
                    }
                }

                /// <summary>
                /// ラベル
                /// </summary>
                private static string _LabelNames;
                public static string LabelNames
                {
                    get
                    {
                        return _LabelNames ?? (_LabelNames = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupEditHead", "LabelNames"));
                    }
                }
            }
        }
    }
    #endregion

    #region # MultipleLowerKeywordEditHead
    /// <summary>
    /// Texts for the keyword multi-edit. Most properties read category
    /// "MultipleLowerKeywordEditHead", but four of them read category
    /// "MultipleLowerAdGroupAdEditHead", as noted at each one.
    /// </summary>
    public class MultipleLowerKeywordEditHead
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// キャンペーン
                /// </summary>
                private static string _CampaignName;
                public static string CampaignName
                {
                    get
                    {
                        // Keyed by property name under this class's own category, like Keyword,
                        // MatchType, CustomURL, Bid, DisplaySettings and LabelNames.
                        return _CampaignName ?? (_CampaignName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditHead", "CampaignName"));
                    }
                }
                /// <summary>
                /// 広告グループ
                /// </summary>
                private static string _AdGroupName;
                public static string AdGroupName
                {
                    get
                    {
                        return _AdGroupName ?? (_AdGroupName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditHead", "AdGroupName"));
                    }
                }
                /// <summary>
                /// キーワード
                /// </summary>
                private static string _Keyword;
                public static string Keyword
                {
                    get
                    {
                        return _Keyword ?? (_Keyword = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditHead", "Keyword"));
                    }
                }
                /// <summary>
                /// マッチタイプ
                /// </summary>
                private static string _MatchType;
                public static string MatchType
                {
                    get
                    {
                        return _MatchType ?? (_MatchType = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditHead", "MatchType"));
                    }
                }
                /// <summary>
                /// 表示URLのカスタマイズ
                /// </summary>
                private static string _CustomURL;
                public static string CustomURL
                {
                    get
                    {
                        // The key "CustomURL" appears only in this class.
                        return _CustomURL ?? (_CustomURL = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditHead", "CustomURL"));
                    }
                }
                /// <summary>
                /// 入札単価
                /// </summary>
                private static string _Bid;
                public static string Bid
                {
                    get
                    {
                        return _Bid ?? (_Bid = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditHead", "Bid"));
                    }
                }
                /// <summary>
                /// 広告表示設定
                /// </summary>
                private static string _DisplaySettings;
                public static string DisplaySettings
                {
                    get
                    {
                        return _DisplaySettings ?? (_DisplaySettings = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditHead", "DisplaySettings"));
                    }
                }

                /// <summary>
                /// 広告の詳細リンク(PC)
                /// </summary>
                private static string _AdvancedUrl;
                public static string AdvancedUrl
                {
                    get
                    {
                        // Reads category "MultipleLowerAdGroupAdEditHead" rather than this class's
                        // own, so the text comes from the same master entry as
                        // MultipleLowerAdGroupAdEditHead.Const.NAME.AdvancedUrl. It is still
                        // cached in this class's own field. Editing that master entry affects both
                        // classes.
                        return _AdvancedUrl ?? (_AdvancedUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "AdvancedUrl"));
                    }
                }

                /// <summary>
                /// 広告の詳細リンク(モバイル)
                /// </summary>
                private static string _AdvancedMobileUrl;
                public static string AdvancedMobileUrl
                {
                    get
                    {
                        // Also reads the ad class's category, so it shares its master entry with
                        // that class's AdvancedMobileUrl while keeping a separate cache.
                        return _AdvancedMobileUrl ?? (_AdvancedMobileUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "AdvancedMobileUrl"));
                    }
                }

                /// <summary>
                /// トラッキングURLテンプレート
                /// </summary>
                private static string _TrackingUrl;
                public static string TrackingUrl
                {
                    get
                    {
                        // Reads the ad class's category too, so its text is the ad class's
                        // TrackingUrl entry, not an entry under "MultipleLowerKeywordEditHead".
                        return _TrackingUrl ?? (_TrackingUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "TrackingUrl"));
                    }
                }

                /// <summary>
                /// カスタムパラメータ
                /// </summary>
                private static string _CustomParameters;
                public static string CustomParameters
                {
                    get
                    {
                        // Is the fourth property here that reads the ad class's category. It
                        // shares that entry with the ad class's CustomParameters.
                        return _CustomParameters ?? (_CustomParameters = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "CustomParameters"));
                    }
                }


                /// <summary>
                /// ラベル
                /// </summary>
                private static string _LabelNames;
                public static string LabelNames
                {
                    get
                    {
                        // Returns to this class's own category, unlike the four properties just
                        // above it.
                        return _LabelNames ?? (_LabelNames = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerKeywordEditHead", "LabelNames"));
                    }
                }
            }
        }
    }
    #endregion

    #region # MultipleLowerAdGroupAdEditHead
    /// <summary>
    /// Texts for the ad multi-edit, the largest set in this file at 23 properties. Every property
    /// reads category "MultipleLowerAdGroupAdEditHead" with its property name as the key. Four of
    /// these entries are also read by the keyword class.
    /// </summary>
    public class MultipleLowerAdGroupAdEditHead
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// キャンペーン
                /// </summary>
                private static string _CampaignName;
                public static string CampaignName
                {
                    get
                    {
                        return _CampaignName ?? (_CampaignName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "CampaignName"));
                    }
                }

                /// <summary>
                /// 広告グループ
                /// </summary>
                private static string _AdGroupName;
                public static string AdGroupName
                {
                    get
                    {
                        return _AdGroupName ?? (_AdGroupName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "AdGroupName"));
                    }
                }

                /// <summary>
                /// 広告名
                /// </summary>
                private static string _AdName;
                public static string AdName
                {
                    get
                    {
                        return _AdName ?? (_AdName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "AdName"));
                    }
                }

                /// <summary>
                /// 見出し
                /// </summary>
                private static string _Headline;
                public static string Headline
                {
                    get
                    {
                        // Headline, Headline1 and Headline2 are three separate keys with three
                        // separate caches, so each can carry its own text.
                        return _Headline ?? (_Headline = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Headline"));
                    }
                }

                /// <summary>
                /// 説明文1
                /// </summary>
                private static string _Description1;
                public static string Description1
                {
                    get
                    {
                        return _Description1 ?? (_Description1 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Description1"));
                    }
                }

                /// <summary>
                /// 説明文2
                /// </summary>
                private static string _Description2;
                public static string Description2
                {
                    get
                    {
                        // Description1, Description2 and Description are separate keys, so each
                        // has its own master entry and cache.
                        return _Description2 ?? (_Description2 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Description2"));
                    }
                }

                /// <summary>
                /// 表示URL
                /// </summary>
                private static string _DisplayUrl;
                public static string DisplayUrl
                {
                    get
                    {
                        return _DisplayUrl ?? (_DisplayUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "DisplayUrl"));
                    }
                }

                /// <summary>
                /// リンク先URL
                /// </summary>
                private static string _Url;
                public static string Url
                {
                    get
                    {
                        return _Url ?? (_Url = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Url"));
                    }
                }

                /// <summary>
                /// モバイルの配信設定
                /// </summary>
                private static string _DevicePreference;
                public static string DevicePreference
                {
                    get
                    {
                        return _DevicePreference ?? (_DevicePreference = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "DevicePreference"));
                    }
                }

                /// <summary>
                /// 広告見出し1
                /// </summary>
                private static string _Headline1;
                public static string Headline1
                {
                    get
                    {
                        return _Headline1 ?? (_Headline1 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Headline1"));
                    }
                }

                /// <summary>
                /// 広告見出し2
                /// </summary>
                private static string _Headline2;
                public static string Headline2
                {
                    get
                    {
                        return _Headline2 ?? (_Headline2 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Headline2"));
                    }
                }

                /// <summary>
                /// 説明文
                /// </summary>
                private static string _Description;
                public static string Description
                {
                    get
                    {
                        return _Description ?? (_Description = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Description"));
                    }
                }

                /// <summary>
                /// パス1
                /// </summary>
                private static string _Path1;
                public static string Path1
                {
                    get
                    {
                        return _Path1 ?? (_Path1 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Path1"));
                    }
                }

                /// <summary>
                /// パス2
                /// </summary>
                private static string _Path2;
                public static string Path2
                {
                    get
                    {
                        return _Path2 ?? (_Path2 = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Path2"));
                    }
                }

                /// <summary>
                /// 広告種別
                /// </summary>
                private static string _Type;
                public static string Type
                {
                    get
                    {
                        // Exposes the text under key "Type". Inside NAME, the simple name Type in
                        // an expression refers to this string property.
                        return _Type ?? (_Type = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "Type"));
                    }
                }

                /// <summary>
                /// ストアへの誘導先
                /// </summary>
                private static string _AppStore;
                public static string AppStore
                {
                    get
                    {
                        return _AppStore ?? (_AppStore = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "AppStore"));
                    }
                }

                /// <summary>
                /// ストアのURL(ID入力)
                /// </summary>
                private static string _AppId;
                public static string AppId
                {
                    get
                    {
                        return _AppId ?? (_AppId = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "AppId"));
                    }
                }

                /// <summary>
                /// 広告の詳細リンク(PC)
                /// </summary>
                private static string _AdvancedUrl;
                public static string AdvancedUrl
                {
                    get
                    {
                        // The keyword class reads this same category and key, but it stores the
                        // result in its own field. The two caches are filled independently.
                        return _AdvancedUrl ?? (_AdvancedUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "AdvancedUrl"));
                    }
                }

                /// <summary>
                /// 広告の詳細リンク(モバイル)
                /// </summary>
                private static string _AdvancedMobileUrl;
                public static string AdvancedMobileUrl
                {
                    get
                    {
                        return _AdvancedMobileUrl ?? (_AdvancedMobileUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "AdvancedMobileUrl"));
                    }
                }

                /// <summary>
                /// トラッキングURLテンプレート
                /// </summary>
                private static string _TrackingUrl;
                public static string TrackingUrl
                {
                    get
                    {
                        return _TrackingUrl ?? (_TrackingUrl = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "TrackingUrl"));
                    }
                }

                /// <summary>
                /// カスタムパラメータ
                /// </summary>
                private static string _CustomParameters;
                public static string CustomParameters
                {
                    get
                    {
                        // Shares its master entry with the keyword class's CustomParameters, which
                        // reads the same category and key.
                        return _CustomParameters ?? (_CustomParameters = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "CustomParameters"));
                    }
                }

                /// <summary>
                /// 広告表示設定
                /// </summary>
                private static string _DisplaySettings;
                public static string DisplaySettings
                {
                    get
                    {
                        return _DisplaySettings ?? (_DisplaySettings = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "DisplaySettings"));
                    }
                }

                /// <summary>
                /// ラベル
                /// </summary>
                private static string _LabelNames;
                public static string LabelNames
                {
                    get
                    {
                        // LabelNames reads this class's category. The keyword class's LabelNames
                        // reads its own category, so the two are not shared.
                        return _LabelNames ?? (_LabelNames = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerAdGroupAdEditHead", "LabelNames"));
                    }
                }
            }
        }
    }
    #endregion

    #region # MultipleLowerNegativeKeyordEditHead
    /// <summary>
    /// Texts for the negative keyword multi-edit, the smallest set here with four properties. Each
    /// reads category "MultipleLowerNegativeKeywordEditHead" with its property name as the key,
    /// using the same per-field lazy caching.
    /// </summary>
    public class MultipleLowerNegativeKeywordEditHead
    {
        public class Const
        {
            public class NAME
            {
                /// <summary>
                /// キャンペーン
                /// </summary>
                private static string _CampaignName;
                public static string CampaignName
                {
                    get
                    {
                        return _CampaignName ?? (_CampaignName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerNegativeKeywordEditHead", "CampaignName"));
                    }
                }
                /// <summary>
                /// 広告グループ
                /// </summary>
                private static string _AdGroupName;
                public static string AdGroupName
                {
                    get
                    {
                        return _AdGroupName ?? (_AdGroupName = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerNegativeKeywordEditHead", "AdGroupName"));
                    }
                }
                /// <summary>
                /// キーワード
                /// </summary>
                private static string _Keyword;
                public static string Keyword
                {
                    get
                    {
                        // Has its own category and cache, so its text is independent of the
                        // keyword class's Keyword even though the key name is the same.
                        return _Keyword ?? (_Keyword = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerNegativeKeywordEditHead", "Keyword"));
                    }
                }
                /// <summary>
                /// マッチタイプ
                /// </summary>
                private static string _MatchType;
                public static string MatchType
                {
                    get
                    {
                        // The last property in the file. Like the others, it keeps its first
                        // non-null lookup result for the rest of the process.
                        return _MatchType ?? (_MatchType = CodeMasterDisplayValue.core.GetDisplayValue("MultipleLowerNegativeKeywordEditHead", "MatchType"));
                    }
                }
            }
        }
    }
    #endregion
}
