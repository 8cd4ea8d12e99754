/*
 * Describes the BiddingStrategy table to the shared TableInfo machinery. The constructor builds
 * one ColumnInfo per column and stores each one twice: in the ordered Columns list and in a
 * same-named read-only property. It then names the primary key and the entity id column from those
 * properties. SetParentRelation runs later with a dictionary of table descriptions and, for this
 * table, installs an empty parent list, so no link to another table is declared. Callers can reach
 * a column either through Columns or through its typed property, and both give the very same
 * object.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Data;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>入札戦略テーブル の自動生成情報クラスです。</summary>
	public class BiddingStrategyTableInfo: TableInfo
	{
		#region コンストラクタ

		/// <summary>入札戦略テーブルの自動生成情報クラス を初期化します。</summary>
		internal BiddingStrategyTableInfo() : base("BiddingStrategy")
		{
			// Each element goes into the array and onto its get-only property in one expression,
			// which C# allows inside a constructor, so the list entry and the property are one
			// instance. The third argument runs 0 to 20 in array order, so a new column must keep
			// that sequence. Only biddingStrategyName (2000) and bidMultiplier (3) pass a non-zero
			// thirteenth argument. Only raiseBidWhenBudgetConstrained ("", "50") and targetRoas
			// ("1", "50000") fill the two string slots before the last. errorColumnInfo and
			// errorBit leave that last string empty, while every other column repeats its own name
			// there.
			Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new ColumnInfo[] {
				id = new ColumnInfo(this, "id", 0, false, DbDataType.Int, DataType.Number, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", "id"),
				accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "accountId"),
				biddingStrategyId = new ColumnInfo(this, "biddingStrategyId", 2, false, DbDataType.Int, DataType.Number, false, false, true, true, 0, 0, 0, LengthCountType.Length, "", "", "biddingStrategyId"),
				biddingStrategyName = new ColumnInfo(this, "biddingStrategyName", 3, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "biddingStrategyName"),
				biddingStrategyType = new ColumnInfo(this, "biddingStrategyType", 4, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "biddingStrategyType"),
				targetPositionType = new ColumnInfo(this, "targetPositionType", 5, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "targetPositionType"),
				bidMultiplier = new ColumnInfo(this, "bidMultiplier", 6, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 3, LengthCountType.Length, "", "", "bidMultiplier"),
				bidChangesForRaisesOnly = new ColumnInfo(this, "bidChangesForRaisesOnly", 7, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "bidChangesForRaisesOnly"),
				raiseBidWhenBudgetConstrained = new ColumnInfo(this, "raiseBidWhenBudgetConstrained", 8, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "50", "raiseBidWhenBudgetConstrained"),
				raiseBidWhenLowQualityScore = new ColumnInfo(this, "raiseBidWhenLowQualityScore", 9, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "raiseBidWhenLowQualityScore"),
				targetRoas = new ColumnInfo(this, "targetRoas", 10, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "1", "50000", "targetRoas"),
				targetCpa = new ColumnInfo(this, "targetCpa", 11, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "targetCpa"),
				bidCeiling = new ColumnInfo(this, "bidCeiling", 12, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "bidCeiling"),
				bidFloor = new ColumnInfo(this, "bidFloor", 13, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "bidFloor"),
				dlDate = new ColumnInfo(this, "dlDate", 14, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "dlDate"),
				shape = new ColumnInfo(this, "shape", 15, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "shape"),
				status = new ColumnInfo(this, "status", 16, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "status"),
				reflectedDate = new ColumnInfo(this, "reflectedDate", 17, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reflectedDate"),
				errorColumnInfo = new ColumnInfo(this, "errorColumnInfo", 18, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				errorBit = new ColumnInfo(this, "errorBit", 19, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				spendTarget = new ColumnInfo(this, "spendTarget", 20, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "spendTarget"),
			});

			// These assignments must come after the Columns initializer, because the properties
			// stay null until the array expression above has run; moved earlier, they would record
			// null. id is the only column here whose seventh and eighth arguments are true.
			PrimaryKey = id;
			// The entity id is a different column from the primary key here. It is
			// biddingStrategyId, the only column whose ninth and tenth arguments are true, rather
			// than the row id. Only id, accountId and biddingStrategyId pass false as the fourth
			// argument.
			EntityIdColumn = biddingStrategyId;
		}

		#endregion

		#region リレーション情報の設定

		/// <summary>リレーション情報の設定を行います。</summary>
		/// <param name="infos">リレーション情報の格納先の辞書です。</param>
		internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
		{
			// Parents is set to an empty list rather than left unset, and infos is never read.
			// This table therefore declares no parent and does not depend on any other table being
			// in the dictionary when this is called.
			Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[] {
			});
		}

		#endregion

		#region 列の自動生成情報

		/// <summary>Id の自動生成情報を取得します。</summary>
		public ColumnInfo id { get; }

		/// <summary>AccountId の自動生成情報を取得します。</summary>
		public ColumnInfo accountId { get; }

		/// <summary>BiddingStrategyId の自動生成情報を取得します。</summary>
		public ColumnInfo biddingStrategyId { get; }

		/// <summary>BiddingStrategyName の自動生成情報を取得します。</summary>
		public ColumnInfo biddingStrategyName { get; }

		/// <summary>BiddingStrategyType の自動生成情報を取得します。</summary>
		public ColumnInfo biddingStrategyType { get; }

		/// <summary>TargetPositionType の自動生成情報を取得します。</summary>
		public ColumnInfo targetPositionType { get; }

		/// <summary>BidMultiplier の自動生成情報を取得します。</summary>
		public ColumnInfo bidMultiplier { get; }

		/// <summary>BidChangesForRaisesOnly の自動生成情報を取得します。</summary>
		public ColumnInfo bidChangesForRaisesOnly { get; }

		/// <summary>RaiseBidWhenBudgetConstrained の自動生成情報を取得します。</summary>
		public ColumnInfo raiseBidWhenBudgetConstrained { get; }

		/// <summary>RaiseBidWhenLowQualityScore の自動生成情報を取得します。</summary>
		public ColumnInfo raiseBidWhenLowQualityScore { get; }

		/// <summary>TargetRoas の自動生成情報を取得します。</summary>
		public ColumnInfo targetRoas { get; }

		/// <summary>TargetCpa の自動生成情報を取得します。</summary>
		public ColumnInfo targetCpa { get; }

		/// <summary>BidCeiling の自動生成情報を取得します。</summary>
		public ColumnInfo bidCeiling { get; }

		/// <summary>BidFloor の自動生成情報を取得します。</summary>
		public ColumnInfo bidFloor { get; }

		/// <summary>DL日 の自動生成情報を取得します。</summary>
		public ColumnInfo dlDate { get; }

		/// <summary>DL区分 の自動生成情報を取得します。</summary>
		public ColumnInfo shape { get; }

		/// <summary>入稿結果 の自動生成情報を取得します。</summary>
		public ColumnInfo status { get; }

		/// <summary>BL反映日 の自動生成情報を取得します。</summary>
		public ColumnInfo reflectedDate { get; }

		/// <summary>エラー箇所(列) の自動生成情報を取得します。</summary>
		public ColumnInfo errorColumnInfo { get; }

		/// <summary>エラー ON/OFF の自動生成情報を取得します。</summary>
		public ColumnInfo errorBit { get; }

		/// <summary>SpendTarget の自動生成情報を取得します。</summary>
		public ColumnInfo spendTarget { get; }

		#endregion
	}
}
