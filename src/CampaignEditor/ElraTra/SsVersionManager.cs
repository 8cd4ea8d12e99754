/*
 * Decides whether any pending release is a required update by reading a list of required versions
 * from the update server. Every failure answers true, so a missing or unreadable list sends
 * AppUpdateManager down the required-update path and the update cannot be skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Yahoo.Net;
using DorvaNor.Logging;
using DorvaNor.Update;
using DorvaNor.Update.SquirrelVersion;

namespace ElraTra
{
    internal class SsVersionManager : IYceVersionManager
    {
        private System.Net.Http.HttpClient _httpClient;
        private AppUpdateParam _updateParam;
        private ILoggers _loggers;

        public SsVersionManager(AppUpdateParam updateParam, System.Net.Http.HttpClient httpClient, ILoggers loggers = null)
        {
            this._updateParam = updateParam;
            this._httpClient = httpClient;
            this._loggers = loggers;
        }

        public Serilog.ILogger Logger => this._loggers?.SharedLogger;


        public bool HasRequireUpdate(IEnumerable<Squirrel.ReleaseEntry> releases)
        {
            try
            {
                this.Logger?.Information("GET " + this._updateParam.Url.RequireVerTextUrl);
                // A non-success status gives null, which the next check treats the same as empty
                // content.
                var fileContent = this._httpClient.Get(this._updateParam.Url.RequireVerTextUrl,
                    res =>
                    {
                        if (!res.IsSuccessStatusCode)
                        {
                            return null;
                        }

                        return res.Content.ReadAsStringAsync().Result;
                    });

                if (string.IsNullOrWhiteSpace(fileContent))
                {
                    this.Logger?.Warning("必須バージョンが取得できませんでした。必須と判定します。 URL:" + this._updateParam.Url.RequireVerTextUrl);
                    return true;
                }
                
                // One version per line, with Windows or Unix line endings, and lines that do not
                // parse as semantic versions are dropped. Example: content "11.0.0\n11.2.0" with a
                // pending release 11.2.0 gives true, while pending releases 11.1.0 and 11.3.0 give
                // false.
                var requireSemVersions = fileContent.Split(new [] {"\r\n", "\n"}, StringSplitOptions.RemoveEmptyEntries)
                    .Select(verText =>
                    {
                        if (!NuGet.SemanticVersion.TryParse(verText, out var newVersion))
                        {
                            return null;
                        }

                        return newVersion;
                    })
                    .Where(semVer => semVer != null)
                    .ToArray();
                return releases.Any(e => requireSemVersions.Any(reqVer => reqVer == e.Version));
            }
            catch (Exception e)
            {
                this.Logger?.Error(e, "HasRequireUpdateで例外");
                return true;
            }
        }
    }
}
