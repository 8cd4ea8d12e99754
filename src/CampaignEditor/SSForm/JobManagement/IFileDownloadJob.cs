/*
 * Declares the states and error categories of a download, and the contract each download job
 * exposes: source URL, target path, progress, failure details and cancellation source.
 */
namespace CampaignEditor.SSForm.JobManagement {

    using System;
    using System.Threading;


    /// <summary>
    /// Waiting is the first member, so a new FileDownloadJob starts as Waiting, and likewise with
    /// NoError as its ErrorStatus.
    /// </summary>
    internal enum DownloadProcessStatus {
        Waiting,
        Downloading,
        Completed,
        Failed,
        Aborted
    }

    internal enum DownloadErrorStatus {
        NoError,
        AbortedAtPreprocessing,
        IOFailure,
        CommunicationFailure
    }

    internal interface IFileDownloadJob {
        string Url { get; set; }
        string FilePath { get; set; }


        DownloadProcessStatus Status { get; set; }
        DownloadErrorStatus ErrorStatus { get; set; }
        Exception ErrorException { get; set; }

        CancellationTokenSource CancellationTokenSource { get; set; }
    }
}
