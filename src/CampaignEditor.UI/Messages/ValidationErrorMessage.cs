/*
 * Carries an array of input validation errors to whoever is registered for this message.
 */
using CampaignEditor.UI.Common;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Messages
{
    /// <summary>
    /// 入力検証エラーを通知するメッセージ
    /// </summary>
    public class ValidationErrorMessage : MessageBase
    {
        public ValidationErrorData[] Errors { get; set; }
    }
}
