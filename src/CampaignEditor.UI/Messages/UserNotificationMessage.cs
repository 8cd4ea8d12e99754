/*
 * Defines two notification messages. FinishMessage has empty text, and ReformWindow closes when it
 * receives one. UserNotificationMessage carries text, a title, a button set, code fields and an
 * optional callback that takes a nullable Forms DialogResult.
 */
using System;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Messages
{
    public class FinishMessage : NotificationMessage
    {
        public FinishMessage() : base(string.Empty)
        {

        }
    }

    public class UserNotificationMessage : NotificationMessage
    {
        public UserNotificationMessage(string message, 
            Action<System.Windows.Forms.DialogResult?> callbackAction =null) : base(message)
        {
            CallbackAction = callbackAction;
        }

        public Action<System.Windows.Forms.DialogResult?> CallbackAction { get; set; }

        public string GroupCode { get; set; }

        public string CodeId { get; set; }

        public string Title { get; set; }

        public System.Windows.Forms.MessageBoxButtons Buttons { get; set; }
    }
}
