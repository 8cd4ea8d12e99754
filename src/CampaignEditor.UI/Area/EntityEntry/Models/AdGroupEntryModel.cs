/*
 * Edits the settings for a new ad group and creates one ad group under each campaign picked in
 * EntitySelector. Properties are typed views over named values in the EntityEditModel base, and
 * those with only a getter, such as Id, Status or DlDate, cannot be set through this model.
 * Validate checks the name, the keyword bid and three bid multipliers. When no campaign is
 * selected, Question returns the W0242 message. Add builds one key per selected campaign plus a
 * single value object and passes them to Entity.AdGroup.Add for the current account. PostSave then
 * calls DummyReload when nothing was selected. EntitySelector must be assigned before Question,
 * Add or PostSave run.
 */
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Models.Messages.SponsoredSearch;
using CampaignEditor.Models.Values;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Models;
using static CampaignEditor.ApplicationService;
using EntityShape = CampaignEditor.Code.SponsoredSearch.Common.EntityShape;
using EntityStatus = CampaignEditor.Code.SponsoredSearch.Common.EntityStatus;
using ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit;
using Message = CampaignEditor.Models.Messages.SponsoredSearch.Message;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// 新規エントリ用モデル
    /// </summary>
    public class AdGroupEntryModel : EntityEditModel
    {
        #region ■ const ■

        /// <summary>
        /// キーワード単価の下限
        /// </summary>
        private const long KeywordMaxCpcMinimum = -99999999L;
        /// <summary>
        /// キーワード単価の上限
        /// </summary>
        private const long KeywordMaxCpcMaximum = 999999999L;
        /// <summary>
        /// 入札単価調整率の下限
        /// </summary>
        private const int BidMultiplierMinimum = -90;
        /// <summary>
        /// 入札単価調整率の上限
        /// </summary>
        private const int BidMultiplierMaximum = 900;
        /// <summary>
        /// 範囲外でも許可する入札単価調整率
        /// </summary>
        private const int BidMultiplierAvailValue = -100;
        #endregion

        #region ■ constractor ■

        /// <summary>
        /// コンストラクター
        /// </summary>
        public AdGroupEntryModel() : this(null)
        {
        }

        /// <summary>
        /// コンストラクター（エンティティIDを指定して編集）
        /// </summary>
        /// <param name="entityId"></param>
        public AdGroupEntryModel(long? entityId) : base(EntityInfo.SponsoredSearch.AdGroup, entityId)
        {
            // Runs once the base constructor holds the AdGroup entity kind and the optional ID,
            // which is null when the parameterless constructor was used; because Initialize is
            // virtual, a subclass override would run here too.
            Initialize();
        }
        #endregion

        #region ■ proparty ■

        /// <summary>
        /// エンティティID
        /// </summary>
        public long Id => (long)(GetValue("Id") ?? 0L);
        /// <summary>
        /// ＩＤです
        /// </summary>
        public long AccountId => (long)(GetValue("AccountId") ?? 0L);
        /// <summary>
        /// ＩＤです
        /// </summary>
        public long CampaignId         { get => (long)         (GetValue("CampaignId")         ?? 0L);      set => SetValue("CampaignId"         , value); }
        /// <summary>
        /// キャンペーン名です
        /// </summary>
        public string CampaignName     { get => (string)       (GetValue("CampaignName")       ?? null);    set => SetValue("CampaignName"       , value); }
        /// <summary>
        /// キャンペーン種別
        /// </summary>
        public CampaignType? CampaignType    { get => (CampaignType?)     (GetValue("CampaignType"    ) ?? null);  set => SetValue("CampaignType"    , value); }
        /// <summary>
        /// アプリストア
        /// </summary>
        public AppStore? AppStore       { get => (AppStore?)    (GetValue("AppStore"         ) ?? null);  set => SetValue("AppStore"         , value); }
        /// <summary>
        /// アプリケーションID
        /// </summary>
        public string  AppId            { get => (string)       (GetValue("AppId"            ) ?? null);  set => SetValue("AppId"            , value); }
        /// <summary>
        /// 予算金額
        /// </summary>
        public long?    Amount          { get => (long?)        (GetValue("Amount"           ) ?? null);  set => SetValue("Amount"           , value); }
        /// <summary>
        /// ＩＤです
        /// </summary>
        public long AdGroupId         { get => (long)         (GetValue("AdGroupId")         ?? 0L); }
        /// <summary>
        /// 広告グループ名です
        /// </summary>
        public string AdGroupName     { get => (string)       (GetValue("AdGroupName")       ?? null);    set => SetValue("AdGroupName"       , value); }
        /// <summary>
        /// 広告グループ配信状態
        /// </summary>
        public UserStatus? UserStatus { get => (UserStatus?)  (GetValue("UserStatus") ?? null);    set => SetValue("UserStatus", value); }
        /// <summary>
        /// キーワード単価
        /// </summary>
        public long? KeywordMaxCpc    { get => (long?)        (GetValue("KeywordMaxCpc") ?? null);    set => SetValue("KeywordMaxCpc", value); }
        /// <summary>
        ///広告グループのステータスの最終更新日時です
        /// </summary>
        public string DlDate          { get => (string)       (GetValue("DlDate") ?? null);    }
        /// <summary>
        ///レコードのステイタス
        /// </summary>
        public EntityShape? Shape     { get => (EntityShape?) (GetValue("Shape") ?? null);    }
        /// <summary>
        ///広告グループのステータスです
        /// </summary>
        public EntityStatus? Status   { get => (EntityStatus?)(GetValue("Status") ?? null);    }
        /// <summary>
        ///DB反映日時
        /// </summary>
        public string ReflectedDate   { get => (string)       (GetValue("ReflectedDate") ?? null);    }
        /// <summary>
        ///プラットフォーム種別
        /// </summary>
        public PlatformType? PlatformType{get => (PlatformType?)(GetValue("PlatformType") ?? null);    set => SetValue("PlatformType", value);}
        /// <summary>
        ///入札単価調整率
        /// </summary>
        public decimal? BidMultiplier{get => (decimal?)(GetValue("BidMultiplier") ?? null);    set => SetValue("BidMultiplier", value);}
        /// <summary>
        ///調整タイプ
        /// </summary>
        public BidMultiplierType? Type{get => (BidMultiplierType?)(GetValue("Type") ?? null);    set => SetValue("Type", value);}
        /// <summary>
        ///削除フラグ
        /// </summary>
        public int? DeleteFlag{get => (int?)(GetValue("DeleteFlag") ?? null);    }
        /// <summary>
        ///エラー原因列
        /// </summary>
        public long? ErrorColumnInfo{get => (long?)(GetValue("ErrorColumnInfo") ?? null);    }
        /// <summary>
        ///エラー原因フラグ
        /// </summary>
        public ErrorBit? ErrorBit{get => (ErrorBit?)(GetValue("ErrorBit") ?? null);    }
        /// <summary>
        ///広告グループトラッキングテンプレートid
        /// </summary>
        public long? AdGroupTrackId{get => (long?)(GetValue("AdGroupTrackId") ?? null);    set => SetValue("AdGroupTrackId", value);}
        /// <summary>
        ///広告グループトラッキングテンプレート
        /// </summary>
        public string TrackingUrl{get => (string)(GetValue("TrackingUrl") ?? null);    set => SetValue("TrackingUrl", value);}
        /// <summary>
        ///カスタムパラメータ
        /// </summary>
        public string CustomParameters{get => (string)(GetValue("CustomParameters") ?? null);    set => SetValue("CustomParameters", value);}
        /// <summary>
        ///URLレビュー結果
        /// </summary>
        public UrlApprovalStatus? UrlApprovalStatus{get => (UrlApprovalStatus?)(GetValue("UrlApprovalStatus") ?? null);    }
        /// <summary>
        ///URLレビュー結果（不承認理由）
        /// </summary>
        public string DisapprovalReasonCodes{get => (string)(GetValue("DisapprovalReasonCodes") ?? null);    }
        /// <summary>
        ///キャンペーントラッキングテンプレートid
        /// </summary>
        public long? CampaignTrackId{get => (long?)(GetValue("CampaignTrackId") ?? null);    set => SetValue("CampaignTrackId", value);}
        /// <summary>
        ///キャンペーントラッキングテンプレート
        /// </summary>
        public string ReviewTrackingUrl{get => (string)(GetValue("ReviewTrackingUrl") ?? null);    }
        /// <summary>
        ///キャンペーントラッキングテンプレートカスタムパラメーター
        /// </summary>
        public string ReviewCustomParameters{get => (string)(GetValue("ReviewCustomParameters") ?? null);    }
        /// <summary>
        /// 全ターゲットオープン
        /// </summary>
        public TargetAll? TargetAll { get => (TargetAll?)(GetValue("TargetAll") ?? null); set => SetValue("TargetAll", value); }
        /// <summary>
        ///タブレットの入札単価調整率
        /// </summary>
        public int? TabletBidMultiplier{get => (int?)(GetValue("TabletBidMultiplier") ?? null);    set => SetValue("TabletBidMultiplier", value);}
        /// <summary>
        ///デスクトップの入札単価調整率
        /// </summary>
        public int? DesktopBidMultiplier{get => (int?)(GetValue("DesktopBidMultiplier") ?? null);    set => SetValue("DesktopBidMultiplier", value);}
        /// <summary>
        ///広告配信最適化設定
        /// </summary>
        public AdGroup_AdServingOptimizationStatus? AdServingOptimizationStatus{get => (AdGroup_AdServingOptimizationStatus?)(GetValue("AdServingOptimizationStatus") ?? null);    set => SetValue("AdServingOptimizationStatus", value);}
        /// <summary>
        ///広告グループに紐付くラベル名
        /// </summary>
        public string LabelName{get => (string)(GetValue("LabelName") ?? null);    set => SetValue("LabelName", value);}
        /// <summary>
        /// エンティティセレクター
        /// </summary>
        public IHierarchySelector EntitySelector { get; set; }
        #endregion

        #region ■ method ■

        /// <summary>
        /// 入力チェック
        /// </summary>
        public override ValidationErrorData[] Validate()
        {
            // ToArray drives the lazy iterator to its end, so every check runs once and the caller
            // gets all errors together in the order the checks appear; an empty array means the
            // input passed.
            return ValidateDetail().ToArray();
        }

        /// <summary>
        /// Yields one error per failed check instead of stopping at the first, so several problems
        /// are reported at once. The three bid-multiplier checks each yield the same formatted
        /// message, so two out-of-range multipliers produce it twice.
        /// </summary>
        private IEnumerable<ValidationErrorData> ValidateDetail()
        {
            // Local copy of the allowed exception value -100; in the decimal comparison below it
            // converts implicitly, so a BidMultiplier of -100m is allowed just as -100 is for the
            // int fields.
            var avail = BidMultiplierAvailValue;

            // A null, empty or blank name gives W0058; the name is not otherwise checked here.
            if (EntryValidation.IsNullOrWhiteSpace(AdGroupName))
                yield return GetErrorDataByCodeId("W0058");

            // The keyword bid is required: null yields W0039 and skips the range test, while a
            // value outside -99,999,999 to 999,999,999 yields W0037. Both limits fit in an int,
            // which GetCreateValue relies on when it narrows the value.
            if (EntryValidation.IsNull(KeywordMaxCpc))
                yield return GetErrorDataByCodeId("W0039");
            else if (EntryValidation.OutOfRange(KeywordMaxCpc,
                                                KeywordMaxCpcMinimum,
                                                KeywordMaxCpcMaximum))
                yield return GetErrorDataByCodeId("W0037");

            // Bid multipliers are optional, and a null skips the check. A set value outside -90 to
            // 900 is rejected unless it equals -100, so -100 passes while -95 or 901 yields the
            // message, which is formatted with -100, -90 and 900 in that order.
            if (!EntryValidation.IsNull(DesktopBidMultiplier) && EntryValidation.OutOfRange(DesktopBidMultiplier, BidMultiplierMinimum, BidMultiplierMaximum)
                && DesktopBidMultiplier != BidMultiplierAvailValue)
                yield return GetErrorDataByMessage(
                  string.Format( Message.Message_Exclamation_BidMultiplierOutOfRange, BidMultiplierAvailValue,BidMultiplierMinimum, BidMultiplierMaximum));

            // Same rule for the decimal BidMultiplier. The int limits are cast to decimal for the
            // range test and the comparison uses the local -100, so a fractional value such as
            // -90.5 lies below the range and is rejected.
            if (!EntryValidation.IsNull(BidMultiplier)  && EntryValidation.OutOfRange(BidMultiplier,  (decimal)BidMultiplierMinimum, (decimal)BidMultiplierMaximum)
                && BidMultiplier != avail)
                yield return GetErrorDataByMessage(
                  string.Format( Message.Message_Exclamation_BidMultiplierOutOfRange, BidMultiplierAvailValue,BidMultiplierMinimum, BidMultiplierMaximum));

            // Same rule and same message for the tablet multiplier.
            if (!EntryValidation.IsNull(TabletBidMultiplier)  && EntryValidation.OutOfRange(TabletBidMultiplier,  BidMultiplierMinimum, BidMultiplierMaximum)
                &&TabletBidMultiplier != BidMultiplierAvailValue)
                yield return GetErrorDataByMessage(
                  string.Format( Message.Message_Exclamation_BidMultiplierOutOfRange, BidMultiplierAvailValue,BidMultiplierMinimum, BidMultiplierMaximum));
        }

        /// <summary>
        /// 未選択問い合わせメッセージ
        /// </summary>
        /// <returns></returns>
        public override string Question()
        {
            // Any selection means there is nothing to ask, and an empty string is returned;
            // EntitySelector must not be null here.
            if (EntitySelector.HasSelected())
                return string.Empty;

            // Otherwise the W0242 message template is filled with the ReplaceTextCampaign
            // constant, both fetched through GetDisplayValue by key and category.
            return string.Format(GetDisplayValue("W0242", "Message"),
                                 GetDisplayValue(@"ReplaceTextCampaign", "Constant"));
        }

        /// <summary>
        /// 登録処理
        /// </summary>
        protected override void Add()
        {
            // The key sequence is lazy, so EntitySelector is read when Entity.AdGroup.Add
            // enumerates it; one value object is built and passed alongside all keys.
            Entity.AdGroup.Add(Editor.CurrentAccountId, GetCreateKeys(), GetCreateValue());
        }

        /// <summary>
        /// Runs after saving; when the entry was made with no campaign selected, DummyReload is
        /// called on the selector.
        /// </summary>
        public override void PostSave()
        {
            if (!EntitySelector.HasSelected())
                EntitySelector.DummyReload();
        }

        /// <summary>
        /// Copies the editable ad group settings into the create value; the campaign is left out
        /// because it comes from the keys. KeywordMaxCpc is narrowed to int and widened back:
        /// values within the limits checked in ValidateDetail, such as 999,999,999, fit in an int
        /// and come through unchanged, and null stays null.
        /// </summary>
        private AdGroupCreateValue GetCreateValue() => new AdGroupCreateValue
        {
            AdGroupName    = AdGroupName,
            UserStatus     = UserStatus,
            KeywordMaxCpc  = KeywordMaxCpc is null ? (long?)null : (long?)(int)KeywordMaxCpc,
            DesktopBidMultiplier = DesktopBidMultiplier,
            BidMultiplier = BidMultiplier,
            TabletBidMultiplier = TabletBidMultiplier,
            TargetAll = TargetAll,
            AdServingOptimizationStatus = AdServingOptimizationStatus,
            TrackingUrl = TrackingUrl,
            CustomParameters = CustomParameters
        };

        /// <summary>
        /// One key per ID set returned by EntitySelector, carrying only its CampaignId, so
        /// selecting three campaigns gives three keys; any other ID in the selection is not passed
        /// on.
        /// </summary>
        private IEnumerable<AdGroupCreateKey> GetCreateKeys()
            => EntitySelector.GetEntityIds()
                             .Select(key => new AdGroupCreateKey
                             {
                                 CampaignId   = key.CampaignId,
                             });


        #endregion
    }

}
