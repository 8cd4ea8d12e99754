/*
 * Decides whether the installed .NET Framework meets the version published on the update server.
 * The required version is fetched as text, the installed release is read from the registry and
 * mapped to a version string, and the two are compared as Version values. A failed fetch gives
 * Unknown, and any shortfall or parse problem gives NeedInstall. The static CheckNetFxVersion
 * builds a new checker per call, so no state carries over between checks.
 */
using System;
using System.Net.Http;
using Serilog;

namespace DorvaNor.Update.NetFx
{
    public class NetFxVersionChecker
    {
        private HttpClient _httpClient;
        private AppUpdateParam _updateParam;
        private ILogger _logger;

        public NetFxVersionChecker(
            HttpClient httpClient,
            AppUpdateParam updateParam,
            ILogger logger)
        {
            this._httpClient = httpClient;
            this._updateParam = updateParam;
            this._logger = logger;
        }

        public static NetFxVersionCheckResult CheckNetFxVersion(HttpClient httpClient, AppUpdateParam updateParam, ILogger logger)
        {
            return new NetFxVersionChecker(httpClient, updateParam, logger).CheckNetFxVersion();
        }

        /// <summary>
        /// Empty content is not null, so it passes the Unknown branch, fails to parse later and
        /// gives NeedInstall.
        /// </summary>
        public NetFxVersionCheckResult CheckNetFxVersion()
        {
            var require = this.GetRequireNetFxVersion();
            if (require == null)
            {
                return NetFxVersionCheckResult.Unknown;
            }

            string registryText = Get45PlusFromRegistry();
            this._logger?.Information($"NetFxVersionChecker.CheckNetFxVersion. installed version is 「{registryText}」");
            if (IsInstalled(require, registryText))
            {
                return NetFxVersionCheckResult.Installed;
            }

            return NetFxVersionCheckResult.NeedInstall;
        }

        /// <summary>
        /// The two sentinel strings must match exactly what Get45PlusFromRegistry returns for a
        /// missing key or a release below every threshold. Example: required "4.6.1" with installed
        /// "4.7" gives true, while required "4.8" against "4.7.2 or later" gives false because the
        /// open-ended text is read as exactly 4.7.2.
        /// </summary>
        private static bool IsInstalled(string requireVersion, string registryVersion)
        {
            if (registryVersion == ".NET Framework Version 4.5 or later is not detected.")
            {
                return false;
            }

            if (registryVersion == "No 4.5 or later version detected")
            {
                return false;
            }

            if (registryVersion.EndsWith("4.7.2 or later"))
            {
                registryVersion = "4.7.2";
            }

            // Text that does not parse on either side, such as an empty required version, makes
            // the Version constructor throw and yields false.
            try
            {
                var reqVer = new Version(requireVersion);
                var regVer = new Version(registryVersion);
                if (reqVer <= regVer)
                {
                    return true;
                }

            }
            catch
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// Blocks on the HTTP call through Result. Any failure, including a non-success status, is
        /// wrapped and caught here, and null tells the caller the requirement is unknown.
        /// </summary>
        private string GetRequireNetFxVersion()
        {
            try
            {
                var content = this._httpClient.GetStringAsync(this._updateParam.Url.NetFxVerTextUrl).Result;
                _logger?.Information("GET .NET Framework version. Result:" + content + ". URL:" +  this._updateParam?.Url.NetFxVerTextUrl);
                return content;
            }
            catch (Exception e)
            {
                _logger?.Error(e, "NetFxVersionChecker.GetRequireNetFxVersion で例外。URL:" + this._updateParam?.Url.NetFxVerTextUrl);
                return null;
            }
        }

        /// <summary>
        /// Reads the 32-bit registry view of the local machine; a missing key or a missing Release
        /// value gives the not-detected text.
        /// </summary>
        private static string Get45PlusFromRegistry()
        {
            const string subkey = "SOFTWARE\\Microsoft\\NET Framework Setup\\NDP\\v4\\Full\\";

            using (var ndpKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine,
                    Microsoft.Win32.RegistryView.Registry32).OpenSubKey(subkey))
            {
                if (ndpKey != null && ndpKey.GetValue("Release") != null)
                {
                    // The Release value is unboxed straight to int, so it must be stored as a
                    // DWORD; any other type throws out of the check.
                    return CheckFor45PlusVersion((int) ndpKey.GetValue("Release"));
                }

                return ".NET Framework Version 4.5 or later is not detected.";
            }

            // Checking the version using >= enables forward compatibility.
            string CheckFor45PlusVersion(int releaseKey)
            {
                // Thresholds are tested from highest to lowest, so each release value maps to the
                // newest version whose threshold it reaches; a value between the 4.7 and 4.7.1
                // thresholds gives "4.7".
                if (releaseKey >= 461808)
                {
                    return "4.7.2 or later";
                }

                if (releaseKey >= 461308)
                {
                    return "4.7.1";
                }

                if (releaseKey >= 460798)
                {
                    return "4.7";
                }

                if (releaseKey >= 394802)
                {
                    return "4.6.2";
                }

                if (releaseKey >= 394254)
                {
                    return "4.6.1";
                }

                if (releaseKey >= 393295)
                {
                    return "4.6";
                }

                if (releaseKey >= 379893)
                {
                    return "4.5.2";
                }

                if (releaseKey >= 378675)
                {
                    return "4.5.1";
                }

                if (releaseKey >= 378389)
                {
                    return "4.5";
                }

                // This code should never execute. A non-null release key should mean
                // that 4.5 or later is installed.
                return "No 4.5 or later version detected";
            }
        }
    }
}
