/*
 * Holds the job management screen's shared settings and captions: the polling interval, upload
 * size limit, per-request result cap and thread count as numbers, lazily loaded captions for
 * buttons, links and grid headers, and fixed data source column names. Each caption property looks
 * its text up by a screen key and an item key through CodeMasterDisplayValue.core on first read
 * and keeps it in a private static field, so later reads skip the lookup. Header captions and
 * column names sit in parallel nested classes for the page feed list, the upload jobs and the
 * download jobs.
 */
using CampaignEditor.Common;

namespace CampaignEditor.SSForm.JobManagement
{
    public class Const
    {
        /// <summary>ポーリングの際のsleep時間(ms)</summary>
        public static readonly long GetJobTimerInterval = 10000;
        /// <summary>アップロード可能なファイルの最大サイズ(バイト)</summary>
        public static readonly long UploadFileMaxSize = 104857600;
        /// <summary>一度に取得できる最大件数(サーバー側で固定の値)</summary>
        public static readonly int MaxResultsPerRequest = 1000;
        /// <summary>スレッド生成数</summary>
        public static readonly int MaxThreadCount = 6;

        #region 画面名

        /// <summary>
        /// Button and link captions for the page; while GetDisplayValue returns null, a getter's
        /// field stays null and the lookup runs again on every read.
        /// </summary>
        public class PageFeedJobManagementsName
        {
            private static string _buttonCreateJob;
            public static string ButtonCreateJob => _buttonCreateJob ??
                                                    (_buttonCreateJob =
                                                        CodeMasterDisplayValue.core.GetDisplayValue(
                                                            "PageFeedJobManagement", "buttonCreateJob"));


            private static string _uploadJobLinkText;
            /// <summary>
            /// On first read _uploadJobLinkText is null, so the right side of ?? runs, stores the
            /// looked-up text and returns it; the second read just returns the stored field.
            /// </summary>
            public static string UploadJobLinkText => _uploadJobLinkText ??
                                                      (_uploadJobLinkText =
                                                          CodeMasterDisplayValue.core.GetDisplayValue(
                                                              "PageFeedJobManagement", "uploadJobLinkText"));


            private static string _downloadJobLinkText;
            public static string DownloadJobLinkText => _downloadJobLinkText ??
                                                        (_downloadJobLinkText =
                                                            CodeMasterDisplayValue.core.GetDisplayValue(
                                                                "PageFeedJobManagement", "downloadJobLinkText"));
        }

        #endregion

        #region ヘッダー列名

        /// <summary>
        /// Headers of the page feed list; four captions come from PageFeedViewEntities items, while
        /// CreateJob reads from PageFeedJobManagement.
        /// </summary>
        public class PageFeedColumnHeaderName
        {
            private static string _pageFeedName;
            public static string PageFeedName => _pageFeedName ??
                                                 (_pageFeedName = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedViewEntities", "pageFeedName"));

            private static string _representativeUrl;
            public static string RepresentativeUrl => _representativeUrl ??
                                                      (_representativeUrl = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedViewEntities", "representativeUrl"));

            private static string _approvalStatus;
            public static string ApprovalStatus => _approvalStatus ??
                                                   (_approvalStatus = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedViewEntities", "approvalStatus"));

            private static string _createJob;
            public static string CreateJob => _createJob ??
                                              (_createJob = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "createJob"));

            private static string _pageFeedId;
            public static string PageFeedId => _pageFeedId ??
                                               (_pageFeedId = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedViewEntities", "pageFeedId"));
        }

        /// <summary>
        /// Upload job grid headers; every item key carries an uploadJob prefix, so PageFeedName and
        /// PageFeedId here can show different text from the page feed list's properties of the same
        /// name, and LinkText reads the uploadJobFileLink item.
        /// </summary>
        public class UploadJobColumnHeaderName
        {
            private static string _jobStatus;
            public static string JobStatus => _jobStatus ??
                                                     (_jobStatus = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "uploadJobStatus"));

            private static string _pageFeedName;
            public static string PageFeedName => _pageFeedName ??
                                                        (_pageFeedName = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "uploadJobPageFeedName"));

            private static string _startDate;
            public static string StartDate => _startDate ??
                                                     (_startDate = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "uploadJobStartDate"));

