/*
 * Builds and holds a process-wide registry of the 32 sponsored search entity types. Each type is
 * created once in the private constructor and exposed two ways: through the ordered list in
 * _collection and through its own typed property. The static Instance property is filled when the
 * type is first initialized, and Reset swaps in a freshly built registry. Each entity type is tied
 * to a table descriptor read from TableInfos.Instance at construction time. The registry therefore
 * depends on TableInfos being set up first, and on it being current whenever Reset runs.
 */
using CampaignEditor.Code;
using CampaignEditor.Resources;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>
	/// Derives from EntityTypeCollectionBase, which supplies the _collection field filled below.
	/// This class adds only the building of the entries and typed shortcuts to them.
	/// </summary>
	public class EntityTypeCollection : EntityTypeCollectionBase
	{
		/// <summary>
		/// Replaces Instance with a new registry built from whatever TableInfos.Instance holds at
		/// this moment. Code that kept a reference to the previous collection, or to one of its
		/// entity types, keeps the old objects and does not see the new ones. Call this after any
		/// reset of the table descriptors so that the new entries point at the current tables.
		/// </summary>
		public static void Reset()
		{
			Instance = new EntityTypeCollection();
		}

		/// <summary>
		/// Private, so the only instances come from the Instance initializer and Reset. Each array
		/// element is an assignment expression: it sets the get-only property and yields that same
		/// object into the list, so a property and its list entry are always one instance. The
		/// first and fifth integer arguments both run 1 to 32 in list order, and both name strings
		/// repeat the property name. An added 33rd type would pass 33 in both places to match the
		/// existing entries.
		/// </summary>
		private EntityTypeCollection()
		{
			// Several entries share one table descriptor, so a table alone does not identify an
			// entity type. FeedItemEntities backs the four Shared quick link, phone number,
			// callout and structured snippet types. FeedAssociations backs the four FeedItem types
			// plus FeedAssociations itself, and CampaignTargetEntities backs GeoTarget and
			// DayOfTheWeekTimeZone. The final lambda runs only when called, so EntityPropertyNames
			// is read at use rather than here. Seven entries return an empty string instead:
			// Account, FeedItemAdCustomizer, CampaignEntitiesStatus, LabelAssociations,
			// ErrorInformation, FeedAssociations and AdGroupEntitiesStatus.
			_collection = new ReadOnlyCodeItemList<EntityType>(new EntityType[] {
				Account = new AccountEntityType(1, EntityTypeCode.SponsoredSearch_Account, "Account", "Account", 1, TableInfos.Instance.AccountEntities, false, () => string.Empty),
				SharedQuickLink = new SharedQuickLinkEntityType(2, EntityTypeCode.SponsoredSearch_SharedQuickLink, "SharedQuickLink", "SharedQuickLink", 2, TableInfos.Instance.FeedItemEntities, true, () => EntityPropertyNames.SponsoredSearch_SharedQuickLink),
				SharedPhoneNumber = new SharedPhoneNumberEntityType(3, EntityTypeCode.SponsoredSearch_SharedPhoneNumber, "SharedPhoneNumber", "SharedPhoneNumber", 3, TableInfos.Instance.FeedItemEntities, true, () => EntityPropertyNames.SponsoredSearch_SharedPhoneNumber),
				SharedCallout = new SharedCalloutEntityType(4, EntityTypeCode.SponsoredSearch_SharedCallout, "SharedCallout", "SharedCallout", 4, TableInfos.Instance.FeedItemEntities, true, () => EntityPropertyNames.SponsoredSearch_SharedCallout),
				SharedStructuredSnippet = new SharedStructuredSnippetEntityType(5, EntityTypeCode.SponsoredSearch_SharedStructuredSnippet, "SharedStructuredSnippet", "SharedStructuredSnippet", 5, TableInfos.Instance.FeedItemEntities, true, () => EntityPropertyNames.SponsoredSearch_SharedStructuredSnippet),
				SharedPageFeed = new SharedPageFeedEntityType(6, EntityTypeCode.SponsoredSearch_SharedPageFeed, "SharedPageFeed", "SharedPageFeed", 6, TableInfos.Instance.PageFeedEntities, true, () => EntityPropertyNames.SponsoredSearch_SharedPageFeed),
				SharedLabel = new SharedLabelEntityType(7, EntityTypeCode.SponsoredSearch_SharedLabel, "SharedLabel", "SharedLabel", 7, TableInfos.Instance.LabelEntities, true, () => EntityPropertyNames.SponsoredSearch_SharedLabel),
				RetargetingList = new RetargetingListEntityType(8, EntityTypeCode.SponsoredSearch_RetargetingList, "RetargetingList", "RetargetingList", 8, TableInfos.Instance.RetargetingListEntities, false, () => EntityPropertyNames.SponsoredSearch_RetargetingList),
				BiddingStrategy = new BiddingStrategyEntityType(9, EntityTypeCode.SponsoredSearch_BiddingStrategy, "BiddingStrategy", "BiddingStrategy", 9, TableInfos.Instance.BiddingStrategy, false, () => EntityPropertyNames.SponsoredSearch_BiddingStrategy),
				FeedFolder = new FeedFolderEntityType(10, EntityTypeCode.SponsoredSearch_FeedFolder, "FeedFolder", "FeedFolder", 10, TableInfos.Instance.FeedFolder, false, () => EntityPropertyNames.SponsoredSearch_FeedFolder),
				FeedItemAdCustomizer = new FeedItemAdCustomizerEntityType(11, EntityTypeCode.SponsoredSearch_FeedItemAdCustomizer, "FeedItemAdCustomizer", "FeedItemAdCustomizer", 11, TableInfos.Instance.FeedItemAdCustomizer, false, () => string.Empty),
				AccountShared = new AccountSharedEntityType(12, EntityTypeCode.SponsoredSearch_AccountShared, "AccountShared", "AccountShared", 12, TableInfos.Instance.AccountSharedEntities, true, () => EntityPropertyNames.SponsoredSearch_AccountShared),
				SharedCriterion = new SharedCriterionEntityType(13, EntityTypeCode.SponsoredSearch_SharedCriterion, "SharedCriterion", "SharedCriterion", 13, TableInfos.Instance.SharedCriterionEntities, true, () => EntityPropertyNames.SponsoredSearch_SharedCriterion),
				Campaign = new CampaignEntityType(14, EntityTypeCode.SponsoredSearch_Campaign, "Campaign", "Campaign", 14, TableInfos.Instance.CampaignEntities, true, () => EntityPropertyNames.SponsoredSearch_Campaign),
				AdGroup = new AdGroupEntityType(15, EntityTypeCode.SponsoredSearch_AdGroup, "AdGroup", "AdGroup", 15, TableInfos.Instance.AdGroupEntities, true, () => EntityPropertyNames.SponsoredSearch_AdGroup),
				CampaignEntitiesStatus = new CampaignEntitiesStatusEntityType(16, EntityTypeCode.SponsoredSearch_CampaignEntitiesStatus, "CampaignEntitiesStatus", "CampaignEntitiesStatus", 16, TableInfos.Instance.CampaignEntitiesStatus, false, () => string.Empty),
				CampaignCriterion = new CampaignCriterionEntityType(17, EntityTypeCode.SponsoredSearch_CampaignCriterion, "CampaignCriterion", "CampaignCriterion", 17, TableInfos.Instance.CampaignCriterionEntities, true, () => EntityPropertyNames.SponsoredSearch_CampaignCriterion),
				FeedItemQuickLink = new FeedItemQuickLinkEntityType(18, EntityTypeCode.SponsoredSearch_FeedItemQuickLink, "FeedItemQuickLink", "FeedItemQuickLink", 18, TableInfos.Instance.FeedAssociations, true, () => EntityPropertyNames.SponsoredSearch_FeedItemQuickLink),
				FeedItemPhoneNumber = new FeedItemPhoneNumberEntityType(19, EntityTypeCode.SponsoredSearch_FeedItemPhoneNumber, "FeedItemPhoneNumber", "FeedItemPhoneNumber", 19, TableInfos.Instance.FeedAssociations, true, () => EntityPropertyNames.SponsoredSearch_FeedItemPhoneNumber),
				FeedItemCallout = new FeedItemCalloutEntityType(20, EntityTypeCode.SponsoredSearch_FeedItemCallout, "FeedItemCallout", "FeedItemCallout", 20, TableInfos.Instance.FeedAssociations, true, () => EntityPropertyNames.SponsoredSearch_FeedItemCallout),
				FeedItemStructuredSnippet = new FeedItemStructuredSnippetEntityType(21, EntityTypeCode.SponsoredSearch_FeedItemStructuredSnippet, "FeedItemStructuredSnippet", "FeedItemStructuredSnippet", 21, TableInfos.Instance.FeedAssociations, true, () => EntityPropertyNames.SponsoredSearch_FeedItemStructuredSnippet),
				GeoTarget = new GeoTargetEntityType(22, EntityTypeCode.SponsoredSearch_GeoTarget, "GeoTarget", "GeoTarget", 22, TableInfos.Instance.CampaignTargetEntities, false, () => EntityPropertyNames.SponsoredSearch_GeoTarget),
				DayOfTheWeekTimeZone = new DayOfTheWeekTimeZoneEntityType(23, EntityTypeCode.SponsoredSearch_DayOfTheWeekTimeZone, "DayOfTheWeekTimeZone", "DayOfTheWeekTimeZone", 23, TableInfos.Instance.CampaignTargetEntities, false, () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone),
				PageFeedTarget = new PageFeedTargetEntityType(24, EntityTypeCode.SponsoredSearch_PageFeedTarget, "PageFeedTarget", "PageFeedTarget", 24, TableInfos.Instance.PageFeedAssociations, false, () => EntityPropertyNames.SponsoredSearch_PageFeedTarget),
				CampaignSharedSet = new CampaignSharedSetEntityType(25, EntityTypeCode.SponsoredSearch_CampaignSharedSet, "CampaignSharedSet", "CampaignSharedSet", 25, TableInfos.Instance.CampaignSharedSetEntities, true, () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet),
				AdGroupAd = new AdGroupAdEntityType(26, EntityTypeCode.SponsoredSearch_AdGroupAd, "AdGroupAd", "AdGroupAd", 26, TableInfos.Instance.AdGroupAdEntities, true, () => EntityPropertyNames.SponsoredSearch_AdGroupAd),
				AdGroupCriterion = new AdGroupCriterionEntityType(27, EntityTypeCode.SponsoredSearch_AdGroupCriterion, "AdGroupCriterion", "AdGroupCriterion", 27, TableInfos.Instance.AdGroupCriterionEntities, true, () => EntityPropertyNames.SponsoredSearch_AdGroupCriterion),
				LabelAssociations = new LabelAssociationsEntityType(28, EntityTypeCode.SponsoredSearch_LabelAssociations, "LabelAssociations", "LabelAssociations", 28, TableInfos.Instance.LabelAssociations, false, () => string.Empty),
				ErrorInformation = new ErrorInformationEntityType(29, EntityTypeCode.SponsoredSearch_ErrorInformation, "ErrorInformation", "ErrorInformation", 29, TableInfos.Instance.ErrorInfomation, false, () => string.Empty),
				FeedAssociations = new FeedAssociationsEntityType(30, EntityTypeCode.SponsoredSearch_FeedAssociations, "FeedAssociations", "FeedAssociations", 30, TableInfos.Instance.FeedAssociations, true, () => string.Empty),
				AdGroupEntitiesStatus = new AdGroupEntitiesStatusEntityType(31, EntityTypeCode.SponsoredSearch_AdGroupEntitiesStatus, "AdGroupEntitiesStatus", "AdGroupEntitiesStatus", 31, TableInfos.Instance.AdGroupEntitiesStatus, false, () => string.Empty),
				RetargetingListAssociations = new RetargetingListAssociationsEntityType(32, EntityTypeCode.SponsoredSearch_RetargetingListAssociations, "RetargetingListAssociations", "RetargetingListAssociations", 32, TableInfos.Instance.RetargetingListAssociations, false, () => EntityPropertyNames.SponsoredSearch_RetargetingListAssociations),
			});
		}

		/// <summary>
		/// Initialized with the type, before any caller can read it, so the first access already
		/// builds the whole registry and reads TableInfos.Instance. The private setter leaves Reset
		/// as the only way to change it from outside the constructor path.
		/// </summary>
		public static EntityTypeCollection Instance { get; private set; } = new EntityTypeCollection();

		/// <summary>
		/// These get-only properties are assigned once, inside the constructor's array initializer,
		/// and each refers to the same object as its entry in _collection, so comparing a list
		/// entry with a property by reference works.
		/// </summary>
		public AccountEntityType Account { get; }
		public SharedQuickLinkEntityType SharedQuickLink { get; }
		public SharedPhoneNumberEntityType SharedPhoneNumber { get; }
		public SharedCalloutEntityType SharedCallout { get; }
		public SharedStructuredSnippetEntityType SharedStructuredSnippet { get; }
		public SharedPageFeedEntityType SharedPageFeed { get; }
		public SharedLabelEntityType SharedLabel { get; }
		public RetargetingListEntityType RetargetingList { get; }
		public BiddingStrategyEntityType BiddingStrategy { get; }
		public FeedFolderEntityType FeedFolder { get; }
		public FeedItemAdCustomizerEntityType FeedItemAdCustomizer { get; }
		public AccountSharedEntityType AccountShared { get; }
		public SharedCriterionEntityType SharedCriterion { get; }
		public CampaignEntityType Campaign { get; }
		public AdGroupEntityType AdGroup { get; }
		public CampaignEntitiesStatusEntityType CampaignEntitiesStatus { get; }
		public CampaignCriterionEntityType CampaignCriterion { get; }
		public FeedItemQuickLinkEntityType FeedItemQuickLink { get; }
		public FeedItemPhoneNumberEntityType FeedItemPhoneNumber { get; }
		public FeedItemCalloutEntityType FeedItemCallout { get; }
		public FeedItemStructuredSnippetEntityType FeedItemStructuredSnippet { get; }
		public GeoTargetEntityType GeoTarget { get; }
		public DayOfTheWeekTimeZoneEntityType DayOfTheWeekTimeZone { get; }
		public PageFeedTargetEntityType PageFeedTarget { get; }
		public CampaignSharedSetEntityType CampaignSharedSet { get; }
		public AdGroupAdEntityType AdGroupAd { get; }
		public AdGroupCriterionEntityType AdGroupCriterion { get; }
		public LabelAssociationsEntityType LabelAssociations { get; }
		public ErrorInformationEntityType ErrorInformation { get; }
		public FeedAssociationsEntityType FeedAssociations { get; }
		public AdGroupEntitiesStatusEntityType AdGroupEntitiesStatus { get; }
		public RetargetingListAssociationsEntityType RetargetingListAssociations { get; }
	}
}
