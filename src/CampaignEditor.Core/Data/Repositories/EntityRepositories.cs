/*
 * Gives access to one repository per entity kind, all sharing the same reader and, for a few
 * kinds, the same entity store. Each property creates its repository on first read and keeps it in
 * a backing field, so later reads return the same instance. Enumeration walks the repositories in
 * a fixed order, which creates every one it reaches, and casts each to the non-generic repository
 * interface.
 */
using System.Collections;
using System.Collections.Generic;
using CampaignEditor.Models;

namespace CampaignEditor.Data.Repositories {

    /// <summary>
    /// One repository per entity kind, each made on first use.
    /// </summary>
    public class EntityRepositories : IEntityRepositories {

        /// <summary>
        /// Shared by every repository created here, so they all read through the same reader.
        /// </summary>
        private readonly IEntityReader _reader;
        /// <summary>
        /// Passed only to the Account, Campaign, AdGroup, CampaignCriterion, AdGroupAd and
        /// AdGroupCriterion repositories; all the others get the reader alone.
        /// </summary>
        private readonly IEntityStore _store;

        /// <summary>
        /// Nothing is created here; each repository waits until its property is first read.
        /// </summary>
        public EntityRepositories(IEntityReader reader, IEntityStore store) {
            _reader = reader;
            _store = store;
        }

