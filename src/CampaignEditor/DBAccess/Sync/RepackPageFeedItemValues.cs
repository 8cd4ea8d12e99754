/*
 * Converts page feed review summaries from the service into PageFeedEntities rows, and translates
 * bulk page feed job settings between the DTO enums and the service enums. Repack checks each
 * result and stops at the first bad one. The Get methods turn a DTO enum into an int and look up
 * the service enum that has that int. GetPageFeedItemJobStatus works the other way: it reads a
 * service job into a status DTO, maps the service enums to ints through the same static
 * dictionaries, and casts those ints to DTO enums.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;

using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.DTO;

using APIBulk = CampaignEditor.LanlaDor.PageFeedItemService;
using APIJob = CampaignEditor.LanlaDor.PageFeedItemService.PageFeedItemJob;
using APIUploadJob = CampaignEditor.LanlaDor.PageFeedItemService.PageFeedItemUploadJob;
using APIDownloadJob = CampaignEditor.LanlaDor.PageFeedItemService.PageFeedItemDownloadJob;
using ZenriraAPI = CampaignEditor.LanlaDor;

namespace CampaignEditor.DBAccess.Sync
{
    public static class RepackPageFeedItemValues
    {
        /// <summary>
        /// Converts page feed review summaries into PageFeedEntities rows. Any null, failed or
        /// summary-less entry aborts with Error.
        /// </summary>
        public static ResultCode Repack (ZenriraAPI.PageFeedItemService.PageFeedItemReviewSummaryValues[] pageFeedItemReviewSummaryValues
            , out AccountDbDataSet.PageFeedEntitiesDataTable dataTable)
        {
            // A new table is built on every call. On an Error return, the rows added before the
            // bad entry stay in it, so callers must check the result before using the table.
            dataTable = new AccountDbDataSet.PageFeedEntitiesDataTable();

            // A null array throws here instead of returning Error. An empty array gives an empty
            // table and Success.
            foreach (var value in pageFeedItemReviewSummaryValues)
            {
                if (value == null)
                {
                    Logger.Log.Error("PageFeedItemReviewSummaryValuesが空です");
                    return ResultCode.Error;
                }
                if (!value.operationSucceeded)
                {
                    Logger.Log.Error("operatioinSucceededがfalseです");
                    return ResultCode.Error;
                }
                // A non-empty error array counts as a failure even when operationSucceeded is
                // true.
                if (value.error != null && value.error.Length != 0)
                {
                    Logger.Log.Error("個別エラーです");
                    return ResultCode.Error;
                }
                if (value.reviewSummary == null)
                {
                    Logger.Log.Error("ReviewSummaryが空です");
                    return ResultCode.Error;
                }

                var data = value.reviewSummary;
                var row = dataTable.NewPageFeedEntitiesRow();

                row.accountId = data.accountId;
                // The summary's feed folder id is stored as the page feed key of the row.
                row.pageFeedId = data.feedFolderId;
                // The counts are narrowed to int by explicit casts, which in the default unchecked
                // context wrap silently above int.MaxValue.
                row.entityCount = (int)data.entityCount;
                row.approvedCount = (int)data.approvedCount;
                row.preDisapprovedCount = (int)data.preDisapprovedCount;
                row.postDisapprovedCount = (int)data.postDisapprovedCount;
                row.approvedWithReviewCount = (int)data.approvedWithReviewCount;
                row.reviewCount = (int)data.reviewCount;
                
                // shape, status and dlDate are not set here, so they keep whatever defaults the
                // table gives them.
                dataTable.AddPageFeedEntitiesRow(row);
            }

            // This return is reached only when every entry passed all four checks.
            return ResultCode.Success;
        }

        /// <summary>
        /// Each value in these dictionaries equals the numeric value of the DTO enum of the same
        /// name. The Get methods cast the DTO enum to int and search by value.
        /// </summary>
        private static readonly Dictionary<APIBulk.PageFeedItemUploadType,int> dicPageFeedItemUploadType
            = new Dictionary<APIBulk.PageFeedItemUploadType, int>
            {
                { APIBulk.PageFeedItemUploadType.MODIFY,1 }
                ,{APIBulk.PageFeedItemUploadType.NEW_OR_REPLACE,0}
            };

        /// <summary>
        /// GetPageFeedItemJobType looks up the DTO job type in this dictionary by its int value.
        /// </summary>
        private static readonly Dictionary<APIBulk.PageFeedItemJobType, int> dicPageFeedItemJobType
            = new Dictionary<APIBulk.PageFeedItemJobType, int>
            {
                { APIBulk.PageFeedItemJobType.UPLOAD, 0 }
                ,{APIBulk.PageFeedItemJobType.DOWNLOAD, 1}
            };

        /// <summary>
        /// Two languages are mapped, so DTO values outside 0 and 1 cannot be converted.
        /// </summary>
        private static readonly Dictionary<APIBulk.BulkLang, int> dicBulkLang
           = new Dictionary<APIBulk.BulkLang, int>
           {
                { APIBulk.BulkLang.JA,0 }
                ,{APIBulk.BulkLang.EN,1}
           };

        /// <summary>
        /// This dictionary is used in both directions. GetBulkOutput searches it by value, and
        /// GetPageFeedItemJobStatus indexes it by the service enum and casts the int to the DTO
        /// BulkOutput.
        /// </summary>
        private static readonly Dictionary<APIBulk.BulkOutput, int> dicBulkOutput
           = new Dictionary<APIBulk.BulkOutput, int>
           {
                { APIBulk.BulkOutput.CSV,0 }
                ,{APIBulk.BulkOutput.TSV,1}
                ,{APIBulk.BulkOutput.ZIPPED_CSV,2}
                ,{APIBulk.BulkOutput.ZIPPED_TSV,3}
           };

        private static readonly Dictionary<APIBulk.BulkEncoding, int> dicBulkEncoding
           = new Dictionary<APIBulk.BulkEncoding, int>
           {
                { APIBulk.BulkEncoding.SJIS,0 }
                ,{APIBulk.BulkEncoding.UTF8,1}
                ,{APIBulk.BulkEncoding.UTF16LE,2}
           };

        /// <summary>
        /// The ints are cast straight to the DTO status enum, so their order must match that enum.
        /// </summary>
        private static readonly Dictionary<APIBulk.PageFeedItemUploadJobStatus, int> dicPageFeedItemUploadJobStatus
           = new Dictionary<APIBulk.PageFeedItemUploadJobStatus, int>
           {
                {APIBulk.PageFeedItemUploadJobStatus.IN_PROGRESS,0}
                ,{APIBulk.PageFeedItemUploadJobStatus.COMPLETED,1}
                ,{APIBulk.PageFeedItemUploadJobStatus.COMPLETED_WITH_VALIDATION_ERROR,2}
                ,{APIBulk.PageFeedItemUploadJobStatus.FILE_FORMAT_ERROR,3}
                ,{APIBulk.PageFeedItemUploadJobStatus.FILE_ENCODING_ERROR,4}
                ,{APIBulk.PageFeedItemUploadJobStatus.COLUMN_HEADER_ERROR,5}
                ,{APIBulk.PageFeedItemUploadJobStatus.EXCEED_ROW_LINES,6}
                ,{APIBulk.PageFeedItemUploadJobStatus.EXCEED_FILE_COUNTS,7}
                ,{APIBulk.PageFeedItemUploadJobStatus.INVALID_FEED_FOLDER_ID,8}
                ,{APIBulk.PageFeedItemUploadJobStatus.TIMEOUT,9}
                ,{APIBulk.PageFeedItemUploadJobStatus.SYSTEM_ERROR,10}
           };

        /// <summary>
        /// These ints are cast straight to the DTO download status, so their order must match that
        /// enum, the same as the upload statuses.
        /// </summary>
        private static readonly Dictionary<APIBulk.PageFeedItemDownloadJobStatus, int> dicPageFeedItemDownloadJobStatus
           = new Dictionary<APIBulk.PageFeedItemDownloadJobStatus, int>
           {
                {APIBulk.PageFeedItemDownloadJobStatus.IN_PROGRESS,0}
                ,{APIBulk.PageFeedItemDownloadJobStatus.COMPLETED,1}
                ,{APIBulk.PageFeedItemDownloadJobStatus.FIELDS_ERROR,2}
                ,{APIBulk.PageFeedItemDownloadJobStatus.TIMEOUT,3}
                ,{APIBulk.PageFeedItemDownloadJobStatus.SYSTEM_ERROR,4}
           };

        /// <summary>
        /// First throws InvalidOperationException when no entry has the DTO's int. For example, a
        /// DTO value whose int is 1 returns the service MODIFY, and an int of 2 throws.
        /// </summary>
        public static APIBulk.PageFeedItemUploadType GetPageFeedItemUploadType (PageFeedItemUploadType uploadType)
        {
            // 「dicPageFeedItemUploadType.Values」にはDTOの「PageFeedItemUploadType」の値が登録されている為
            // ここでAPIの「PageFeedItemService.PageFeedItemUploadType」の値を返却する。
            return dicPageFeedItemUploadType.First(x => x.Value == (int)uploadType).Key;
        }

        /// <summary>
        /// A DTO value of 0 returns UPLOAD and 1 returns DOWNLOAD. Any other value throws.
        /// </summary>
        public static APIBulk.PageFeedItemJobType GetPageFeedItemJobType (PageFeedItemJobType jobType)
        {
            return dicPageFeedItemJobType.First(x => x.Value == (int)jobType).Key;
        }

        /// <summary>
        /// Ints 0 to 2 map to SJIS, UTF8 and UTF16LE in that order. Any other int throws.
        /// </summary>
        public static APIBulk.BulkEncoding GetBulkEncoding(BulkEncoding encoding)
        {
            return dicBulkEncoding.First(x => x.Value == (int)encoding).Key;
        }

        /// <summary>
        /// Ints 0 to 3 map to CSV, TSV, ZIPPED_CSV and ZIPPED_TSV.
        /// </summary>
        public static APIBulk.BulkOutput GetBulkOutput(BulkOutput output)
        {
            return dicBulkOutput.First(x => x.Value == (int)output).Key;
        }

        /// <summary>
        /// Same lookup as the others, where 0 is JA and 1 is EN.
        /// </summary>
        public static APIBulk.BulkLang GetBulkLang(BulkLang lang)
        {
            return dicBulkLang.First(x => x.Value == (int)lang).Key;
        }

        /// <summary>
        /// jobType picks the cast: Upload expects an upload job and anything else expects a
        /// download job. A mismatch throws InvalidCastException.
        /// </summary>
        public static PageFeedItemJobStatusDto GetPageFeedItemJobStatus (PageFeedItemJobType jobType, APIJob job)
        {
            // Despite its name, this one DTO is filled for both upload and download jobs.
            var downloadInfo = new PageFeedItemJobStatusDto();
            downloadInfo.JobId = job.jobId;

            if (job.feedFolderIds != null) {
                // Only the first feed folder id is kept; a null list leaves PageFeedId at its
                // default.
                downloadInfo.PageFeedId = job.feedFolderIds.FirstOrDefault();
            }

            // Progress is copied exactly as the service reports it.
            downloadInfo.Progress = job.progress;
            // startDate is assumed present; RoundtripKind keeps any offset or UTC marker in the
            // string.
            downloadInfo.StartDate = DateTime.Parse(job.startDate, null, DateTimeStyles.RoundtripKind);
            
            // A null endDate means the job has not finished, so EndDate stays unset.
            if (job.endDate != null)
            {
                // An endDate string that cannot be parsed throws FormatException, the same as
                // startDate.
                downloadInfo.EndDate = DateTime.Parse(job.endDate, null, DateTimeStyles.RoundtripKind);
            }


            // The branch is chosen by the DTO job type that is passed in, not by the runtime type
            // of job.
            if (jobType == PageFeedItemJobType.UPLOAD)
            {
                var uploadJob = (APIUploadJob)job;
                downloadInfo.ErrorFileUrl = uploadJob.errorFileUrl;
                // The indexer throws KeyNotFoundException for a status that is not in the
                // dictionary. For example, COMPLETED_WITH_VALIDATION_ERROR gives 2, which is then
                // cast to the DTO status with value 2.
                downloadInfo.UploadJobStatus = (PageFeedItemUploadJobStatus)dicPageFeedItemUploadJobStatus[uploadJob.uploadJobStatus];
            }
            else
            {
                // On this branch ErrorFileUrl and UploadJobStatus are never set, and on the upload
                // branch the download fields and Output stay at their defaults.
                var dlJob = (APIDownloadJob)job;
                downloadInfo.DownloadUrl = dlJob.downloadUrl;
                downloadInfo.DownloadJobStatus = (PageFeedItemDownloadJobStatus)dicPageFeedItemDownloadJobStatus[dlJob.downloadJobStatus];
                // Only download jobs report an output format.
                downloadInfo.Output = (BulkOutput)dicBulkOutput[dlJob.output];
            }

            // The DTO is returned without further checks, so the caller reads only the fields that
            // match the job type.
            return downloadInfo;
        }
    }
}
