/*
 * Exposes a shared structured snippet's fields as typed properties stored in the base class's
 * name-keyed GetValue and SetValue store. Its one custom rule is in AdjustValue: text set for
 * FeedAttributeStructuredSnippetValues is cut to at most ten non-blank lines, and the override
 * reports whether anything changed. ChangeDataMain fetches a GroupedEntity for given row IDs from
 * the shared-structured-snippet edit service and keeps it in TempGroupedEntity. PostChangeData
 * derives NumberOfSubjectsData from the entity's CampaignCount and AdGroupCount. TryGetValueCustom
 * gives the base class reflective, name-based access to the properties declared here.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace CampaignEditor.UI.Area.Edit.Models
{
    /// <summary>
    /// 共通ストラクチャードスニペットデータの編集
    /// </summary>
    public class SharedStructuredSnippetEditModel : EditModelBase
    {
        /// <summary>
        /// 変更されたデータに対して行う事後処理
        /// </summary>
        protected override void PostChangeData()
        {
            // The counts come from _propertyInfos, which holds CampaignCount and AdGroupCount of
            // the SharedStructuredSnippet entity type. GetProperty would put null in the array for
            // a name that type lacks.
            NumberOfSubjectsData = GetNumberOfSubjectsData(_propertyInfos);
        }

        /// <summary>
        /// 値を調整する
        /// 引数の文字列に対して、空行を除き改行ごとに最大10個になるように調整する。
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <param name="value">値</param>
        /// <returns>調整されたかどうかのフラグ</returns>
        protected override bool AdjustValue(string propertyName, ref object value)
        {
            // The hash is taken before any change so it can be compared afterwards. value must not
            // be null here, or GetHashCode throws NullReferenceException.
            var hash = value.GetHashCode();

            // Only this exact name is adjusted. ReviewFeedAttributeStructuredSnippetValues and
            // every other property keep their value, so the method returns false for them.
            if (propertyName == "FeedAttributeStructuredSnippetValues")
            {
                // Splitting on each newline character separately turns "\r\n" into an empty piece
                // between the two characters. The Where then drops those empty pieces and any
                // whitespace-only line, though kept lines are not trimmed. Take(10) keeps the
                // first ten survivors. For example, with a "\r\n" newline, "A\r\n\r\n B\r\n"
                // splits into "A", "", "", "", " B", "", "" and becomes "A\r\n B". value is
                // replaced by a string even if it was another type, because ToString is used.
                value =
                    string.Join(
                            Environment.NewLine,
                            value
                                .ToString()
                                .Split(Environment.NewLine.ToCharArray())
                                .Where(x => x.Trim() != string.Empty)
                                .Take(10));
            }

            // Reports an adjustment whenever the hash of the new value differs from the old one.
            // For the example above the text changed, so the method returns true. Text that
            // already had ten or fewer clean lines, joined by the same newline, comes back equal
            // and returns false.
            return hash != value.GetHashCode();
        }

        /// <summary>
        /// 派生クラスのプロパティ情報
        /// </summary>
        private readonly PropertyInfo[] _propertyInfos = new[]
        {
            typeof(SharedStructuredSnippet).GetProperty("CampaignCount"),
            typeof(SharedStructuredSnippet).GetProperty("AdGroupCount")
        };

        #region プロパティ
        /// <summary>
        /// Field initializers such as _propertyInfos run before this base constructor call, so the
        /// array exists before the base sees the entity info.
        /// </summary>
        public SharedStructuredSnippetEditModel() : base(EntityInfo.SponsoredSearch.SharedStructuredSnippet)
        {
            // Initialize runs after the base constructor has finished with the entity info.
            Initialize();
        }

        /// <summary>
        /// 共有ストラクチャードスニペットID
        /// </summary>
        public long Id
        {
            // Each getter reads the value stored under its own nameof key and casts it, and each
            // setter writes under the same key. For non-nullable types such as long, a stored null
            // or a value of another type throws on read.
            get { return (long)GetValue(nameof(Id)); }
            set { SetValue(nameof(Id), value); }
        }

        /// <summary>
        /// 広告アセットID
        /// </summary>
        public long FeedItemId
        {
            // FeedItemId is a separate key from Id. Both are non-nullable longs and must be set
            // before they are read.
            get { return (long)GetValue(nameof(FeedItemId)); }
            set { SetValue(nameof(FeedItemId), value); }
        }

        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId
        {
            get { return (long)GetValue(nameof(AccountId)); }
            set { SetValue(nameof(AccountId), value); }
        }

        /// <summary>
        /// 審査状態
        /// </summary>
        public ApprovalStatus? ApprovalStatus
        {
            // Nullable enum: the getter returns null when nothing is stored.
            get { return (ApprovalStatus?)GetValue(nameof(ApprovalStatus)); }
            set { SetValue(nameof(ApprovalStatus), value); }
        }

        /// <summary>
        /// 不承認理由コード群
        /// </summary>
        public string DisapprovalReasonCodes
        {
            get { return (string)GetValue(nameof(DisapprovalReasonCodes)); }
            set { SetValue(nameof(DisapprovalReasonCodes), value); }
        }

        /// <summary>
        /// プレースホルダータイプ
        /// </summary>
        public int? PlaceholderType
        {
            // The placeholder type is held as a nullable int, not an enum.
            get { return (int?)GetValue(nameof(PlaceholderType)); }
            set { SetValue(nameof(PlaceholderType), value); }
        }

        /// <summary>
        /// 広告アセットテキスト値
        /// </summary>
        public string FeedAttributeTextValue
        {
            get { return (string)GetValue(nameof(FeedAttributeTextValue)); }
            set { SetValue(nameof(FeedAttributeTextValue), value); }
        }

        /// <summary>
        /// 広告アセットURL値
        /// </summary>
        public string FeedAttributeUrlValue
        {
            get { return (string)GetValue(nameof(FeedAttributeUrlValue)); }
            set { SetValue(nameof(FeedAttributeUrlValue), value); }
        }

        /// <summary>
        /// 広告アセット電話番号値
        /// </summary>
        public string FeedAttributePhoneValue
        {
            get { return (string)GetValue(nameof(FeedAttributePhoneValue)); }
            set { SetValue(nameof(FeedAttributePhoneValue), value); }
        }

        /// <summary>
        /// デバイスプリファレンス
        /// </summary>
        public InputDevicePreference? DevicePreference
        {
            get { return (InputDevicePreference?)GetValue(nameof(DevicePreference)); }
            set { SetValue(nameof(DevicePreference), value); }
        }

        /// <summary>
        /// ダウンロードした日
        /// </summary>
        public string DlDate
        {
            get { return (string)GetValue(nameof(DlDate)); }
            set { SetValue(nameof(DlDate), value); }
        }

        /// <summary>
        /// 共有ストラクチャードスニペット状態
        /// </summary>
        public EntityShape? Shape
        {
            get { return (EntityShape?)GetValue(nameof(Shape)); }
            set { SetValue(nameof(Shape), value); }
        }

        /// <summary>
        /// 状態
        /// </summary>
        public EntityStatus? Status
        {
            get { return (EntityStatus?)GetValue(nameof(Status)); }
            set { SetValue(nameof(Status), value); }
        }

        /// <summary>
        /// 反映した日付
        /// </summary>
        public string ReflectedDate
        {
            get { return (string)GetValue(nameof(ReflectedDate)); }
            set { SetValue(nameof(ReflectedDate), value); }
        }

        /// <summary>
        /// エラー列定義
        /// </summary>
        public int? ErrorColumnInfo
        {
            // The error column information is a nullable int, distinct from the nullable ErrorBit
            // enum further down.
            get { return (int?)GetValue(nameof(ErrorColumnInfo)); }
            set { SetValue(nameof(ErrorColumnInfo), value); }
        }

        /// <summary>
        /// 開始日
        /// </summary>
        public System.DateTime? StartDate
        {
            // StartDate and EndDate are DateTime values, while DlStartDate and DlEndDate are
            // strings under their own keys.
            get { return (System.DateTime?)GetValue(nameof(StartDate)); }
            set { SetValue(nameof(StartDate), value); }
        }

        /// <summary>
        /// 終了日
        /// </summary>
        public System.DateTime? EndDate
        {
            get { return (System.DateTime?)GetValue(nameof(EndDate)); }
            set { SetValue(nameof(EndDate), value); }
        }

        /// <summary>
        /// 配信日時
        /// </summary>
        public string Scheduling
        {
            get { return (string)GetValue(nameof(Scheduling)); }
            set { SetValue(nameof(Scheduling), value); }
        }

        /// <summary>
        /// "開始日(ダウンロードした日)"
        /// </summary>
        public string DlStartDate
        {
            get { return (string)GetValue(nameof(DlStartDate)); }
            set { SetValue(nameof(DlStartDate), value); }
        }

        /// <summary>
        /// "終了日(ダウンロードした日)"
        /// </summary>
        public string DlEndDate
        {
            get { return (string)GetValue(nameof(DlEndDate)); }
            set { SetValue(nameof(DlEndDate), value); }
        }

        /// <summary>
        /// エラービット
        /// </summary>
        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)GetValue(nameof(ErrorBit)); }
            set { SetValue(nameof(ErrorBit), value); }
        }

        /// <summary>
        /// 広告アセットID列TrackID
        /// </summary>
        public long? FeedItemTrackId
        {
            // The track ID is a nullable long, unlike the non-nullable FeedItemId, so an unset
            // track ID reads as null.
            get { return (long?)GetValue(nameof(FeedItemTrackId)); }
            set { SetValue(nameof(FeedItemTrackId), value); }
        }

        /// <summary>
        /// 広告アセットアドバンスドURL
        /// </summary>
        public string FeedAttributeAdvancedUrlValue
        {
            get { return (string)GetValue(nameof(FeedAttributeAdvancedUrlValue)); }
            set { SetValue(nameof(FeedAttributeAdvancedUrlValue), value); }
        }

        /// <summary>
        /// 広告アセットアドバンスドモバイルURL
        /// </summary>
        public string FeedAttributeAdvancedMobileUrlValue
        {
            get { return (string)GetValue(nameof(FeedAttributeAdvancedMobileUrlValue)); }
            set { SetValue(nameof(FeedAttributeAdvancedMobileUrlValue), value); }
        }

        /// <summary>
        /// 広告アセットトラッキングURL
        /// </summary>
        public string FeedAttributeTrackingUrlValue
        {
            get { return (string)GetValue(nameof(FeedAttributeTrackingUrlValue)); }
            set { SetValue(nameof(FeedAttributeTrackingUrlValue), value); }
        }

        /// <summary>
        /// カスタムパラメーター
        /// </summary>
        public string CustomParameters
        {
            get { return (string)GetValue(nameof(CustomParameters)); }
            set { SetValue(nameof(CustomParameters), value); }
        }

        /// <summary>
        /// アドバンスド
        /// </summary>
        public AdvancedFlag? Advanced
        {
            get { return (AdvancedFlag?)GetValue(nameof(Advanced)); }
            set { SetValue(nameof(Advanced), value); }
        }

        /// <summary>
        /// 広告アセットテキスト値_審査時点
        /// </summary>
        public string ReviewFeedAttributeTextValue
        {
            // Each Review-prefixed property pairs with the current property of the same suffix but
            // has its own key, so writing one leaves the other as it was.
            get { return (string)GetValue(nameof(ReviewFeedAttributeTextValue)); }
            set { SetValue(nameof(ReviewFeedAttributeTextValue), value); }
        }

        /// <summary>
        /// 広告アセットURL値_審査時点
        /// </summary>
        public string ReviewFeedAttributeUrlValue
        {
            get { return (string)GetValue(nameof(ReviewFeedAttributeUrlValue)); }
            set { SetValue(nameof(ReviewFeedAttributeUrlValue), value); }
        }

        /// <summary>
        /// 広告アセットアドバンスドURL_審査時点
        /// </summary>
        public string ReviewFeedAttributeAdvancedUrlValue
        {
            get { return (string)GetValue(nameof(ReviewFeedAttributeAdvancedUrlValue)); }
            set { SetValue(nameof(ReviewFeedAttributeAdvancedUrlValue), value); }
        }

        /// <summary>
        /// 広告アセットアドバンスドモバイルURL_審査時点
        /// </summary>
        public string ReviewFeedAttributeAdvancedMobileUrlValue
        {
            get { return (string)GetValue(nameof(ReviewFeedAttributeAdvancedMobileUrlValue)); }
            set { SetValue(nameof(ReviewFeedAttributeAdvancedMobileUrlValue), value); }
        }

        /// <summary>
        /// 広告アセットトラッキングURL_審査時点
        /// </summary>
        public string ReviewFeedAttributeTrackingUrlValue
        {
            get { return (string)GetValue(nameof(ReviewFeedAttributeTrackingUrlValue)); }
            set { SetValue(nameof(ReviewFeedAttributeTrackingUrlValue), value); }
        }

        /// <summary>
        /// カスタムパラメーター_審査時点
        /// </summary>
        public string ReviewCustomParameters
        {
            get { return (string)GetValue(nameof(ReviewCustomParameters)); }
            set { SetValue(nameof(ReviewCustomParameters), value); }
        }

        /// <summary>
        /// 広告アセット電話番号値_審査時点
        /// </summary>
        public string ReviewFeedAttributePhoneValue
        {
            get { return (string)GetValue(nameof(ReviewFeedAttributePhoneValue)); }
            set { SetValue(nameof(ReviewFeedAttributePhoneValue), value); }
        }

        /// <summary>
        /// 広告アセットストラクチャードスニペットヘッダー
        /// </summary>
        public StructuredSnippetHeader? FeedAttributeStructuredSnippetHeader
        {
            // The header is a nullable enum. The values it heads are the separate string property
            // below.
            get { return (StructuredSnippetHeader?)GetValue(nameof(FeedAttributeStructuredSnippetHeader)); }
            set { SetValue(nameof(FeedAttributeStructuredSnippetHeader), value); }
        }

        /// <summary>
        /// 広告アセットストラクチャードスニペット値
        /// </summary>
        public string FeedAttributeStructuredSnippetValues
        {
            // This is the one property AdjustValue adjusts: at most ten non-blank lines are kept
            // when that override runs for it.
            get { return (string)GetValue(nameof(FeedAttributeStructuredSnippetValues)); }
            set { SetValue(nameof(FeedAttributeStructuredSnippetValues), value); }
        }

        /// <summary>
        /// 広告アセットストラクチャードスニペットヘッダー_審査時点
        /// </summary>
        public StructuredSnippetHeader? ReviewFeedAttributeStructuredSnippetHeader
        {
            get { return (StructuredSnippetHeader?)GetValue(nameof(ReviewFeedAttributeStructuredSnippetHeader)); }
            set { SetValue(nameof(ReviewFeedAttributeStructuredSnippetHeader), value); }
        }

        /// <summary>
        /// 広告アセットストラクチャードスニペット値_審査時点
        /// </summary>
        public string ReviewFeedAttributeStructuredSnippetValues
        {
            // The review-time values are not adjusted, because AdjustValue matches only the
            // current property's name, so this text may hold more than ten lines or blank ones.
            get { return (string)GetValue(nameof(ReviewFeedAttributeStructuredSnippetValues)); }
            set { SetValue(nameof(ReviewFeedAttributeStructuredSnippetValues), value); }
        }

        /// <summary>
        /// 商標ステータス
        /// </summary>
        public LocalTrademarkStatus? TrademarkStatus
        {
            // The trademark status is a nullable enum, stored apart from the InvalidedTrademarks
            // string.
            get { return (LocalTrademarkStatus?)GetValue(nameof(TrademarkStatus)); }
            set { SetValue(nameof(TrademarkStatus), value); }
        }

        /// <summary>
        /// 不正商標名リスト
        /// </summary>
        public string InvalidedTrademarks
        {
            get { return (string)GetValue(nameof(InvalidedTrademarks)); }
            set { SetValue(nameof(InvalidedTrademarks), value); }
        }
        #endregion

        /// <summary>
        /// 値を獲得する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <param name="value">取得した値</param>
        /// <returns>プロパティ名が見つからない場合は<c>false</c>、見つかった場合は<c>true</c></returns>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            // value is an out parameter and must be set on every path. A name that does not
            // resolve leaves it null.
            value = null;
            var property = default(PropertyInfo);
    
            // The name is looked up on SharedStructuredSnippetEditModel, not on the entity type. A
            // missing property returns false.
            if (!TryGetProperty(typeof(SharedStructuredSnippetEditModel), propertyName, out property))
            {
                return false;
            }

            // Reflection calls the public getter, so the result goes through GetValue and that
            // getter's cast.
            value = property.GetValue(this);
            return true;
        }

        /// <summary>
        /// データを変更する
        /// </summary>
        /// <param name="rowIds">行ID</param>
        /// <param name="isParent">親情報で絞り込む場合は<c>true</c>、そうではない場合は<c>false</c></param>
        /// <returns>変更した<see cref="GroupedEntity"/></returns>
        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            // The entity service is cast to ISharedStructuredSnippetEditGetService, which throws
            // InvalidCastException if it does not implement it. rowIds and isParent are forwarded
            // unchanged.
            TempGroupedEntity = ((ISharedStructuredSnippetEditGetService)CampaignEditor.ApplicationService.Entity.SharedStructuredSnippet).GetGroupedEntity(rowIds, isParent);
            // The same GroupedEntity is kept in TempGroupedEntity and returned to the caller.
            return TempGroupedEntity;
        }
    }
}
