/*
 * Holds one ad extension feed item as a plain data object: the feed item and account ids, text,
 * URL and phone attributes, start and end dates, a scheduling string, display start and end dates,
 * landing page URLs for general and smartphone use, a tracking URL, custom parameters, and
 * structured snippet header and values. The parameterless constructor marks it as FEEDITEM through
 * the inherited ComponentType, while the other constructor leaves the type to the base. Several
 * properties carry names that differ from the fields they wrap, and all of them copy values
 * through unchanged.
 */
using System;
using System.ComponentModel;


namespace CampaignEditor.DBAccess.DTO.Entities
{
    /// <summary>
    /// 広告表示オプション(テキスト・記事広告部門)DTOE
    /// </summary>
    public class FeedItemEntitiesDTO : AbstractEntitiesDTO
    {
        // コンポーネント汎用項目
        /// <summary>
        /// フィードアイテムID
        /// </summary>
        private long feedItemId;
        /// <summary>
        /// アカウントID
        /// </summary>
        [TypeConverter(typeof(DoubleNullableTypeConverter))]
        private long accountId;

        // 固有項目
        /// <summary>
        /// テキスト
        /// </summary>
        private string feedAttributeTextValue;       //属性：テキスト
        /// <summary>
        /// URL
        /// </summary>
        private string feedAttributeUrlValue;         //属性：URL
        /// <summary>
        /// 電話番号
        /// </summary>
        private string feedAttributePhoneValue;         //属性：電話番号
        /// <summary>
        /// 掲載開始日
        /// </summary>
        [TypeConverter(typeof(DateTimeNullableTypeConverter))]
        private Nullable<DateTime> startDate;       //掲載開始日付
        /// <summary>
        /// 掲載終了日
        /// </summary>
        [TypeConverter(typeof(DateTimeNullableTypeConverter))]
        private Nullable<DateTime> endDate;         //掲載終了日付
        /// <summary>
        /// サイトリンク表示オプション(スケジュール設定)
        /// </summary>
        private string scheduling;

        /// <summary>
        /// 表示開始日
        /// </summary>
        [TypeConverter(typeof(DateTimeNullableTypeConverter))]
        private Nullable<DateTime> dlStartDate; //表示開始日(サイトリンクのみ)
        /// <summary>
        /// 表示終了日
        /// </summary>
        [TypeConverter(typeof(DateTimeNullableTypeConverter))]
        private Nullable<DateTime> dlEndDate;   //表示終了日(サイトリンクのみ)
        /// <summary>
        /// URL
        /// </summary>
        private string advancedUrl;


        /// <summary>
        /// スマートフォン用広告表示オプションURL
        /// </summary>
        private string feedAttributeAdvancedMobileUrlValue;

        /// <summary>
        /// トラッキングURL
        /// </summary>
        private string feedAttributeTrackingUrlValue;

        /// <summary>
        /// カスタムパラメータ
        /// </summary>
        private string customParameters;

        /// <summary>
        /// 構造化スニペット(見出し)
        /// </summary>
        private string feedAttributeStructuredSnippetHeader;

        /// <summary>
        /// 構造化スニペット(値)
        /// </summary>
        private string feedAttributeStructuredSnippetValues;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FeedItemEntitiesDTO() : base()
        {
            // Only this constructor assigns FEEDITEM; the constructor that takes a component type
            // leaves that choice to the base.
            this.ComponentType = DTO.ComponentType.FEEDITEM;
        }

        /// <summary>
        /// コンストラクタ（コンポーネント種別指定）
        /// </summary>
        /// <param name="compType">コンポーネント種別</param>
        public FeedItemEntitiesDTO(ComponentType compType) : base(compType)
        {
        }

        #region プロパティ
        /// <summary>
        /// フィードアイテムID
        /// </summary>
        public long FeedItemId
        {
            // FeedItemId is a plain long with no converter attribute on its field, unlike
            // AccountId; an unset id reads as 0.
            get
            {
                return this.feedItemId;
            }

            set
            {
                this.feedItemId = value;
            }
        }

        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId
        {
            get
            {
                return this.accountId;
            }

            set
            {
                this.accountId = value;
            }
        }

        /// <summary>
        /// テキスト
        /// </summary>
        public string FeedAttributeTextValue
        {
            // Text, URL and phone values are kept as raw strings; nothing here checks URL or phone
            // number format.
            get
            {
                return this.feedAttributeTextValue;
            }

            set
            {
                this.feedAttributeTextValue = value;
            }
        }

