/*
 * Holds one ad group's values as a plain data object: the account, campaign and ad group ids that
 * place it, plus its own settings such as name, status, maximum CPC, bid adjustment rates,
 * tracking URL, custom parameters, bidding strategy and ad serving optimization statuses. The
 * parameterless constructor tags the instance as an ad group through the inherited ComponentType,
 * while the other constructor hands a caller-chosen type to the base instead. Each property copies
 * its value straight to or from its field, with no validation, conversion or change notification,
 * so any checks must happen in the code that fills or reads the object.
 */
using System;
using System.ComponentModel;


namespace CampaignEditor.DBAccess.DTO.Entities
{
    /// <summary>
    /// 広告グループエンティティDTO
    /// </summary>
    public class AdGroupEntitiesDTO : AbstractEntitiesDTO
    {
        // コンポーネント汎用項目
        /// <summary>
        /// アカウントID
        /// </summary>
        [TypeConverter(typeof(DoubleNullableTypeConverter))]
        private long accountId;
        /// <summary>
        /// キャンペーンID
        /// </summary>
        [TypeConverter(typeof(DoubleNullableTypeConverter))]
        private long campaignId;
        /// <summary>
        /// 広告グループID
        /// </summary>
        [TypeConverter(typeof(DoubleNullableTypeConverter))]
        private long adGroupId;

        // 固有項目
        /// <summary>
        /// 広告グループ名
        /// </summary>
        private string adGroupName;
        /// <summary>
        /// 状態(数値)
        /// </summary>
        [TypeConverter(typeof(IntNullableTypeConverter))]
        private Nullable<int> userStatus;
        /// <summary>
        /// 上限CPC
        /// </summary>
        [TypeConverter(typeof(DoubleNullableTypeConverter))]
        private Nullable<Int64> keywordMaxCpc;
        /// <summary>
        /// 基本単価調整率(検索)
        /// </summary>
        [TypeConverter(typeof(DoubleNullableTypeConverter))]
        private Nullable<double> bidMultiplier;
        /// <summary>
        /// 基本単価調整率(タブレット)
        /// </summary>
        [TypeConverter(typeof(DoubleNullableTypeConverter))]
        private Nullable<Int64> tabletBidMultiplier;
        /// <summary>
        /// 基本単価調整率(PC)
        /// </summary>
        [TypeConverter(typeof(DoubleNullableTypeConverter))]
        private Nullable<Int64> desktopBidMultiplier;
        /// <summary>
        /// トラッキングURL
        /// </summary>
        private string trackingUrl;
        /// <summary>
        /// カスタムパラメータ
        /// </summary>
        private string customParameters;
        /// <summary>
        /// 入札戦略タイプ
        /// </summary>
        [TypeConverter(typeof(IntNullableTypeConverter))]
        private Nullable<int> biddingStrategyType;
        /// <summary>
        /// 入札戦略ID 
        /// </summary>
        [TypeConverter(typeof(IntNullableTypeConverter))]
        private Nullable<int> biddingStrategyId;
        /// <summary>
        /// 入札戦略名
        /// </summary>
        private string biddingStrategyName;
        /// <summary>
        /// 広告配信の最適化(SA360)
        /// </summary>
        [TypeConverter(typeof(IntNullableTypeConverter))]
        private Nullable<int> adServingOptimizationStatus;
        /// <summary>
        /// 配信の最適化_デフォルトの配信の最適化状態(SA360)
        /// </summary>
        [TypeConverter(typeof(IntNullableTypeConverter))]
        private Nullable<int> defaultAdServingOptimizationStatus;

        /// <summary>
        /// Nullable, so an absent value (null) stays distinct from 0. It has no backing field and
        /// neither constructor sets it, so it starts as null.
        /// </summary>
        public int? TargetAll { get; set; }


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AdGroupEntitiesDTO() : base()
        {
            // Only this constructor assigns a type here, so after it runs ComponentType is
            // AD_GROUP. Code that wants this same shape under another component type must call the
            // constructor that takes one.
            this.ComponentType = DTO.ComponentType.AD_GROUP;
        }

        /// <summary>
        /// コンストラクタ（コンポーネント種別指定）
        /// </summary>
        /// <param name="compType">コンポーネント種別</param>
        public AdGroupEntitiesDTO(ComponentType compType) : base(compType)
        {
        }

