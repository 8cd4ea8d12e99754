namespace CampaignEditor.DBAccess.DTO
{
    using System;
    using CampaignEditor.DBAccess.Data;

    /// <summary>
    /// PageFeedItemバルク編集Job状況
    /// </summary>
    public class PageFeedItemJobStatusDto
    {
        /// <summary>
        /// フィードアイテム更新Job状態
        /// </summary>
        public PageFeedItemUploadJobStatus UploadJobStatus { get; set; }

        /// <summary>
        /// フィードアイテムダウンロードJob状態
        /// </summary>
        public PageFeedItemDownloadJobStatus DownloadJobStatus { get; set; }

        /// <summary>
        /// 処理進捗度(0～100)
        /// </summary>
        public int Progress { get; set; }

        /// <summary>
        /// 処理開始日時
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 処理終了日時
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// ダウンロードファイルのURL
        /// </summary>
        public string DownloadUrl { get; set; }

        /// <summary>
        /// エラーファイルのURL
        /// </summary>
        public string ErrorFileUrl { get; set; }

        #region Step6用追加項目

        /// <summary>
        /// PageFeedId
        /// </summary>
        public long PageFeedId { get; set; }

        /// <summary>
        /// JobId
        /// </summary>
        public long JobId { get; set; }

        /// <summary>
        /// ダウンロードファイル形式
        /// </summary>
        public BulkOutput Output { get; set; }

        #endregion

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public PageFeedItemJobStatusDto()
        {
            // StartDate uses DateTime.MinValue as a placeholder until a start time is known.
            Progress = 0;
            StartDate = DateTime.MinValue;
            // A null EndDate means the job has no end time yet.
            EndDate = null;
            // URLs start empty, not null. Test them with string.IsNullOrEmpty.
            DownloadUrl = "";
            ErrorFileUrl = "";
            PageFeedId = 0;
            JobId = 0;
            // The output defaults to CSV, which matches the download job default.
            Output = BulkOutput.CSV;
        }
    }
}