        /// <summary>
        /// The ?? returns the cached repository when set; otherwise the assignment stores the new
        /// one and yields it as the result.
        /// </summary>
        public IAccountRepository Account => _account ?? (_account = new AccountRepository(_reader, _store));
        /// <summary>
        /// Reader-only kinds such as this one get the SharedQuickLinkRepository class, which adds
        /// nothing to EntityRepository.
        /// </summary>
        public ISharedQuickLinkRepository SharedQuickLink => _sharedQuickLink ?? (_sharedQuickLink = new SharedQuickLinkRepository(_reader));
        public ISharedPhoneNumberRepository SharedPhoneNumber => _sharedPhoneNumber ?? (_sharedPhoneNumber = new SharedPhoneNumberRepository(_reader));
        public ISharedCalloutRepository SharedCallout => _sharedCallout ?? (_sharedCallout = new SharedCalloutRepository(_reader));
        public ISharedStructuredSnippetRepository SharedStructuredSnippet => _sharedStructuredSnippet ?? (_sharedStructuredSnippet = new SharedStructuredSnippetRepository(_reader));
        public ISharedPageFeedRepository SharedPageFeed => _sharedPageFeed ?? (_sharedPageFeed = new SharedPageFeedRepository(_reader));
        public ISharedLabelRepository SharedLabel => _sharedLabel ?? (_sharedLabel = new SharedLabelRepository(_reader));
        public IRetargetingListRepository RetargetingList => _retargetingList ?? (_retargetingList = new RetargetingListRepository(_reader));
        public IBiddingStrategyRepository BiddingStrategy => _biddingStrategy ?? (_biddingStrategy = new BiddingStrategyRepository(_reader));
        public IFeedFolderRepository FeedFolder => _feedFolder ?? (_feedFolder = new FeedFolderRepository(_reader));
        public IFeedItemAdCustomizerRepository FeedItemAdCustomizer => _feedItemAdCustomizer ?? (_feedItemAdCustomizer = new FeedItemAdCustomizerRepository(_reader));
        /// <summary>
        /// AccountShared gets only the reader, unlike Account at the top.
        /// </summary>
        public IAccountSharedRepository AccountShared => _accountShared ?? (_accountShared = new AccountSharedRepository(_reader));
        public ISharedCriterionRepository SharedCriterion => _sharedCriterion ?? (_sharedCriterion = new SharedCriterionRepository(_reader));
        /// <summary>
        /// Campaign needs the store as well as the reader, like Account above.
        /// </summary>
        public ICampaignRepository Campaign => _campaign ?? (_campaign = new CampaignRepository(_reader, _store));
        /// <summary>
        /// AdGroup also gets the store.
        /// </summary>
        public IAdGroupRepository AdGroup => _adGroup ?? (_adGroup = new AdGroupRepository(_reader, _store));
        /// <summary>
        /// CampaignEntitiesStatus comes after Campaign and AdGroup here, and the enumerator keeps
        /// the same order.
        /// </summary>
        public ICampaignEntitiesStatusRepository CampaignEntitiesStatus => _campaignEntitiesStatus ?? (_campaignEntitiesStatus = new CampaignEntitiesStatusRepository(_reader));
        /// <summary>
        /// CampaignCriterion is the fourth of the six repositories that get the store.
        /// </summary>
        public ICampaignCriterionRepository CampaignCriterion => _campaignCriterion ?? (_campaignCriterion = new CampaignCriterionRepository(_reader, _store));
        public IFeedItemQuickLinkRepository FeedItemQuickLink => _feedItemQuickLink ?? (_feedItemQuickLink = new FeedItemQuickLinkRepository(_reader));
        public IFeedItemPhoneNumberRepository FeedItemPhoneNumber => _feedItemPhoneNumber ?? (_feedItemPhoneNumber = new FeedItemPhoneNumberRepository(_reader));
        public IFeedItemCalloutRepository FeedItemCallout => _feedItemCallout ?? (_feedItemCallout = new FeedItemCalloutRepository(_reader));
        public IFeedItemStructuredSnippetRepository FeedItemStructuredSnippet => _feedItemStructuredSnippet ?? (_feedItemStructuredSnippet = new FeedItemStructuredSnippetRepository(_reader));
        public IGeoTargetRepository GeoTarget => _geoTarget ?? (_geoTarget = new GeoTargetRepository(_reader));
        public IDayOfTheWeekTimeZoneRepository DayOfTheWeekTimeZone => _dayOfTheWeekTimeZone ?? (_dayOfTheWeekTimeZone = new DayOfTheWeekTimeZoneRepository(_reader));
        public IPageFeedTargetRepository PageFeedTarget => _pageFeedTarget ?? (_pageFeedTarget = new PageFeedTargetRepository(_reader));
        public ICampaignSharedSetRepository CampaignSharedSet => _campaignSharedSet ?? (_campaignSharedSet = new CampaignSharedSetRepository(_reader));
        /// <summary>
        /// AdGroupAd and AdGroupCriterion, next, are the last two kinds that receive the store.
        /// </summary>
        public IAdGroupAdRepository AdGroupAd => _adGroupAd ?? (_adGroupAd = new AdGroupAdRepository(_reader, _store));
        public IAdGroupCriterionRepository AdGroupCriterion => _adGroupCriterion ?? (_adGroupCriterion = new AdGroupCriterionRepository(_reader, _store));
        /// <summary>
        /// LabelAssociations and the kinds after it get only the reader.
        /// </summary>
        public ILabelAssociationsRepository LabelAssociations => _labelAssociations ?? (_labelAssociations = new LabelAssociationsRepository(_reader));
        /// <summary>
        /// ErrorInformation is read through the same reader as every other kind, and nothing here
        /// treats it differently.
        /// </summary>
        public IErrorInformationRepository ErrorInformation => _errorInformation ?? (_errorInformation = new ErrorInformationRepository(_reader));
        public IFeedAssociationsRepository FeedAssociations => _feedAssociations ?? (_feedAssociations = new FeedAssociationsRepository(_reader));
        public IAdGroupEntitiesStatusRepository AdGroupEntitiesStatus => _adGroupEntitiesStatus ?? (_adGroupEntitiesStatus = new AdGroupEntitiesStatusRepository(_reader));
        /// <summary>
        /// Adding an entity kind means a property here, a backing field below and a yield in the
        /// enumerator; without the yield it is left out of every loop over this object.
        /// </summary>
        public IRetargetingListAssociationsRepository RetargetingListAssociations => _retargetingListAssociations ?? (_retargetingListAssociations = new RetargetingListAssociationsRepository(_reader));