        /// <summary>
        /// URL
        /// </summary>
        public string FeedAttributeUrlValue
        {
            get
            {
                return this.feedAttributeUrlValue;
            }

            set
            {
                this.feedAttributeUrlValue = value;
            }
        }

        /// <summary>
        /// 電話番号
        /// </summary>
        public string FeedAttributePhoneValue
        {
            get
            {
                return this.feedAttributePhoneValue;
            }

            set
            {
                this.feedAttributePhoneValue = value;
            }
        }

        /// <summary>
        /// 掲載開始日
        /// </summary>
        public Nullable<DateTime> StartDate
        {
            // Start and end dates are independent nullable values; nothing here checks their
            // order.
            get
            {
                return this.startDate;
            }

            set
            {
                this.startDate = value;
            }
        }

        /// <summary>
        /// 掲載終了日
        /// </summary>
        public Nullable<DateTime> EndDate
        {
            get
            {
                return this.endDate;
            }

            set
            {
                this.endDate = value;
            }
        }
        /// <summary>
        /// サイトリンク表示オプション(スケジュール設定)
        /// </summary>
        public string Scheduling
        {
            // Scheduling is one string; any schedule structure inside it is not parsed here.
            get
            {
                return scheduling;
            }
            set
            {
                this.scheduling = value;
            }
        }
        /// <summary>
        /// 表示開始日(サイトリンクのみ)
        /// </summary>
        public Nullable<DateTime> DLStartDate
        {
            // DLStartDate and DLEndDate are spelled with an upper-case DL, unlike DlStartDate on
            // the campaign DTO, and are kept apart from StartDate and EndDate.
            get
            {
                return this.dlStartDate;
            }

            set
            {
                this.dlStartDate = value;
            }
        }

        /// <summary>
        /// 表示終了日(サイトリンクのみ)
        /// </summary>
        public Nullable<DateTime> DLEndDate
        {
            get
            {
                return this.dlEndDate;
            }

            set
            {
                this.dlEndDate = value;
            }
        }
        /// <summary>
        /// URL
        /// </summary>
        public string LandingPageURL
        {
            // LandingPageURL wraps the advancedUrl field, so a search for a property named
            // AdvancedUrl finds nothing; feedAttributeUrlValue is a separate value behind
            // FeedAttributeUrlValue.
            get
            {
                return this.advancedUrl;
            }

            set
            {
                this.advancedUrl = value;
            }
        }

        /// <summary>
        /// Wraps feedAttributeAdvancedMobileUrlValue; this property is the only member that reads
        /// or writes that field.
        /// </summary>
        public string LandingPageURLSmartPhone
        {
            get
            {
                return this.feedAttributeAdvancedMobileUrlValue;
            }
            set
            {
                this.feedAttributeAdvancedMobileUrlValue = value;
            }
        }

        /// <summary>
        /// Wraps feedAttributeTrackingUrlValue, not a field named trackingUrl as in the campaign
        /// and ad group DTOs.
        /// </summary>
        public string TrackingURL
        {
            get
            {
                return this.feedAttributeTrackingUrlValue;
            }
            set
            {
                this.feedAttributeTrackingUrlValue = value;
            }
        }

        /// <summary>
        /// Custom parameters are kept as one string and are not parsed here.
        /// </summary>
        public string CustomParameters
        {
            get
            {
                return this.customParameters;
            }
            set
            {
                this.customParameters = value;
            }
        }

        /// <summary>
        /// Header and values are two separate strings; the values string is stored whole and not
        /// split into items here.
        /// </summary>
        public string StructuredSnippetHeader
        {
            get
            {
                return this.feedAttributeStructuredSnippetHeader;
            }
            set
            {
                this.feedAttributeStructuredSnippetHeader = value;
            }
        }

        /// <summary>
        /// 構造化スニペット(値)
        /// </summary>
        public string StructuredSnippetValues
        {
            get
            {
                return this.feedAttributeStructuredSnippetValues;
            }
            set
            {
                this.feedAttributeStructuredSnippetValues = value;
            }
        }
        #endregion
        
        /// <summary>
        /// Nullable auto-property with no backing field declared above; neither constructor sets
        /// it, so it starts as null.
        /// </summary>
        public int? Advanced { get; set; }
    }
}
