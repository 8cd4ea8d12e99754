/*
 * Repositories for the account, campaign, ad group, ad and criterion records. Reads go through the
 * base repository's Reader, and new records go through the entity store. The tree views are built
 * in memory: each builds a lookup of every child row keyed by its parent id, then turns each
 * parent into a node with Node. The bulk Add methods all share one step. It makes a default record
 * per source, copies the source's and then the value's properties onto it, and sends the whole
 * list to the store in one call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Models;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Values;

namespace CampaignEditor.Data.Repositories {

    /// <summary>
    /// Entity repository that also creates records through the entity store (so they are
    /// validated and announced like any other write).
    /// </summary>
    public abstract class StoreEntityRepository<TEntity> : EntityRepository<TEntity> where TEntity : IEntity {

        protected StoreEntityRepository(IEntityReader reader, IEntityStore store) : base(reader) {
            Store = store;
        }

        protected IEntityStore Store { get; }

        /// <summary>
        /// Adds one new record per source: the default record with the source's and then the
        /// value's properties copied on. Returns the new entity ids.
        /// </summary>
        protected IEnumerable<long> Add<TSource>(IEnumerable<TSource> sources, object value, Func<IEntity> createDefault, Action<TSource, IEntity> fill = null) {
            // Select is lazy. ToList makes createDefault run exactly once per source, so the Count
            // check and Store.Add both see the same entity objects instead of rebuilding them on
            // each enumeration.
            var entities = sources.Select(source => {
                var entity = createDefault();
                // The value is copied after the source, so where both carry a property the value's
                // copy is applied last.
                CopyValues(source, entity);
                if (value != null) {
                    CopyValues(value, entity);
                }
                // fill runs after both copies, so it can read or override anything they set.
                fill?.Invoke(source, entity);
                return entity;
            }).ToList();
            // With no sources the store is never called and an empty sequence comes back.
            // Otherwise the returned ids are taken at once into a list.
            return entities.Count == 0 ? Enumerable.Empty<long>() : Store.Add(entities, EntityType).ToList();
        }

        /// <summary>
        /// Tree node of a record: its id, name and shape, with how many children it has and how
        /// many of those are not being removed.
        /// </summary>
        protected static HierarchicalEntity Node(long id, string name, EntityShape? shape, IEnumerable<EntityShape?> childShapes) {
            // The shapes are counted twice below, so the sequence is enumerated only once here.
            var shapes = childShapes.ToList();
            // A null shape becomes default(EntityShape); the account node always passes null. A
            // child whose shape is null is not Remove, so it counts as active. Example: child
            // shapes [Remove, null, Remove] give ChildrenCount 3 and ActiveChildrenCount 1.
            return new HierarchicalEntity {
                Id = id,
                Name = name,
                Shape = (int)(shape ?? default(EntityShape)),
                ChildrenCount = shapes.Count,
                ActiveChildrenCount = shapes.Count(s => s != EntityShape.Remove),
            };
        }
    }

    public class AccountRepository : StoreEntityRepository<Account>, IAccountRepository {

        public AccountRepository(IEntityReader reader, IEntityStore store) : base(reader, store) { }

        public HierarchicalEntity GetHierarchical(long accountId) {
            var account = FindByEntityId(accountId);
            // An unknown account id gives no node rather than an empty one.
            if (account == null) {
                return null;
            }
            // Every campaign is read and then filtered in memory by account id.
            var campaigns = new EntityRepository<Campaign>(Reader).GetAll().Where(c => c.AccountId == accountId);
            return Node(account.AccountId, account.AccountName, null, campaigns.Select(c => c.Shape));
        }
    }

    public class CampaignRepository : StoreEntityRepository<Campaign>, ICampaignRepository {

        public CampaignRepository(IEntityReader reader, IEntityStore store) : base(reader, store) { }

        private EntityRepository<AdGroup> AdGroups => new EntityRepository<AdGroup>(Reader);

        /// <summary>
        /// The condition is written against the list-item type but runs as a select on the campaign
        /// entity type, and each row is mapped with ToItem.
        /// </summary>
        public CampaignListItem[] GetCampaignListItem(Expression<Func<CampaignListItem, bool>> whereCondition)
            => Reader.Query(new Commands.SelectCommand(EntityType, Condition.Create(whereCondition)))
                .Select(ToItem<CampaignListItem>).ToArray();

        /// <summary>
        /// Adds a campaign of the given type with default values; returns its campaign id.
        /// </summary>
        public long AddEmpty(CampaignType campaignType) {
            var campaign = Campaign.GetDefault();
            campaign.CampaignType = campaignType;
            return Store.Add(campaign);
        }

        /// <summary>
        /// Distinct lists a campaign once however many ad groups it has.
        /// </summary>
        public long[] GetHasAdGroupCampaignIds() => AdGroups.GetAll().Select(a => a.CampaignId).Distinct().ToArray();

        public long[] GetHasAdGroupCampaignIds(Expression<Func<AdGroup, bool>> whereCondition)
            => AdGroups.Get(whereCondition).Select(a => a.CampaignId).Distinct().ToArray();

        public Campaign[] GetByAdGroup(Expression<Func<AdGroup, bool>> whereCondition) {
            // Only campaigns with at least one ad group matching the condition are returned. The
            // HashSet keeps the per-campaign check cheap.
            var ids = new HashSet<long>(GetHasAdGroupCampaignIds(whereCondition));
            return GetAll().Where(c => ids.Contains(c.CampaignId)).ToArray();
        }

        /// <summary>
        /// A null campaign type applies no type filter.
        /// </summary>
        public IEnumerable<HierarchicalEntity> GetHierarchical(CampaignType? campaignType)
            => Hierarchy(GetAll().Where(c => campaignType == null || c.CampaignType == campaignType));

        /// <summary>
        /// Campaigns whose name contains the text (all when it is empty).
        /// </summary>
        public IEnumerable<HierarchicalEntity> GetHierarchical(string searchCondtion)
            => Hierarchy(GetAll().Where(c => string.IsNullOrEmpty(searchCondtion) || (c.CampaignName ?? "").Contains(searchCondtion)));

        private IEnumerable<HierarchicalEntity> Hierarchy(IEnumerable<Campaign> campaigns) {
            // All ad groups are read once. A campaign with none gets an empty group from the
            // lookup, so its counts are 0.
            var adGroups = AdGroups.GetAll().ToLookup(a => a.CampaignId);
            return campaigns.Select(c => Node(c.CampaignId, c.CampaignName, c.Shape, adGroups[c.CampaignId].Select(a => a.Shape))).ToList();
        }
    }

    public class AdGroupRepository : StoreEntityRepository<AdGroup>, IAdGroupRepository {

        public AdGroupRepository(IEntityReader reader, IEntityStore store) : base(reader, store) { }

        public AdGroupListItem[] GetAdGroupListItem(Expression<Func<AdGroupListItem, bool>> whereCondition)
            => Reader.Query(new Commands.SelectCommand(EntityType, Condition.Create(whereCondition)))
                .Select(ToItem<AdGroupListItem>).ToArray();

        /// <summary>
        /// Adds an ad group with default values to the campaign; returns its ad group id.
        /// </summary>
        public long AddEmpty(long accountId, long campaignId) {
            var adGroup = AdGroup.GetDefault();
            adGroup.AccountId = accountId;
            adGroup.CampaignId = campaignId;
            return Store.Add(adGroup);
        }

        public IEnumerable<long> Add(IEnumerable<AdGroupSource> sources, AdGroupCreateValue value)
            => Add(sources, value, AdGroup.GetDefault);

        /// <summary>
        /// The ad groups of the campaign, each with its ads as children.
        /// </summary>
        public IEnumerable<HierarchicalEntity> GetHierarchical(long campaignId) {
            // The same single-read lookup as for campaigns, here grouping every ad by its ad group
            // id.
            var ads = new EntityRepository<AdGroupAd>(Reader).GetAll().ToLookup(a => a.AdGroupId);
            return GetAll().Where(a => a.CampaignId == campaignId)
                .Select(a => Node(a.AdGroupId, a.AdGroupName, a.Shape, ads[a.AdGroupId].Select(ad => ad.Shape)))
                .ToList();
        }

        /// <summary>
        /// Campaigns of the type (all when null) with their ad groups, where the campaign or ad
        /// group name contains the text; a campaign without a matching ad group is listed once
        /// with no ad group. At most limit rows.
        /// </summary>
        public IEnumerable<CampaignAndAdGroup> GetHierarchical(CampaignType? campaignType, string searchCondtion, int limit) {
            // A null or empty search matches every name. A null name is treated as empty, so it
            // only matches an empty search. string.Contains is case-sensitive.
            bool Match(string name) => string.IsNullOrEmpty(searchCondtion) || (name ?? "").Contains(searchCondtion);
            var adGroups = GetAll().ToLookup(a => a.CampaignId);
            // Take counts output rows after each campaign is expanded into its ad groups. The
            // limit can therefore stop partway through one campaign's ad groups.
            return new EntityRepository<Campaign>(Reader).GetAll()
                .Where(c => campaignType == null || c.CampaignType == campaignType)
                .SelectMany(c => {
                    // A campaign whose name matches keeps all its ad groups. Example: with search
                    // "sale", campaign "Summer sale" with 3 ad groups gives 3 rows. Campaign
                    // "Winter" with ad groups "sale A" and "B" gives 1 row.
                    var matches = adGroups[c.CampaignId].Where(a => Match(c.CampaignName) || Match(a.AdGroupName)).ToList();
                    // No ad group passed the test, either because the campaign has none or because
                    // neither name matched. The campaign then appears as a single row with no ad
                    // group, but only if its own name matches.
                    if (matches.Count == 0) {
                        return Match(c.CampaignName)
                            ? new[] { new CampaignAndAdGroup { CampaignId = c.CampaignId, CampaignName = c.CampaignName, CampaignShape = (int)(c.Shape ?? default(EntityShape)) } }
                            : new CampaignAndAdGroup[0];
                    }
                    // AdGroupId, AdGroupName and AdGroupShape are set only on these rows.
                    // AdGroupShape keeps null instead of falling back to the default shape.
                    return matches.Select(a => new CampaignAndAdGroup {
                        CampaignId = c.CampaignId,
                        CampaignName = c.CampaignName,
                        CampaignShape = (int)(c.Shape ?? default(EntityShape)),
                        AdGroupId = a.AdGroupId,
                        AdGroupName = a.AdGroupName,
                        AdGroupShape = (int?)a.Shape,
                    }).ToArray();
                })
                .Take(limit)
                .ToList();
        }

        /// <summary>
        /// adGroupId must name an existing ad group, because the found record's CampaignId is read
        /// directly.
        /// </summary>
        public long GetCampaignId(long adGroupId) => FindByEntityId(adGroupId).CampaignId;
    }

    public class AdGroupAdRepository : StoreEntityRepository<AdGroupAd>, IAdGroupAdRepository {

        public AdGroupAdRepository(IEntityReader reader, IEntityStore store) : base(reader, store) { }

        /// <summary>
        /// This and the other criterion Add methods pass no fill step, so each new record is the
        /// type's default plus the copied source and value properties.
        /// </summary>
        public IEnumerable<long> Add(IEnumerable<AdGroupAdSource> sources, AdGroupAdCreateValue value)
            => Add(sources, value, AdGroupAd.GetDefault);
    }

    public class AdGroupCriterionRepository : StoreEntityRepository<AdGroupCriterion>, IAdGroupCriterionRepository {

        public AdGroupCriterionRepository(IEntityReader reader, IEntityStore store) : base(reader, store) { }

        public IEnumerable<long> Add(IEnumerable<AdGroupCriterionSource> sources, AdGroupCriterionCreateValue value)
            => Add(sources, value, AdGroupCriterion.GetDefault);
    }

    public class CampaignCriterionRepository : StoreEntityRepository<CampaignCriterion>, ICampaignCriterionRepository {

        public CampaignCriterionRepository(IEntityReader reader, IEntityStore store) : base(reader, store) { }

        public IEnumerable<long> Add(IEnumerable<CampaignCriterionSource> sources, CampaignCriterionCreateValue value)
            => Add(sources, value, CampaignCriterion.GetDefault);
    }
}
