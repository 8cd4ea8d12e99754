using CampaignEditor.UI.Area.Edit.Views;

namespace CampaignEditor.UI.Area.Edit.Common
{
    /// <summary>
    /// リストで選択する編集可能なエンティティの種類
    /// </summary>
    public enum EditType
    {
        /// <summary>
        /// キャンペーンタブの`キャンペーン`を操作した時
        /// </summary>
        [EditAttribute(typeof(CampaignEditView), isCampaignTab: false, relationTabKey: "CampaignStatus")]
        Campaign,
        /// <summary>
        /// キャンペーンタブの`広告グループ`を操作した時
        /// </summary>
        [EditAttribute(typeof(AdGroupEditView), isCampaignTab: true, relationTabKey: "AdGroupStatus")]
        AdGroup,
        /// <summary>
        /// キャンペーンタブの`広告`を操作した時
        /// </summary>
        [EditAttribute(typeof(AdGroupAdEditView), isCampaignTab: true, isAdGroupTab: true)]
        AdGroupAd,
        /// <summary>
        /// キャンペーンタブの`広告グループキーワード`を操作した時
        /// </summary>
        [EditAttribute(typeof(AdGroupCriterionEditView), isCampaignTab: true, isAdGroupTab: true)]
        AdGroupCriterion,
        /// <summary>
        /// キャンペーンタブの`キャンペーンキーワード`を操作した時
        /// </summary>
        [EditAttribute(typeof(CampaignCriterionEditView), isCampaignTab: true, isAdGroupTab: true)]
        CampaignCriterion,
        /// <summary>
        /// キャンペーンタブの`共有候補リストキーワード(グループ)`を操作した時
        /// </summary>
        [EditAttribute(typeof(CampaignSharedSetEditView),  isCampaignTab: true)]
        CampaignSharedSet,
        /// <summary>
        /// キャンペーンタブの`地域(キャンペーン)`を操作した時
        /// </summary>
        [EditAttribute(typeof(GeoTargetEditView),  isCampaignTab: true)]
        GeoTarget,
        /// <summary>
        /// キャンペーンタブの`配信スケジュール(キャンペーン)`を操作した時
        /// </summary>
        [EditAttribute(typeof(DayOfTheWeekTimeZoneEditView),  isCampaignTab: true)]
        DayOfTheWeekTimeZone,
        /// <summary>
        /// キャンペーンタブの`リストターゲット設定(リスト：キーワード以外)`を操作した時
        /// </summary>
        [EditAttribute(typeof(RetargetingListAssociationsEditView),  isCampaignTab: true, isAdGroupTab: true)]
        RetargetingListAssociations,
        /// <summary>
        /// キャンペーンタブの`フィードのURL(広告グループ)`を操作した時
        /// </summary>
        [EditAttribute(typeof(PageFeedTargetEditView),  isCampaignTab: true, isAdGroupTab: true)]
        PageFeedTarget,
        /// <summary>
        /// キャンペーンタブの`追加リンク(リンクプレース情報)`を操作した時
        /// </summary>
        [EditAttribute(typeof(FeedItemQuickLinkEditView),  isCampaignTab: true, isAdGroupTab: true)]
        FeedItemQuickLink,
        /// <summary>
        /// キャンペーンタブの`追加リンク(電話番号表示オプション)`を操作した時
        /// </summary>
        [EditAttribute(typeof(FeedItemPhoneNumberEditView),  isCampaignTab: true, isAdGroupTab: true)]
        FeedItemPhoneNumber,
        /// <summary>
        /// キャンペーンタブの`追加リンク(補足オプション)`を操作した時
        /// </summary>
        [EditAttribute(typeof(FeedItemCalloutEditView),  isCampaignTab: true, isAdGroupTab: true)]
        FeedItemCallout,
        /// <summary>
        /// キャンペーンタブの`追加リンク(ストラクチャードスニペット)`を操作した時
        /// </summary>
        [EditAttribute(typeof(FeedItemStructuredSnippetEditView),  isCampaignTab: true, isAdGroupTab: true)]
        FeedItemStructuredSnippet,
        /// <summary>
        /// アカウントタブの`共有候補リストリンクプレース情報`を操作した時
        /// </summary>
        [EditAttribute(typeof(SharedQuickLinkEditView),  isCampaignTab: false)]
        SharedQuickLink,
        /// <summary>
        /// アカウントタブの`共有候補リスト電話オプション`を操作した時
        /// </summary>
        [EditAttribute(typeof(SharedPhoneNumberEditView),  isCampaignTab: false)]
        SharedPhoneNumber,
        /// <summary>
        /// アカウントタブの`共有候補リスト補足オプション`を操作した時
        /// </summary>
        [EditAttribute(typeof(SharedCalloutEditView),  isCampaignTab: false)]
        SharedCallout,
        /// <summary>
        /// アカウントタブの`共有候補リストストラクチャードスニペット`を操作した時
        /// </summary>
        [EditAttribute(typeof(SharedStructuredSnippetEditView),  isCampaignTab: false)]
        SharedStructuredSnippet,
        /// <summary>
        /// アカウントタブの`リスト`を操作した時
        /// </summary>
        [EditAttribute(typeof(RetargetingListEditView),  isCampaignTab: false)]
        RetargetingList,
        /// <summary>
        /// アカウントタブの`入札戦略`を操作した時
        /// </summary>
        [EditAttribute(typeof(BiddingStrategyEditView),  isCampaignTab: false)]
        BiddingStrategy,
        /// <summary>
        /// アカウントタブの`アカウント共有候補リスト`を操作した時
        /// </summary>
        [EditAttribute(typeof(AccountSharedEditView),  isCampaignTab: false)]
        AccountShared,
        /// <summary>
        /// アカウントタブの`共有候補リストキーワード(リスト)`を操作した時
        /// </summary>
        [EditAttribute(typeof(SharedCriterionEditView),  isCampaignTab: false)]
        SharedCriterion,
        /// <summary>
        /// アカウントタブの`共有候補リストフィードURL(フィードURLリスト)`を操作した時
        /// </summary>
        [EditAttribute(typeof(SharedPageFeedEditView),  isCampaignTab: false)]
        SharedPageFeed,
        /// <summary>
        /// ユーザー補助記述子タブの`ユーザー補助記述子`を操作した時
        /// </summary>
        [EditAttribute(null,  isCampaignTab: false)]
        // ReSharper disable once InconsistentNaming
        FeedFolder,
        /// <summary>
        /// キャンペーンタブをフィルタした時
        /// </summary>
        [EditAttribute(typeof(StatusView), false)]
        CampaignStatus,
        /// <summary>
        /// キャンペーンタブをフィルタした時
        /// </summary>
        [EditAttribute(typeof(StatusView), false)]
        AdGroupStatus,
        /// <summary>
        /// アカウントタブの`共有ラベル`を操作した時
        /// </summary>
        [EditAttribute(typeof(SharedLabelEditView))]
        SharedLabel,
    }
}
