/*
 * Pairs an entity ID with an upload entity kind, plus flags for whether its count is set and
 * whether it concerns dynamic ads.
 */
namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>アップロード件数定義DTO</summary>
    public class UploadCountDefineDto
    {
        /// <summary>件数セット済みフラグ</summary>
        public bool IsCountSet { get; set; }

        /// <summary>IDフィールド値（EntityId）</summary>
        public int EntityId { get; set; }

        /// <summary>アップロード件数計算・取得種別</summary>
        public UploadEntities UploadEntity { get; set; }

        public bool IsDynamicAds { get; set; }

        /// <summary>
        /// isCountSet defaults to true when omitted. IsDynamicAds always starts false and has to be
        /// set afterwards.
        /// </summary>
        public UploadCountDefineDto(int entityId, UploadEntities uploadEntity, bool isCountSet = true)
        {
            this.EntityId = entityId;
            this.UploadEntity = uploadEntity;
            this.IsCountSet = isCountSet;
            this.IsDynamicAds = false;
        }
    }
}
