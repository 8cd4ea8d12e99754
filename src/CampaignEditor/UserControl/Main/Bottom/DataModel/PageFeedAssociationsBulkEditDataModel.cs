/*
 * Holds a page feed association's targeting type, status, three operator-and-keyword pairs and bid
 * for the bulk-edit area. Type, status and operators are stored as converter keys and shown as
 * display text. Three row-id lists record which group each affected row belongs to. When either of
 * the first two lists is non-empty, the status and bid become editable even if the base class's
 * new-item check would lock them. The constructor creates those lists because that check reads
 * their counts. Reset blanks the values and marks the row as new and blank, CopyTo reads a
 * record's values, and neither of them touches the lists.
 */
using System.Windows;
using System.Collections.Generic;

using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.UserControl.Main.Bottom.DataLogic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	/// <summary>
	/// ページフィードのデータモデル
	/// </summary>
    public sealed class PageFeedAssociationsBulkEditDataModel : BulkEditDataModel
    {
        public PageFeedAssociationsBulkEditDataModel()
        {
			// All three lists start empty so that IsEditableForNew_AdGroupAllow can read their
			// counts; a null list there would throw NullReferenceException.
			RowIdOfShapeNew = new List<long>();	// 追加対象の図形修正対象行
			RowIdOfAdGroupAllow = new List<long>();	// 追加対象の広告グループ別許可修正対象行
			RowIdOfPageFeedOther = new List<long>();	// 追加対象以外のページフィード修正対象行
        }

        /// <summary>
        /// These fields hold converter keys. The public properties convert them to display text on
        /// read and back to keys on write.
        /// </summary>
        private string excludedType;
        private string userStatus;
        private string operand1;
        private string operand2;
        private string operand3;

        /// <summary>除外又はターゲット</summary>
        public string ExcludedType
        {
			get {return ValueConverter.GetExcludedTypeValue(excludedType);}
			set {excludedType = ValueConverter.GetExcludedTypeKey(value);}
		}

        /// <summary>ステータス</summary>
        public string UserStatus
        {
			get {return ValueConverter.GetUserStatusValue(userStatus);}
			set {userStatus = ValueConverter.GetUserStatusKey(value);}
		}

        /// <summary>演算子①</summary>
        public string Operand1
        {
			// All three operators share the same GetOperandValue and GetOperandKey pair.
			get {return ValueConverter.GetOperandValue(operand1);}
			set {operand1 = ValueConverter.GetOperandKey(value);}
		}

        /// <summary>キーワード①</summary>
        public string Argument1 { get; set; }

        /// <summary>演算子②</summary>
        public string Operand2
        {
			get {return ValueConverter.GetOperandValue(operand2);}
			set {operand2 = ValueConverter.GetOperandKey(value);}
		}

        /// <summary>キーワード②</summary>
        public string Argument2 { get; set; }

        /// <summary>演算子③</summary>
        public string Operand3
        {
			get {return ValueConverter.GetOperandValue(operand3);}
			set {operand3 = ValueConverter.GetOperandKey(value);}
		}

        /// <summary>キーワード③</summary>
        public string Argument3 { get; set; }

        /// <summary>入札単価</summary>
        public string MaxCpc { get; set; }

        /// <summary> 選択行ID群</summary>
        public List<long> SelectedRowId { get; set; }

        /// <summary>追加対象の図形修正対象行</summary>
		public List<long> RowIdOfShapeNew { get; set; }

        /// <summary>追加対象の広告グループ別許可修正対象行</summary>
		public List<long> RowIdOfAdGroupAllow { get; set; }

        /// <summary>追加対象以外のページフィード関連付け修正対象行</summary>
		public List<long> RowIdOfPageFeedOther { get; set; }

        /// <summary>除外又はターゲットの有効状態</summary>
        public bool ExcludedTyepEnabled
        {
			get {return IsItemEnabledNew();}
		}

        /// <summary>ステータスの有効状態</summary>
        bool UserStatusEnabled
        {
            // Private; IsUserStatusEnabledBySelectedRow combines this check with the row-group
            // lists.
            get {return IsItemEnabledNew();}
        }

		/// <summary>選択行が示す編集対象アイテムを考慮した ステータス の有効状態</summary>
		public bool IsUserStatusEnabledBySelectedRow
		{
			get {
				bool result = false;
				// The status is enabled when the base check allows it or when either group list
				// has rows, so the result is the OR of both. For example, a base result of false
				// with one row in RowIdOfShapeNew still gives true.
				if (!UserStatusEnabled) {
					if (IsEditableForNew_AdGroupAllow()) {
						result = true;
					}
				} else {
					result = true;
				}
				return result;
			}
		}

        /// <summary>演算子①の有効状態</summary>
        public bool Operand1Enabled
        {
			get {return IsItemEnabledNew();}
		}

        /// <summary>キーワード①の書き込み可能状態</summary>
        public bool Argument1ReadOnly
        {
			get {return IsItemReadOnlyNew();}
		}

        /// <summary>演算子②の有効状態</summary>
        public bool Operand2Enabled
        {
			get {return IsItemEnabledNew();}
		}

        /// <summary>キーワード②の書き込み可能状態</summary>
        public bool Argument2ReadOnly
        {
			get {return IsItemReadOnlyNew();}
		}

        /// <summary>演算子③の有効状態</summary>
        public bool Operand3Enabled
        {
			get {return IsItemEnabledNew();}
		}

        /// <summary>キーワード③の書き込み可能状態</summary>
        public bool Argument3ReadOnly
        {
			get {return IsItemReadOnlyNew();}
		}

        /// <summary>入札単価の書き込み可能状態</summary>
        bool MaxCpcReadOnly
        {
            // Private; IsMaxCpcReadOnlyBySelectedRow relaxes this check using the row-group lists.
            get {return IsItemReadOnlyNew();}
        }

		/// <summary>選択行が示す編集対象アイテムを考慮した 入札単価 の書き込み可能状態</summary>
		public bool IsMaxCpcReadOnlyBySelectedRow
		{
			get {
				bool result = true;
				// The bid is read-only only when the base check says so and both group lists are
				// empty. For example, a read-only base result with one row in RowIdOfAdGroupAllow
				// gives false, so the bid becomes editable.
				if (MaxCpcReadOnly) {
					if (IsEditableForNew_AdGroupAllow()) {
						result = false;
					}
				} else {
					result = false;
				}
				return result;
			}
		}

		/// <summary>
		/// 新規時に図形タイプか広告グループ別許可に反映するアイテムか
		/// </summary>
		private bool IsEditableForNew_AdGroupAllow()
		{
			// RowIdOfPageFeedOther is not consulted, so rows that appear only in that list keep
			// the base check's result.
			return (RowIdOfShapeNew.Count > 0 || RowIdOfAdGroupAllow.Count > 0);
		}

        /// <summary>
        /// 画面の反映開始処理
        /// </summary>
        public override void Reset()
        {
            ExcludedType = string.Empty;
            UserStatus = string.Empty;
            Operand1 = string.Empty;
            Argument1 = string.Empty;
            Operand2 = string.Empty;
            Argument2 = string.Empty;
            Operand3 = string.Empty;
            Argument3 = string.Empty;
            MaxCpc = string.Empty;
            // The three row-group lists are not cleared here, so their contents carry over past
            // Reset.
            SelectedStatus = SelectedRowStatus.NewBlank;
        }

        /// <summary>
        /// 値を変換して引数のDTOに代入
        /// </summary>
        /// <param name="record">変換して代入するページフィードの一括編集用レコード</param>
        public void CopyTo(PageFeedAssociationsBulkEditDTO record)
        {
            // Reads the record into this model. The record's Excluded value feeds ExcludedType,
            // and every converted value passes through its key converter in the setter.
            ExcludedType = record.Excluded;
            UserStatus = record.UserStatus;
            Operand1 = record.Operand1;
            Argument1 = record.Argument1;
            Operand2 = record.Operand2;
            Argument2 = record.Argument2;
            Operand3 = record.Operand3;
            Argument3 = record.Argument3;
            MaxCpc = record.MaxCpc;
        }
    }
}
