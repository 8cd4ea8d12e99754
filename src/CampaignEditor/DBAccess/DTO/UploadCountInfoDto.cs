/*
 * Carries upload counts for one account and entity: the Lynks count, the YceDb count and the error
 * count, plus a flag telling whether counts have been set.
 */
namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>アップロード件数情報DTO</summary>
    public class UploadCountInfoDto
    {
        /// <summary>カウントセット済みフラグ</summary>
        public bool IsCountSeted { get; set; }

        /// <summary>アカウントID</summary>
        public long AccountId { get; set; }

        /// <summary>IDフィールド値（EntityId）</summary>
        public int EntityId { get; set; }

        /// <summary> Lynks件数</summary>
        public int LynksCount { get; set; }

        /// <summary> YceDB件数</summary>
        public int YceDbCount { get; set; }

        /// <summary>エラー件数</summary>
        public int ErrorCount { get; set; }

        /// <summary>コンストラクタ</summary>
        public UploadCountInfoDto()
        {
            // All three counts start at zero. IsCountSeted, AccountId and EntityId keep their type
            // defaults of false and 0.
            LynksCount = 0;
            YceDbCount = 0;
            ErrorCount = 0;
        }
    }
}
