/*
 * Shows which shared list a campaign is linked to. It stores the list's id as a converter key and
 * exposes the list's name through ValueConverter, along with a keyword sample and a keyword count.
 * Every editability flag here is fixed as read-only or disabled, so the values change through
 * Reset and CopyTo rather than through state-driven edits.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	/// <summary>
	/// キャンペーンと共有リストの関連付けのデータモデル
	/// </summary>
    public sealed class CampaignSharedSetBulkEditDataModel : BulkEditDataModel
    {
		/// <summary>
		/// Stores the converter key for the list. SharedListName converts it to a name on read and
		/// back to a key on write.
		/// </summary>
		private string sharedListId;
        public string ListKeywordSample;

        /// <summary> 選択行ID群</summary>
        public System.Collections.Generic.List<long> SelectedRowId { get; set; }

        /// <summary>共有リスト名</summary>
        public string SharedListName
        {
			get {return ValueConverter.GetSharedListNameValue(sharedListId);}
			set {sharedListId = ValueConverter.GetSharedListNameKey(value);}
		}

        /// <summary>リスト掲載キーワード数</summary>
        public string listingKeywordCount { get; set; }

        /// <summary>共有リスト名の有効状態</summary>
        public bool SharedListNameEnabled
        {
            get {return false;}
        }

        /// <summary>Keywords in this list の書き込み可能状態</summary>
        public bool ListKeywordSampleReadOnly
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
            // Setting an empty name runs the key converter, so sharedListId becomes whatever the
            // converter returns for empty text.
            SharedListName = string.Empty;
            ListKeywordSample = string.Empty;
            listingKeywordCount = string.Empty;
            SelectedStatus = SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// 値を変換して引数のDTOに代入
        /// </summary>
        /// <param name="record">変換して代入するキャンペーンと共有リストの関連付けの一括編集用レコード</param>
        public void CopyTo(CampaignSharedSetBulkEditDTO record)
        {
            // The record's id is first converted to a name. The SharedListName setter then
            // converts that name back into a key for sharedListId.
            SharedListName = ValueConverter.GetSharedListNameValue(record.SharedListId);
            ListKeywordSample = record.ListKeywordSample;
            listingKeywordCount = record.listingKeywordCount;
        }
    }
}
