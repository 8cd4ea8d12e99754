/*
 * Declares one thin view model per edit model by closing EditViewModelBase over that model type.
 * Each one gets the base's lazily created model, property-change relay, warning dialog and
 * IEditableModel passthrough without members of its own. Each constructor passes the messenger to
 * the base and then calls Initialize.
 */
using CampaignEditor.UI.Area.Edit.Models;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    /// <summary>
    /// Only the messenger constructor is declared, so callers must supply a messenger (possibly
    /// null) to create this view model.
    /// </summary>
    public class RetargetingListEditViewModel : EditViewModelBase<RetargetingListEditModel>
    {
        #region コンストラクタ

        public RetargetingListEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }
    /// <summary>
    /// TModel must have a public parameterless constructor; the base uses it to create
    /// BiddingStrategyEditModel on first access.
    /// </summary>
    public class BiddingStrategyEditViewModel : EditViewModelBase<BiddingStrategyEditModel>
    {
        #region コンストラクタ

        public BiddingStrategyEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    /// <summary>
    /// Paired with AccountSharedEditModel, so ChangeData loads grouped account-shared rows and
    /// recounts subjects from keyword and campaign counts.
    /// </summary>
    public class AccountSharedEditViewModel : EditViewModelBase<AccountSharedEditModel>
    {
        #region コンストラクタ

        /// <summary>
        /// Initialize runs after the base has subscribed to the model's events, so model changes
        /// made in an override still reach bindings.
        /// </summary>
        public AccountSharedEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    public class AdGroupCriterionEditViewModel : EditViewModelBase<AdGroupCriterionEditModel>
    {
        #region コンストラクタ

        public AdGroupCriterionEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    /// <summary>
    /// The messenger passed here reaches both the MvvmLight base and ShowSubWindowCommands.
    /// </summary>
    public class CampaignCriterionEditViewModel : EditViewModelBase<CampaignCriterionEditModel>
    {
        #region コンストラクタ

        public CampaignCriterionEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    /// <summary>
    /// Any property this model raises is relayed under the same name, so bindings can target the
    /// view model directly.
    /// </summary>
    public class DayOfTheWeekTimeZoneEditViewModel : EditViewModelBase<DayOfTheWeekTimeZoneEditModel>
    {
        #region コンストラクタ

        public DayOfTheWeekTimeZoneEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    public class FeedFolderEditViewModel : EditViewModelBase<FeedFolderEditModel>
    {
        #region コンストラクタ

        public FeedFolderEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    public class FeedItemCalloutEditViewModel : EditViewModelBase<FeedItemCalloutEditModel>
    {
        #region コンストラクタ

        public FeedItemCalloutEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    /// <summary>
    /// Warnings raised by the model appear as a single OK dialog showing only the first error.
    /// </summary>
    public class FeedItemPhoneNumberEditViewModel : EditViewModelBase<FeedItemPhoneNumberEditModel>
    {
        #region コンストラクタ

        public FeedItemPhoneNumberEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    public class FeedItemQuickLinkEditViewModel : EditViewModelBase<FeedItemQuickLinkEditModel>
    {
        #region コンストラクタ

        public FeedItemQuickLinkEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    public class FeedItemStructuredSnippetEditViewModel : EditViewModelBase<FeedItemStructuredSnippetEditModel>
    {
        #region コンストラクタ

        public FeedItemStructuredSnippetEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    public class PageFeedTargetEditViewModel : EditViewModelBase<PageFeedTargetEditModel>
    {
        #region コンストラクタ

        public PageFeedTargetEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    /// <summary>
    /// All editing goes through the base's HasProperty, GetValue, SetValue and ClearValue, which
    /// pass straight to this model.
    /// </summary>
    public class RetargetingListAssociationsEditViewModel : EditViewModelBase<RetargetingListAssociationsEditModel>
    {
        #region コンストラクタ

        public RetargetingListAssociationsEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    public class SharedCalloutEditViewModel : EditViewModelBase<SharedCalloutEditModel>
    {
        #region コンストラクタ

        public SharedCalloutEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    public class SharedCriterionEditViewModel : EditViewModelBase<SharedCriterionEditModel>
    {
        #region コンストラクタ

        public SharedCriterionEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    /// <summary>
    /// NotifyMessage returns the error message of the model's grouped entity, or null when there is
    /// none.
    /// </summary>
    public class SharedPageFeedEditViewModel : EditViewModelBase<SharedPageFeedEditModel>
    {
        #region コンストラクタ

        public SharedPageFeedEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    public class SharedPhoneNumberEditViewModel : EditViewModelBase<SharedPhoneNumberEditModel>
    {
        #region コンストラクタ

        public SharedPhoneNumberEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }

        #endregion
    }

    /// <summary>
    /// Same pattern as the classes above: derive with the model type, take the messenger, and call
    /// Initialize in the constructor body.
    /// </summary>
    public class SharedStructuredSnippetEditViewModel : EditViewModelBase<SharedStructuredSnippetEditModel>
    {
        #region コンストラクタ

        public SharedStructuredSnippetEditViewModel(IMessenger messenger) : base(messenger)
        {
            Initialize();
        }
        #endregion
    }
}
