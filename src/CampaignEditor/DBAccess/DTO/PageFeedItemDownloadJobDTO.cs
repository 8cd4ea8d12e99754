namespace CampaignEditor.DBAccess.DTO
{
    using CampaignEditor.DBAccess.Data;

    /// <summary>
    /// フィードアイテムCSV/Excel編集APIのダウンロードジョブデータ
    /// </summary>
    public class PageFeedItemDownloadJobDto
    {
        /// <summary>
        /// AccountId
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// PageFeedデータ
        /// </summary>
        public long FeedId { get; set; }

        /// <summary>
        /// ダウンロードファイル形式
        /// </summary>
        public BulkOutput FileFormat { get; set; }

        /// <summary>
        /// ファイルエンコーディング
        /// </summary>
        public BulkEncoding FileEncoding { get; set; }

        /// <summary>
        /// 言語
        /// </summary>
        public BulkLang Language { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageFeedItemDownloadJobDto()
        {
            // The defaults give a CSV file in SJIS encoding with Japanese as the language, and 0
            // ids until a caller assigns real ones.
            AccountId = 0;
            FeedId = 0;
            FileFormat = BulkOutput.CSV;
            FileEncoding = BulkEncoding.SJIS;
            Language = BulkLang.JA;
        }
    }
}
