/*
 * Shows a MessageBox through the default messenger and turns the answer into a bool. The
 * constructor registers Confirm as an async-message receiver with a fixed button set, icon and
 * default result. SendMessageAsync sends the text with the editor caption and compares the answer
 * to the given "true" result. GetMessageResult then reads that comparison and, once it has one,
 * disposes the receiver.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using static CampaignEditor.ApplicationService;
using CampaignEditor.UI;
using CampaignEditor.UI.Common;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Messages
{
    using MessageBox = System.Windows.MessageBox;
    public class GlobalMessager
    {
        private readonly IDisposable _confirmReceiver;

        private readonly MessageBoxButton _messageBoxButton;
        private readonly MessageBoxImage _messageBoxImage;
        private readonly MessageBoxResult _messageBoxResult;
        /// <summary>
        /// Null until SendMessage has compared the answer, and reset to null after each read.
        /// </summary>
        private bool? _asyncResult;

        public GlobalMessager(MessageBoxButton messageBoxButton, MessageBoxImage messageBoxImage, MessageBoxResult messageBoxResult)
        {
            _messageBoxButton = messageBoxButton;
            _messageBoxImage = messageBoxImage;
            _messageBoxResult = messageBoxResult;

            _confirmReceiver = Messenger.Default.RegisterAsyncMessage<MessageBoxResult, NotificationMessage<string>>(Confirm);
        }

        public bool SendMessageAsync(MessageBoxResult truedMessageBoxResult, string message)
        {
            // SendMessage is async void, so control returns here at its first incomplete await,
            // and GetMessageResult sees whatever _asyncResult holds at that moment.
            SendMessage(message, truedMessageBoxResult);

            return GetMessageResult();
        }

        private Task<MessageBoxResult> Confirm(NotificationMessage<string> message)
        {
            return Task.FromResult(MessageBox.Show(message.Content, message.Notification, _messageBoxButton, _messageBoxImage, _messageBoxResult));
        }

        private bool GetMessageResult()
        {
            // When no result is stored, this returns false and leaves the receiver registered.
            if (!_asyncResult.HasValue)
            {
                return false;
            }

            // 結果を格納しておき、
            var result = _asyncResult.Value;
            _asyncResult = null;

            ReceiverDispose();
            return result;
        }

        private async void SendMessage(string message, MessageBoxResult truedMessageBoxResult)
        {
            var result = await Messenger.Default.SendAsync<MessageBoxResult, NotificationMessage<string>>(new NotificationMessage<string>(message, Editor.Caption));
            // Example: with truedMessageBoxResult set to Yes, a Yes answer stores true and a No
            // answer stores false.
            _asyncResult = (result == truedMessageBoxResult);
        }

        private void ReceiverDispose()
        {
            _confirmReceiver.Dispose();
        }
    }
}
