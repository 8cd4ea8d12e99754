/*
 * Serves as the main entry point for entity work. Two static tables map each entity type to a
 * default-entity factory and to its CLR type. The per-type service properties hand out services
 * built by the injected factory, and the data methods pass straight through to the injected entity
 * store. The default table is built lazily on the first GetDefault call. The CLR-type cache is
 * filled under a lock on the first GetEntityClrType call, by walking AllEntityClrTypes and asking
 * EntityInfo for each type's EntityType. The class derives from MarshalByRefObject, so instances
 * can be used across application domain boundaries through a proxy rather than being copied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Models.Services
{
	public class EntityService : MarshalByRefObject, IEntityService, IEntityStoreService
	{
        /// <summary>
        /// Shared by all instances and null until the first GetDefault call. It caches only the
        /// factory delegates, not the entities they produce.
        /// </summary>
        private static Dictionary<EntityType, Func<IEntity>> _defaultValues;
        /// <summary>
        /// Source of every per-type service returned by the properties below.
        /// </summary>
        private readonly IEntityServiceFactory _factory;
        /// <summary>
        /// Backing store that all add, update, remove and query methods delegate to.
        /// </summary>
        private readonly IEntityStore _entityStore;

		public EntityService(IEntityServiceFactory factory, IEntityStore entityStore)
		{
			_factory = factory;
            _entityStore = entityStore;
		}

        /// <summary>
        /// Looks the type up in the default table and runs its registered GetDefault delegate, so
        /// each call yields whatever that entity's GetDefault produces at that moment. For example,
        /// passing the EntityType cast from EntityInfo.SponsoredSearch.Campaign runs
        /// Entities.Campaign.GetDefault.
        /// </summary>
        public static IEntity GetDefault(EntityType type)
        {
            if (_defaultValues == null)
            {
                // The keys are EntityInfo.SponsoredSearch constants cast to EntityType. Holds the
                // same 32 entity types, in the same order, as AllEntityClrTypes, so a new entity
                // type needs an entry here, an entry there and a service property.
                _defaultValues = new Dictionary<EntityType, Func<IEntity>>{
                    { (EntityType)EntityInfo.SponsoredSearch.Account, Entities.Account.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.SharedQuickLink, Entities.SharedQuickLink.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.SharedPhoneNumber, Entities.SharedPhoneNumber.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.SharedCallout, Entities.SharedCallout.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.SharedStructuredSnippet, Entities.SharedStructuredSnippet.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.SharedPageFeed, Entities.SharedPageFeed.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.SharedLabel, Entities.SharedLabel.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.RetargetingList, Entities.RetargetingList.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.BiddingStrategy, Entities.BiddingStrategy.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.FeedFolder, Entities.FeedFolder.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.FeedItemAdCustomizer, Entities.FeedItemAdCustomizer.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.AccountShared, Entities.AccountShared.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.SharedCriterion, Entities.SharedCriterion.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.Campaign, Entities.Campaign.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.AdGroup, Entities.AdGroup.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.CampaignEntitiesStatus, Entities.CampaignEntitiesStatus.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.CampaignCriterion, Entities.CampaignCriterion.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.FeedItemQuickLink, Entities.FeedItemQuickLink.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.FeedItemPhoneNumber, Entities.FeedItemPhoneNumber.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.FeedItemCallout, Entities.FeedItemCallout.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.FeedItemStructuredSnippet, Entities.FeedItemStructuredSnippet.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.GeoTarget, Entities.GeoTarget.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.DayOfTheWeekTimeZone, Entities.DayOfTheWeekTimeZone.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.PageFeedTarget, Entities.PageFeedTarget.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.CampaignSharedSet, Entities.CampaignSharedSet.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.AdGroupAd, Entities.AdGroupAd.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.AdGroupCriterion, Entities.AdGroupCriterion.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.LabelAssociations, Entities.LabelAssociations.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.ErrorInformation, Entities.ErrorInformation.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.FeedAssociations, Entities.FeedAssociations.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.AdGroupEntitiesStatus, Entities.AdGroupEntitiesStatus.GetDefault },
                    { (EntityType)EntityInfo.SponsoredSearch.RetargetingListAssociations, Entities.RetargetingListAssociations.GetDefault },
                };
            }
            // The Dictionary indexer throws KeyNotFoundException for any EntityType with no entry
            // in the table above.
            return _defaultValues[type].Invoke();
        }

        /// <summary>
        /// Explicit interface implementation that routes interface callers to the static method, so
        /// both kinds of caller share one default table.
        /// </summary>
        IEntity IEntityService.GetDefault(EntityType type)
        {
            return GetDefault(type);
        }

        /// <summary>
        /// An iterator, so each enumeration replays the yields from the start and nothing is
        /// stored. LoadEntityClrTypeCache relies on every type here mapping, through
        /// EntityInfo.GetEntityType, to a distinct EntityType, because a repeated key would make
        /// Dictionary.Add throw.
        /// </summary>
        public static IEnumerable<Type> AllEntityClrTypes {
            get {
                yield return typeof(Entities.Account);
                yield return typeof(Entities.SharedQuickLink);
                yield return typeof(Entities.SharedPhoneNumber);
                yield return typeof(Entities.SharedCallout);
                yield return typeof(Entities.SharedStructuredSnippet);
                yield return typeof(Entities.SharedPageFeed);
                yield return typeof(Entities.SharedLabel);
                yield return typeof(Entities.RetargetingList);
                yield return typeof(Entities.BiddingStrategy);
                yield return typeof(Entities.FeedFolder);
                yield return typeof(Entities.FeedItemAdCustomizer);
                yield return typeof(Entities.AccountShared);
                yield return typeof(Entities.SharedCriterion);
                yield return typeof(Entities.Campaign);
                yield return typeof(Entities.AdGroup);
                yield return typeof(Entities.CampaignEntitiesStatus);
                yield return typeof(Entities.CampaignCriterion);
                yield return typeof(Entities.FeedItemQuickLink);
                yield return typeof(Entities.FeedItemPhoneNumber);
                yield return typeof(Entities.FeedItemCallout);
                yield return typeof(Entities.FeedItemStructuredSnippet);
                yield return typeof(Entities.GeoTarget);
                yield return typeof(Entities.DayOfTheWeekTimeZone);
                yield return typeof(Entities.PageFeedTarget);
                yield return typeof(Entities.CampaignSharedSet);
                yield return typeof(Entities.AdGroupAd);
                yield return typeof(Entities.AdGroupCriterion);
                yield return typeof(Entities.LabelAssociations);
                yield return typeof(Entities.ErrorInformation);
                yield return typeof(Entities.FeedAssociations);
                yield return typeof(Entities.AdGroupEntitiesStatus);
                yield return typeof(Entities.RetargetingListAssociations);
            }
        }

		/// <summary>
		/// This and every following service property call the factory on each access; this class
		/// keeps no reference, so whether repeated reads return the same instance depends entirely
		/// on the factory.
		/// </summary>
		public IAccountService Account {
			get {
				return _factory.CreateAccountService();
			}
		}

		public ISharedQuickLinkService SharedQuickLink {
			get {
				return _factory.CreateSharedQuickLinkService();
			}
		}

		public ISharedPhoneNumberService SharedPhoneNumber {
			get {
				return _factory.CreateSharedPhoneNumberService();
			}
		}

		public ISharedCalloutService SharedCallout {
			get {
				return _factory.CreateSharedCalloutService();
			}
		}

		public ISharedStructuredSnippetService SharedStructuredSnippet {
			get {
				return _factory.CreateSharedStructuredSnippetService();
			}
		}

		public ISharedPageFeedService SharedPageFeed {
			get {
				return _factory.CreateSharedPageFeedService();
			}
		}

		public ISharedLabelService SharedLabel {
			get {
				return _factory.CreateSharedLabelService();
			}
		}

		public IRetargetingListService RetargetingList {
			get {
				return _factory.CreateRetargetingListService();
			}
		}

		public IBiddingStrategyService BiddingStrategy {
			get {
				return _factory.CreateBiddingStrategyService();
			}
		}

		public IFeedFolderService FeedFolder {
			get {
				return _factory.CreateFeedFolderService();
			}
		}

		public IFeedItemAdCustomizerService FeedItemAdCustomizer {
			get {
				return _factory.CreateFeedItemAdCustomizerService();
			}
		}

		public IAccountSharedService AccountShared {
			get {
				return _factory.CreateAccountSharedService();
			}
		}

		public ISharedCriterionService SharedCriterion {
			get {
				return _factory.CreateSharedCriterionService();
			}
		}

		public ICampaignService Campaign {
			get {
				return _factory.CreateCampaignService();
			}
		}

		public IAdGroupService AdGroup {
			get {
				return _factory.CreateAdGroupService();
			}
		}

		public ICampaignEntitiesStatusService CampaignEntitiesStatus {
			get {
				return _factory.CreateCampaignEntitiesStatusService();
			}
		}

		public ICampaignCriterionService CampaignCriterion {
			get {
				return _factory.CreateCampaignCriterionService();
			}
		}

		public IFeedItemQuickLinkService FeedItemQuickLink {
			get {
				return _factory.CreateFeedItemQuickLinkService();
			}
		}

		public IFeedItemPhoneNumberService FeedItemPhoneNumber {
			get {
				return _factory.CreateFeedItemPhoneNumberService();
			}
		}

		public IFeedItemCalloutService FeedItemCallout {
			get {
				return _factory.CreateFeedItemCalloutService();
			}
		}

		public IFeedItemStructuredSnippetService FeedItemStructuredSnippet {
			get {
				return _factory.CreateFeedItemStructuredSnippetService();
			}
		}

		public IGeoTargetService GeoTarget {
			get {
				return _factory.CreateGeoTargetService();
			}
		}

		public IDayOfTheWeekTimeZoneService DayOfTheWeekTimeZone {
			get {
				return _factory.CreateDayOfTheWeekTimeZoneService();
			}
		}

		public IPageFeedTargetService PageFeedTarget {
			get {
				return _factory.CreatePageFeedTargetService();
			}
		}

		public ICampaignSharedSetService CampaignSharedSet {
			get {
				return _factory.CreateCampaignSharedSetService();
			}
		}

		public IAdGroupAdService AdGroupAd {
			get {
				return _factory.CreateAdGroupAdService();
			}
		}

		public IAdGroupCriterionService AdGroupCriterion {
			get {
				return _factory.CreateAdGroupCriterionService();
			}
		}

		public ILabelAssociationsService LabelAssociations {
			get {
				return _factory.CreateLabelAssociationsService();
			}
		}

		public IErrorInformationService ErrorInformation {
			get {
				return _factory.CreateErrorInformationService();
			}
		}

		public IFeedAssociationsService FeedAssociations {
			get {
				return _factory.CreateFeedAssociationsService();
			}
		}

		public IAdGroupEntitiesStatusService AdGroupEntitiesStatus {
			get {
				return _factory.CreateAdGroupEntitiesStatusService();
			}
		}

		public IRetargetingListAssociationsService RetargetingListAssociations {
			get {
				return _factory.CreateRetargetingListAssociationsService();
			}
		}

        /// <summary>
        /// Static and empty until the first GetEntityClrType call. It doubles as the lock object
        /// guarding both the load and the lookups.
        /// </summary>
        static readonly Dictionary<EntityType, Type> _entityClrTypeCache = new Dictionary<EntityType, Type>();
        /// <summary>
        /// Fills the cache with one entry per type from AllEntityClrTypes, keyed by the EntityType
        /// that EntityInfo derives from the CLR type.
        /// </summary>
        private static void LoadEntityClrTypeCache()
        {
			// GetEntityClrType already holds this lock when it calls here. Monitor locks are
			// reentrant for the owning thread, so the nested lock does not deadlock.
			lock (_entityClrTypeCache) {
                foreach (var entityClrType in AllEntityClrTypes)
                    _entityClrTypeCache.Add(EntityInfo.GetEntityType(entityClrType), entityClrType);
            }
        }

        /// <summary>
        /// Returns the CLR entity class for an EntityType, loading the cache on the first call. For
        /// example, the Campaign entity type resolves to typeof(Entities.Campaign).
        /// </summary>
        public static Type GetEntityClrType(EntityType entityType)
        {
            lock (_entityClrTypeCache) {
                // An empty cache means it has not been loaded yet. Nothing in this class clears
                // it, so the load runs only while the cache is still empty.
                if(_entityClrTypeCache.Count <= 0)
                    LoadEntityClrTypeCache();
                // Throws KeyNotFoundException for any entity type that no class in
                // AllEntityClrTypes maps to.
                return _entityClrTypeCache[entityType];
            }
        }

        /// <summary>
        /// The store methods from here on forward to the entity store without checks or
        /// translation. The params arrays let callers pass ids one by one or as an existing array.
        /// </summary>
        public long Add(IEntity entity)
        {
            return _entityStore.Add(entity);
        }

        public void Update(EntityType entityType, UpdateParameter updateValues, params long[] entityIds)
        {
            _entityStore.Update(entityType, updateValues, entityIds);
        }

        public void Update(EntityType entityType, EntityPropertyInfo propertyInfo, object value, params long[] entityIds)
        {
            _entityStore.Update(entityType, propertyInfo, value, entityIds);
        }

        public void Update(UpdateCommand updateCommand)
        {
            _entityStore.Update(updateCommand);
        }

        public void Remove(EntityType entityType, params long[] entityIds)
        {
            _entityStore.Remove(entityType, entityIds);
        }

        /// <summary>
        /// Returns the store's sequence as-is, so any lazy evaluation or enumeration cost belongs
        /// to the store.
        /// </summary>
        public IEnumerable<IEntity> Select(SelectCommand selectCommnad)
        {
            return _entityStore.Select(selectCommnad);
        }

        public IEntity GetById(EntityType entityType, long id)
        {
            return _entityStore.GetById(entityType, id);
        }

        /// <summary>
        /// Count, GetEntityIdList and GetEntityKeyList all take the same Condition filter, so one
        /// filter can drive a count and the matching id or key fetch.
        /// </summary>
        public int Count(EntityType entityType, Condition filter)
        {
            return _entityStore.Count(entityType, filter);
        }

        public long[] GetEntityIdList(EntityType entityType, Condition filter)
        {
            return _entityStore.GetEntityIdList(entityType, filter);
        }

        public EntityKey[] GetEntityKeyList(EntityType entityType, Condition filter)
        {
            return _entityStore.GetEntityKeyList(entityType, filter);
        }
    }
}
