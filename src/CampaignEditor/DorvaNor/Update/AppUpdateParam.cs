/*
 * Bundles the editor's property object and update URL manager, and derives from them what the
 * update code needs: the app type, whether the running build is Squirrel-based, where the setup
 * program is downloaded to, and where older installs and their uninstallers live. It keeps no
 * state of its own, so each property reads current values on every call.
 */
using System;
using System.IO;
using CampaignEditor;
using CampaignEditor.IO;

namespace DorvaNor.Update
{
    public class AppUpdateParam
    {
        public AppUpdateParam(ICampaignEditorProperty yceProperty, IUpdateUrlManager updateUrlManager)
        {
            this.YceProperty = yceProperty;
            this.Url = updateUrlManager;
        }

        internal IPathManager Path => this.YceProperty.Path;

        public ICampaignEditorProperty YceProperty { get; }
        internal IUpdateUrlManager Url { get; }
        public YceAppType AppType => this.YceProperty.AppType;
        public Version SquirrelMinimumVersion => this.YceProperty.StartUp.SquirrelMinimumVersion;


        /// <summary>
        /// Compares the running version with the minimum from the startup settings. For example,
        /// 10.5 against a minimum of 11.0 gives false, and a version equal to the minimum already
        /// counts as Squirrel-based.
        /// </summary>
        public bool ExecutingIsSquirrelVersion
        {
            get
            {
                // V11.0未満はNSISのバージョン
                var executingVerText = this.YceProperty.CurrentVersion;
                if (executingVerText.CompareTo(this.SquirrelMinimumVersion) == -1)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// A fixed file name in the user temp folder, shared by download and run: DownloadSetupExe
        /// deletes and replaces any earlier copy, and RunSetupExe starts whatever file is there.
        /// </summary>
        public string TempSetupExePath => System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Setup.exe");


        /// <summary>
        /// The folder name depends on both the app type and whether this is the admin build, giving
        /// four possible names under the data root.
        /// </summary>
        public string GetNsisYceAppFolderPath()
        {
            if (!YceEnvironmentVariable.IsAdminYce)
            {
                return YceAppTypeExtensions.Switch(this.AppType,
                    () => System.IO.Path.Combine(this.Path.YceDataRootPath, "campaign_editor"),
                    () => System.IO.Path.Combine(this.Path.YceDataRootPath, "ydn_campaign_editor"));
            }
            else
            {
                return YceAppTypeExtensions.Switch(this.AppType,
                    () => System.IO.Path.Combine(this.Path.YceDataRootPath, "campaign_editor_AdminYCE"),
                    () => System.IO.Path.Combine(this.Path.YceDataRootPath, "ydn_campaign_editor_AdminYCE"));
            }
        }
                

        /// <summary>
        /// Both candidate uninstaller paths are returned without checking whether either file
        /// exists.
        /// </summary>
        public string[] GetNsisYceAppUninstallerPaths()
        {
            return new []
            {
                System.IO.Path.Combine(this.GetNsisYceAppFolderPath(), "uninstall.exe"),
                System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFilesX86),
                    "Yahoo", "campaign_editor", "uninstall.exe") // V5.7以前
            };
        }

        public string GetAppDataFolderPath()
        {
            return this.Path.DataRootPath;
        }
    }
}
