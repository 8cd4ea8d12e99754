/*
 * Builds the update addresses from one distribution server root, an app type and an admin flag.
 * DownloadPageUrl picks one of two settable fields by app type. The Squirrel update and Setup.exe
 * addresses hang off ProductDistributionServer, which follows the admin flag, while the .NET
 * version, required-version, release-note and notification addresses hang off
 * ProductSettingDistributionServer, which never does. Every address is rebuilt on each read by
 * plain string joining, so the root is used as given, with no slash trimmed or added.
 */
using System;
using CampaignEditor;
using CampaignEditor.IO;

namespace DorvaNor.Update
{
    public class UpdateUrlManager : IUpdateUrlManager
    {
        public string SsDownloadPageUrl = "https://download.example/dr/yce/";
        public string YdnDownloadPageUrl = "https://download.example/dr/ydn_campaigneditor/";
        private bool _isAdminYce;
        
        public UpdateUrlManager(YceAppType appType, bool isAdminYce, string distributionServer)
        {
            this._isAdminYce = isAdminYce;
            this.AppType = appType;
            this.DistributionServer = distributionServer;
        }

        public YceAppType AppType { get; }
        public string DistributionServer { get; }

        public string DownloadPageUrl => this.AppType == YceAppType.Ss
            ? this.SsDownloadPageUrl
            : this.YdnDownloadPageUrl;

        /// <summary>
        /// Example: with the admin flag set and app type Ydn, the root gets /adminyce/ydn appended
        /// and SquirrelUpdateUrl then adds /app; an app type other than Ss or Ydn throws
        /// ArgumentOutOfRangeException from Switch.
        /// </summary>
        public string ProductDistributionServer
        {
            get
            {
                if (this._isAdminYce)
                {
                    return YceAppTypeExtensions.Switch(this.AppType,
                        () => this.DistributionServer + "/adminyce/ss",
                        () => this.DistributionServer + "/adminyce/ydn");
                }
                else
                {
                    return YceAppTypeExtensions.Switch(this.AppType,
                        () => this.DistributionServer + "/yce/ss",
                        () => this.DistributionServer + "/yce/ydn");
                }
            }
        }

        public string ProductSettingDistributionServer
        {
            get
            {
                return YceAppTypeExtensions.Switch(this.AppType,
                    () => this.DistributionServer + "/yce/ss",
                    () => this.DistributionServer + "/yce/ydn");
            }
        }

        // squirrel
        public string SquirrelUpdateUrl => this.ProductDistributionServer + "/app";

        // .NET Framework Version
        public string NetFxVerTextUrl => this.ProductSettingDistributionServer + "/netfx";

        // squirrel required version
        public string RequireVerTextUrl => this.ProductSettingDistributionServer + "/require";

        public string SquirrelSetupExeDeployUrl => SquirrelUpdateUrl + "/Setup.exe";

        public string ReleaseNoteJaUrl => this.ProductSettingDistributionServer + "/updateInfoJa.yml";

        public string ReleaseNoteEnUrl => this.ProductSettingDistributionServer + "/updateInfoEn.yml";

        // お知らせ (NotificationService が読む一覧)
        public string NotificationUrl => this.ProductSettingDistributionServer + "/notification.yml";
    }
}