        #region プロパティ
        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId
        {
            // The three ids are plain long values rather than nullable ones, so an id that was
            // never set reads as 0 and cannot be told apart from an id that really is 0.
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
        /// キャンペーンID
        /// </summary>
        public long CampaignId
        {
            get
            {
                return this.campaignId;
            }

            set
            {
                this.campaignId = value;
            }
        }

        /// <summary>
        /// 広告グループID
        /// </summary>
        public long AdGroupId
        {
            // With AccountId and CampaignId this gives the ad group its place in the hierarchy;
            // the setter accepts any long, including 0 or a negative number, without a check.
            get
            {
                return this.adGroupId;
            }

            set
            {
                this.adGroupId = value;
            }
        }

        /// <summary>
        /// 広告グループ名
        /// </summary>
        public string AdGroupName
        {
            // The name may be null or empty; the property passes null through as is.
            get
            {
                return this.adGroupName;
            }

            set
            {
                this.adGroupName = value;
            }
        }

        /// <summary>
        /// 状態(数値)
        /// </summary>
        public Nullable<int> UserStatus
        {
            // Nullable, so null means no status has been stored, which differs from any numeric
            // status code.
            get
            {
                return this.userStatus;
            }

            set
            {
                this.userStatus = value;
            }
        }

        /// <summary>
        /// 上限CPC
        /// </summary>
        public Nullable<Int64> KeywordMaxCpc
        {
            // The maximum CPC is a whole Int64, so a fractional amount cannot be held in this
            // field.
            get
            {
                return this.keywordMaxCpc;
            }

            set
            {
                this.keywordMaxCpc = value;
            }
        }

        /// <summary>
        /// 基本単価調整率(検索)
        /// </summary>
        public Nullable<double> BidMultiplier
        {
            // Unlike the tablet and desktop rates, which are Int64, this search rate is a double
            // and keeps fractions, e.g. 1.25 is stored as 1.25.
            get
            {
                return this.bidMultiplier;
            }

            set
            {
                this.bidMultiplier = value;
            }
        }

        /// <summary>
        /// トラッキングURL
        /// </summary>
        public string TrackingURL
        {
            // The property is named TrackingURL while the field it wraps is trackingUrl; an
            // exact-name search for one does not find the other.
            get
            {
                return this.trackingUrl;
            }

            set
            {
                this.trackingUrl = value;
            }
        }

        /// <summary>
        /// カスタムパラメータ
        /// </summary>
        public string CustomParameters
        {
            get
            {
                return this.customParameters;
            }

            // Custom parameters are stored as one string; any structure inside it is neither
            // parsed nor checked here.
            set
            {
                this.customParameters = value;
            }
        }

        /// <summary>
        /// 入札戦略タイプ
        /// </summary>
        public Nullable<int> BiddingStrategyType
        {
            // Bidding strategy type, id and name are three independent values; setting one does
            // not update or clear the others, so callers must keep them consistent.
            get
            {
                return this.biddingStrategyType;
            }

            set
            {
                this.biddingStrategyType = value;
            }
        }

        /// <summary>
        /// 入札戦略ID 
        /// </summary>
        public Nullable<int> BiddingStrategyId
        {
            get
            {
                return this.biddingStrategyId;
            }

            set
            {
                this.biddingStrategyId = value;
            }
        }

        /// <summary>
        /// 入札戦略名
        /// </summary>
        public string BiddingStrategyName
        {
            get
            {
                return this.biddingStrategyName;
            }

            set
            {
                this.biddingStrategyName = value;
            }
        }
        /// <summary>
        /// 基本単価調整率(タブレット)
        /// </summary>
        public Nullable<Int64> TabletBidMultiplier
        {
            // Whole-number Int64, as is DesktopBidMultiplier below, so a rate such as 1.5 cannot
            // be held; compare BidMultiplier, which is a double.
            get
            {
                return this.tabletBidMultiplier;
            }

            set
            {
                this.tabletBidMultiplier = value;
            }
        }
        /// <summary>
        /// 基本単価調整率(PC)
        /// </summary>
        public Nullable<Int64> DesktopBidMultiplier
        {
            get
            {
                return this.desktopBidMultiplier;
            }

            set
            {
                this.desktopBidMultiplier = value;
            }
        }
        /// <summary>
        /// 広告配信の最適化(SA360)
        /// </summary>
        public Nullable<int> AdServingOptimizationStatus
        {
            // The current and the default ad serving optimization statuses are separate nullable
            // codes; neither is derived from or updated with the other.
            get
            {
                return this.adServingOptimizationStatus;
            }

            set
            {
                this.adServingOptimizationStatus = value;
            }
        }
        /// <summary>
        /// 配信の最適化_デフォルトの配信の最適化状態(SA360)
        /// </summary>
        public Nullable<int> DefaultAdServingOptimizationStatus
        {
            get
            {
                return this.defaultAdServingOptimizationStatus;
            }

            set
            {
                this.defaultAdServingOptimizationStatus = value;
            }
        }


        #endregion

 
        /// <summary>
        /// Non-nullable int with no backing field, so it starts at 0; nothing in this class counts
        /// or computes it, and callers must assign it.
        /// </summary>
        public int LabelAssociationsCount { get; set; }
    }
}
