/*
 * Exposes a retargeting list's fields as typed properties that read and write through the base
 * class's name-keyed GetValue and SetValue store. ChangeDataMain fetches a GroupedEntity for a set
 * of row IDs from the retargeting-list edit service and keeps it in TempGroupedEntity.
 * PostChangeData rebuilds NumberOfSubjectsData from the entity's CampaignCount and AdGroupCount
 * properties. TryGetValueCustom lets the base class read any property declared here by its name
 * through reflection. GetWatermarkText supplies placeholder text for RulesCombinations and leaves
 * every other property to the base.
 */
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using System.Collections.Generic;
using System.Reflection;

namespace CampaignEditor.UI.Area.Edit.Models
{
    /// <summary>
    /// リターゲティングリストデータの編集
    /// </summary>
    public class RetargetingListEditModel : EditModelBase
    {
        /// <summary>
        /// 変更されたデータに対して行う事後処理
        /// </summary>
        protected override void PostChangeData()
        {
            // _propertyInfos holds exactly two entries, CampaignCount then AdGroupCount, and both
            // are taken from the RetargetingList entity type rather than from this model. If
            // either name were missing on that type, reflection's GetProperty would put null in
            // the array at that position.
            NumberOfSubjectsData = GetNumberOfSubjectsData(_propertyInfos);
        }

        /// <summary>
        /// 透かし文字を取得する
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns>透かし文字</returns>
        protected override string GetWatermarkText(string propertyName)
        {
            // The match is an exact, case-sensitive string comparison, so only this spelling gets
            // the special placeholder.
            if (propertyName == "RulesCombinations")
            {
                // Any stored count yields an empty watermark, including 0, and only null yields
                // "--". For example, RulesCombinations = 3 or 0 returns "", and an unset value
                // returns "--".
                return RulesCombinations != null ? string.Empty : "--";
            }

            // Every other property name keeps the base class's watermark text.
            return base.GetWatermarkText(propertyName);
        }

        /// <summary>
        /// 派生クラスのプロパティ情報
        /// </summary>
        private readonly PropertyInfo[] _propertyInfos = new[]
        {
            typeof(RetargetingList).GetProperty("CampaignCount"),
            typeof(RetargetingList).GetProperty("AdGroupCount")
        };

        #region プロパティ
        /// <summary>
        /// The entity description goes to the base constructor first. C# field initializers such as
        /// _propertyInfos run before the base constructor, so that array is already filled when the
        /// base and Initialize execute.
        /// </summary>
        public RetargetingListEditModel() : base(EntityInfo.SponsoredSearch.RetargetingList)
        {
            // Initialize runs only after the base constructor has finished, so it can use whatever
            // the base set up from the entity info.
            Initialize();
        }

