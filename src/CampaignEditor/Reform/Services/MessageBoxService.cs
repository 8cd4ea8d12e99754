namespace CampaignEditor.Reform.Services
{
    using CampaignEditor.Applications;
    using CampaignEditor.Mediator;
    using System.Windows.Forms;

    /// <summary>
    /// メッセージボックスサービスクラス
    /// </summary>
    public class MessageBoxService : CoreLogicSerivceBase, IMessageBoxService
    {
        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="codeId">ID</param>
        /// <param name="targetWindow">呼び出し元ウィンドウ</param>
        public DialogResult Message(string codeId, IWin32Window targetWindow)
        {
            // Every overload delegates to CoreLogic, so message lookup and display rules live
            // there.
            return this.CoreLogic.Message(codeId, targetWindow);
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="groupCode">グループコード</param>
        /// <param name="codeId">ID</param>
        /// <param name="targetWindow">呼び出し元ウィンドウ</param>
        public DialogResult Message(string groupCode, string codeId, IWin32Window targetWindow)
        {
            return this.CoreLogic.Message(groupCode, codeId, targetWindow);
        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="groupCode">グループコード</param>
        /// <param name="codeId">ID</param>
        /// <param name="targetWindow">呼び出し元ウィンドウ</param>
        /// <param name="messageBoxButton">ボタン定数</param>
        /// <param name="defaultBtn">デフォルトボタン定数</param>
        /// <returns>DialogResult</returns>
        public DialogResult Message(string groupCode, string codeId, IWin32Window targetWindow, MessageBoxButtons messageBoxButton, int defaultBtn)
        {
            // defaultBtn is an int rather than MessageBoxDefaultButton and is passed through as
            // given.
            return this.CoreLogic.Message(groupCode, codeId, targetWindow, messageBoxButton, defaultBtn);

        }

        /// <summary>
        /// メッセージ表示
        /// </summary>
        /// <param name="groupCd">グループコード</param>
        /// <param name="codeId">ID</param>
        /// <param name="message">メッセージ</param>
        /// <param name="title">タイトル</param>
        /// <param name="targetWindow">呼び出し元ウィンドウ</param>
        /// <param name="messageBoxButton">ボタン定数</param>
        /// <param name="defaultBtn">デフォルトボタン定数</param>
        /// <returns>DialogResult</returns>
        public DialogResult Message(string groupCd, string codeId, string message, string title, IWin32Window targetWindow, MessageBoxButtons messageBoxButton, int defaultBtn)
        {
            // This overload also takes an explicit message and title alongside the codes.
            return this.CoreLogic.Message(groupCd, codeId, message, title, targetWindow, messageBoxButton, defaultBtn);
        }

        /// <summary>
        /// メッセージボックスの表示
        /// </summary>
        /// <param name="codeId">コードID</param>
        /// <param name="targetWindow">ターゲットウィンドウ</param>
        /// <param name="serviceCode">サービスコード</param>
        /// <param name="operationCode">オペレーションコード</param>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="messageBoxButton">メッセージボックスボタン</param>
        /// <returns>ダイアログ戻り値</returns>
        public DialogResult Message(string codeId, IWin32Window targetWindow, string serviceCode, string operationCode, string errorCode, MessageBoxButtons messageBoxButton)
        {
            // The service, operation and error codes are passed on for the API error being shown.
            return this.CoreLogic.Message(codeId, targetWindow, serviceCode, operationCode, errorCode, messageBoxButton);
        }
    }
}
