/*
 * Holds one campaign's values as a plain data object: the account and campaign ids, name, dates,
 * budget, bidding settings, bid adjustment rates, tracking and targeting data. The parameterless
 * constructor marks the instance as a campaign and then fills five public display strings by
 * asking the shared code master for labels, so every such construction makes five lookups. The
 * constructor that takes a component type skips those lookups and leaves the strings at their
 * empty initial values. The property getters and setters copy values straight through to their
 * fields without validation or notification.
 */
using CampaignEditor.DBAccess.Data;
using System;
using System.ComponentModel;


namespace CampaignEditor.DBAccess.DTO.Entities
{
    /// <summary>
    /// キャンペーンエンティティDTO
    /// </summary>
    public class CampaignEntitiesDTO : AbstractEntitiesDTO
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

        // 固有項目
        /// <summary>
        /// キャンペーン名
        /// </summary>
        private string campaignName;
        /// <summary>
        /// 掲載開始日
        /// </summary>
        [TypeConverter(typeof(DateTimeNullableTypeConverter))]
        private Nullable<DateTime> startDate;
        /// <summary>
        /// キャンペーン掲載終了日
        /// </summary>
        [TypeConverter(typeof(DateTimeNullableTypeConverter))]
        private Nullable<DateTime> endDate;
        /// <summary>
        /// 入札戦略タイプ
        /// </summary>
        [TypeConverter(typeof(IntNullableTypeConverter))]
        private Nullable<int> biddingStrategyType;
        /// <summary>
        /// 入札単価上限
        /// </summary>
        [TypeConverter(typeof(IntNullableTypeConverter))]
        private Nullable<int> bidCeiling;
        /// <summary>
        /// 予算
        /// </summary>
        [TypeConverter(typeof(LongNullableTypeConverter))]
        private Nullable<Int64> amount;
        /// <summary>
        /// 表示開始日(ダイナミックリマーケティングキャンペーンのみ)
        /// </summary>
        [TypeConverter(typeof(DateTimeNullableTypeConverter))]
        private Nullable<DateTime> dlStartDate;
        /// <summary>
        /// 表示終了日(ダイナミックリマーケティングキャンペーンのみ)
        /// </summary>
        [TypeConverter(typeof(DateTimeNullableTypeConverter))]
        private Nullable<DateTime> dlEndDate;
        /// <summary>
        /// モバイル端末の入札単価の調整率(モード)
        /// </summary>
        [TypeConverter(typeof(DecimalNullableTypeConverter))]
        private Nullable<decimal> bidMultiplier;

        /// <summary>
        /// 地域
        /// </summary>
        [TypeConverter(typeof(IntNullableTypeConverter))]
        private Nullable<int> networkCoverageType;

        /// <summary>
        /// トラッキングURL
        /// </summary>
        private string trackingUrl;

        /// <summary>
        /// カスタムパラメータ
        /// </summary>
        private string customParameters;
        /// <summary>
        /// 配信の最適化
        /// </summary>
        [TypeConverter(typeof(IntNullableTypeConverter))]
        private Nullable<int> adServingOptimizationStatus;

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
        /// 入札戦略タイプ(DL) 
        /// </summary>
        [TypeConverter(typeof(IntNullableTypeConverter))]
        private Nullable<int> dlBiddingStrategyType;

        /// <summary>
        /// 基本単価調整率(タブレット)
        /// </summary>
        [TypeConverter(typeof(LongNullableTypeConverter))]
        private Nullable<Int64> tabletBidMultiplier;
        /// <summary>
        /// 基本単価調整率(PC)
        /// </summary>
        [TypeConverter(typeof(LongNullableTypeConverter))]
        private Nullable<Int64> desktopBidMultiplier;

        /// <summary>
        /// CPC入札単価の上限
        /// </summary>
        [TypeConverter(typeof(LongNullableTypeConverter))]
        private Nullable<Int64> standardBidCeiling;

        /// <summary>
        /// A public field rather than a property, starting as an empty string; it keeps that value
        /// unless the parameterless constructor replaces it with whatever the code master returns
        /// for the standardBidCeiling item.
        /// </summary>
        public string StandardBidCeiling_DisplayName = "";

