/*
 * Gathers the settings used for startup and update checks. Version data comes from the running
 * assembly, the URL and interval come from the settings file, the language comes from the injected
 * service, and file locations come from the shared SsPathManager instance. That instance chooses
 * its root folder from YceEnvironmentVariable.IsAdminYce.
 */
using System;
using System.IO;
using System.Reflection;
using CampaignEditor.IO;
using DorvaNor;
using ElraTra;
using ElraTra.DBAccess;

namespace CampaignEditor
{
    /// <summary>
    /// 設定ファイルと実行ファイルから決まる各種設定
    /// </summary>
    public class CampaignEditorProperty : ICampaignEditorProperty
    {
        /// <summary>
        /// All version values and the startup file name come from the assembly that holds this
        /// class, not from whichever assembly calls it.
        /// </summary>
        private static readonly Assembly Program = typeof(CampaignEditorProperty).Assembly;

        public CampaignEditorProperty(ILanguageService languageService)
        {
            _languageService = languageService;
            Path = SsPathManager.Single;
            // Only the file name of the assembly location is passed, not its full path.
            StartUp = new YceStartUpProperty(System.IO.Path.GetFileName(Program.Location), Const.SquirrelMininumVersion);
        }

        private readonly ILanguageService _languageService;

        public string DistributionServerUrl => Properties.Settings.Default.DistributionServerUrl;

        public Version CurrentVersion => Program.GetName().Version;

        /// <summary>
        /// Null when the assembly carries no informational version attribute.
        /// </summary>
        public string CurrentInformationalVersion => Program.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;

        public YceLanguage CurrentLanguage => _languageService.CurrentLanguage;

        public YceAppType AppType => YceAppType.Ss;

        public int IntervalMinutesForCheckUpdate => Properties.Settings.Default.IntervalMinutesForCheckUpdate;

        public IPathManager Path { get; }

        public YceStartUpProperty StartUp { get; }
    }

    /// <summary>
    /// データフォルダ: LocalApplicationData/yahoo/campaign_editor_data(_AdminYCE)/SS、
    /// BizID ごとのデータベースはその下の BizID/Data (DatabaseFilePathProperties と同じ場所)。
    /// </summary>
    public class SsPathManager : PathManager
    {
        /// <summary>
        /// Built once when the type is first used, so the IsAdminYce value read at that moment
        /// stays fixed for the rest of the process.
        /// </summary>
        public static SsPathManager Single { get; } = new SsPathManager(YceEnvironmentVariable.IsAdminYce);

        private readonly bool _isAdminYce;

        public SsPathManager(bool isAdminYce)
        {
            _isAdminYce = isAdminYce;
        }

        /// <summary>
        /// Every other path is built under this root. With the flag set, the folder
        /// campaign_editor_data_AdminYCE replaces the usual one, so the two setups keep separate
        /// data, logs and databases.
        /// </summary>
        public override string DataRootPath => Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            DatabaseFileConstants.Yahoo,
            _isAdminYce ? "campaign_editor_data_AdminYCE" : DatabaseFileConstants.AppDataDirName,
            DatabaseFileConstants.SS);

        public override string LogRootPath => Path.Combine(DataRootPath, "Log");

        /// <summary>
        /// Databases sit directly in the data root rather than in a subfolder of their own.
        /// </summary>
        public override string DatabaseRootPath => DataRootPath;

        public override string GetBizIdRootPath(string bizId) => Path.Combine(DataRootPath, bizId);

        public override string GetBizIdDataPath(string bizId) => DatabaseFilePathProperties.GetDataDirectory(bizId, DataRootPath);

        public override string LanguageFilePath => Path.Combine(DataRootPath, "language.txt");

        public override string NotificationDbPath => Path.Combine(DataRootPath, "Notification.sqlite");
    }
}
