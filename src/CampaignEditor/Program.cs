/*
 * Entry point that runs the start-up steps in order and returns 0 whether start-up stops early or
 * the editor finishes. Services are registered before anything is resolved, and the editor
 * instance is registered so later code can resolve it. The database for the signed-in account is
 * updated before the editor initializes.
 */
using System;
using System.Windows.Forms;
using CampaignEditor.Applications;
using CampaignEditor.Models;
using CampaignEditor.Reform.Models;
using CampaignEditor.Reform.Services;
using ElraTra.DBAccess;
using Unity;

namespace CampaignEditor
{
    internal static partial class Program
    {
        /// <summary>
        /// サービス登録 → アップデート確認 → サインイン → データフォルダとデータベース → エディタの初期化と実行
        /// (CoreLogic.ApplicationRun がメイン画面を開く)
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            // Visual styles and text rendering must be set before any window is created, including
            // the update and sign-in screens.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            RegisterServices();
            var container = ContainerManager.Current;
            var editor = new NormeTo();
            container.RegisterInstance<ICampaignEditor>(editor);
            container.RegisterType<IMessageBoxService, MessageBoxService>();
            container.RegisterType<IErrorManageService, ErrorManageService>();

            try
            {
                if (!CheckUpdate() || !SignIn(args))
                {
                    return 0;
                }
                string bizId = PrepareDataFolder();
                DatabaseUpdater.Update(new DatabaseUpdaterArgs
                {
                    CurrentVersion = ApplicationService.Property.CurrentVersion,
                    BizId = bizId,
                    IsAdmin = YceEnvironmentVariable.IsAdminYce,
                });

                editor.Initialize();
                editor.OnStartup();
                editor.Run();
                return 0;
            }
            finally
            {
                // Runs on every exit, including exceptions; the update manager is null when no
                // update check took place.
                _updateManager?.Dispose();
            }
        }
    }
}
