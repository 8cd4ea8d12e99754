/*
 * Describes the ad group entity kind as a fixed set of 35 typed property descriptors. Each
 * descriptor binds a property code, a CLR type, a default value and a display-name delegate to a
 * database column. The constructor builds every descriptor once and exposes each through its own
 * get-only property. It also places the same instances, in order, in the Properties list inherited
 * from EntityType, then picks the primary-key and entity-ID descriptors out of that list. Most
 * descriptors point at AdGroupEntities columns, but several read CampaignEntities columns and
 * LabelName reads LabelEntities, so one descriptor set spans three tables; Table re-exposes the
 * base table under its concrete type.
 */
namespace CampaignEditor.SponsoredSearch
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CampaignEditor.Data;
    using CampaignEditor.Resources;
    using SponsoredSearch = CampaignEditor.Code.SponsoredSearch;

    /// <summary>
    /// [広告グループ]エンティティ種別類です。
    /// </summary>
    public class AdGroupEntityType : EntityType
    {
        /// <summary>
        /// インスタンスを初期化します。
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="code">コード</param>
        /// <param name="text">テキスト</param>
        /// <param name="displayText">表示名テキスト</param>
        /// <param name="sortValue">並び順を決める値</param>
        /// <param name="table">テーブル情報</param>
        /// <param name="isEditable">編集可能かどうかを表す値</param>
        /// <param name="getDisplayName">表示文字列を取得するデリゲート</param>
        internal AdGroupEntityType(
            int id,
            EntityTypeCode code,
            string text,
            string displayText,
            int sortValue,
            TableInfo table,
            bool isEditable,
            Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each descriptor is assigned to its get-only property inside this array initializer.
            // The typed property and the matching list entry are therefore the same object, and
            // list order follows source order, with codes running 443 to 477 in step.
            // CampaignName, CampaignType, AppStore, AppId, Amount and CampaignTrackId are bound to
            // CampaignEntities columns rather than AdGroupEntities ones. Defaults differ by field:
            // AppStore starts at Ios, UserStatus and TargetAll at Active,
            // AdServingOptimizationStatus at Optimize, and the rest at null or 0. Amount and
            // KeywordMaxCpc carry the Currency unit; BidMultiplier (decimal) and the tablet and
            // desktop multipliers (int) carry Percent.
            this.Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[]
            {
                this.Id = new EntityPropertyInfo<long>(this, (EntityPropertyCode)443, (DataType)0, typeof(long), false, 0, "Id", () => EntityPropertyNames.SponsoredSearch_AdGroup_Id, false, false, true, false, 0L, true, true, TableInfos.Instance.AdGroupEntities.id, Functions.None),
                this.AccountId = new EntityPropertyInfo<long>(this, (EntityPropertyCode)444, (DataType)0, typeof(long), false, 0, "AccountId", () => EntityPropertyNames.SponsoredSearch_AdGroup_AccountId, true, false, false, false, 0L, true, true, TableInfos.Instance.AdGroupEntities.accountId, Functions.None),
                this.CampaignId = new EntityPropertyInfo<long>(this, (EntityPropertyCode)445, (DataType)0, typeof(long), false, 0, "CampaignId", () => EntityPropertyNames.SponsoredSearch_AdGroup_CampaignId, false, false, false, false, 0L, true, true, TableInfos.Instance.AdGroupEntities.campaignId, Functions.None),
                this.CampaignName = new EntityPropertyInfo<string>(this, (EntityPropertyCode)446, (DataType)0, typeof(string), false, 0, "CampaignName", () => EntityPropertyNames.SponsoredSearch_AdGroup_CampaignName, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignName, Functions.None, "", null, (NormalizationRules)0, true, true, true, false),
                this.CampaignType = new EntityPropertyInfo<SponsoredSearch.CampaignType?>(this, (EntityPropertyCode)447, (DataType)0, typeof(SponsoredSearch.CampaignType?), false, 0, "CampaignType", () => EntityPropertyNames.SponsoredSearch_AdGroup_CampaignType, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignType, Functions.None, "", null, (NormalizationRules)0, true, true, true, false),
                this.AppStore = new EntityPropertyInfo<SponsoredSearch.AppStore?>(this, (EntityPropertyCode)448, (DataType)0, typeof(SponsoredSearch.AppStore?), false, 0, "AppStore", () => EntityPropertyNames.SponsoredSearch_AdGroup_AppStore, false, false, false, false, new SponsoredSearch.AppStore?(SponsoredSearch.AppStore.Ios), true, true, TableInfos.Instance.CampaignEntities.appStore, Functions.None, "", null, (NormalizationRules)0, true, true, true, false),
                this.AppId = new EntityPropertyInfo<string>(this, (EntityPropertyCode)449, (DataType)0, typeof(string), false, 0, "AppId", () => EntityPropertyNames.SponsoredSearch_AdGroup_AppId, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.appId, Functions.None, "", null, (NormalizationRules)0, true, true, true, false),
                this.Amount = new EntityPropertyInfo<long?>(this, (EntityPropertyCode)450, (DataType)0, typeof(long?), false, 0, "Amount", () => EntityPropertyNames.SponsoredSearch_AdGroup_Amount, false, false, false, false, default(long?), true, true, TableInfos.Instance.CampaignEntities.amount, Functions.None, "", (CampaignEditor.Code.SponsoredSearch.Common.PropertyUnit?)CampaignEditor.Code.SponsoredSearch.Common.PropertyUnit.Currency, (NormalizationRules)0, true, true, true, false),
                this.AdGroupId = new EntityPropertyInfo<long>(this, (EntityPropertyCode)451, (DataType)0, typeof(long), true, 0, "AdGroupId", () => EntityPropertyNames.SponsoredSearch_AdGroup_AdGroupId, true, false, false, false, 0L, true, true, TableInfos.Instance.AdGroupEntities.adGroupId, Functions.None),
                this.AdGroupName = new EntityPropertyInfo<string>(this, (EntityPropertyCode)452, (DataType)3, typeof(string), false, 0, "AdGroupName", () => EntityPropertyNames.SponsoredSearch_AdGroup_AdGroupName, false, false, false, false, null, true, true, TableInfos.Instance.AdGroupEntities.adGroupName, Functions.None, "", null, (NormalizationRules)1, false, false, true, false),
                this.UserStatus = new EntityPropertyInfo<SponsoredSearch.UserStatus?>(this, (EntityPropertyCode)453, (DataType)0, typeof(SponsoredSearch.UserStatus?), false, 0, "UserStatus", () => EntityPropertyNames.SponsoredSearch_AdGroup_UserStatus, false, false, false, false, new SponsoredSearch.UserStatus?(SponsoredSearch.UserStatus.Active), true, true, TableInfos.Instance.AdGroupEntities.userStatus, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                this.KeywordMaxCpc = new EntityPropertyInfo<long?>(this, (EntityPropertyCode)454, (DataType)0, typeof(long?), false, 0, "KeywordMaxCpc", () => EntityPropertyNames.SponsoredSearch_AdGroup_KeywordMaxCpc, false, false, false, false, default(long?), true, true, TableInfos.Instance.AdGroupEntities.keywordMaxCpc, Functions.None, "", (CampaignEditor.Code.SponsoredSearch.Common.PropertyUnit?)CampaignEditor.Code.SponsoredSearch.Common.PropertyUnit.Currency, (NormalizationRules)0, false, false, true, false),
                this.DlDate = new EntityPropertyInfo<string>(this, (EntityPropertyCode)455, (DataType)3, typeof(string), false, 0, "DlDate", () => EntityPropertyNames.SponsoredSearch_AdGroup_DlDate, false, false, true, false, null, true, true, TableInfos.Instance.AdGroupEntities.dlDate, Functions.None),
                this.Shape = new EntityPropertyInfo<SponsoredSearch.Common.EntityShape?>(this, (EntityPropertyCode)456, (DataType)0, typeof(SponsoredSearch.Common.EntityShape?), false, 0, "Shape", () => EntityPropertyNames.SponsoredSearch_AdGroup_Shape, false, false, true, false, default(SponsoredSearch.Common.EntityShape?), true, true, TableInfos.Instance.AdGroupEntities.shape, Functions.None),
                this.Status = new EntityPropertyInfo<SponsoredSearch.Common.EntityStatus?>(this, (EntityPropertyCode)457, (DataType)0, typeof(SponsoredSearch.Common.EntityStatus?), false, 0, "Status", () => EntityPropertyNames.SponsoredSearch_AdGroup_Status, false, false, true, false, default(SponsoredSearch.Common.EntityStatus?), true, true, TableInfos.Instance.AdGroupEntities.status, Functions.None),
                this.ReflectedDate = new EntityPropertyInfo<string>(this, (EntityPropertyCode)458, (DataType)3, typeof(string), false, 0, "ReflectedDate", () => EntityPropertyNames.SponsoredSearch_AdGroup_ReflectedDate, false, false, true, false, null, true, true, TableInfos.Instance.AdGroupEntities.reflectedDate, Functions.None),
                this.PlatformType = new EntityPropertyInfo<SponsoredSearch.PlatformType?>(this, (EntityPropertyCode)459, (DataType)0, typeof(SponsoredSearch.PlatformType?), false, 0, "PlatformType", () => EntityPropertyNames.SponsoredSearch_AdGroup_PlatformType, false, false, false, false, default(SponsoredSearch.PlatformType?), true, true, TableInfos.Instance.AdGroupEntities.platformType, Functions.None),
                this.BidMultiplier = new EntityPropertyInfo<decimal?>(this, (EntityPropertyCode)460, (DataType)2, typeof(decimal?), false, 0, "BidMultiplier", () => EntityPropertyNames.SponsoredSearch_AdGroup_BidMultiplier, false, false, false, false, default(decimal?), true, true, TableInfos.Instance.AdGroupEntities.bidMultiplier, Functions.None, "", (CampaignEditor.Code.SponsoredSearch.Common.PropertyUnit?)CampaignEditor.Code.SponsoredSearch.Common.PropertyUnit.Percent, (NormalizationRules)0, false, false, true, false),
                this.Type = new EntityPropertyInfo<SponsoredSearch.BidMultiplierType?>(this, (EntityPropertyCode)461, (DataType)0, typeof(SponsoredSearch.BidMultiplierType?), false, 0, "Type", () => string.Empty, false, false, false, false, default(SponsoredSearch.BidMultiplierType?), true, true, TableInfos.Instance.AdGroupEntities.type, Functions.None),
                this.DeleteFlag = new EntityPropertyInfo<int?>(this, (EntityPropertyCode)462, (DataType)0, typeof(int?), false, 0, "DeleteFlag", () => string.Empty, false, false, true, false, default(int?), true, true, TableInfos.Instance.AdGroupEntities.deleteFlag, Functions.None),
                this.ErrorColumnInfo = new EntityPropertyInfo<long?>(this, (EntityPropertyCode)463, (DataType)0, typeof(long?), false, 0, "ErrorColumnInfo", () => string.Empty, false, false, true, false, default(long?), true, true, TableInfos.Instance.AdGroupEntities.errorColumnInfo, Functions.None),
                this.ErrorBit = new EntityPropertyInfo<SponsoredSearch.Common.ErrorBit?>(this, (EntityPropertyCode)464, (DataType)0, typeof(SponsoredSearch.Common.ErrorBit?), false, 0, "ErrorBit", () => string.Empty, false, false, true, false, default(SponsoredSearch.Common.ErrorBit?), true, true, TableInfos.Instance.AdGroupEntities.errorBit, Functions.None),
                this.AdGroupTrackId = new EntityPropertyInfo<long?>(this, (EntityPropertyCode)465, (DataType)0, typeof(long?), false, 0, "AdGroupTrackId", () => EntityPropertyNames.SponsoredSearch_AdGroup_AdGroupTrackId, false, false, false, false, default(long?), true, true, TableInfos.Instance.AdGroupEntities.adGroupTrackId, Functions.None),
                this.TrackingUrl = new EntityPropertyInfo<string>(this, (EntityPropertyCode)466, (DataType)3, typeof(string), false, 0, "TrackingUrl", () => EntityPropertyNames.SponsoredSearch_AdGroup_TrackingUrl, false, false, false, false, null, true, true, TableInfos.Instance.AdGroupEntities.trackingUrl, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                this.CustomParameters = new EntityPropertyInfo<string>(this, (EntityPropertyCode)467, (DataType)3, typeof(string), false, 0, "CustomParameters", () => EntityPropertyNames.SponsoredSearch_AdGroup_CustomParameters, false, false, false, false, null, true, true, TableInfos.Instance.AdGroupEntities.customParameters, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                this.UrlApprovalStatus = new EntityPropertyInfo<SponsoredSearch.UrlApprovalStatus?>(this, (EntityPropertyCode)468, (DataType)0, typeof(SponsoredSearch.UrlApprovalStatus?), false, 0, "UrlApprovalStatus", () => EntityPropertyNames.SponsoredSearch_AdGroup_UrlApprovalStatus, false, false, true, false, default(SponsoredSearch.UrlApprovalStatus?), true, true, TableInfos.Instance.AdGroupEntities.urlApprovalStatus, Functions.None),
                this.DisapprovalReasonCodes = new EntityPropertyInfo<string>(this, (EntityPropertyCode)469, (DataType)3, typeof(string), false, 0, "DisapprovalReasonCodes", () => EntityPropertyNames.SponsoredSearch_AdGroup_DisapprovalReasonCodes, false, false, true, false, null, true, true, TableInfos.Instance.AdGroupEntities.disapprovalReasonCodes, Functions.None),
                this.CampaignTrackId = new EntityPropertyInfo<long?>(this, (EntityPropertyCode)470, (DataType)0, typeof(long?), false, 0, "CampaignTrackId", () => EntityPropertyNames.SponsoredSearch_AdGroup_CampaignTrackId, false, false, false, false, default(long?), true, true, TableInfos.Instance.CampaignEntities.campaignTrackId, Functions.None),
                this.ReviewTrackingUrl = new EntityPropertyInfo<string>(this, (EntityPropertyCode)471, (DataType)3, typeof(string), false, 0, "ReviewTrackingUrl", () => EntityPropertyNames.SponsoredSearch_AdGroup_ReviewTrackingUrl, false, false, true, false, null, true, true, TableInfos.Instance.AdGroupEntities.reviewTrackingUrl, Functions.None),
                this.ReviewCustomParameters = new EntityPropertyInfo<string>(this, (EntityPropertyCode)472, (DataType)3, typeof(string), false, 0, "ReviewCustomParameters", () => EntityPropertyNames.SponsoredSearch_AdGroup_ReviewCustomParameters, false, false, true, false, null, true, true, TableInfos.Instance.AdGroupEntities.reviewCustomParameters, Functions.None),
                this.TargetAll = new EntityPropertyInfo<SponsoredSearch.TargetAll?>(this, (EntityPropertyCode)473, (DataType)0, typeof(SponsoredSearch.TargetAll?), false, 0, "TargetAll", () => EntityPropertyNames.SponsoredSearch_AdGroup_TargetAll, false, false, false, false, new SponsoredSearch.TargetAll?(SponsoredSearch.TargetAll.Active), true, true, TableInfos.Instance.AdGroupEntities.targetAll, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                this.TabletBidMultiplier = new EntityPropertyInfo<int?>(this, (EntityPropertyCode)474, (DataType)0, typeof(int?), false, 0, "TabletBidMultiplier", () => EntityPropertyNames.SponsoredSearch_AdGroup_TabletBidMultiplier, false, false, false, false, default(int?), true, true, TableInfos.Instance.AdGroupEntities.tabletBidMultiplier, Functions.None, "", (CampaignEditor.Code.SponsoredSearch.Common.PropertyUnit?)CampaignEditor.Code.SponsoredSearch.Common.PropertyUnit.Percent, (NormalizationRules)0, false, false, true, false),
                this.DesktopBidMultiplier = new EntityPropertyInfo<int?>(this, (EntityPropertyCode)475, (DataType)0, typeof(int?), false, 0, "DesktopBidMultiplier", () => EntityPropertyNames.SponsoredSearch_AdGroup_DesktopBidMultiplier, false, false, false, false, default(int?), true, true, TableInfos.Instance.AdGroupEntities.desktopBidMultiplier, Functions.None, "", (CampaignEditor.Code.SponsoredSearch.Common.PropertyUnit?)CampaignEditor.Code.SponsoredSearch.Common.PropertyUnit.Percent, (NormalizationRules)0, false, false, true, false),
                this.AdServingOptimizationStatus = new EntityPropertyInfo<SponsoredSearch.AdGroup_AdServingOptimizationStatus?>(this, (EntityPropertyCode)476, (DataType)0, typeof(SponsoredSearch.AdGroup_AdServingOptimizationStatus?), false, 0, "AdServingOptimizationStatus", () => EntityPropertyNames.SponsoredSearch_AdGroup_AdServingOptimizationStatus, false, false, false, false, new SponsoredSearch.AdGroup_AdServingOptimizationStatus?(SponsoredSearch.AdGroup_AdServingOptimizationStatus.Optimize), true, true, TableInfos.Instance.AdGroupEntities.adServingOptimizationStatus, Functions.None, "", null, (NormalizationRules)0, false, false, true, false),
                this.LabelName = new EntityPropertyInfo<string>(this, (EntityPropertyCode)477, (DataType)0, typeof(string), false, 0, "LabelName", () => EntityPropertyNames.SponsoredSearch_AdGroup_LabelName, false, false, false, false, null, true, true, TableInfos.Instance.LabelEntities.labelName, Functions.None, "", null, (NormalizationRules)0, false, false, true, false)
            });
            // Single throws InvalidOperationException unless exactly one descriptor in the list
            // reports IsPrimaryKey. Adding a second key descriptor, or clearing the flag on the
            // current one, makes constructing the entity type fail outright rather than quietly
            // choose one. This line must stay after the Properties assignment, since it searches
            // that list; the display-name lambdas above are not invoked here, so their resource
            // strings are looked up only when a caller asks for them.
            this.Pk = Enumerable.Single<EntityPropertyInfo>((IEnumerable<EntityPropertyInfo>)this.Properties, (Func<EntityPropertyInfo, bool>)(p => p.IsPrimaryKey));
            // The same exactly-one rule applies to IsEntityId, with the same exception when it is
            // broken. Both flags are read from the EntityPropertyInfo instances, so they follow
            // from the positional booleans passed above. AdGroupId is the only descriptor passing
            // true as the boolean right after its CLR type. AccountId and AdGroupId are the only
            // two passing true right after the display-name delegate. Editing those booleans can
            // move a match to another descriptor or create a second one.
            this.EntityId = Enumerable.Single<EntityPropertyInfo>((IEnumerable<EntityPropertyInfo>)this.Properties, (Func<EntityPropertyInfo, bool>)(p => p.IsEntityId));
        }

        /// <summary>
        /// テーブル情報を取得します。
        /// </summary>
        public new AdGroupEntitiesTableInfo Table
        {
            // Nothing is cached here: every read goes back to base.Table and casts again, so the
            // result always matches what the base class currently holds.
            get
            {
                // The explicit cast throws InvalidCastException if the constructor was handed a
                // non-null TableInfo of some other type. Callers of the internal constructor must
                // pass an AdGroupEntitiesTableInfo (or a subclass) for this getter to work.
                // Because the member hides the base one with new, code holding an EntityType
                // reference still sees the base-typed Table. Only code holding an
                // AdGroupEntityType gets the typed access to the ad group columns.
                return (AdGroupEntitiesTableInfo)base.Table;
            }
        }

        /// <summary>
        /// [ID] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<long> Id { get; }

        /// <summary>
        /// [アカウントID] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; }

        /// <summary>
        /// [キャンペーンID] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<long> CampaignId { get; }

        /// <summary>
        /// [キャンペーン名] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<string> CampaignName { get; }

        /// <summary>
        /// [キャンペーン種別] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<SponsoredSearch.CampaignType?> CampaignType { get; }

        /// <summary>
        /// [アプリ／ストア] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<SponsoredSearch.AppStore?> AppStore { get; }

        /// <summary>
        /// [アプリID] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<string> AppId { get; }

        /// <summary>
        /// [予算額] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<long?> Amount { get; }

        /// <summary>
        /// [広告グループID] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<long> AdGroupId { get; }

        /// <summary>
        /// [広告グループ名] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<string> AdGroupName { get; }

        /// <summary>
        /// [ステータス] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<SponsoredSearch.UserStatus?> UserStatus { get; }

        /// <summary>
        /// [キャンペーン初期CPC] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<long?> KeywordMaxCpc { get; }

        /// <summary>
        /// [DL反映年月日] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<string> DlDate { get; }

        /// <summary>
        /// [変更区分] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<SponsoredSearch.Common.EntityShape?> Shape { get; }

        /// <summary>
        /// [入稿ステータス] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<SponsoredSearch.Common.EntityStatus?> Status { get; }

        /// <summary>
        /// [反映年月日] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<string> ReflectedDate { get; }

        /// <summary>
        /// [入稿先プラットフォーム] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<SponsoredSearch.PlatformType?> PlatformType { get; }

        /// <summary>
        /// [入札価格補正係数] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<decimal?> BidMultiplier { get; }

        /// <summary>
        /// [入札価格補正タイプ] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<SponsoredSearch.BidMultiplierType?> Type { get; }

        /// <summary>
        /// [削除状態] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<int?> DeleteFlag { get; }

        /// <summary>
        /// [エラーカラム情報] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<long?> ErrorColumnInfo { get; }

        /// <summary>
        /// [エラービット] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<SponsoredSearch.Common.ErrorBit?> ErrorBit { get; }

        /// <summary>
        /// [広告グループトラッキングID] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<long?> AdGroupTrackId { get; }

        /// <summary>
        /// [最終到達ページURL] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<string> TrackingUrl { get; }

        /// <summary>
        /// [その他パラメータ] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<string> CustomParameters { get; }

        /// <summary>
        /// [URL承認ステータス] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<SponsoredSearch.UrlApprovalStatus?> UrlApprovalStatus { get; }

        /// <summary>
        /// [広告配信不許可理由コード] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<string> DisapprovalReasonCodes { get; }

        /// <summary>
        /// [キャンペーントラッキングID] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<long?> CampaignTrackId { get; }

        /// <summary>
        /// [審査中最終到達ページURL] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<string> ReviewTrackingUrl { get; }

        /// <summary>
        /// [審査中その他パラメータ] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<string> ReviewCustomParameters { get; }

        /// <summary>
        /// [ターゲットすべて表示] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<SponsoredSearch.TargetAll?> TargetAll { get; }

        /// <summary>
        /// [タブレット補正] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<int?> TabletBidMultiplier { get; }

        /// <summary>
        /// [PC補正] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<int?> DesktopBidMultiplier { get; }

        /// <summary>
        /// [高精度アドミックス] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<SponsoredSearch.AdGroup_AdServingOptimizationStatus?> AdServingOptimizationStatus { get; }

        /// <summary>
        /// [ラベル名] プロパティの情報を取得します。
        /// </summary>
        public EntityPropertyInfo<string> LabelName { get; }
    }
}
