/*
 * Keeps one shared table that maps each entity type code to the bulk-edit model that handles that
 * entity type. Every model is built with the same parent entity data model and data logic. Those
 * two objects are held in static fields that Initialize fills in. The table is filled only when
 * the single instance is first created through Instance. So Initialize has to run before anything
 * first reads Instance; otherwise every model is built with null for both arguments.
 */
using CampaignEditor.SponsoredSearch;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;
using CampaignEditor.UserControl.Main.Bottom.DataModel;
using System.Collections.Generic;

namespace CampaignEditor.Reform.Models
{
    /// <summary>
    /// Singleton holder; the private constructor means the only object comes from Instance.
    /// </summary>
    public class BulkEditModelGroup
    {

        /// <summary>
        /// Static so that Initialize can set it before any instance exists. Its value is read only
        /// once, while the first instance builds Logics. Both fields are null until Initialize
        /// runs.
        /// </summary>
        private static ParentEntityDataModel _parentEntityDataModel;
        private static ParentEntityDataLogic _parentEntityDataLogic;

        /// <summary>
        /// Built by a property initializer, which runs inside the constructor, so all 24 models are
        /// created together on the first read of Instance. Each model gets whatever the two static
        /// fields hold at that moment. The collection initializer adds each entry with Add, so two
        /// entity types with the same CodeValue would throw an ArgumentException while the instance
        /// is constructed. A type code that is not listed here has no entry. The property has no
        /// setter, but the dictionary itself can still be changed by callers.
        /// </summary>
        public Dictionary<EntityTypeCode, IBulkEditModel> Logics { get; } =
            new Dictionary<EntityTypeCode, IBulkEditModel>()
            {
                {
                    EntityTypeCollection.Instance.Campaign.CodeValue,
                    new CampaignBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.AdGroup.CodeValue,
                    new AdGroupBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.AdGroupAd.CodeValue,
                    new AdGroupAdBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.AdGroupCriterion.CodeValue,
                    new KeywordBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.CampaignCriterion.CodeValue,
                    new ExceptKeywordBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.GeoTarget.CodeValue,
                    new TargetingLocationBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.DayOfTheWeekTimeZone.CodeValue,
                    new TargetingDayOfWeekAndTimeZoneBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.RetargetingListAssociations.CodeValue,
                    new RetargetingListAssociationsBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.PageFeedTarget.CodeValue,
                    new PageFeedTargetBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },

                {
                    EntityTypeCollection.Instance.CampaignSharedSet.CodeValue,
                    new CampaignSharedSetBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.FeedItemQuickLink.CodeValue,
                    new FeedItemQuickLinkBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.FeedItemPhoneNumber.CodeValue,
                    new FeedItemPhoneNumberBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.FeedItemCallout.CodeValue,
                    new FeedItemCalloutBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.FeedItemStructuredSnippet.CodeValue,
                    new FeedItemStructuredSnippetBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },

                {
                    EntityTypeCollection.Instance.SharedQuickLink.CodeValue,
                    new SharedQuickLinkBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },

                {
                    EntityTypeCollection.Instance.SharedPhoneNumber.CodeValue,
                    new SharedPhoneNumberBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.SharedCallout.CodeValue,
                    new SharedCalloutBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.SharedStructuredSnippet.CodeValue,
                    new SharedStructuredSnippetBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },

                {
                    EntityTypeCollection.Instance.RetargetingList.CodeValue,
                    new RetargetingListBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.BiddingStrategy.CodeValue,
                    new BiddingStrategyBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },

                {
                    EntityTypeCollection.Instance.AccountShared.CodeValue,
                    new AccountSharedBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.SharedCriterion.CodeValue,
                    new SharedCriterionBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.SharedPageFeed.CodeValue,
                    new SharedPageFeedBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
                {
                    EntityTypeCollection.Instance.SharedLabel.CodeValue,
                    new SharedLabelBulkEditModel(_parentEntityDataModel, _parentEntityDataLogic)
                },
            };

        /// <summary>
        /// Null until the first read of Instance, and after that it stays set to the same object.
        /// </summary>
        private static BulkEditModelGroup _instance;

        /// <summary>
        /// Empty on purpose: the work is done by the Logics initializer. Keeping the constructor
        /// private means Instance is the only way to get an object.
        /// </summary>
        private BulkEditModelGroup()
        {
        }

        /// <summary>
        /// Lazy creation: the first read builds the instance, and with it every model in Logics.
        /// Later reads return the same object. If Initialize is called after that first read, the
        /// models already built keep the earlier field values.
        /// </summary>
        public static BulkEditModelGroup Instance => _instance ?? (_instance = new BulkEditModelGroup());

        /// <summary>
        /// Must be called before the first read of Instance, because only the models built after
        /// this call receive these arguments. Calling it more than once just overwrites the fields.
        /// </summary>
        public static void Initialize(
            ParentEntityDataModel parentEntityDataModel, ParentEntityDataLogic parentEntityDataLogic)
        {
            // Only assigns the static fields and does not rebuild Logics, so the new values reach
            // the models only if Instance has not been read yet.
            _parentEntityDataModel = parentEntityDataModel;
            _parentEntityDataLogic = parentEntityDataLogic;
        }
    }
}