        /// <summary>
        /// 目標ＣＰＡ
        /// </summary>
        [TypeConverter(typeof(LongNullableTypeConverter))]
        private Nullable<Int64> targetCpa;

        /// <summary>
        /// Filled the same way from the targetCpa item, and only on the parameterless path;
        /// otherwise it stays empty.
        /// </summary>
        public string TargetCpa_DisplayName = "";

        /// <summary>
        /// 目標広告費用対効果
        /// </summary>
        [TypeConverter(typeof(LongNullableTypeConverter))]
        private Nullable<Int64> targetRoas;

        /// <summary>
        /// Filled from the targetRoas item on the parameterless path only. These label fields are
        /// not tied to the numeric values, so changing TargetRoas leaves this text as it was.
        /// </summary>
        public string TargetRoas_DisplayName = "";

        /// <summary>
        /// 戦略名
        /// </summary>
        public string BiddingStrategyName_DisplayName = "";

        /// <summary>
        /// 入札戦略タイプ
        /// </summary>
        public string BiddingStrategyType_PageOnePromoted = "";

        /// <summary>
        /// コードマスタ取得
        /// </summary>
        private DBConnectForCodeMasterDataAccess codeMaster = DBConnectForCodeMasterDataAccess.CodeMaster;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CampaignEntitiesDTO() : base()
        {
            // Only the parameterless path sets CAMPAIGN here; the other constructor leaves the
            // type to the base.
            this.ComponentType = DTO.ComponentType.CAMPAIGN;
            // The codeMaster field is already assigned at this point because instance field
            // initializers run before the constructor body. Each call passes a category and a key
            // and stores the returned display text, e.g. category CampaignViewEntities with key
            // standardBidCeiling fills StandardBidCeiling_DisplayName.
            StandardBidCeiling_DisplayName = codeMaster.GetDisplayValue("CampaignViewEntities", "standardBidCeiling");
            TargetCpa_DisplayName = codeMaster.GetDisplayValue("CampaignViewEntities", "targetCpa");
            TargetRoas_DisplayName = codeMaster.GetDisplayValue("CampaignViewEntities", "targetRoas");
            BiddingStrategyName_DisplayName = codeMaster.GetDisplayValue("CampaignViewEntities", "biddingStrategyName");
            // Uses the BiddingStrategyType category with the fixed code "2" as key, so this field
            // holds the label the code master keeps for that one strategy code, not for the
            // campaign's own BiddingStrategyType; setting that property later does not change this
            // string.
            BiddingStrategyType_PageOnePromoted = codeMaster.GetDisplayValue("BiddingStrategyType", "2");
        }

        /// <summary>
        /// コンストラクタ（コンポーネント種別指定）
        /// </summary>
        /// <param name="compType">コンポーネント種別</param>
        public CampaignEntitiesDTO(ComponentType compType) : base(compType)
        {
        }