        /// <summary>
        /// リターゲティングリストID
        /// </summary>
        public long Id
        {
            // Every property follows this pattern: the getter fetches the boxed value stored under
            // its own name and casts it, and the setter stores the value under the same name.
            // nameof keeps the key in step if the property is renamed. For a non-nullable type
            // such as long, the cast unboxes, so a stored null or a boxed value of another type,
            // such as an int, throws when read.
            get { return (long)GetValue(nameof(Id)); }
            set { SetValue(nameof(Id), value); }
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
        /// 同意日
        /// </summary>
        public string AgreeDate
        {
            get { return (string)GetValue(nameof(AgreeDate)); }
            set { SetValue(nameof(AgreeDate), value); }
        }

        /// <summary>
        /// 審査状態
        /// </summary>
        public ReviewStatus? ReviewStatus
        {
            // Unboxing to ReviewStatus? returns null when null is stored, where the non-nullable
            // getters would throw.
            get { return (ReviewStatus?)GetValue(nameof(ReviewStatus)); }
            set { SetValue(nameof(ReviewStatus), value); }
        }

        /// <summary>
        /// 審査依頼日時
        /// </summary>
        public string ReviewRequestDate
        {
            get { return (string)GetValue(nameof(ReviewRequestDate)); }
            set { SetValue(nameof(ReviewRequestDate), value); }
        }

        /// <summary>
        /// キャンペーンID
        /// </summary>
        public long CampaignId
        {
            get { return (long)GetValue(nameof(CampaignId)); }
            set { SetValue(nameof(CampaignId), value); }
        }

        /// <summary>
        /// 広告グループID
        /// </summary>
        public long AdGroupId
        {
            get { return (long)GetValue(nameof(AdGroupId)); }
            set { SetValue(nameof(AdGroupId), value); }
        }

        /// <summary>
        /// リターゲティングリストID
        /// </summary>
        public long TargetListId
        {
            get { return (long)GetValue(nameof(TargetListId)); }
            set { SetValue(nameof(TargetListId), value); }
        }

        /// <summary>
        /// リターゲティングリストタイプ
        /// </summary>
        public TargetListType TargetListType
        {
            // TargetListType is not nullable, so, like the ID properties, it must hold a value of
            // exactly this enum type before it is read.
            get { return (TargetListType)GetValue(nameof(TargetListType)); }
            set { SetValue(nameof(TargetListType), value); }
        }

        /// <summary>
        /// リターゲティングリスト名
        /// </summary>
        public string TargetListName
        {
            get { return (string)GetValue(nameof(TargetListName)); }
            set { SetValue(nameof(TargetListName), value); }
        }

        /// <summary>
        /// リターゲティングリスト説明
        /// </summary>
        public string TargetListDescription
        {
            get { return (string)GetValue(nameof(TargetListDescription)); }
            set { SetValue(nameof(TargetListDescription), value); }
        }

        /// <summary>
        /// リーチ蓄積ステータス
        /// </summary>
        public ReachStorageStatus? ReachStorageStatus
        {
            get { return (ReachStorageStatus?)GetValue(nameof(ReachStorageStatus)); }
            set { SetValue(nameof(ReachStorageStatus), value); }
        }

        /// <summary>
        /// 想定リーチリフレッシュ時間
        /// </summary>
        public long? ReachStorageSpan
        {
            get { return (long?)GetValue(nameof(ReachStorageSpan)); }
            set { SetValue(nameof(ReachStorageSpan), value); }
        }

        /// <summary>
        /// リーチ
        /// </summary>
        public long? Reach
        {
            get { return (long?)GetValue(nameof(Reach)); }
            set { SetValue(nameof(Reach), value); }
        }

        /// <summary>
        /// 適用したOR組み合わせ数
        /// </summary>
        public int? RulesCombinations
        {
            // Whether this value is null decides what GetWatermarkText returns for this property.
            get { return (int?)GetValue(nameof(RulesCombinations)); }
            set { SetValue(nameof(RulesCombinations), value); }
        }

        /// <summary>
        /// スニペット
        /// </summary>
        public string Snippet
        {
            get { return (string)GetValue(nameof(Snippet)); }
            set { SetValue(nameof(Snippet), value); }
        }

        /// <summary>
        /// すべてユーザー
        /// </summary>
        public int? IsAllVisitor
        {
            // This flag is held as a nullable int rather than an enum, so the stored value must be
            // a boxed int or null.
            get { return (int?)GetValue(nameof(IsAllVisitor)); }
            set { SetValue(nameof(IsAllVisitor), value); }
        }

        /// <summary>
        /// 期間指定
        /// </summary>
        public IsDateSpecificRule? IsDateSpecific
        {
            // Unlike IsAllVisitor, this flag is an enum, so the stored value must be of
            // IsDateSpecificRule, or null.
            get { return (IsDateSpecificRule?)GetValue(nameof(IsDateSpecific)); }
            set { SetValue(nameof(IsDateSpecific), value); }
        }

        /// <summary>
        /// 開始日
        /// </summary>
        public System.DateTime? StartDate
        {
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
        /// ダウンロードした開始日
        /// </summary>
        public string DlStartDate
        {
            get { return (string)GetValue(nameof(DlStartDate)); }
            set { SetValue(nameof(DlStartDate), value); }
        }

        /// <summary>
        /// ダウンロードした終了日
        /// </summary>
        public string DlEndDate
        {
            get { return (string)GetValue(nameof(DlEndDate)); }
            set { SetValue(nameof(DlEndDate), value); }
        }

        /// <summary>
        /// リストの状態
        /// </summary>
        public EntityShape? Shape
        {
            get { return (EntityShape?)GetValue(nameof(Shape)); }
            set { SetValue(nameof(Shape), value); }
        }

        /// <summary>
        /// リストのステータス
        /// </summary>
        public EntityStatus? Status
        {
            get { return (EntityStatus?)GetValue(nameof(Status)); }
            set { SetValue(nameof(Status), value); }
        }

        /// <summary>
        /// 行のエラー情報
        /// </summary>
        public ErrorBit? ErrorBit
        {
            get { return (ErrorBit?)GetValue(nameof(ErrorBit)); }
            set { SetValue(nameof(ErrorBit), value); }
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
        /// 反映した日付
        /// </summary>
        public string ReflectedDate
        {
            get { return (string)GetValue(nameof(ReflectedDate)); }
            set { SetValue(nameof(ReflectedDate), value); }
        }

        /// <summary>
        /// キャンペーンIDのTrackID
        /// </summary>
        public string CampaignTrackId
        {
            get { return (string)GetValue(nameof(CampaignTrackId)); }
            set { SetValue(nameof(CampaignTrackId), value); }
        }

        /// <summary>
        /// 広告グループIDのTrackID
        /// </summary>
        public string AdGroupTrackId
        {
            get { return (string)GetValue(nameof(AdGroupTrackId)); }
            set { SetValue(nameof(AdGroupTrackId), value); }
        }

        /// <summary>
        /// ターゲット リスト ID TrackID
        /// </summary>
        public long? TargetListTrackId
        {
            // The campaign and ad group track IDs are strings, but this one is a nullable long.
            // Each cast must match the type actually stored, so the three are not interchangeable.
            get { return (long?)GetValue(nameof(TargetListTrackId)); }
            set { SetValue(nameof(TargetListTrackId), value); }
        }

        /// <summary>
        /// オーナー
        /// </summary>
        public TargetListOwner? Owner
        {
            get { return (TargetListOwner?)GetValue(nameof(Owner)); }
            set { SetValue(nameof(Owner), value); }
        }

        /// <summary>
        /// 広告グループで使用中であるが、閉じている理由
        /// </summary>
        public ClosingReason? ClosingReason
        {
            get { return (ClosingReason?)GetValue(nameof(ClosingReason)); }
            set { SetValue(nameof(ClosingReason), value); }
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
            // value is an out parameter, so it must be assigned before any return. null is what
            // the caller receives when the name is not found.
            value = null;
            var property = default(PropertyInfo);
    
            // The lookup is made against RetargetingListEditModel, not the RetargetingList entity.
            // A name with no property here returns false.
            if (!TryGetProperty(typeof(RetargetingListEditModel), propertyName, out property))
            {
                return false;
            }

            // Reflection calls the public getter on this instance, so the result passes through
            // that getter's GetValue call and its cast.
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
            // The shared entity service is cast to IRetargetingListEditGetService, and the cast
            // throws InvalidCastException if the object does not implement it. rowIds and isParent
            // are passed on unchanged, so the service decides how parent filtering works.
            TempGroupedEntity = ((IRetargetingListEditGetService)CampaignEditor.ApplicationService.Entity.RetargetingList).GetGroupedEntity(rowIds, isParent);
            // The same reference is stored in TempGroupedEntity and returned, so other members can
            // read it after this call.
            return TempGroupedEntity;
        }
    }
}
