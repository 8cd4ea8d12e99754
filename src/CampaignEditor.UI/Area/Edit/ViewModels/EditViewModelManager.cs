/*
 * Builds edit view models by edit type and keeps one per type, so repeated requests for a type
 * return the same instance. CreateViewModel checks the cache, falls back to the Create switch, and
 * stores what it builds. Types the switch does not map give null and are not cached, so each later
 * request for them tries again. A cached view model keeps the messenger it was built with;
 * messengers passed in later requests for that type are ignored.
 */
using System.Collections.Generic;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.Models;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    /// <summary>
    /// 編集画面用のViewModelを管理する
    /// </summary>
    public class EditViewModelManager
    {
        /// <summary>
        /// Cache of built view models keyed by edit type, filled only by CreateViewModel and never
        /// cleared.
        /// </summary>
        private Dictionary<EditType,IEditViewModel>  _viewModelDic = new Dictionary<EditType, IEditViewModel>();

        /// <summary>
        /// 指定された種別のViewModelを作成する
        /// </summary>
        /// <param name="editType"></param>
        /// <param name="messenger"></param>
        /// <returns></returns>
        public IEditViewModel CreateViewModel(EditType editType, IMessenger messenger)
        {
            // Example: the first CreateViewModel(EditType.AdGroup, m) builds and stores an
            // AdGroupEditViewModel; a second call skips this block and returns that same object.
            if (!_viewModelDic.ContainsKey(editType))
            {
                var viewModel = Create(editType, messenger);
                // A null result is returned without being stored, so the dictionary never holds
                // null values.
                if (viewModel == null)
                    return null;
                _viewModelDic.Add(editType, viewModel);
            }

            // Reached both after a fresh add and on a cache hit, so every caller shares the stored
            // instance.
            return _viewModelDic[editType];
        }

        /// <summary>
        /// Maps each supported edit type to a new view model bound to the given messenger. Values
        /// with no case here, such as CampaignStatus and AdGroupStatus, fall to the default.
        /// </summary>
        private IEditViewModel Create(EditType editType, IMessenger messenger)
        {
            switch (editType)
            {
                case EditType.Campaign:
                    return new CampaignEditViewModel(messenger);

                case EditType.AdGroup:
                    return new AdGroupEditViewModel(messenger);

                case EditType.AdGroupAd:
                    return new AdGroupAdEditViewModel(messenger);

                case EditType.AdGroupCriterion:
                    return new AdGroupCriterionEditViewModel(messenger);

                case EditType.CampaignCriterion:
                    return new CampaignCriterionEditViewModel(messenger);

                case EditType.CampaignSharedSet:
                    return new CampaignSharedSetEditViewModel(messenger);

                case EditType.GeoTarget:
                    return new GeoTargetEditViewModel(messenger);

                case EditType.DayOfTheWeekTimeZone:
                    return new DayOfTheWeekTimeZoneEditViewModel(messenger);

                case EditType.RetargetingListAssociations:
                    return new RetargetingListAssociationsEditViewModel(messenger);

                case EditType.PageFeedTarget:
                    return new PageFeedTargetEditViewModel(messenger);

                case EditType.FeedItemQuickLink:
                    return new FeedItemQuickLinkEditViewModel(messenger);

                case EditType.FeedItemPhoneNumber:
                    return new FeedItemPhoneNumberEditViewModel(messenger);

                case EditType.FeedItemCallout:
                    return new FeedItemCalloutEditViewModel(messenger);

                case EditType.FeedItemStructuredSnippet:
                    return new FeedItemStructuredSnippetEditViewModel(messenger);

                case EditType.SharedQuickLink:
                    return new SharedQuickLinkEditViewModel(messenger);

                case EditType.SharedPhoneNumber:
                    return new SharedPhoneNumberEditViewModel(messenger);

                case EditType.SharedCallout:
                    return new SharedCalloutEditViewModel(messenger);

                case EditType.SharedStructuredSnippet:
                    return new SharedStructuredSnippetEditViewModel(messenger);

                case EditType.RetargetingList:
                    return new RetargetingListEditViewModel(messenger);

                case EditType.BiddingStrategy:
                    return new BiddingStrategyEditViewModel(messenger);

                case EditType.AccountShared:
                    return new AccountSharedEditViewModel(messenger);

                case EditType.SharedCriterion:
                    return new SharedCriterionEditViewModel(messenger);

                case EditType.SharedPageFeed:
                    return new SharedPageFeedEditViewModel(messenger);

                case EditType.SharedLabel:
                    return new SharedLabelEditViewModel(messenger);

                // Unmapped types give null, which CreateViewModel passes back to its caller
                // without caching it.
                default:
                    return null;
            }
        }
    }
}
