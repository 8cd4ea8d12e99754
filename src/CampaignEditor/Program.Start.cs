/*
 * Start-up steps that Main calls in order. RegisterServices fills the Unity container and the
 * service locator that the other steps resolve from, so it has to run first. CheckUpdate and
 * SignIn each return false when start-up should stop. PrepareDataFolder sets up the folder for the
 * signed-in account and returns its id. The only state kept here is the update manager, which Main
 * disposes when it exits.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using CampaignEditor.Data;
using CampaignEditor.DI;
using CampaignEditor.IO;
using CampaignEditor.LanlaDor;
using CampaignEditor.Models.Services;
using CampaignEditor.Reform.Data;
using CampaignEditor.Reform.Services;
using CommonServiceLocator;
using DorvaNor;
using DorvaNor.Logging;
using DorvaNor.Notifications;
using DorvaNor.Update;
using Unity;

namespace CampaignEditor
{
    /// <summary>
    /// 起動: サービスの登録、アップデートの確認、サインイン、データフォルダ。
    /// </summary>
    internal static partial class Program
    {
        /// <summary>
        /// Stays null when no distribution server is set; Main disposes it with a null check.
        /// </summary>
        private static AppUpdateManager _updateManager;

        /// <summary>
        /// 認証・言語・URL・お知らせ・設定・データベース接続・コードマスターをコンテナに登録し、ログをデータフォルダの Log に出す
        /// </summary>
        internal static void RegisterServices()
        {
            // Must run before the later steps use ServiceLocator.Current.
            ContainerManager.SetupServiceLocator();
            var container = ContainerManager.Current.RegisterModelServices();

            var language = SsLanguageService.Single;
            container.RegisterInstance<ILanguageService>(language);
            // The property object needs the language service and supplies the path manager. The
            // language is therefore registered first, and logging is set up from the property's
            // log root path before the services that take loggers are created.
            var property = new CampaignEditorProperty(language);
            container.RegisterInstance<ICampaignEditorProperty>(property);
            container.RegisterInstance<IPathManager>(property.Path);
            Loggers.Initialize(property.Path.LogRootPath);

            // One ApiInformation instance is shared by the URL manager and the parameter object.
            var apiInfo = new ApiInformation();
            container.RegisterInstance<IApiInformation>(apiInfo);
            container.RegisterInstance<IUrlManager>(new SsUrlManager(Properties.Settings.Default.SignInServerUrl, apiInfo));
            var param = new NormeToParameter(apiInfo);
            container.RegisterInstance<INormeToParameter>(param);
            // API 呼び出しはサインインで得たクッキーを同じパラメータから読む
            LynksAPIManager.Default.Param = param.Lynks;
            // RegisterType without a lifetime manager is Unity's transient registration, so each
            // resolve creates a new instance.
            container.RegisterType<IAuthService, SsAuthService>();
            container.RegisterType<IConnectionService, ConnectionService>();
            container.RegisterType<Models.Validation.IValidator, EntityValidator>();
            container.RegisterType<ICodeMasterService, CodeMasterService>();

            var updateUrls = new UpdateUrlManager(property.AppType, YceEnvironmentVariable.IsAdminYce, property.DistributionServerUrl);
            container.RegisterInstance<IUpdateUrlManager>(updateUrls);
            // A single HttpClient is registered and reused by the notification service and,
            // through the locator, by the update manager.
            container.RegisterInstance(new HttpClient());
            container.RegisterInstance<INotificationService>(new NotificationService(container.Resolve<HttpClient>(), updateUrls.NotificationUrl, container.Resolve<ILoggers>()));
        }

        /// <summary>
        /// 配信サーバーが設定されているときだけアップデートを確認する。終了すべきときに false
        /// </summary>
        internal static bool CheckUpdate()
        {
            var property = ApplicationService.Property;
            // Without a server URL, start-up continues and no update manager is created.
            if (string.IsNullOrEmpty(property.DistributionServerUrl))
            {
                return true;
            }
            _updateManager = new AppUpdateManager(property, ServiceLocator.Current.GetInstance<IUpdateUrlManager>(),
                ServiceLocator.Current.GetInstance<HttpClient>(), ServiceLocator.Current.GetInstance<INotificationService>(),
                ServiceLocator.Current.GetInstance<ILoggers>());
            // Update returning true means the program should exit, so the result is inverted.
            return !_updateManager.Update();
        }

        /// <summary>
        /// 再起動の引数 (--bizId= --bizAccountType= --bizCookie=) があればそれで、なければサインイン画面で
        /// サインインする (--logout はサインアウトしてから)。サインインしなかったときに false
        /// </summary>
        internal static bool SignIn(string[] args)
        {
            var language = ServiceLocator.Current.GetInstance<ILanguageService>();
            // The language is chosen before sign-in so that the sign-in screen and the thread
            // culture follow it.
            language.SelectLanguageIfUnknown();
            language.SetThreadCultureFromCurrentLanguage();

            string bizId = GetArgument(args, "bizId");
            string bizAccountType = GetArgument(args, "bizAccountType");
            string bizCookie = GetArgument(args, "bizCookie");
            // All three arguments are needed, and the account type must parse as an integer;
            // otherwise the normal sign-in screen is used. For example, --bizId=100
            // --bizAccountType=1 --bizCookie="x" signs in as 100 with account type 1 and value x,
            // without a screen.
            if (bizId != null && int.TryParse(bizAccountType, out int type) && bizCookie != null)
            {
                ApplicationService.Param.SetAuth(bizId, (BizAccountType)type, bizCookie);
                return true;
            }
            // --logout is matched only as a whole argument, anywhere in args.
            return ServiceLocator.Current.GetInstance<IAuthService>().Login(args.Contains("--logout"));
        }

        private static string GetArgument(string[] args, string name)
        {
            string prefix = $"--{name}=";
            // Matching is ordinal and needs the equals sign, the last occurrence wins, and
            // surrounding double quotes are removed. With --bizId=1 and --bizId="2" the result is
            // 2; an absent argument gives null.
            return args.Where(a => a.StartsWith(prefix, StringComparison.Ordinal))
                .Select(a => a.Substring(prefix.Length).Trim('"')).LastOrDefault();
        }

        /// <summary>
        /// サインインしたビジネスIDのデータフォルダとデータベースを用意する
        /// </summary>
        internal static string PrepareDataFolder()
        {
            var param = ApplicationService.Param;
            // Falls back to ToolsId when no business id is set; Main also uses the returned id for
            // the database update.
            string bizId = param.BizId ?? param.ToolsId;
            SsFileUtil.SetupBizRootFolder(bizId);
            return bizId;
        }
    }
}
