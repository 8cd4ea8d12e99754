/*
 * Holds a negative keyword's text and match type for the bulk-edit area. The match type is stored
 * as a converter key and shown as display text. Whether the text and the match type can be changed
 * comes from the base class's new-item checks. Reset blanks both values and marks the row as a new
 * blank one, and CopyTo reads them from a record.
 */
using System.Windows;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	/// <summary>
	/// 除外キーワードのデータモデル
	/// </summary>
    public sealed class ExceptKeywordBulkEditDataModel : BulkEditDataModel
    {
        /// <summary>
        /// Converter key for the match type; read and write it through MatchType.
        /// </summary>
        private string matchType;

        /// <summary> 選択行ID群</summary>
        public System.Collections.Generic.List<long> SelectedRowId { get; set; }

        /// <summary>テキスト</summary>
        public string Text { get; set; }

        /// <summary>マッチタイプ</summary>
        public string MatchType
        {
			get {return ValueConverter.GetMatchTypeValue(matchType);}
			set {matchType = ValueConverter.GetMatchTypeKey(value);}
		}

        /// <summary>マッチタイプの有効状態</summary>
        public bool MatchTypeEnabled
        {
			get {return IsItemEnabledNew();}
		}

        /// <summary>テキストの書き込み可能状態</summary>
        public bool TextReadOnly
        {
			get {return IsItemReadOnlyNew();}
		}

        /// <summary>
        /// 画面の反映開始処理
        /// </summary>
        public override void Reset()
        {
            Text = string.Empty;
            MatchType = string.Empty;
            SelectedStatus = SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// 値を変換して引数のDTOに代入
        /// </summary>
        /// <param name="record">変換して代入する除外キーワードの一括編集用レコード</param>
        public void CopyTo(ExceptKeywordBulkEditDTO record)
        {
            Text = record.Text;
            // The record's match type passes through the key converter in the MatchType setter.
            MatchType = record.MatchType;
        }
    }
}
