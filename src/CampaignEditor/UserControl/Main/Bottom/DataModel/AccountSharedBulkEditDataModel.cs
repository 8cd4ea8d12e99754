/*
 * Holds the three shared-list values shown in the bulk-edit area as plain strings, and reports
 * which of them the user may edit. Reset blanks the values and marks the row as a new blank one.
 * CopyTo fills the same three values from a bulk-edit record.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	/// <summary>
	/// 共有リストのデータモデル
	/// </summary>
    public sealed class AccountSharedBulkEditDataModel : BulkEditDataModel
    {
        /// <summary>共有リスト名</summary>
        public string sharedListName { get; set; }

        /// <summary>掲載対象のキャンペーン数</summary>
        public string targetCampaignCount { get; set; }

        /// <summary>リスト掲載キーワード数</summary>
        public string listingKeywordCount { get; set; }

        /// <summary> 選択行ID群</summary>
        public System.Collections.Generic.List<long> SelectedRowId { get; set; }

        /// <summary>共有リスト名の書き込み可能状態</summary>
        public bool sharedListNameReadOnly
        {
            // Only the name can become editable, and that follows the base class's new-or-edit
            // check. Both counts below are fixed as read-only.
            get {return IsItemReadOnlyNewEdit();}
        }

        /// <summary>掲載対象のキャンペーン数の書き込み可能状態</summary>
        public bool targetCampaignCountReadOnly
        {
            get {return true;}
        }

        /// <summary>リスト掲載キーワード数の書き込み可能状態</summary>
        public bool listingKeywordCountReadOnly
        {
            get {return true;}
        }

        /// <summary>
        /// 画面の反映開始処理
        /// </summary>
        public override void Reset()
        {
            sharedListName = string.Empty;
            targetCampaignCount = string.Empty;
            listingKeywordCount = string.Empty;
            // SelectedRowId is left untouched; only the displayed values and the selection status
            // are reset.
            SelectedStatus = SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// 値を変換して引数のDTOに代入
        /// </summary>
        /// <param name="record">変換して代入する共有リストの一括編集用レコード</param>
        public void CopyTo(AccountSharedBulkEditDTO record)
        {
            // Reads the record's three values into this model and leaves the record unchanged.
            // SelectedStatus and SelectedRowId keep their current values.
            sharedListName = record.sharedListName;
            targetCampaignCount = record.targetCampaignCount;
            listingKeywordCount = record.listingKeywordCount;
        }
    }
}