        #region プロパティ
        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId
        {
            // Account and campaign ids are plain longs, so an unset id reads as 0, the same as a
            // real id of 0.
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
        /// キャンペーン名
        /// </summary>
        public string CampaignName
        {
            get
            {
                return this.campaignName;
            }

            set
            {
                this.campaignName = value;
            }
        }

        /// <summary>
        /// 掲載開始日
        /// </summary>
        public Nullable<DateTime> StartDate
        {
            // Start and end dates are independent nullable values; nothing here checks that the
            // end date falls on or after the start date.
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
        /// キャンペーン掲載終了日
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
        /// 予算
        /// </summary>
        public Nullable<Int64> Amount
        {
            // The budget is a whole Int64; null means no budget is stored, which differs from a
            // budget of 0.
            get
            {
                return this.amount;
            }

            set
            {
                this.amount = value;
            }
        }

        /// <summary>
        /// 入札戦略タイプ
        /// </summary>
        public Nullable<int> BiddingStrategyType
        {
            // BiddingStrategyType, BiddingStrategyId, BiddingStrategyName and
            // DlBiddingStrategyType are separate fields; setting one leaves the others as they
            // were.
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
        /// 入札単価上限
        /// </summary>
        public Nullable<int> BidCeiling
        {
            // BidCeiling is an int while StandardBidCeiling further down is an Int64; both are
            // kept, and neither is computed from the other.
            get
            {
                return this.bidCeiling;
            }

            set
            {
                this.bidCeiling = value;
            }
        }

        /// <summary>
        /// 表示開始日(ダイナミックリマーケティングキャンペーンのみ)
        /// </summary>
        public Nullable<DateTime> DlStartDate
        {
            // The DL start and end dates sit beside StartDate and EndDate, but nothing links the
            // two pairs; each must be set on its own.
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
        /// 表示終了日(ダイナミックリマーケティングキャンペーンのみ)
        /// </summary>
        public Nullable<DateTime> DlEndDate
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
        /// モバイル端末の入札単価の調整率(モード)
        /// </summary>
        public Nullable<decimal> BidMultiplier
        {
            // The mobile rate is a decimal, so it keeps exact decimal fractions such as 0.1,
            // unlike the Int64 tablet and desktop rates.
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
        /// 地域
        /// </summary>
        public Nullable<int> NetworkCoverageType
        {
            // Nullable int code passed through unchanged; null means no value has been set.
            get
            {
                return this.networkCoverageType;
            }

            set
            {
                this.networkCoverageType = value;
            }
        }

        /// <summary>
        /// トラッキングURL
        /// </summary>
        public string TrackingURL
        {
            // Named TrackingURL while its field is trackingUrl; an exact-name search for one does
            // not find the other.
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

            set
            {
                this.customParameters = value;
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
        /// 入札戦略タイプ(DL) 
        /// </summary>
        public Nullable<int> DlBiddingStrategyType
        {
            get
            {
                return this.dlBiddingStrategyType;
            }

            set
            {
                this.dlBiddingStrategyType = value;
            }
        }

        /// <summary>
        /// 広告配信の最適化(SA360)
        /// </summary>
        public Nullable<int> AdServingOptimizationStatus
        {
            // A campaign keeps only this one optimization status, with no default-status
            // counterpart such as the ad group DTO has.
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
        /// 基本単価調整率(タブレット)
        /// </summary>
        public Nullable<Int64> TabletBidMultiplier
        {
            // Tablet and desktop rates are whole Int64 values, so a fractional rate cannot be
            // stored in them.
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
        /// CPC入札単価の上限
        /// </summary>
        public Nullable<long> StandardBidCeiling
        {
            // StandardBidCeiling, TargetCpa and TargetRoas are whole Int64 values; their matching
            // _DisplayName fields hold only labels and are not refreshed when these values change.
            get
            {
                return this.standardBidCeiling;
            }

            set
            {
                this.standardBidCeiling = value;
            }
        }

        /// <summary>
        /// 目標ＣＰＡ
        /// </summary>
        public Nullable<long> TargetCpa
        {
            get
            {
                return this.targetCpa;
            }

            set
            {
                this.targetCpa = value;
            }
        }

        /// <summary>
        /// 目標広告費用対効果
        /// </summary>
        public Nullable<long> TargetRoas
        {
            get
            {
                return this.targetRoas;
            }

            set
            {
                this.targetRoas = value;
            }
        }

        #endregion


        /// <summary>
        /// CampaignType and the auto-properties after it have no backing fields declared above, and
        /// neither constructor sets them, so the nullable ints and strings all start as null.
        /// </summary>
        public int? CampaignType { get; set; }

        public int? AppStore { get; set; }

        public string AppId { get; set; }
        
        public int? PositiveGeoTargetType { get; set; }

        /// <summary>
        /// Page feed ids are held as one string; any list inside it is not split or checked here.
        /// </summary>
        public string PageFeedIds { get; set; }

        /// <summary>
        /// Starts at 0 and is not computed here; callers must assign it.
        /// </summary>
        public int LabelAssociationsCount { get; set; }
    }
}
