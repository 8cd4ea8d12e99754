/*
 * Plain data holders for file downloads: a settable implementation of IFileDownloadJob, plus
 * argument objects that carry a job into the pre-processing and post-processing steps.
 */
namespace CampaignEditor.SSForm.JobManagement {

    using System;


    internal class FileDownloadJob : IFileDownloadJob {

        public string Url { get; set; }
        public string FilePath { get; set; }


        public DownloadProcessStatus Status { get; set; }
        public DownloadErrorStatus ErrorStatus { get; set; }
        public Exception ErrorException { get; set; }


        /// <summary>
        /// Stays null until assigned; it holds the source whose token can cancel this job.
        /// </summary>
        public System.Threading.CancellationTokenSource CancellationTokenSource { get; set; }

    }

    internal class FileDownloadPreprocessingArgs {

        public IFileDownloadJob Job { get; set; }
        public bool IsCancel { get; set; }
    }

    internal class FileDownloadPostprocessingArgs {

        public IFileDownloadJob Job { get; set; }
    }
}