        /// <summary>
        /// Each yield reads the property, so enumerating, even partly, creates the repositories it
        /// reaches, and stopping early leaves the later ones uncreated.
        /// </summary>
        public IEnumerator<IRepository> GetEnumerator() {
            // Each cast to IRepository is checked at run time and throws InvalidCastException for
            // a repository that does not implement it; the EntityRepository base in this document
            // does implement it.
            yield return (IRepository)Account;
            yield return (IRepository)SharedQuickLink;
            yield return (IRepository)SharedPhoneNumber;
            yield return (IRepository)SharedCallout;
            yield return (IRepository)SharedStructuredSnippet;
            yield return (IRepository)SharedPageFeed;
            yield return (IRepository)SharedLabel;
            yield return (IRepository)RetargetingList;
            yield return (IRepository)BiddingStrategy;
            yield return (IRepository)FeedFolder;
            yield return (IRepository)FeedItemAdCustomizer;
            yield return (IRepository)AccountShared;
            yield return (IRepository)SharedCriterion;
            // Campaign is the fourteenth item; the account and shared kinds come first, in the
            // same order as the properties.
            yield return (IRepository)Campaign;
            yield return (IRepository)AdGroup;
            yield return (IRepository)CampaignEntitiesStatus;
            yield return (IRepository)CampaignCriterion;
            yield return (IRepository)FeedItemQuickLink;
            yield return (IRepository)FeedItemPhoneNumber;
            yield return (IRepository)FeedItemCallout;
            yield return (IRepository)FeedItemStructuredSnippet;
            yield return (IRepository)GeoTarget;
            yield return (IRepository)DayOfTheWeekTimeZone;
            yield return (IRepository)PageFeedTarget;
            yield return (IRepository)CampaignSharedSet;
            yield return (IRepository)AdGroupAd;
            yield return (IRepository)AdGroupCriterion;
            yield return (IRepository)LabelAssociations;
            yield return (IRepository)ErrorInformation;
            yield return (IRepository)FeedAssociations;
            yield return (IRepository)AdGroupEntitiesStatus;
            // Thirty-two repositories are yielded in all, one per property.
            yield return (IRepository)RetargetingListAssociations;
        }

        /// <summary>
        /// The non-generic enumerator reuses the typed one, so both give the same sequence.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Each backing field is null until its property is first read and is never reset, so a
        /// repository lives as long as this object and is shared by all its callers.
        /// </summary>
        private IAccountRepository _account;
        private ISharedQuickLinkRepository _sharedQuickLink;
        private ISharedPhoneNumberRepository _sharedPhoneNumber;
        private ISharedCalloutRepository _sharedCallout;
        private ISharedStructuredSnippetRepository _sharedStructuredSnippet;
        private ISharedPageFeedRepository _sharedPageFeed;
        private ISharedLabelRepository _sharedLabel;
        private IRetargetingListRepository _retargetingList;
        private IBiddingStrategyRepository _biddingStrategy;
        private IFeedFolderRepository _feedFolder;
        private IFeedItemAdCustomizerRepository _feedItemAdCustomizer;
        private IAccountSharedRepository _accountShared;
        private ISharedCriterionRepository _sharedCriterion;
        /// <summary>
        /// Once set, this field holds the same CampaignRepository instance for every later Campaign
        /// read.
        /// </summary>
        private ICampaignRepository _campaign;
        private IAdGroupRepository _adGroup;
        private ICampaignEntitiesStatusRepository _campaignEntitiesStatus;
        private ICampaignCriterionRepository _campaignCriterion;
        private IFeedItemQuickLinkRepository _feedItemQuickLink;
        private IFeedItemPhoneNumberRepository _feedItemPhoneNumber;
        private IFeedItemCalloutRepository _feedItemCallout;
        private IFeedItemStructuredSnippetRepository _feedItemStructuredSnippet;
        private IGeoTargetRepository _geoTarget;
        private IDayOfTheWeekTimeZoneRepository _dayOfTheWeekTimeZone;
        private IPageFeedTargetRepository _pageFeedTarget;
        private ICampaignSharedSetRepository _campaignSharedSet;
        private IAdGroupAdRepository _adGroupAd;
        private IAdGroupCriterionRepository _adGroupCriterion;
        private ILabelAssociationsRepository _labelAssociations;
        private IErrorInformationRepository _errorInformation;
        private IFeedAssociationsRepository _feedAssociations;
        private IAdGroupEntitiesStatusRepository _adGroupEntitiesStatus;
        private IRetargetingListAssociationsRepository _retargetingListAssociations;
    }
}
