/*
 * Holds a page feed's name, representative URL and item counts by review state as strings for the
 * bulk-edit area. Only the name and the URL can become editable, following the base class's
 * new-item check. The counts have no editability flags here. Reset blanks every value and marks
 * the row as new and blank, and CopyTo reads all six values from a record without conversion.
 */
using System.Windows;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	/// <summary>
	/// ページフィードのデータモデル
	/// </summary>
    public sealed class PageFeedBulkEditDataModel : BulkEditDataModel
    {
        /// <summary>フィード名</summary>
        public string FeedName { get; set; }

        /// <summary>代表者のURL</summary>
        public string RepresentativeUrl { get; set; }

        /// <summary>アイテム数</summary>
        public string EntityCount { get; set; }

        /// <summary>審査待ちアイテム数</summary>
        public string PendingCount { get; set; }

        /// <summary>審査済みアイテム数</summary>
        public string ApprovedCount { get; set; }

        /// <summary>不承認アイテム数</summary>
        public string DisapprovedCount { get; set; }

        /// <summary> 選択行ID群</summary>
        public System.Collections.Generic.List<long> SelectedRowId { get; set; }

        /// <summary>フィード名の書き込み可能状態</summary>
        public bool FeedNameReadOnly
        {
            // Name and URL use the same new-item check, so they become editable or read-only
            // together.
            get {return IsItemReadOnlyNew();}
        }

        /// <summary>代表者のURLの書き込み可能状態</summary>
        public bool RepresentativeUrltReadOnly
        {
            get {return IsItemReadOnlyNew();}
        }

        /// <summary>
        /// 画面の反映開始処理
        /// </summary>
        public override void Reset()
        {
            FeedName = string.Empty;
            RepresentativeUrl = string.Empty;
            EntityCount = string.Empty;
            PendingCount = string.Empty;
            ApprovedCount = string.Empty;
            DisapprovedCount = string.Empty;
            // SelectedRowId is left as it is; only the values and the selection status are reset.
            SelectedStatus = SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// 値を変換して引数のDTOに代入
        /// </summary>
        /// <param name="record">変換して代入するページフィードの一括編集用レコード</param>
        public void CopyTo(PageFeedBulkEditDTO record)
        {
            // Reads the record into this model as plain strings and leaves the record unchanged.
            FeedName = record.FeedName;
            RepresentativeUrl = record.RepresentativeUrl;
            EntityCount = record.EntityCount;
            PendingCount = record.PendingCount;
            ApprovedCount = record.ApprovedCount;
            DisapprovedCount = record.DisapprovedCount;
        }
    }
}