            private static string _endDate;
            public static string EndDate => _endDate ??
                                                   (_endDate = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "uploadJobEndDate"));

            private static string _linkText;
            public static string LinkText => _linkText ??
                                                   (_linkText = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "uploadJobFileLink"));

            private static string _pageFeedId;
            public static string PageFeedId => _pageFeedId ??
                                                     (_pageFeedId = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "uploadJobPageFeedId"));
        }

        /// <summary>
        /// Download job counterpart of UploadJobColumnHeaderName, with the same six properties and
        /// downloadJob-prefixed item keys.
        /// </summary>
        public class DownloadJobColumnHeaderName
        {
            private static string _jobStatus;
            public static string JobStatus => _jobStatus ??
                                              (_jobStatus = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "downloadJobStatus"));

            private static string _pageFeedName;
            public static string PageFeedName => _pageFeedName ??
                                                 (_pageFeedName = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "downloadJobPageFeedName"));

            private static string _startDate;
            public static string StartDate => _startDate ??
                                              (_startDate = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "downloadJobStartDate"));

            private static string _endDate;
            public static string EndDate => _endDate ??
                                            (_endDate = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "downloadJobEndDate"));

            private static string _linkText;
            public static string LinkText => _linkText ??
                                             (_linkText = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "downloadJobFileLink"));

            private static string _pageFeedId;
            public static string PageFeedId => _pageFeedId ??
                                               (_pageFeedId = CodeMasterDisplayValue.core.GetDisplayValue("PageFeedJobManagement", "downloadJobPageFeedId"));
        }
        #endregion

        #region データソースの列名

        /// <summary>
        /// Unlike the header captions, these are fixed strings that do not depend on the code
        /// master, and each equals its own property name.
        /// </summary>
        public class PageFeedColumnName
        {
            public static readonly string PageFeedName = "PageFeedName";
            public static readonly string RepresentativeUrl = "RepresentativeUrl";
            public static readonly string ButtonCreateJob = "ButtonCreateJob";
            public static readonly string PageFeedId = "PageFeedId";

        }

        #region Uploadジョブ管理画面

        /// <summary>
        /// Every caption in UploadJobColumnHeaderName has a column of the same name here;
        /// ErrorFileUrl and JobId have no caption.
        /// </summary>
        public class UploadJobColumnName
        {
            public static readonly string JobStatus = "JobStatus";
            public static readonly string PageFeedName = "PageFeedName";
            public static readonly string StartDate = "StartDate";
            public static readonly string EndDate = "EndDate";
            public static readonly string LinkText = "LinkText";
            public static readonly string PageFeedId = "PageFeedId";
            public static readonly string ErrorFileUrl = "ErrorFileUrl";
            public static readonly string JobId = "JobId";
        }

        #endregion

        #region Downloadジョブ管理画面

        /// <summary>
        /// Same columns as the upload set, with DownloadUrl in place of ErrorFileUrl and Output
        /// added; DownloadUrl, JobId and Output have no caption.
        /// </summary>
        public class DownloadJobColumnName
        {
            public static readonly string JobStatus = "JobStatus";
            public static readonly string PageFeedName = "PageFeedName";
            public static readonly string StartDate = "StartDate";
            public static readonly string EndDate = "EndDate";
            public static readonly string LinkText = "LinkText";
            public static readonly string PageFeedId = "PageFeedId";
            public static readonly string DownloadUrl = "DownloadUrl";
            public static readonly string JobId = "JobId";
            public static readonly string Output = "Output";
        }
        #endregion

        #endregion
        /// <summary>
        /// Zero, the first position; the name ties it to the header.
        /// </summary>
        public static readonly int HeaderIdx = 0;
}
}
