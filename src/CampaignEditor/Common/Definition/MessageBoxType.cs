/*
 * Names the zero default-button value for message display, so callers can pass MsgNone rather than
 * a bare 0.
 */
namespace CampaignEditor.Common.Definition
{
    /// <summary>
    /// メッセージ表示(CoreLogic.Message)の既定ボタン番号。MsgNone はメッセージの種類に任せる 0。
    /// </summary>
    public static class MessageBoxType
    {
        public const int MsgNone = 0;
    }
}
