/*
 * Describes a file download job through its URL, target path, cancellation source, progress status
 * and failure details. The URL and the status fields can be set, but the file path can only be
 * read.
 */
namespace CampaignEditor.SSForm.JobManagement
{
    using System;
    using System.Threading;

    /// <summary>
    /// Unknown has the value 0, and no member means "no error", so a job whose error has never been
    /// set reads as Unknown.
    /// </summary>
    internal enum DownloadErrorStatus
    {
        Unknown,
        NotFound,
        Network,
        FileAccess,
        DriveSpace,
        Transcode,
    }

    /// <summary>
    /// None has the value 0, so a new job reads as not started until its status is set.
    /// </summary>
    internal enum DownloadProcessStatus
    {
        None,
        Downloading,
        Cancel,
        Error,
        Complete,
    }

    internal interface IFileDownloadJob
    {
        string Url { get; set; }

        string FilePath { get; }

        CancellationTokenSource CancellationTokenSource { get; set; }

        DownloadProcessStatus Status { get; set; }

        DownloadErrorStatus ErrorStatus { get; set; }

        Exception ErrorException { get; set; }
    }
}
