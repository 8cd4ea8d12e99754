/*
 * Describes the CampaignBidMultiplierBeforeEntities table, keyed by campaignId alone, with a
 * general multiplier plus tablet and desktop variants. The constructor fills the column list and
 * the typed properties, and SetParentRelation later links campaignId to the CampaignEntities
 * table.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Data;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>キャンペーン入札乗数テーブル(一時保存) の自動生成情報クラスです。</summary>
	public class CampaignBidMultiplierBeforeEntitiesTableInfo: TableInfo
	{
		#region コンストラクタ

		/// <summary>キャンペーン入札乗数テーブル(一時保存)の自動生成情報クラス を初期化します。</summary>
		internal CampaignBidMultiplierBeforeEntitiesTableInfo() : base("CampaignBidMultiplierBeforeEntities")
		{
			// bidMultiplier is declared Float with DataType.DecimalNumber, while
			// tabletBidMultiplier and desktopBidMultiplier are Int with DataType.Number, so the
			// three multiplier columns do not share a type. campaignId is the only column passing
			// false as the fourth argument.
			Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new ColumnInfo[] {
				campaignId = new ColumnInfo(this, "campaignId", 0, false, DbDataType.Int, DataType.Number, true, true, true, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				bidMultiplier = new ColumnInfo(this, "bidMultiplier", 1, true, DbDataType.Float, DataType.DecimalNumber, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				tabletBidMultiplier = new ColumnInfo(this, "tabletBidMultiplier", 2, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				desktopBidMultiplier = new ColumnInfo(this, "desktopBidMultiplier", 3, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
			});

			// campaignId serves as both primary key and entity id, since this table has no
			// separate row id column like the other tables.
			PrimaryKey = campaignId;
			EntityIdColumn = campaignId;
		}

		#endregion

		#region リレーション情報の設定

		/// <summary>リレーション情報の設定を行います。</summary>
		/// <param name="infos">リレーション情報の格納先の辞書です。</param>
		internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
		{
			// The indexer throws KeyNotFoundException if no table named CampaignEntities is in
			// infos. Every TableInfo must therefore be constructed and registered in the
			// dictionary before parent relations are set.
			Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[] {
				new Relation(infos["CampaignEntities"], this, new RelationColumn[] { new RelationColumn(infos["CampaignEntities"].Columns["campaignId"], campaignId) }, false),
			});
		}

		#endregion

		#region 列の自動生成情報

		/// <summary>CampaignId の自動生成情報を取得します。</summary>
		public ColumnInfo campaignId { get; }

		/// <summary>BidMultiplier の自動生成情報を取得します。</summary>
		public ColumnInfo bidMultiplier { get; }

		/// <summary>TabletBidMultiplier の自動生成情報を取得します。</summary>
		public ColumnInfo tabletBidMultiplier { get; }

		/// <summary>DesktopBidMultiplier の自動生成情報を取得します。</summary>
		public ColumnInfo desktopBidMultiplier { get; }

		#endregion
	}
}
