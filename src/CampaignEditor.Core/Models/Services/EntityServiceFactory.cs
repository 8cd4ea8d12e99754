/*
 * Builds each typed entity service over one shared editor and one shared repository set, so every
 * service it returns reads and writes through the same objects. Each Create call makes a new
 * instance, with no caching. Any state the services share lives in the editor or the repositories.
 * Nothing here checks for null, so a null editor or repository set is passed on unchanged to every
 * service.
 */
using CampaignEditor.Data.Repositories;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Makes each typed service over the editor and the repository set.
    /// </summary>
    public class EntityServiceFactory : IEntityServiceFactory
    {
        /// <summary>
        /// Shared by every service created here. For the grouped-entity calls, it supplies the
        /// current account id.
        /// </summary>
        private readonly ICampaignEditor _editor;
        /// <summary>
        /// Passed to each service, which reaches its own repository through it, for example
        /// Repository.Account or Repository.AdGroupAd.
        /// </summary>
        private readonly IEntityRepositories _repositories;

        /// <summary>
        /// Both arguments are stored as given and reused for every service this factory creates.
        /// </summary>
        public EntityServiceFactory(ICampaignEditor editor, IEntityRepositories repositories)
        {
            _editor = editor;
            _repositories = repositories;
        }

        /// <summary>
        /// Makes a new AccountService on each call. Two calls give two instances over the same
        /// editor and repositories.
        /// </summary>
        public IAccountService CreateAccountService() => new AccountService(_editor, _repositories);

        public ISharedQuickLinkService CreateSharedQuickLinkService() => new SharedQuickLinkService(_editor, _repositories);

        public ISharedPhoneNumberService CreateSharedPhoneNumberService() => new SharedPhoneNumberService(_editor, _repositories);

        public ISharedCalloutService CreateSharedCalloutService() => new SharedCalloutService(_editor, _repositories);

        public ISharedStructuredSnippetService CreateSharedStructuredSnippetService() => new SharedStructuredSnippetService(_editor, _repositories);

        public ISharedPageFeedService CreateSharedPageFeedService() => new SharedPageFeedService(_editor, _repositories);

        public ISharedLabelService CreateSharedLabelService() => new SharedLabelService(_editor, _repositories);

        public IRetargetingListService CreateRetargetingListService() => new RetargetingListService(_editor, _repositories);

        public IBiddingStrategyService CreateBiddingStrategyService() => new BiddingStrategyService(_editor, _repositories);

        public IFeedFolderService CreateFeedFolderService() => new FeedFolderService(_editor, _repositories);

        public IFeedItemAdCustomizerService CreateFeedItemAdCustomizerService() => new FeedItemAdCustomizerService(_editor, _repositories);

        /// <summary>
        /// The returned service builds grouped entities for the editor's current account, not for
        /// an account passed in.
        /// </summary>
        public IAccountSharedService CreateAccountSharedService() => new AccountSharedService(_editor, _repositories);

        public ISharedCriterionService CreateSharedCriterionService() => new SharedCriterionService(_editor, _repositories);

        public ICampaignService CreateCampaignService() => new CampaignService(_editor, _repositories);

        public IAdGroupService CreateAdGroupService() => new AdGroupService(_editor, _repositories);

        public ICampaignEntitiesStatusService CreateCampaignEntitiesStatusService() => new CampaignEntitiesStatusService(_editor, _repositories);

        public ICampaignCriterionService CreateCampaignCriterionService() => new CampaignCriterionService(_editor, _repositories);

        public IFeedItemQuickLinkService CreateFeedItemQuickLinkService() => new FeedItemQuickLinkService(_editor, _repositories);

        public IFeedItemPhoneNumberService CreateFeedItemPhoneNumberService() => new FeedItemPhoneNumberService(_editor, _repositories);

        public IFeedItemCalloutService CreateFeedItemCalloutService() => new FeedItemCalloutService(_editor, _repositories);

        public IFeedItemStructuredSnippetService CreateFeedItemStructuredSnippetService() => new FeedItemStructuredSnippetService(_editor, _repositories);

        public IGeoTargetService CreateGeoTargetService() => new GeoTargetService(_editor, _repositories);

        public IDayOfTheWeekTimeZoneService CreateDayOfTheWeekTimeZoneService() => new DayOfTheWeekTimeZoneService(_editor, _repositories);

        public IPageFeedTargetService CreatePageFeedTargetService() => new PageFeedTargetService(_editor, _repositories);

        public ICampaignSharedSetService CreateCampaignSharedSetService() => new CampaignSharedSetService(_editor, _repositories);

        /// <summary>
        /// Its Add can create an empty campaign and ad group through the shared repositories when
        /// it is given no keys.
        /// </summary>
        public IAdGroupAdService CreateAdGroupAdService() => new AdGroupAdService(_editor, _repositories);

        public IAdGroupCriterionService CreateAdGroupCriterionService() => new AdGroupCriterionService(_editor, _repositories);

        public ILabelAssociationsService CreateLabelAssociationsService() => new LabelAssociationsService(_editor, _repositories);

        public IErrorInformationService CreateErrorInformationService() => new ErrorInformationService(_editor, _repositories);

        public IFeedAssociationsService CreateFeedAssociationsService() => new FeedAssociationsService(_editor, _repositories);

        public IAdGroupEntitiesStatusService CreateAdGroupEntitiesStatusService() => new AdGroupEntitiesStatusService(_editor, _repositories);

        public IRetargetingListAssociationsService CreateRetargetingListAssociationsService() => new RetargetingListAssociationsService(_editor, _repositories);
    }
}
