/*
 * Downloads the setup program from the deploy URL into a fixed temp path and starts it.
 * DownloadAndRunSetupExe chains the two steps and starts the program only after a download that
 * both reports success and leaves the file in place. Errors are logged and returned as false
 * instead of thrown, so callers branch on the result.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using Serilog;
using Yahoo.Net;
using DorvaNor.Update.SquirrelVersion;

#pragma warning disable 1591

namespace DorvaNor.Update
{
    public static class SetupExeHelper
    {
        public static bool DownloadAndRunSetupExe(AppUpdateParam updateParam, HttpClient httpClient, ILogger logger)
        {
            // Because of the && short-circuit, a failed download never launches a leftover file.
            return DownloadSetupExe(updateParam, httpClient, ProgressForm.Create("DOWNLOAD"), logger)
                   && RunSetupExe(updateParam);
        }

        public static bool DownloadSetupExe(
            AppUpdateParam updateParam,
            HttpClient httpClient,
            IProgressView view = null,
            ILogger logger = null)
        {
            try
            {
                // Deleting any earlier copy first means the File.Exists check after the download
                // proves this download wrote the file.
                if (File.Exists(updateParam.TempSetupExePath))
                {
                    File.Delete(updateParam.TempSetupExePath);
                }

                // With no view, the download runs synchronously on the calling thread; with a
                // view, the view shows a dialog while it runs the download task and returns that
                // task's result.
                if (view == null)
                {
                    return download();
                }

                return view.ShowDialogWithTaskStart(() => download());
            }
            catch (Exception e)
            {
                logger?.Error(e, "Exception in DownloadSetupExe");
                return false;
            }

            bool download()
            {
                logger?.Information("Download Setup.exe URL:" + updateParam.Url.SquirrelSetupExeDeployUrl);
                try
                {
                    // FileShare.None keeps other processes from opening the file during the write,
                    // and the stream is closed before RunSetupExe can start the file.
                    using (var stream = new FileStream(updateParam.TempSetupExePath, FileMode.Create,
                        FileAccess.ReadWrite,
                        FileShare.None))
                    {
                        return httpClient.DownloadAsync(updateParam.Url.SquirrelSetupExeDeployUrl, stream,
                                   new Progress<float>(p =>
                                   {
                                       // Progress arrives as a fraction: 0.425 becomes 42 percent
                                       // because the int cast truncates.
                                       logger?.Verbose($"download {(int) (p * 100)}%");
                                       view?.Report((int) (p * 100));
                                   })).Result &&
                               File.Exists(updateParam.TempSetupExePath);
                    }
                }
                catch (Exception e)
                {
                    logger?.Error(e, "Exception in Download Setup.exe");
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns true as soon as the process starts, without waiting for it to exit or checking
        /// its exit code.
        /// </summary>
        public static bool RunSetupExe(AppUpdateParam updateParam)
        {
            if (File.Exists(updateParam.TempSetupExePath))
            {
                Process.Start(updateParam.TempSetupExePath);
                return true;
            }

            return false;
        }
    }
}
