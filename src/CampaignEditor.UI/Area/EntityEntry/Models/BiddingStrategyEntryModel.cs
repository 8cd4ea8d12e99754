/*
 * Exposes the fields of one bidding strategy as typed properties: its identity, its type and
 * targets, bid limits and adjustment options, and its status, error and date values. Each property
 * reads and writes a named value in the EntityEditModel base through GetValue and SetValue, with a
 * string key that matches the property name. When its value is absent, a getter returns 0 for the
 * three IDs and null for every other property. Getters unbox, so a stored value must be exactly
 * the declared type; ErrorColumnInfo, for instance, expects an int here, not a long.
 */
using CampaignEditor.Code.SponsoredSearch;
using static CampaignEditor.EntityInfo;
using EntityShape = CampaignEditor.Code.SponsoredSearch.Common.EntityShape;
using EntityStatus = CampaignEditor.Code.SponsoredSearch.Common.EntityStatus;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// 新規エントリ用モデル
    /// </summary>
    public class BiddingStrategyEntryModel : EntityEditModel
    {
        #region ■ constractor ■

        /// <summary>
        /// コンストラクター
        /// </summary>
        public BiddingStrategyEntryModel() : this(null)
        {
        }

        /// <summary>
        /// コンストラクター（エンティティIDを指定して編集）
        /// </summary>
        /// <param name="entityId"></param>
        public BiddingStrategyEntryModel(long? entityId) : base(EntityInfo.SponsoredSearch.BiddingStrategy, entityId)
        {
            // Called after the base constructor has been given the BiddingStrategy entity kind and
            // the optional ID, which is null when the parameterless constructor was used.
            // Initialize is virtual in the base, as the CampaignCriterion subclasses show by
            // overriding it, so a subclass override would run at this point, before that
            // subclass's own constructor body.
            Initialize();
        }
        #endregion

        #region ■ proparty ■

        /// <summary>
        ///レコードID
        /// </summary>
        public long Id{get => (long)(GetValue("Id") ?? 0L );    set => SetValue("Id", value);}
        /// <summary>
        ///アカウントID
        /// </summary>
        public long AccountId{get => (long)(GetValue("AccountId") ?? 0L );    set => SetValue("AccountId", value);}
        /// <summary>
        ///入札戦略ID
        /// </summary>
        public long BiddingStrategyId{get => (long)(GetValue("BiddingStrategyId") ?? 0L );    set => SetValue("BiddingStrategyId", value);}
        /// <summary>
        ///入札戦略名
        /// </summary>
        public string BiddingStrategyName{get => (string)(GetValue("BiddingStrategyName") ?? null);    set => SetValue("BiddingStrategyName", value);}
        /// <summary>
        ///入札戦略タイプ
        /// </summary>
        public BiddingStrategy_BiddingStrategyType? BiddingStrategyType{get => (BiddingStrategy_BiddingStrategyType?)(GetValue("BiddingStrategyType") ?? null);    set => SetValue("BiddingStrategyType", value);}
        /// <summary>
        ///目標検索ページ表示回数
        /// </summary>
        public TargetPositionType? TargetPositionType{get => (TargetPositionType?)(GetValue("TargetPositionType") ?? null);    set => SetValue("TargetPositionType", value);}
        /// <summary>
        ///検索ページ表示回数に基づく入札単価調整率
        /// </summary>
        public int? BidMultiplier{get => (int?)(GetValue("BidMultiplier") ?? null);    set => SetValue("BidMultiplier", value);}
        /// <summary>
        ///引き上げのみの利用
        /// </summary>
        public BidChangesForRaisesOnly? BidChangesForRaisesOnly{get => (BidChangesForRaisesOnly?)(GetValue("BidChangesForRaisesOnly") ?? null);    set => SetValue("BidChangesForRaisesOnly", value);}
        /// <summary>
        ///予算制約時に入札単価を引き上げる
        /// </summary>
        public RaiseBidWhenBudgetConstrained? RaiseBidWhenBudgetConstrained{get => (RaiseBidWhenBudgetConstrained?)(GetValue("RaiseBidWhenBudgetConstrained") ?? null);    set => SetValue("RaiseBidWhenBudgetConstrained", value);}
        /// <summary>
        ///品質スコアが低い場合に入札単価を引き上げる
        /// </summary>
        public RaiseBidWhenLowQualityScore? RaiseBidWhenLowQualityScore{get => (RaiseBidWhenLowQualityScore?)(GetValue("RaiseBidWhenLowQualityScore") ?? null);    set => SetValue("RaiseBidWhenLowQualityScore", value);}
        /// <summary>
        ///ROAS目標
        /// </summary>
        public int? TargetRoas{get => (int?)(GetValue("TargetRoas") ?? null);    set => SetValue("TargetRoas", value);}
        /// <summary>
        ///目標CPA
        /// </summary>
        public long? TargetCpa{get => (long?)(GetValue("TargetCpa") ?? null);    set => SetValue("TargetCpa", value);}
        /// <summary>
        ///単価上限
        /// </summary>
        public long? BidCeiling{get => (long?)(GetValue("BidCeiling") ?? null);    set => SetValue("BidCeiling", value);}
        /// <summary>
        ///下限入札単価
        /// </summary>
        public long? BidFloor{get => (long?)(GetValue("BidFloor") ?? null);    set => SetValue("BidFloor", value);}
        /// <summary>
        ///入札戦略のステータスの最終更新日時
        /// </summary>
        public string DlDate{get => (string)(GetValue("DlDate") ?? null);    set => SetValue("DlDate", value);}
        /// <summary>
        ///レコードのステイタス
        /// </summary>
        public EntityShape? Shape{get => (EntityShape?)(GetValue("Shape") ?? null);    set => SetValue("Shape", value);}
        /// <summary>
        ///入札戦略のステータス
        /// </summary>
        public EntityStatus? Status{get => (EntityStatus?)(GetValue("Status") ?? null);    set => SetValue("Status", value);}
        /// <summary>
        ///DB反映日時
        /// </summary>
        public string ReflectedDate{get => (string)(GetValue("ReflectedDate") ?? null);    set => SetValue("ReflectedDate", value);}
        /// <summary>
        ///エラー原因列
        /// </summary>
        public int? ErrorColumnInfo{get => (int?)(GetValue("ErrorColumnInfo") ?? null);    set => SetValue("ErrorColumnInfo", value);}
        /// <summary>
        ///エラー原因フラグ
        /// </summary>
        public ErrorBit? ErrorBit{get => (ErrorBit?)(GetValue("ErrorBit") ?? null);    set => SetValue("ErrorBit", value);}
        /// <summary>
        ///目標消化⾦額⼊⼒値（Spend_targetまたは、ExtractedMaxSpendTarget）
        /// </summary>
        public long? SpendTarget{get => (long?)(GetValue("SpendTarget") ?? null);    set => SetValue("SpendTarget", value);}
        #endregion
    }
}
