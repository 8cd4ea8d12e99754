/*
 * Single entry point to entity data: it inherits the generic store operations, gives a default
 * entity for any EntityType, and exposes one typed service per entity kind as a property. The
 * properties match the Create methods of IEntityServiceFactory one for one, with the same
 * interface types in the same order.
 */
namespace CampaignEditor.Models.Services {
    public interface IEntityService : IEntityStoreService
    {
        /// <summary>
        /// Takes the EntityType at run time, unlike ITypedEntityService.GetDefault, which is fixed
        /// to one entity type by its generic parameter.
        /// </summary>
        IEntity GetDefault(EntityType type);

        /// <summary>
        /// Of the shown service interfaces, IAccountService is the only one with a read marked on
        /// the common resource; the rest read the account resource.
        /// </summary>
        IAccountService Account { get; }
        ISharedQuickLinkService SharedQuickLink { get; }
        ISharedPhoneNumberService SharedPhoneNumber { get; }
        ISharedCalloutService SharedCallout { get; }
        ISharedStructuredSnippetService SharedStructuredSnippet { get; }
        ISharedPageFeedService SharedPageFeed { get; }
        ISharedLabelService SharedLabel { get; }
        IRetargetingListService RetargetingList { get; }
        IBiddingStrategyService BiddingStrategy { get; }
        IFeedFolderService FeedFolder { get; }
        IFeedItemAdCustomizerService FeedItemAdCustomizer { get; }
        IAccountSharedService AccountShared { get; }
        ISharedCriterionService SharedCriterion { get; }
        /// <summary>
        /// ICampaignService also brings the grouped edit read through ICampaignEditGetService, as
        /// the other entity services with an EditGet interface do.
        /// </summary>
        ICampaignService Campaign { get; }
        IAdGroupService AdGroup { get; }
        ICampaignEntitiesStatusService CampaignEntitiesStatus { get; }
        ICampaignCriterionService CampaignCriterion { get; }
        IFeedItemQuickLinkService FeedItemQuickLink { get; }
        IFeedItemPhoneNumberService FeedItemPhoneNumber { get; }
        IFeedItemCalloutService FeedItemCallout { get; }
        IFeedItemStructuredSnippetService FeedItemStructuredSnippet { get; }
        IGeoTargetService GeoTarget { get; }
        IDayOfTheWeekTimeZoneService DayOfTheWeekTimeZone { get; }
        IPageFeedTargetService PageFeedTarget { get; }
        ICampaignSharedSetService CampaignSharedSet { get; }
        IAdGroupAdService AdGroupAd { get; }
        IAdGroupCriterionService AdGroupCriterion { get; }
        ILabelAssociationsService LabelAssociations { get; }
        IErrorInformationService ErrorInformation { get; }
        IFeedAssociationsService FeedAssociations { get; }
        IAdGroupEntitiesStatusService AdGroupEntitiesStatus { get; }
        IRetargetingListAssociationsService RetargetingListAssociations { get; }
    }
}
