/*
 * Holds one bidding strategy's settings as strings for the bulk-edit area. Five of them are stored
 * as keys and shown as display text through ValueConverter. Each converted property pairs a
 * private field with a getter that turns the stored key into display text and a setter that turns
 * incoming text into a key, so the field never holds what the screen shows. Reset blanks every
 * value and marks the row as a new blank one. CopyTo reads a bulk-edit record into the same
 * properties, sending the converted ones through the same setters. The name, type and count fields
 * are fixed as read-only or disabled, whatever the selection.
 */
using System.Windows;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	/// <summary>
	/// 入札戦略のデータモデル
	/// </summary>
    public sealed class BiddingStrategyBulkEditDataModel : BulkEditDataModel
    {
        /// <summary>
        /// These five fields hold converter keys, not display text. Read and write them through the
        /// matching public properties so the conversion runs in both directions.
        /// </summary>
        private string biddingStrategyType;
        private string _targetPositionType;
        private string _bidChangesForRaisesOnly;
        private string _raiseBidWhenBudgetConstrained;
        private string _raiseBidWhenLowQualityScore;

        /// <summary>入札戦略名</summary>
        public string biddingStrategyName { get; set; }

        /// <summary>入札戦略の種類</summary>
        public string BiddingStrategyType
        {
			// Reading back does not have to return the text that was written. The getter returns
			// the converter's display value for whatever key the setter produced from the input.
			get {return ValueConverter.GetBiddingStrategyTypeValue(biddingStrategyType);}
			set {biddingStrategyType = ValueConverter.GetBiddingStrategyTypeKey(value);}
		}

        /// <summary>下記掲載位置のみを目指す</summary>
        public string TargetPositionType
        {
			get {return ValueConverter.GetTargetPositionTypeValue(_targetPositionType);}
			set {_targetPositionType = ValueConverter.GetTargetPositionTypeKey(value);}
		}

        /// <summary>入札単価の調整係数</summary>
        public string BidMultiplier { get; set; }

        /// <summary>コンバージョン数が報告ウィンドウに適するまでは、入札額を引き上げのみとする</summary>
        public string BidChangesForRaisesOnly
        {
			get {return ValueConverter.GetBidChangesForRaisesOnlyValue(_bidChangesForRaisesOnly);}
			set {_bidChangesForRaisesOnly = ValueConverter.GetBidChangesForRaisesOnlyKey(value);}
		}

        /// <summary>予算不足の場合は、キャンペーンに対してより良い結果を得るため、入札単価を引き上げる</summary>
        public string RaiseBidWhenBudgetConstrained
        {
			get {return ValueConverter.GetRaiseBidWhenBudgetConstrainedValue(_raiseBidWhenBudgetConstrained);}
			set {_raiseBidWhenBudgetConstrained = ValueConverter.GetRaiseBidWhenBudgetConstrainedKey(value);}
		}

        /// <summary>低品質の広告に対して、より良い結果を得るため、入札単価を引き上げる可能性がある</summary>
        public string RaiseBidWhenLowQualityScore
        {
			get {return ValueConverter.GetRaiseBidWhenLowQualityScoreValue(_raiseBidWhenLowQualityScore);}
			set {_raiseBidWhenLowQualityScore = ValueConverter.GetRaiseBidWhenLowQualityScoreKey(value);}
		}

        /// <summary> CPC(入札単価)上限 </summary>
        public string BidCeiling { get; set; }

        /// <summary> CPC(入札単価)下限 </summary>
        public string BidFloor { get; set; }

        /// <summary> 目標広告費用対効果 </summary>
        public string TargetRoas { get; set; }

        /// <summary> 目標コンバージョン顧客獲得コスト </summary>
        public string TargetCpa { get; set; }

        /// <summary> 支出目標 </summary>
        public string SpendTarget { get; set; }

        /// <summary>この入札戦略に関連付けられたキャンペーンの数</summary>
        public string targetCampaignCount { get; set; }

        /// <summary>この入札戦略に関連付けられた広告グループの数</summary>
        public string targetAdGroupCount { get; set; }

        /// <summary> 選択行ID群</summary>
        public System.Collections.Generic.List<long> SelectedRowId { get; set; }

        /// <summary>入札戦略名の書き込み可能状態</summary>
        public bool biddingStrategyNameReadOnly
        {
            // The name and both counts are read-only for every selection status, unlike models
            // whose flags follow the base class's checks.
            get {return true;}
        }

        /// <summary>入札戦略の種類の有効状態</summary>
        public bool biddingStrategyTypeEnabled
        {
            // Fixed at false, so the type selector never becomes enabled from this model's state.
            // The type changes only through its setter, which Reset and CopyTo use.
            get {return false;}
        }

        /// <summary>この入札戦略に関連付けられたキャンペーンの数の書き込み可能状態</summary>
        public bool targetCampaignCountReadOnly
        {
            get {return true;}
        }

        /// <summary>この入札戦略に関連付けられた広告グループの数の書き込み可能状態</summary>
        public bool targetAdGroupCountReadOnly
        {
            get {return true;}
        }

        /// <summary>
        /// 画面の反映開始処理
        /// </summary>
        public override void Reset()
        {
            biddingStrategyName = string.Empty;
            // Empty text goes through the key converter like any other value, so the stored key is
            // whatever the converter returns for it.
            BiddingStrategyType = string.Empty;
            targetCampaignCount = string.Empty;
            targetAdGroupCount = string.Empty;
            TargetPositionType = string.Empty;
            BidMultiplier = string.Empty;
            BidChangesForRaisesOnly = string.Empty;
            RaiseBidWhenBudgetConstrained = string.Empty;
            RaiseBidWhenLowQualityScore = string.Empty;
            BidCeiling = string.Empty;
            BidFloor = string.Empty;
            TargetRoas = string.Empty;
            TargetCpa = string.Empty;
            SpendTarget = string.Empty;
            // SelectedRowId is not cleared here; only the values and the selection status are
            // reset.
            SelectedStatus = SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// 値を変換して引数のDTOに代入
        /// </summary>
        /// <param name="record">変換して代入する入札戦略の一括編集用レコード</param>
        public void CopyTo(BiddingStrategyBulkEditDTO record)
        {
            // Reads the record into this model and leaves the record unchanged. Type, position,
            // raise-only and both raise flags pass through their key converters in the setters.
            // The remaining values are copied as plain strings.
            biddingStrategyName = record.biddingStrategyName;
            BiddingStrategyType = record.biddingStrategyType;
            targetCampaignCount = record.targetCampaignCount;
            targetAdGroupCount = record.targetAdGroupCount;
            TargetPositionType = record.TargetPositionType;
            BidMultiplier = record.BidMultiplier;
            BidChangesForRaisesOnly = record.BidChangesForRaisesOnly;
            RaiseBidWhenBudgetConstrained = record.RaiseBidWhenBudgetConstrained;
            RaiseBidWhenLowQualityScore = record.RaiseBidWhenLowQualityScore;
            BidCeiling = record.BidCeiling;
            BidFloor = record.BidFloor;
            TargetRoas = record.TargetRoas;
            TargetCpa = record.TargetCpa;
            SpendTarget = record.SpendTarget;
        }
    }
}
