/*
 * Runs the interactive login: an admin build shows a credential dialog and then a business
 * selection dialog, other builds show a business auth dialog at a login or logout URL, and the
 * result is stored in ApplicationService.Param. Cancelling any dialog returns false; an account
 * type of None after login logs an error, shows a message and starts over in logout mode.
 */
using System.Windows.Forms;
using ElraTra;
using DorvaNor.Logging;
using Unity;
using CommonServiceLocator;
using ILanguageService = CampaignEditor.ILanguageService;

namespace CampaignEditor
{
    public class SsAuthService : IAuthService
    {
        /// <summary>
        /// ログアウトする
        /// </summary>
        public void Logout()
        {
            // Logout reuses Login with withLogout true, so the dialog opens the logout URL and
            // credentials entered there replace the stored ones; in the admin build the flag makes
            // no difference.
            this.Login(true);
        }

        /// <summary>
        /// ログインURLへ飛ばす
        /// </summary>
        public bool Login(bool withLogout)
        {
            IUrlManager urlManager = ServiceLocator.Current.GetInstance<IUrlManager>();
            ILanguageService languageService = ServiceLocator.Current.GetInstance<ILanguageService>();

            // Admin builds use the admin URL whatever withLogout is; otherwise withLogout picks
            // the logout URL over the language-specific login URL.
            string loginUrl = YceEnvironmentVariable.IsAdminYce ? urlManager.AdminYceLoginUrl : withLogout ? urlManager.LogoutUrl : urlManager.LoginUrl(languageService.CurrentLanguage);

            if (YceEnvironmentVariable.IsAdminYce)
            {   
                using (var form = new ElraTra.frmBouncer())
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    ApplicationService.Param.SetAdminAuth(form.ToolsId, form.YbyCookie, form.AdminYceType);

                    // 管理版: 起動するビジネスIDを選ぶ (会社IDとともに保持する)
                    using (var bizForm = new ElraTra.SSForm.frmBizSelection())
                    {
                        // Choosing a business stores its Item1 as the business id and Item2 as the
                        // company id together with the earlier tools credentials, then setting
                        // DialogResult to OK closes the modal dialog.
                        bizForm.StartYce = biz => { ApplicationService.Param.SetAdminAuth(form.ToolsId, form.YbyCookie, form.AdminYceType, biz.Item1, biz.Item2); bizForm.DialogResult = DialogResult.OK; };
                        if (bizForm.ShowDialog() != DialogResult.OK)
                        {
                            return false;
                        }
                    }
                }
            }
            else
            {
                using (var form = new ElraTra.frmBizAuth(loginUrl, !withLogout))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }

                    ApplicationService.Param.SetAuth(form.BizID, form.BizType, form.BizCookie);
                }
            }

            // ログイン処理後のチェック
            if (ApplicationService.Param.BizAccountType == BizAccountType.None)
            {
                // Retrying through Login(true) repeats until the user cancels or a usable account
                // type is stored, and its result becomes this call's result.
                Loggers.Shared.Error("利用権限がありません");
                EmbeddedMessageBox.ShowE0002();
                return Login(true);
            }

            return true;
        }
    }
}
