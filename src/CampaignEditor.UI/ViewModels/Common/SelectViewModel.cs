/*
 * Wraps any item with a bindable selection flag, and gives view models a base class that sends
 * user notifications through the MVVM Light messenger. Each dialog-style NotifyMessage overload
 * builds a UserNotificationMessage whose callback writes the chosen result into a local variable,
 * sends it, then returns that local. The result is something other than None only when a receiver
 * runs the callback before Send returns, and a null result becomes None.
 */
using GalaSoft.MvvmLight;
using CampaignEditor.UI.Messages;

namespace CampaignEditor.UI.ViewModels.Common
{
    public static class SelectViewModel
    {
        /// <summary>
        /// Lets the compiler infer TEntity from the argument, so Create(campaign) yields an
        /// unselected wrapper around campaign.
        /// </summary>
        public static SelectViewModel<TEntity> Create<TEntity>(TEntity item)
        {
            return new SelectViewModel<TEntity>() { Item = item };
        }
    }

    public class SelectViewModel<TEntity> : ViewModelBase
    {
        private bool _IsSelected = false;

        public bool IsSelected
        {
            get
            {
                return _IsSelected;
            }
            set
            {
                // Set raises PropertyChanged only when the new value differs from the stored one.
                this.Set(() => this.IsSelected, ref _IsSelected, value);
            }
        }

        /// <summary>
        /// Item raises no change notification, so replacing it does not refresh bindings.
        /// </summary>
        public TEntity Item { get; set; }
    }

    public class GalvorioViewModelBase : ViewModelBase
    {
        public GalvorioViewModelBase()
            : base()
        {
        }

        public GalvorioViewModelBase(GalaSoft.MvvmLight.Messaging.IMessenger messenger)
            : base(messenger)
        {
        }

        protected void NotifyErrorMessage(string message)
        {
            // No callback is given, so no result can come back, and only an OK button is
            // requested.
            this.NotifyMessage(new UserNotificationMessage(message, null) { Buttons = System.Windows.Forms.MessageBoxButtons.OK });
        }

        protected System.Windows.Forms.DialogResult NotifyMessage(string groupCode, string codeId, string message, string title, System.Windows.Forms.MessageBoxButtons messageBoxButton = System.Windows.Forms.MessageBoxButtons.OKCancel)
        {
            var dialogResult = System.Windows.Forms.DialogResult.None;

            this.NotifyMessage(new UserNotificationMessage(message, r => dialogResult = r ?? System.Windows.Forms.DialogResult.None)
            {
                GroupCode = groupCode,
                CodeId = codeId,
                Title = title,
                Buttons = messageBoxButton
            });

            return dialogResult;
        }

        protected System.Windows.Forms.DialogResult NotifyMessage(string groupCode, string codeId, System.Windows.Forms.MessageBoxButtons messageBoxButton = System.Windows.Forms.MessageBoxButtons.OKCancel, int defaultBtn = 0)
        {
            var dialogResult = System.Windows.Forms.DialogResult.None;

            // Sends an empty message text and sets no Title, leaving GroupCode and CodeId to
            // identify the message.
            this.NotifyMessage(new UserNotificationMessage(string.Empty, r => dialogResult = r ?? System.Windows.Forms.DialogResult.None)
            {
                GroupCode = groupCode,
                CodeId = codeId,
                Buttons = messageBoxButton
            });

            return dialogResult;
        }

        protected void NotifyMessage(UserNotificationMessage message)
        {
            this.MessengerInstance.Send(message);
        }
    }
}
