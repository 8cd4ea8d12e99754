/*
 * Holds a shared label's name, color and description as plain strings for the bulk-edit area, with
 * no conversion and no editability flags of its own. Reset blanks all three values and marks the
 * row as new and blank, and CopyTo reads them from a record.
 */
using System.Windows;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	/// <summary>
	/// 共有ラベルのデータモデル
	/// </summary>
    public sealed class SharedLabelBulkEditDataModel : BulkEditDataModel
    {
        /// <summary> 選択行ID群</summary>
        public System.Collections.Generic.List<long> SelectedRowId { get; set; }

        /// <summary>ラベル</summary>
        public string LabelName { get; set; }

        /// <summary>ラベルカラー</summary>
        public string LabelColor { get; set; }

        /// <summary>ラベル説明文</summary>
        public string LabelDescription { get; set; }

        /// <summary>
        /// 画面の反映開始処理
        /// </summary>
        public override void Reset()
        {
            LabelName = string.Empty;
            LabelColor = string.Empty;
            LabelDescription = string.Empty;
            // SelectedRowId is not cleared by Reset.
            SelectedStatus = SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// 値を変換して引数のDTOに代入
        /// </summary>
        /// <param name="record">変換して代入する共有ラベルの一括編集用レコード</param>
        public void CopyTo(SharedLabelBulkEditDTO record)
        {
            // Reads the record into this model, copying each value exactly as the record holds it.
            LabelName = record.LabelName;
            LabelColor = record.LabelColor;
            LabelDescription = record.LabelDescription;
        }
    }
}
