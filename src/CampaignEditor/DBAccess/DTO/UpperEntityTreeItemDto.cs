/*
 * Extends a grid tree item with a child count and a deletion flag.
 */
namespace CampaignEditor.DBAccess.DTO
{
    public class UpperEntityTreeItemDto : GridTreeItemDto
    {
        /// <summary>
        /// 子要素の数
        /// </summary>
        public int ChildCount { get; set; }

        /// <summary>
        /// 削除フラグ（削除状態だとダウンロードされない）
        /// </summary>
        public bool IsDeleted { get; set; }
    }
}
