/*
 * Routes property edits to a per-entity-type edit-set service, and passes edit-area height
 * settings through to the editor. The service table is built once per EditService instance and
 * keyed by the EntityType objects from EntityTypeCollection.Instance, so SetValue must be given
 * those same instances. Reading, writing and removing heights need no table lookup and touch only
 * the editor's stored settings.
 */
using System.Collections.Generic;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// The edit area's service: each entity type's values go through its legacy edit-set service,
    /// and the edit area heights are the editor's setting information.
    /// </summary>
    public class EditService : IEditService
    {
        /// <summary>
        /// Used only by the height methods; SetValue never touches it.
        /// </summary>
        private readonly ICampaignEditor _editor;

        /// <summary>
        /// Keys compare as EntityType objects. Listing one type twice would make the initializer
        /// throw ArgumentException when the service is constructed. Types not listed, such as
        /// Account, have no edit-set service.
        /// </summary>
        private readonly Dictionary<EntityType, IEditSetService> _services = new Dictionary<EntityType, IEditSetService>
        {
            { EntityTypeCollection.Instance.Campaign, new LegacyCampaignEditSetService() },
            { EntityTypeCollection.Instance.AdGroup, new LegacyAdGroupEditSetService() },
            { EntityTypeCollection.Instance.BiddingStrategy, new LegacyBiddingStrategyEditSetService() },
            { EntityTypeCollection.Instance.CampaignCriterion, new LegacyCampaignCriterionEditSetService() },
            { EntityTypeCollection.Instance.CampaignSharedSet, new LegacyCampaignSharedSetEditSetService() },
            { EntityTypeCollection.Instance.DayOfTheWeekTimeZone, new LegacyDayOfTheWeekTimeZoneEditSetService() },
            { EntityTypeCollection.Instance.FeedFolder, new LegacyFeedFolderEditSetService() },
            { EntityTypeCollection.Instance.FeedItemCallout, new LegacyFeedItemCalloutEditSetService() },
            { EntityTypeCollection.Instance.FeedItemPhoneNumber, new LegacyFeedItemPhoneNumberEditSetService() },
            { EntityTypeCollection.Instance.FeedItemQuickLink, new LegacyFeedItemQuickLinkEditSetService() },
            { EntityTypeCollection.Instance.FeedItemStructuredSnippet, new LegacyFeedItemStructuredSnippetEditSetService() },
            { EntityTypeCollection.Instance.PageFeedTarget, new LegacyPageFeedTargetEditSetService() },
            { EntityTypeCollection.Instance.RetargetingListAssociations, new LegacyRetargetingListAssociationsEditSetService() },
            { EntityTypeCollection.Instance.RetargetingList, new LegacyRetargetingListEditSetService() },
            { EntityTypeCollection.Instance.AdGroupAd, new LegacyAdGroupAdEditSetService() },
            { EntityTypeCollection.Instance.AdGroupCriterion, new LegacyAdGroupCriterionEditSetService() },
            { EntityTypeCollection.Instance.GeoTarget, new LegacyGeoTargetEditSetService() },
            { EntityTypeCollection.Instance.SharedQuickLink, new LegacySharedQuickLinkEditSetService() },
            { EntityTypeCollection.Instance.SharedPhoneNumber, new LegacySharedPhoneNumberEditSetService() },
            { EntityTypeCollection.Instance.SharedCallout, new LegacySharedCalloutEditSetService() },
            { EntityTypeCollection.Instance.SharedStructuredSnippet, new LegacySharedStructuredSnippetEditSetService() },
            { EntityTypeCollection.Instance.AccountShared, new LegacyAccountSharedEditSetService() },
            { EntityTypeCollection.Instance.SharedCriterion, new LegacySharedCriterionEditSetService() },
            { EntityTypeCollection.Instance.SharedPageFeed, new LegacySharedPageFeedEditSetService() },
            { EntityTypeCollection.Instance.SharedLabel, new LegacySharedLabelEditSetService() },
        };

        public EditService(ICampaignEditor editor)
        {
            _editor = editor;
        }

        public void SetValue(IEnumerable<long> rowIds, EntityType entityType, string propertyName, object value)
        {
            // An entity type with no entry makes the indexer throw KeyNotFoundException before any
            // value is set.
            _services[entityType].SetValue(rowIds, entityType, propertyName, value);
        }

        /// <summary>
        /// The dictionary comes straight from the editor, with one height per entity type.
        /// </summary>
        public Dictionary<EntityType, double> GetEditAreaHeight() => _editor.GetSettingInformation();

        /// <summary>
        /// Hands the whole dictionary to the editor; what happens to types left out of it is up to
        /// the editor.
        /// </summary>
        public void SetEditAreaHeight(Dictionary<EntityType, double> values) => _editor.UpdateSettingInformation(values);

        /// <summary>
        /// Clears the stored heights through the editor. A later GetEditAreaHeight returns whatever
        /// the editor holds at that point.
        /// </summary>
        public void RemoveEditAreaHeight() => _editor.RemoveSettingInformation();
    }
}
