/*
 * Creates each per-entity service through its own method; the 32 methods return the same
 * interfaces, in the same order, as the properties of IEntityService.
 */
namespace CampaignEditor.Models.Services
{
    public interface IEntityServiceFactory
    {
        /// <summary>
        /// Returns IAccountService, whose hierarchy read is the only shown read on the common
        /// resource instead of the account resource.
        /// </summary>
        IAccountService CreateAccountService();
        ISharedQuickLinkService CreateSharedQuickLinkService();
        ISharedPhoneNumberService CreateSharedPhoneNumberService();
        ISharedCalloutService CreateSharedCalloutService();
        ISharedStructuredSnippetService CreateSharedStructuredSnippetService();
        ISharedPageFeedService CreateSharedPageFeedService();
        ISharedLabelService CreateSharedLabelService();
        IRetargetingListService CreateRetargetingListService();
        /// <summary>
        /// The bidding strategy service adds a lookup by a nullable strategy type on top of the
        /// typed reads.
        /// </summary>
        IBiddingStrategyService CreateBiddingStrategyService();
        IFeedFolderService CreateFeedFolderService();
        IFeedItemAdCustomizerService CreateFeedItemAdCustomizerService();
        IAccountSharedService CreateAccountSharedService();
        ISharedCriterionService CreateSharedCriterionService();
        /// <summary>
        /// The campaign service returned here adds list items, campaign ids that have ad groups and
        /// hierarchy lookups to the typed reads.
        /// </summary>
        ICampaignService CreateCampaignService();
        IAdGroupService CreateAdGroupService();
        ICampaignEntitiesStatusService CreateCampaignEntitiesStatusService();
        ICampaignCriterionService CreateCampaignCriterionService();
        IFeedItemQuickLinkService CreateFeedItemQuickLinkService();
        IFeedItemPhoneNumberService CreateFeedItemPhoneNumberService();
        IFeedItemCalloutService CreateFeedItemCalloutService();
        IFeedItemStructuredSnippetService CreateFeedItemStructuredSnippetService();
        IGeoTargetService CreateGeoTargetService();
        IDayOfTheWeekTimeZoneService CreateDayOfTheWeekTimeZoneService();
        IPageFeedTargetService CreatePageFeedTargetService();
        ICampaignSharedSetService CreateCampaignSharedSetService();
        /// <summary>
        /// The services returned here and by the next method have a bulk add marked to read and
        /// write the account resource.
        /// </summary>
        IAdGroupAdService CreateAdGroupAdService();
        IAdGroupCriterionService CreateAdGroupCriterionService();
        ILabelAssociationsService CreateLabelAssociationsService();
        IErrorInformationService CreateErrorInformationService();
        IFeedAssociationsService CreateFeedAssociationsService();
        IAdGroupEntitiesStatusService CreateAdGroupEntitiesStatusService();
        IRetargetingListAssociationsService CreateRetargetingListAssociationsService();
    }
}
