/*
 * Holds the editable fields of one campaign over the EntityEditModel key-value store and checks
 * them before saving. Validate drains ValidateDetail into an array. ValidateDetail checks the name
 * and budget, asks the overridable app id hook, appends whatever ValidateBidding yields, and then
 * checks the three device bid multipliers. ValidateBidding compares the chosen strategy with the
 * standard bidding fields it requires and with the IsAuto set, to report missing or clashing bid
 * inputs. It also range-checks TargetRoas, StandardBidCeiling and TargetCpa, and rejects the ROAS
 * and CPA values on iOS app campaigns. BeforeSave fills a blank start date with today.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.Models.Values;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UI.Common;
using GalaSoft.MvvmLight.Command;
using ApplicationService = CampaignEditor.ApplicationService;

using static CampaignEditor.ApplicationService;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    using CodeMaster = CampaignEditor.Code.CodeMaster;
    /// <summary>
    /// キャンペーン
    /// </summary>
    public class CampaignEntryModel : EntityEditModel
    {
        /// <summary>
        /// Strategies that accept an automatic bidding strategy id. ValidateBidding treats any type
        /// outside this set as needing no BiddingStrategyId. The element type is nullable so that
        /// Contains can take BiddingStrategyType directly.
        /// </summary>
        private static readonly HashSet<Campaign_BiddingStrategyType?> IsAuto = new HashSet<Campaign_BiddingStrategyType?>()
            {
                Campaign_BiddingStrategyType.TargetRoas
                ,Campaign_BiddingStrategyType.ExtendedCpc
                ,Campaign_BiddingStrategyType.TargetCpa
                ,Campaign_BiddingStrategyType.TargetSpend
            };

        /// <summary>
        /// 広告予算最小
        /// </summary>
        private const int AmountMin = 100;
        /// <summary>
        /// 広告予算最大
        /// </summary>
        private const int AmountMax = 300000000;
        /// <summary>
        /// 広告予算目盛
        /// </summary>
        private const int AmountTick = 100;

        #region 囲み込み入札単価

        /// <summary>
        /// 囲み込み入札単価(最小値)
        /// </summary>
        private const int BidMultiplierMinimum = -90;
        /// <summary>
        /// 囲み込み入札単価(最大値)
        /// </summary>
        private const int BidMultiplierMaximum = 900;
        /// <summary>
        /// 囲み込み入札単価(単価設定無しの値)
        /// </summary>
        private const int BidMultiplierAvailValue = -100;

        #endregion

        #region ターゲットCV単価

        /// <summary>
        /// ターゲットCV単価(最小値)
        /// </summary>
        private const int TargetRoasMin = 1;
        /// <summary>
        /// ターゲットCV単価(最大値)
        /// </summary>
        private const int TargetRoasMax = 100000;

        #endregion

        #region 入札単価

        /// <summary>
        /// 入札単価(最小値)
        /// </summary>
        private const long StandardBidCeilingMin = 1;
        /// <summary>
        /// 入札単価(最大値)
        /// </summary>
        private const long StandardBidCeilingMax = 50000;

        #endregion

        #region ターゲットCPA

        /// <summary>
        /// ターゲットCPA(最小値)
        /// </summary>
        private const long TargetCpaMin = 1;
        /// <summary>
        /// ターゲットCPA(最大値)
        /// </summary>
        private const long TargetCpaMax = 99999999;

        #endregion
        /// <summary>iOSのキャンペーンですか？</summary>
        private bool IsIos
        {
            get
            {
                // True only when both stored values match. A null CampaignType or AppStore makes
                // it false, so the iOS restrictions on TargetRoas and TargetCpa apply only to a
                // mobile app campaign explicitly set to the iOS store.
                return CampaignType == Code.SponsoredSearch.CampaignType.MobileApp
                    && AppStore == Code.SponsoredSearch.AppStore.Ios;
            }
        }
    
        /// <summary>
        /// 検証
        /// </summary>
        /// <returns></returns>
        /// <remarks>ErrorDataクラスが必要なので、かならず指定する</remarks>
        public override ValidationErrorData[] Validate()
        {
            // ValidateDetail is a lazy iterator, so ToArray is what actually runs every check. The
            // array keeps the order in which errors were yielded: name, budget, app id, bidding,
            // then the three multipliers.
            return ValidateDetail().ToArray();
        }

        /// <summary>AppIdが空もしくは半角全角スペースですか？</summary>
        protected virtual bool AppIdIsNullOrWhiteSpace()
        {
            // Always false in this class, so the app id message in ValidateDetail appears only
            // when a derived model overrides this check.
            return false;
        }

        /// <summary>
        /// Yields each failed check as it is reached and never stops early, so one call can report
        /// several problems at once, for example a blank name together with a missing budget.
        /// </summary>
        private IEnumerable<ValidationErrorData> ValidateDetail()
        {
            if (EntryValidation.IsNullOrWhiteSpace(CampaignName))
            {
                yield return GetErrorDataByCodeId("W0095");
            }
            // The budget checks form one else-if chain, so at most one budget message is yielded,
            // checked in this order: null, then range, then step. For example, Amount 50 fails the
            // range check against 100 and 300000000, and the step check is never reached.
            if (EntryValidation.IsNull(Amount))
            {
                yield return GetErrorDataByCodeId("W0103");
            }
            else if (EntryValidation.OutOfRange(Amount, AmountMin, AmountMax))
            {
                // The W0102 text is read through GetDisplayValue and filled with the minimum and
                // maximum, 100 and 300000000.
                yield return GetErrorDataByMessage(string.Format(GetDisplayValue("W0102", "Message"), AmountMin, AmountMax));
            }
            else if (EntryValidation.TicksCheck(Amount, AmountTick))
            {
                // Reached only for an amount that is set and passes the range check. A message is
                // yielded when TicksCheck returns true for the step of 100, and the W0101 text
                // receives the step and the maximum.
                yield return GetErrorDataByMessage(string.Format(GetDisplayValue("W0101", "Message"), AmountTick, AmountMax));
            }

            // ターゲティング方法をアプリにするときはAppIdを入力することを促す
            if (AppIdIsNullOrWhiteSpace())
            {
                // Sits before the bidding checks, so any app id message comes ahead of the bidding
                // messages in the result.
                yield return GetErrorDataByMessage(
                    Message.Message_Exclamation_AppIdNotEnter);
            }

            // 入札戦略に関する入力チェック
            foreach (var bid in ValidateBidding() ?? new List<ValidationErrorData>())
            {
                // Bidding errors are inserted here in the order ValidateBidding yields them. The
                // ?? fallback lets an empty list stand in if no sequence comes back.
                yield return bid;
            }

            // 囲み込み入札単価
            if (!EntryValidation.IsNull(DesktopBidMultiplier)
                && EntryValidation.OutOfRange(DesktopBidMultiplier, BidMultiplierMinimum, BidMultiplierMaximum)
                && DesktopBidMultiplier != BidMultiplierAvailValue)
            {
                // Desktop multiplier: rejected only when it is set, outside -90 to 900 as judged
                // by OutOfRange, and not -100. So -100 passes even though it lies below -90, while
                // -95 yields the message, which is formatted with -100, -90 and 900.
                yield return GetErrorDataByMessage(
                    string.Format(Message.Message_Exclamation_BidMultiplierOutOfRange, BidMultiplierAvailValue, BidMultiplierMinimum, BidMultiplierMaximum));
            }

            if (!EntryValidation.IsNull(BidMultiplier)
                && EntryValidation.OutOfRange(BidMultiplier, BidMultiplierMinimum, BidMultiplierMaximum)
                && BidMultiplier != BidMultiplierAvailValue)
            {
                // Same rule as the desktop check, applied to BidMultiplier. This property is a
                // decimal, while the desktop and tablet values are int.
                yield return GetErrorDataByMessage(
                    string.Format(Message.Message_Exclamation_BidMultiplierOutOfRange, BidMultiplierAvailValue, BidMultiplierMinimum, BidMultiplierMaximum));
            }

            if (!EntryValidation.IsNull(TabletBidMultiplier)
                && EntryValidation.OutOfRange(TabletBidMultiplier, BidMultiplierMinimum, BidMultiplierMaximum)
                && TabletBidMultiplier != BidMultiplierAvailValue)
            {
                // Tablet check, with the same rule and message as the two above. If all three
                // multipliers are out of range, three identical messages are returned.
                yield return GetErrorDataByMessage(
                    string.Format(Message.Message_Exclamation_BidMultiplierOutOfRange, BidMultiplierAvailValue, BidMultiplierMinimum, BidMultiplierMaximum));
            }
        }

        /// <summary>
        /// データベースに保存される前の処理
        /// </summary>
        /// <remarks>
        /// 保存時、空白の場合に本日を登録する。
        /// </remarks>
        protected override void BeforeSave()
        {
            // Only a missing start date is filled. A date that is already set, whether past or
            // future, is kept as it is.
            if (!StartDate.HasValue)
            {
                // DateTime.Today has a zero time part, so the start becomes midnight of the
                // current local day.
                StartDate = DateTime.Today;
            }
        }

        /// <summary>
        /// 入力値の検証を行います。
        /// </summary>
        /// <returns>検証結果</returns>
        private IEnumerable<ValidationErrorData> ValidateBidding()
        {
            // With no strategy chosen, nothing is yielded from here at all. This includes the
            // range checks further down, so out-of-range TargetRoas, StandardBidCeiling or
            // TargetCpa values go unreported.
            if (EntryValidation.IsNull(BiddingStrategyType))
            {
                yield break;
            }

            // 入力したタイプの入札条件を取得し、NULLの場合はList化しない
            var standardBiddings = StandardBidding.GetStandardBiddingTypesByBiddingStrategyType(BiddingStrategyType.Value)?.ToList();

            // 入札条件の入力状況のチェック
            bool noInputStandardBidding = true;
            // 手動単価が不要か
            bool unnecessaryStandardBidding = !standardBiddings?.Any() ?? true;
            // When the lookup returns null or an empty list, standard bidding counts as unneeded
            // and noInputStandardBidding stays true. That keeps the later both-entered warning
            // from firing for such strategies.
            if (!unnecessaryStandardBidding)
            {
                // Reset to false, so a required list whose types match none of the switch cases
                // reads as fully entered.
                noInputStandardBidding = false;
                // The flag ends true as soon as one required field is empty. For example, with the
                // list StandardBidCeiling then TargetCpa, a ceiling of 500 and no TargetCpa, the
                // flag goes false, then true, and the loop stops.
                foreach (var standardBidding in standardBiddings)
                {
                    // A type outside these three cases leaves the flag as the previous iteration
                    // set it.
                    switch (standardBidding)
                    {
                        case StandardBiddingType.StandardBidCeiling:
                            noInputStandardBidding = EntryValidation.IsNull(StandardBidCeiling);
                            break;
                        case StandardBiddingType.TargetCpa:
                            noInputStandardBidding = EntryValidation.IsNull(TargetCpa);
                            break;
                        case StandardBiddingType.TargetRoas:
                            noInputStandardBidding = EntryValidation.IsNull(TargetRoas);
                            break;
                    }
                    if (noInputStandardBidding)
                    {
                        // This break leaves the foreach, whereas the breaks inside the switch only
                        // end the switch.
                        break;
                    }
                }
            }

            // 自動単価入力が不要か
            bool unnecessaryAutoBidding = !IsAuto.Contains(BiddingStrategyType);
            // 自動単価が未入力か
            bool noInputAutoBidding = EntryValidation.IsNull(BiddingStrategyId);

            // 自動単価にチェックを入れれてないので、メッセージを表示する。
            if (unnecessaryStandardBidding && !unnecessaryAutoBidding && noInputAutoBidding)
            {
                // W0237 is yielded when the strategy needs no standard values, accepts an
                // automatic strategy, and BiddingStrategyId is empty.
                yield return GetErrorDataByCodeId("W0237");
            }

            // 自動単価、手動単価の入力漏れを警告
            if ((BiddingStrategyType != Campaign_BiddingStrategyType.TargetSpend)
                && !unnecessaryAutoBidding && noInputAutoBidding
                && !unnecessaryStandardBidding && noInputStandardBidding)
            {
                // TargetSpend is left out of this warning. A strategy that allows either auto
                // or standard bidding gets this warning only when both are missing.
                yield return GetErrorDataByMessage(
                    Message.Message_Exclamation_PleaseSetAutoBiddingOrStandardBidding);
            }

            // 自動単価と手動単価の同時記入を警告
            if (!noInputAutoBidding && !noInputStandardBidding)
            {
                // Both inputs count as entered only when BiddingStrategyId is set and standard
                // bidding is required with every required field filled. A strategy that needs no
                // standard values never reaches this message.
                yield return GetErrorDataByMessage(
                    Message.Message_Exclamation_AutoBiddingOrStandardBiddingCanNotEnteredAtTheSameTime);
            }

            // TargetRoas is checked whenever it is set, whatever strategy is chosen. The iOS
            // message and the range message are independent, so a value of 0 on an iOS app
            // campaign yields both.
            if (!EntryValidation.IsNull(TargetRoas))
            {
                if (this.IsIos)
                {
                    yield return GetErrorDataByMessage(
                        string.Format(Message.Message_Exclamation_ExceptValue
                                      , EntityTypeCollection.Instance.Campaign.AppStore.DisplayName
                                      , CodeMaster.GetDisplayText(Code.SponsoredSearch.AppStore.Ios)
                                      , EntityTypeCollection.Instance.Campaign.TargetRoas.DisplayName));
                }
                // The range is 1 to 100000, formatted into the ValueOutOfRange message together
                // with the TargetRoas display name.
                if (EntryValidation.OutOfRange(TargetRoas, TargetRoasMin, TargetRoasMax))
                {
                    yield return GetErrorDataByMessage(
                        string.Format(Message.Message_Exclamation_ValueOutOfRange
                                        , EntityTypeCollection.Instance.Campaign.TargetRoas.DisplayName
                                        , TargetRoasMin
                                        , TargetRoasMax));
                }
            }

            // 入札単価
            if (!EntryValidation.IsNull(StandardBidCeiling)
                && EntryValidation.OutOfRange(StandardBidCeiling, StandardBidCeilingMin, StandardBidCeilingMax))
            {
                // StandardBidCeiling is range-checked against 1 to 50000 whenever it is set.
                // Unlike TargetRoas and TargetCpa, it has no iOS restriction.
                yield return GetErrorDataByMessage(
                    string.Format(Message.Message_Exclamation_ValueOutOfRange
                                    , EntityTypeCollection.Instance.Campaign.StandardBidCeiling.DisplayName
                                    , StandardBidCeilingMin
                                    , StandardBidCeilingMax));
            }

            // Same pattern as TargetRoas. An iOS app campaign gets the ExceptValue message naming
            // the app store field, the iOS display text and the TargetCpa field. The value is
            // separately checked against 1 to 99999999.
            if (!EntryValidation.IsNull(TargetCpa))
            {
                if (this.IsIos)
                {
                    yield return GetErrorDataByMessage(
                        string.Format(Message.Message_Exclamation_ExceptValue
                                      , EntityTypeCollection.Instance.Campaign.AppStore.DisplayName
                                      , CodeMaster.GetDisplayText(Code.SponsoredSearch.AppStore.Ios)
                                      , EntityTypeCollection.Instance.Campaign.TargetCpa.DisplayName));
                }
                if (EntryValidation.OutOfRange(TargetCpa, TargetCpaMin, TargetCpaMax))
                {
                    yield return GetErrorDataByMessage(
                        string.Format(Message.Message_Exclamation_ValueOutOfRange
                                        , EntityTypeCollection.Instance.Campaign.TargetCpa.DisplayName
                                        , TargetCpaMin
                                        , TargetCpaMax));
                }
            }
        }

        /// <summary>
        /// キャンペーンのコンストラクタ
        /// </summary>
        public CampaignEntryModel()
            : this(null)
        {
        }

        /// <summary>
        /// キャンペーンのコンストラクタ
        /// </summary>
        /// <param name="entityId"></param>
        public CampaignEntryModel(long? entityId)
            : base(
                EntityInfo.SponsoredSearch.Campaign,
                entityId)
        {
            // Initialize is overridable. When a derived class overrides it, this call runs the
            // override, including for derived classes that declare no constructor of their own.
            Initialize();
        }

        #region プロパティ

        /// <summary>
        /// レイヤーID
        /// </summary>
        public long Id
        {
            // Id, AccountId and CampaignId have no setter here and read 0 when nothing is stored.
            get { return (long)(GetValue("Id") ?? default(long)); }
        }

        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId
        {
            get { return (long)(GetValue("AccountId") ?? default(long)); }
        }

        /// <summary>
        /// キャンペーンID
        /// </summary>
        public long CampaignId
        {
            get { return (long)(GetValue("CampaignId") ?? default(long)); }
        }

        /// <summary>
        /// キャンペーン名
        /// </summary>
        public string CampaignName
        {
            // Nullable and reference properties return null when nothing is stored. A null or
            // whitespace CampaignName is what makes ValidateDetail yield W0095.
            get { return (string)(GetValue("CampaignName") ?? null); }
            set { SetValue("CampaignName", value); }
        }

        /// <summary>
        /// ユーザー入力ステータス
        /// </summary>
        public UserStatus? UserStatus
        {
            get { return (UserStatus?)(GetValue("UserStatus") ?? null); }
            set { SetValue("UserStatus", value); }
        }

        /// <summary>
        /// 入力キャンペーン開始日
        /// </summary>
        public DateTime? StartDate
        {
            // StartDate may stay null while editing. BeforeSave replaces a null value with today.
            get { return (DateTime?)(GetValue("StartDate") ?? null); }
            set { SetValue("StartDate", value); }
        }

        /// <summary>
        /// 入力キャンペーン終了日
        /// </summary>
        public DateTime? EndDate
        {
            get { return (DateTime?)(GetValue("EndDate") ?? null); }
            set { SetValue("EndDate", value); }
        }

        /// <summary>
        /// 予算タイプ
        /// </summary>
        public BudgetPeriod? Period
        {
            get { return (BudgetPeriod?)(GetValue("Period") ?? null); }
            set { SetValue("Period", value); }
        }

        /// <summary>
        /// 予算金額
        /// </summary>
        public long? Amount
        {
            // Amount stays null until entered. A null, an out-of-range or an off-step value each
            // produce a different validation message.
            get { return (long?)(GetValue("Amount") ?? null); }
            set { SetValue("Amount", value); }
        }

        /// <summary>
        /// 配信方法(標準・アクセラレート)
        /// </summary>
        public BudgetDeliveryMethod? DeliveryMethod
        {
            get { return (BudgetDeliveryMethod?)(GetValue("DeliveryMethod") ?? null); }
            set { SetValue("DeliveryMethod", value); }
        }

        /// <summary>
        /// 入札戦略タイプ
        /// </summary>
        public Campaign_BiddingStrategyType? BiddingStrategyType
        {
            // The strategy type drives ValidateBidding. It selects the required standard bidding
            // fields and, through IsAuto, decides whether BiddingStrategyId is accepted.
            get { return (Campaign_BiddingStrategyType?)(GetValue("BiddingStrategyType") ?? null); }
            set { SetValue("BiddingStrategyType", value); }
        }

        /// <summary>
        /// 入札上限
        /// </summary>
        public int? BidCeiling
        {
            get { return (int?)(GetValue("BidCeiling") ?? null); }
            set { SetValue("BidCeiling", value); }
        }

        /// <summary>
        /// 設定
        /// </summary>
        public SettingType? Settings
        {
            get { return (SettingType?)(GetValue("Settings") ?? null); }
            set { SetValue("Settings", value); }
        }

        /// <summary>
        /// 地域ターゲットの設定
        /// </summary>
        public GeoTargetType? PositiveGeoTargetType
        {
            get { return (GeoTargetType?)(GetValue("PositiveGeoTargetType") ?? null); }
            set { SetValue("PositiveGeoTargetType", value); }
        }

        /// <summary>
        /// 除外地域ターゲットの設定
        /// </summary>
        public CampaignEditor.Code.SponsoredSearch.Campaign.NegativeGeoTargetType? NegativeGeoTargetType
        {
            get { return (CampaignEditor.Code.SponsoredSearch.Campaign.NegativeGeoTargetType?)(GetValue("NegativeGeoTargetType") ?? null); }
            set { SetValue("NegativeGeoTargetType", value); }
        }

        /// <summary>
        /// オプトイン
        /// </summary>
        public int? OptInBool { get { return (int?)(GetValue("OptInBool") ?? null); } }

        /// <summary>
        /// DL日
        /// </summary>
        public DateTime? DlDate { get { return (DateTime?)(GetValue("DlDate") ?? null); } }

        /// <summary>
        /// 実態
        /// </summary>
        public EntityShape? Shape { get { return (EntityShape?)(GetValue("Shape") ?? null); } }

        /// <summary>
        /// ステータス
        /// </summary>
        public EntityStatus? Status { get { return (EntityStatus?)(GetValue("Status") ?? null); } }

        /// <summary>
        /// 反映時刻
        /// </summary>
        public DateTime? ReflectedDate { get { return (DateTime?)(GetValue("ReflectedDate") ?? null); } }

        /// <summary>
        /// DL開始日
        /// </summary>
        public DateTime? DlStartDate { get { return (DateTime?)(GetValue("DlStartDate") ?? null); } }

        /// <summary>
        /// サービング状態
        /// </summary>
        public CampaignServingStatus? ServingStatus { get { return (CampaignServingStatus?)(GetValue("ServingStatus") ?? null); } }

        /// <summary>
        /// DL終了日
        /// </summary>
        public DateTime? DlEndDate { get { return (DateTime?)(GetValue("DlEndDate") ?? null); } }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        public int? DeleteFlag { get { return (int?)(GetValue("DeleteFlag") ?? null); } }

        /// <summary>
        /// エラー表示名
        /// </summary>
        public int? ErrorColumnInfo { get { return (int?)(GetValue("ErrorColumnInfo") ?? null); } }

        /// <summary>
        /// プラットフォームターゲット
        /// </summary>
        public string PlatformTargetId
        {
            get { return (string)(GetValue("PlatformTargetId") ?? null); }
            set { SetValue("PlatformTargetId", value); }
        }

        /// <summary>
        /// 囲み込み入札単価
        /// </summary>
        public decimal? BidMultiplier
        {
            get { return (decimal?)(GetValue("BidMultiplier") ?? null); }
            set { SetValue("BidMultiplier", value); }
        }

        /// <summary>
        /// ネットワークターゲット
        /// </summary>
        public string NetworkTargetId
        {
            get { return (string)(GetValue("NetworkTargetId") ?? null); }
            set { SetValue("NetworkTargetId", value); }
        }

        /// <summary>
        /// ネットワークの設定
        /// </summary>
        public NetworkCoverageType? NetworkCoverageType
        {
            get { return (NetworkCoverageType?)(GetValue("NetworkCoverageType") ?? null); }
            set { SetValue("NetworkCoverageType", value); }
        }

        /// <summary>
        /// エラービット
        /// </summary>
        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)(GetValue("ErrorBit") ?? null); }
            set { SetValue("ErrorBit", value); }
        }

        /// <summary>
        /// キャンペーンタイプ
        /// </summary>
        public CampaignType? CampaignType
        {
            get { return (CampaignType?)(GetValue("CampaignType") ?? null); }
            set { SetValue("CampaignType", value); }
        }

        /// <summary>
        /// アプリストア
        /// </summary>
        public AppStore? AppStore
        {
            // Together with CampaignType, this value decides IsIos, which gates the TargetRoas and
            // TargetCpa restrictions.
            get { return (AppStore?)(GetValue("AppStore") ?? null); }
            set { SetValue("AppStore", value); }
        }

        /// <summary>
        ///アプリケーションID 
        /// </summary>
        public string AppId
        {
            get { return (string)(GetValue("AppId") ?? null); }
            set { SetValue("AppId", value); }
        }

        /// <summary>
        /// キャンペーントラッキングID
        /// </summary>
        public long? CampaignTrackId
        {
            get { return (long?)(GetValue("CampaignTrackId") ?? null); }
            set { SetValue("CampaignTrackId", value); }
        }

        /// <summary>
        /// トラッキングURL
        /// </summary>
        public string TrackingUrl
        {
            get { return (string)(GetValue("TrackingUrl") ?? null); }
            set { SetValue("TrackingUrl", value); }
        }

        /// <summary>
        /// カスタムパラメータ
        /// </summary>
        public string CustomParameters
        {
            get { return (string)(GetValue("CustomParameters") ?? null); }
            set { SetValue("CustomParameters", value); }
        }

        /// <summary>
        /// トラッキングURL審査状態
        /// </summary>
        public UrlApprovalStatus? UrlApprovalStatus
        {
            get { return (UrlApprovalStatus?)(GetValue("UrlApprovalStatus") ?? null); }
            set { SetValue("UrlApprovalStatus", value); }
        }

        /// <summary>
        /// 不承認理由コード
        /// </summary>
        public string DisapprovalReasonCodes { get { return (string)(GetValue("DisapprovalReasonCodes") ?? null); } }

        /// <summary>
        /// 使われている自動入札の戦略
        /// </summary>
        public long? BiddingStrategyId
        {
            // ValidateBidding treats a null BiddingStrategyId as no automatic bidding entered.
            // BiddingStrategyName is not consulted by validation.
            get { return (long?)(GetValue("BiddingStrategyId") ?? null); }
            set { SetValue("BiddingStrategyId", value); }
        }

        /// <summary>
        /// 使われている自動入札の戦略名前
        /// </summary>
        public string BiddingStrategyName
        {
            get { return (string)(GetValue("BiddingStrategyName") ?? null); }
            set { SetValue("BiddingStrategyName", value); }
        }

        /// <summary>
        /// 入札戦略タイプのDL値
        /// </summary>
        public Campaign_BiddingStrategyType? DlBiddingStrategyType
        {
            // A separate slot from BiddingStrategyType. Validation reads only BiddingStrategyType.
            get { return (Campaign_BiddingStrategyType?)(GetValue("DlBiddingStrategyType") ?? null); }
            set { SetValue("DlBiddingStrategyType", value); }
        }

        /// <summary>
        /// トラッキングURL
        /// </summary>
        public string ReviewTrackingUrl
        {
            get { return (string)(GetValue("ReviewTrackingUrl") ?? null); }
            set { SetValue("ReviewTrackingUrl", value); }
        }

        /// <summary>
        /// カスタムパラメータ
        /// </summary>
        public string ReviewCustomParameters
        {
            get { return (string)(GetValue("ReviewCustomParameters") ?? null); }
            set { SetValue("ReviewCustomParameters", value); }
        }

        /// <summary>
        /// デバイスタブレットの片寄せ
        /// </summary>
        public int? TabletBidMultiplier
        {
            // TabletBidMultiplier and DesktopBidMultiplier are int, while BidMultiplier is
            // decimal. All three share the -90 to 900 range, with -100 also allowed.
            get { return (int?)(GetValue("TabletBidMultiplier") ?? null); }
            set { SetValue("TabletBidMultiplier", value); }
        }

        /// <summary>
        /// デバイスパソコンの片寄せ
        /// </summary>
        public int? DesktopBidMultiplier
        {
            get { return (int?)(GetValue("DesktopBidMultiplier") ?? null); }
            set { SetValue("DesktopBidMultiplier", value); }
        }

        /// <summary>
        /// 全ページ表示
        /// </summary>
        public TargetAll? TargetAll
        {
            get { return (TargetAll?)(GetValue("TargetAll") ?? null); }
            set { SetValue("TargetAll", value); }
        }

        /// <summary>
        /// 動的に設定するページのデータファイルID
        /// </summary>
        public string PageFeedIds
        {
            get { return (string)(GetValue("PageFeedIds") ?? null); }
            set { SetValue("PageFeedIds", value); }
        }

        /// <summary>
        /// 動的に設定するページのデータファイル名称
        /// </summary>
        public string PageFeedName
        {
            get { return (string)(GetValue("PageFeedName") ?? null); }
            set { SetValue("PageFeedName", value); }
        }

        /// <summary>
        /// ラベル名
        /// </summary>
        public string LabelName
        {
            get { return (string)(GetValue("LabelName") ?? null); }
            set { SetValue("LabelName", value); }
        }

        /// <summary>
        /// 入札単価
        /// </summary>
        public long? StandardBidCeiling
        {
            // StandardBidCeiling, TargetCpa and TargetRoas are counted as entered or missing by
            // the switch in ValidateBidding, depending on which of them the strategy requires.
            get { return (long?)(GetValue("StandardBidCeiling") ?? null); }
            set { SetValue("StandardBidCeiling", value); }
        }

        /// <summary>
        /// ターゲットCPA
        /// </summary>
        public long? TargetCpa
        {
            get { return (long?)(GetValue("TargetCpa") ?? null); }
            set { SetValue("TargetCpa", value); }
        }

        /// <summary>
        /// ターゲットROAS
        /// </summary>
        public int? TargetRoas
        {
            get { return (int?)(GetValue("TargetRoas") ?? null); }
            set { SetValue("TargetRoas", value); }
        }

        #endregion
    }
}
