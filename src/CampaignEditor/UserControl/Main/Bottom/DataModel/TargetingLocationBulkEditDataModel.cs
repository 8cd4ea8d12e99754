/*
 * Holds a location targeting entry for the bulk-edit area: target or exclusion, bid adjustment,
 * province code and status. Exclusion type and status are stored as converter keys and shown as
 * display text, and the other two are plain strings. Reset blanks all four values and marks the
 * row as new and blank, and CopyTo reads them from a record.
 */
using System.Windows;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	/// <summary>
	/// 地域ターゲティングのデータモデル
	/// </summary>
    public sealed class TargetingLocationBulkEditDataModel : BulkEditDataModel
    {
		/// <summary>
		/// Converter keys; ExcludedType and TargetingStatus convert them on read and on write.
		/// </summary>
		private string excludedType;
        private string _targetingStatus;

        /// <summary>除外又はターゲット</summary>
        public string ExcludedType
        {
			get {return ValueConverter.GetExcludedTypeValue(excludedType);}
			set {excludedType = ValueConverter.GetExcludedTypeKey(value);}
		}

        /// <summary>入札単価調整</summary>
        public string BidMultiplier { get; set; }

        /// <summary>都道府県コード</summary>
        public string ProvinceCode { get; set; }

        /// <summary>ステータス</summary>
        public string TargetingStatus
        {
			get {return ValueConverter.GetTargetingStatusValue(_targetingStatus);}
			set {_targetingStatus = ValueConverter.GetTargetingStatusKey(value);}
		}

        /// <summary> 選択行ID群</summary>
        public System.Collections.Generic.List<long> SelectedRowId { get; set; }

        /// <summary>
        /// 画面の反映開始処理
        /// </summary>
        public override void Reset()
        {
            ExcludedType = string.Empty;
            BidMultiplier = string.Empty;
            ProvinceCode = string.Empty;
            TargetingStatus = string.Empty;
            // SelectedRowId is not cleared here; only the values and the selection status are
            // reset.
            SelectedStatus = SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// 値を変換して引数のDTOに代入
        /// </summary>
        /// <param name="record">変換して代入する地域ターゲティングの一括編集用レコード</param>
        public void CopyTo(TargetingLocationBulkEditDTO record)
        {
            // The record's Excluded value feeds ExcludedType through the key converter, and
            // TargetingStatus does the same for the record's status.
            ExcludedType = record.Excluded;
            BidMultiplier = record.BidMultiplier;
            ProvinceCode = record.ProvinceCode;
            TargetingStatus = record.TargetingStatus;
        }
    }
}
