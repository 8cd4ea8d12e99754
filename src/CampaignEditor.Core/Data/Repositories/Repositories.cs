/*
 * Declares the reader-only repository classes, one per entity kind, each an EntityRepository of
 * that entity type that implements the kind's own interface. Every constructor just passes the
 * reader to the base, so all reads come from the inherited methods and the entity type is found
 * from the type argument. EntityRepositories creates each class on first use.
 */
using CampaignEditor.Models.Entities;

namespace CampaignEditor.Data.Repositories {

    /// <summary>
    /// Adds no members; FindById, FindByIds, GetAll and the paged and filtered Get overloads all
    /// come from the base.
    /// </summary>
    public class SharedQuickLinkRepository : EntityRepository<SharedQuickLink>, ISharedQuickLinkRepository {
        /// <summary>
        /// Only the reader is passed, so no store reaches these classes.
        /// </summary>
        public SharedQuickLinkRepository(IEntityReader reader) : base(reader) { }
    }

    public class SharedPhoneNumberRepository : EntityRepository<SharedPhoneNumber>, ISharedPhoneNumberRepository {
        public SharedPhoneNumberRepository(IEntityReader reader) : base(reader) { }
    }

    public class SharedCalloutRepository : EntityRepository<SharedCallout>, ISharedCalloutRepository {
        public SharedCalloutRepository(IEntityReader reader) : base(reader) { }
    }

    public class SharedStructuredSnippetRepository : EntityRepository<SharedStructuredSnippet>, ISharedStructuredSnippetRepository {
        public SharedStructuredSnippetRepository(IEntityReader reader) : base(reader) { }
    }

    public class SharedPageFeedRepository : EntityRepository<SharedPageFeed>, ISharedPageFeedRepository {
        public SharedPageFeedRepository(IEntityReader reader) : base(reader) { }
    }

    public class SharedLabelRepository : EntityRepository<SharedLabel>, ISharedLabelRepository {
        public SharedLabelRepository(IEntityReader reader) : base(reader) { }
    }

    /// <summary>
    /// Get(limit, offset) on this kind pages over all rows through the select command's offset and
    /// limit.
    /// </summary>
    public class RetargetingListRepository : EntityRepository<RetargetingList>, IRetargetingListRepository {
        public RetargetingListRepository(IEntityReader reader) : base(reader) { }
    }

    /// <summary>
    /// A missing id makes FindById return null rather than throw, as in every class here.
    /// </summary>
    public class BiddingStrategyRepository : EntityRepository<BiddingStrategy>, IBiddingStrategyRepository {
        public BiddingStrategyRepository(IEntityReader reader) : base(reader) { }
    }

    public class FeedFolderRepository : EntityRepository<FeedFolder>, IFeedFolderRepository {
        public FeedFolderRepository(IEntityReader reader) : base(reader) { }
    }

    public class FeedItemAdCustomizerRepository : EntityRepository<FeedItemAdCustomizer>, IFeedItemAdCustomizerRepository {
        public FeedItemAdCustomizerRepository(IEntityReader reader) : base(reader) { }
    }

    /// <summary>
    /// Despite its name, this kind uses the plain base; it is not the AccountRepository, which also
    /// takes a store.
    /// </summary>
    public class AccountSharedRepository : EntityRepository<AccountShared>, IAccountSharedRepository {
        public AccountSharedRepository(IEntityReader reader) : base(reader) { }
    }

    public class SharedCriterionRepository : EntityRepository<SharedCriterion>, ISharedCriterionRepository {
        public SharedCriterionRepository(IEntityReader reader) : base(reader) { }
    }

    /// <summary>
    /// FindByEntityId returns the first row whose entity id matches, or default when none does.
    /// </summary>
    public class CampaignEntitiesStatusRepository : EntityRepository<CampaignEntitiesStatus>, ICampaignEntitiesStatusRepository {
        public CampaignEntitiesStatusRepository(IEntityReader reader) : base(reader) { }
    }

    public class FeedItemQuickLinkRepository : EntityRepository<FeedItemQuickLink>, IFeedItemQuickLinkRepository {
        public FeedItemQuickLinkRepository(IEntityReader reader) : base(reader) { }
    }

    public class FeedItemPhoneNumberRepository : EntityRepository<FeedItemPhoneNumber>, IFeedItemPhoneNumberRepository {
        public FeedItemPhoneNumberRepository(IEntityReader reader) : base(reader) { }
    }

    public class FeedItemCalloutRepository : EntityRepository<FeedItemCallout>, IFeedItemCalloutRepository {
        public FeedItemCalloutRepository(IEntityReader reader) : base(reader) { }
    }

    public class FeedItemStructuredSnippetRepository : EntityRepository<FeedItemStructuredSnippet>, IFeedItemStructuredSnippetRepository {
        public FeedItemStructuredSnippetRepository(IEntityReader reader) : base(reader) { }
    }

    /// <summary>
    /// Get with an expression turns it into a condition through Condition.Create before the query.
    /// </summary>
    public class GeoTargetRepository : EntityRepository<GeoTarget>, IGeoTargetRepository {
        public GeoTargetRepository(IEntityReader reader) : base(reader) { }
    }

    public class DayOfTheWeekTimeZoneRepository : EntityRepository<DayOfTheWeekTimeZone>, IDayOfTheWeekTimeZoneRepository {
        public DayOfTheWeekTimeZoneRepository(IEntityReader reader) : base(reader) { }
    }

    public class PageFeedTargetRepository : EntityRepository<PageFeedTarget>, IPageFeedTargetRepository {
        public PageFeedTargetRepository(IEntityReader reader) : base(reader) { }
    }

    public class CampaignSharedSetRepository : EntityRepository<CampaignSharedSet>, ICampaignSharedSetRepository {
        public CampaignSharedSetRepository(IEntityReader reader) : base(reader) { }
    }

    /// <summary>
    /// GetAll uses the empty condition with no limit, so it returns every row of this kind at once.
    /// </summary>
    public class LabelAssociationsRepository : EntityRepository<LabelAssociations>, ILabelAssociationsRepository {
        public LabelAssociationsRepository(IEntityReader reader) : base(reader) { }
    }

    /// <summary>
    /// The IRepository view of this class returns the same rows as IEntity arrays.
    /// </summary>
    public class ErrorInformationRepository : EntityRepository<ErrorInformation>, IErrorInformationRepository {
        public ErrorInformationRepository(IEntityReader reader) : base(reader) { }
    }

    public class FeedAssociationsRepository : EntityRepository<FeedAssociations>, IFeedAssociationsRepository {
        public FeedAssociationsRepository(IEntityReader reader) : base(reader) { }
    }

    /// <summary>
    /// Its entity type comes from EntityInfo.GetEntityType on the type argument, recomputed on
    /// every read of EntityType.
    /// </summary>
    public class AdGroupEntitiesStatusRepository : EntityRepository<AdGroupEntitiesStatus>, IAdGroupEntitiesStatusRepository {
        public AdGroupEntitiesStatusRepository(IEntityReader reader) : base(reader) { }
    }

    /// <summary>
    /// The last class here; EntityRepositories creates it through its RetargetingListAssociations
    /// property.
    /// </summary>
    public class RetargetingListAssociationsRepository : EntityRepository<RetargetingListAssociations>, IRetargetingListAssociationsRepository {
        public RetargetingListAssociationsRepository(IEntityReader reader) : base(reader) { }
    }
}
