/*
 * Builds one shared registry of table descriptions for sponsored-search data, exposing each table
 * both as a typed property and through enumeration in a fixed order. The private constructor
 * creates every TableInfo, then wires relations in two passes: first each table resolves its
 * parents by name from a dictionary of all tables, then each table sets up its children with the
 * whole registry in hand. Because the constructor runs only when Instance is initialized, all of
 * this wiring finishes before any caller can read a table.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
    public class TableInfos : IEnumerable<TableInfo>
    {
        /// <summary>
        /// Holds the tables in construction order; GetEnumerator walks this list, so enumeration
        /// order matches the initializer below, and nothing is added to it after the constructor.
        /// </summary>
        private readonly List<TableInfo> _list = new List<TableInfo>();

        private TableInfos()
        {
            // Each assignment stores the new table in its getter-only property and also yields it
            // as an array element, so a property and its list entry are the same object.
            _list.AddRange(new TableInfo[]
            {
                AccountEntities = new AccountEntitiesTableInfo(),
                FeedItemEntities = new FeedItemEntitiesTableInfo(),
                PageFeedEntities = new PageFeedEntitiesTableInfo(),
                LabelEntities = new LabelEntitiesTableInfo(),
                RetargetingListEntities = new RetargetingListEntitiesTableInfo(),
                BiddingStrategy = new BiddingStrategyTableInfo(),
                FeedFolder = new FeedFolderTableInfo(),
                FeedItemAdCustomizer = new FeedItemAdCustomizerTableInfo(),
                AccountSharedEntities = new AccountSharedEntitiesTableInfo(),
                SharedCriterionEntities = new SharedCriterionEntitiesTableInfo(),
                CampaignEntities = new CampaignEntitiesTableInfo(),
                AdGroupEntities = new AdGroupEntitiesTableInfo(),
                CampaignEntitiesStatus = new CampaignEntitiesStatusTableInfo(),
                CampaignBidMultiplierBeforeEntities = new CampaignBidMultiplierBeforeEntitiesTableInfo(),
                CampaignCriterionEntities = new CampaignCriterionEntitiesTableInfo(),
                FeedAssociations = new FeedAssociationsTableInfo(),
                CampaignTargetEntities = new CampaignTargetEntitiesTableInfo(),
                PageFeedAssociations = new PageFeedAssociationsTableInfo(),
                CampaignSharedSetEntities = new CampaignSharedSetEntitiesTableInfo(),
                AdGroupAdEntities = new AdGroupAdEntitiesTableInfo(),
                AdGroupCriterionEntities = new AdGroupCriterionEntitiesTableInfo(),
                LabelAssociations = new LabelAssociationsTableInfo(),
                ErrorInfomation = new ErrorInfomationTableInfo(),
                AdGroupEntitiesStatus = new AdGroupEntitiesStatusTableInfo(),
                AdGroupBidMultiplierBeforeEntities = new AdGroupBidMultiplierBeforeEntitiesTableInfo(),
                RetargetingListAssociations = new RetargetingListAssociationsTableInfo(),
                RetargetingListRuleGroup = new RetargetingListRuleGroupTableInfo(),
                RetargetingListLogicalGroup = new RetargetingListLogicalGroupTableInfo(),
                Version = new VersionTableInfo(),
                ConversionTracker = new ConversionTrackerTableInfo(),
                SettingInformations = new SettingInformationsTableInfo()
            });

            // Keys the tables by Name for parent lookup; ToDictionary throws ArgumentException if
            // two tables share a Name, which would abort building the whole registry.
            var tmpDic = _list.ToDictionary(ti => ti.Name, ti => ti);
            // Parents are resolved for every table before any SetChildRelation call, so each
            // table's parent list is already in place when child relations are set up.
            _list.ForEach(ti => ti.SetParentRelation(tmpDic));
            // Child setup receives the registry itself rather than the dictionary; the registry is
            // still inside its constructor here, but _list and every property are already filled.
            _list.ForEach(ti => ti.SetChildRelation(this));
        }

        public AccountEntitiesTableInfo AccountEntities { get; }
        public FeedItemEntitiesTableInfo FeedItemEntities { get; }
        public PageFeedEntitiesTableInfo PageFeedEntities { get; }
        public LabelEntitiesTableInfo LabelEntities { get; }
        public RetargetingListEntitiesTableInfo RetargetingListEntities { get; }
        public BiddingStrategyTableInfo BiddingStrategy { get; }
        public FeedFolderTableInfo FeedFolder { get; }
        public FeedItemAdCustomizerTableInfo FeedItemAdCustomizer { get; }
        public AccountSharedEntitiesTableInfo AccountSharedEntities { get; }
        public SharedCriterionEntitiesTableInfo SharedCriterionEntities { get; }
        public CampaignEntitiesTableInfo CampaignEntities { get; }
        public AdGroupEntitiesTableInfo AdGroupEntities { get; }
        public CampaignEntitiesStatusTableInfo CampaignEntitiesStatus { get; }
        public CampaignBidMultiplierBeforeEntitiesTableInfo CampaignBidMultiplierBeforeEntities { get; }
        public CampaignCriterionEntitiesTableInfo CampaignCriterionEntities { get; }
        public FeedAssociationsTableInfo FeedAssociations { get; }
        public CampaignTargetEntitiesTableInfo CampaignTargetEntities { get; }
        public PageFeedAssociationsTableInfo PageFeedAssociations { get; }
        public CampaignSharedSetEntitiesTableInfo CampaignSharedSetEntities { get; }
        public AdGroupAdEntitiesTableInfo AdGroupAdEntities { get; }
        public AdGroupCriterionEntitiesTableInfo AdGroupCriterionEntities { get; }
        public LabelAssociationsTableInfo LabelAssociations { get; }
        public ErrorInfomationTableInfo ErrorInfomation { get; }
        public AdGroupEntitiesStatusTableInfo AdGroupEntitiesStatus { get; }
        public AdGroupBidMultiplierBeforeEntitiesTableInfo AdGroupBidMultiplierBeforeEntities { get; }
        public RetargetingListAssociationsTableInfo RetargetingListAssociations { get; }
        public RetargetingListRuleGroupTableInfo RetargetingListRuleGroup { get; }
        public RetargetingListLogicalGroupTableInfo RetargetingListLogicalGroup { get; }
        public VersionTableInfo Version { get; }
        public ConversionTrackerTableInfo ConversionTracker { get; }
        public SettingInformationsTableInfo SettingInformations { get; }

        public IEnumerator<TableInfo> GetEnumerator() => _list.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        /// <summary>
        /// Set by a static initializer, so the private constructor runs once per process; an
        /// exception thrown while building reaches callers as a TypeInitializationException.
        /// </summary>
        public static TableInfos Instance { get; } = new TableInfos();
    }
}
