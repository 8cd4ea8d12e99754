/*
 * Gathers one read-only property per repository, 32 in all, so callers can reach a typed
 * repository by name or enumerate repositories as non-generic IRepository. The typed interfaces
 * shown here, such as IAccountRepository, extend IRepository<T> rather than IRepository, so
 * enumerated objects expose only the untyped members returning IEntity, while the properties give
 * the typed queries.
 */
using System.Collections.Generic;

namespace CampaignEditor.Data.Repositories {

    /// <summary>
    /// 各エンティティのリポジトリをまとめて提供するインターフェイスです。
    /// </summary>
    public interface IEntityRepositories : IEnumerable<IRepository> {

        /// <summary>
        /// Of these properties, Account, Campaign and AdGroup add hierarchical queries beyond
        /// IRepository&lt;T&gt;, and CampaignCriterion, AdGroupAd and AdGroupCriterion add a bulk
        /// Add taking sources plus one create value.
        /// </summary>
        IAccountRepository Account { get; }

        ISharedQuickLinkRepository SharedQuickLink { get; }

        ISharedPhoneNumberRepository SharedPhoneNumber { get; }

        ISharedCalloutRepository SharedCallout { get; }

        ISharedStructuredSnippetRepository SharedStructuredSnippet { get; }

        ISharedPageFeedRepository SharedPageFeed { get; }

        ISharedLabelRepository SharedLabel { get; }

        IRetargetingListRepository RetargetingList { get; }

        IBiddingStrategyRepository BiddingStrategy { get; }

        IFeedFolderRepository FeedFolder { get; }

        IFeedItemAdCustomizerRepository FeedItemAdCustomizer { get; }

        IAccountSharedRepository AccountShared { get; }

        ISharedCriterionRepository SharedCriterion { get; }

        /// <summary>
        /// Campaign and AdGroup both offer GetHierarchical overloads; AdGroup also maps an ad group
        /// id back to a campaign id through GetCampaignId.
        /// </summary>
        ICampaignRepository Campaign { get; }

        IAdGroupRepository AdGroup { get; }

        ICampaignEntitiesStatusRepository CampaignEntitiesStatus { get; }

        ICampaignCriterionRepository CampaignCriterion { get; }

        IFeedItemQuickLinkRepository FeedItemQuickLink { get; }

        IFeedItemPhoneNumberRepository FeedItemPhoneNumber { get; }

        IFeedItemCalloutRepository FeedItemCallout { get; }

        IFeedItemStructuredSnippetRepository FeedItemStructuredSnippet { get; }

        IGeoTargetRepository GeoTarget { get; }

        IDayOfTheWeekTimeZoneRepository DayOfTheWeekTimeZone { get; }

        IPageFeedTargetRepository PageFeedTarget { get; }

        ICampaignSharedSetRepository CampaignSharedSet { get; }

        IAdGroupAdRepository AdGroupAd { get; }

        IAdGroupCriterionRepository AdGroupCriterion { get; }

        ILabelAssociationsRepository LabelAssociations { get; }

        IErrorInformationRepository ErrorInformation { get; }

        IFeedAssociationsRepository FeedAssociations { get; }

        IAdGroupEntitiesStatusRepository AdGroupEntitiesStatus { get; }

        IRetargetingListAssociationsRepository RetargetingListAssociations { get; }
    }
}
