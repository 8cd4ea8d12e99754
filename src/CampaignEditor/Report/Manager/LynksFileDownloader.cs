/*
 * Downloads a file from a URL to a local path and blocks until the download finishes. Any failure
 * is logged and reported as false instead of being thrown.
 */
using System;
using System.IO;
using System.Threading;
using CampaignEditor.SSForm.JobManagement;
using static CampaignEditor.Common.Logger;

namespace CampaignEditor.Report.Manager
{
    /// <summary>
    /// リンクスAPIが返したダウンロードURLからファイルを取得する（レポートファイル用）。
    /// 取得は JobManagement の FileDownloader に任せる。
    /// </summary>
    internal static class LynksFileDownloader
    {
        /// <summary>
        /// downloadUrl の内容を saveFileName に保存する。保存できれば true、失敗すれば false。
        /// </summary>
        public static bool GetFileFromDownloadUrl(string downloadUrl, string saveFileName)
        {
            try
            {
                // This blocks the calling thread on the async download without cancellation, and
                // any exception surfaces wrapped when Wait rethrows it.
                FileDownloader.DownloadFileAsync(downloadUrl, saveFileName, CancellationToken.None).Wait();
                // Success is judged by the file being present afterwards, not by the download call
                // alone.
                return File.Exists(saveFileName);
            }
            catch (Exception e)
            {
                // Every exception is logged and turned into false, so callers only see the
                // boolean.
                Log.Error("レポートファイルのダウンロードに失敗しました。", e);
                return false;
            }
        }
    }
}
