/*
 * Clears the per-tab paste error records held in the shared CoreLogic, then has CoreLogic
 * recompute its selection count.
 */
namespace CampaignEditor.Reform.Services
{
    using CampaignEditor.Applications;
    using CampaignEditor.Mediator;

    /// <summary>
    /// エラー制御サービス
    /// </summary>
    public class ErrorManageService : CoreLogicSerivceBase, IErrorManageService
    {
        /// <summary>
        /// 貼り付けエラークリア
        /// </summary>
        public void ClearPasteError()
        {
            CoreLogic.dicPasteErrBitsForTab.Clear();
            CoreLogic.SetSelectCount();
        } 
    }
}
