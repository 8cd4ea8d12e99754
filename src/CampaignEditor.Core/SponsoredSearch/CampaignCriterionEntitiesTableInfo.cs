/*
 * Describes the CampaignCriterionEntities table to the TableInfo machinery. Its columns hold
 * account, campaign, criterion and ad group ids, the text and match type, plus date, status,
 * delete and error columns. The constructor builds the fifteen ColumnInfo objects, exposes each
 * through a same-named property, and picks id as primary key and criterionId as entity id.
 * SetParentRelation is called once the dictionary of all tables is filled. It ties campaignId to
 * CampaignEntities and adGroupId to AdGroupEntities.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Data;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.SponsoredSearch
{
	/// <summary>キャンペーン除外ワードテーブル の自動生成情報クラスです。</summary>
	public class CampaignCriterionEntitiesTableInfo: TableInfo
	{
		#region コンストラクタ

		/// <summary>キャンペーン除外ワードテーブルの自動生成情報クラス を初期化します。</summary>
		internal CampaignCriterionEntitiesTableInfo() : base("CampaignCriterionEntities")
		{
			// The third argument runs 0 to 14 in array order. The fourth argument is false for the
			// four id columns before adGroupId and true from adGroupId onward. text is the only
			// column with a non-zero eleventh argument (32767), alongside 2000 in its thirteenth.
			// criterionUse, deleteFlag, errorColumnInfo and errorBit pass an empty last string,
			// and matchtype passes "matchType", so that string does not always equal the property
			// name.
			Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new ColumnInfo[] {
				id = new ColumnInfo(this, "id", 0, false, DbDataType.Int, DataType.Number, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", "id"),
				accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "accountId"),
				campaignId = new ColumnInfo(this, "campaignId", 2, false, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "campaignId"),
				criterionId = new ColumnInfo(this, "criterionId", 3, false, DbDataType.Int, DataType.Number, false, false, true, true, 0, 0, 0, LengthCountType.Length, "", "", "criterionId"),
				adGroupId = new ColumnInfo(this, "adGroupId", 4, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "adGroupId"),
				criterionUse = new ColumnInfo(this, "criterionUse", 5, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				text = new ColumnInfo(this, "text", 6, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 32767, 0, 2000, LengthCountType.Length, "", "", "text"),
				matchtype = new ColumnInfo(this, "matchtype", 7, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "matchType"),
				dlDate = new ColumnInfo(this, "dlDate", 8, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "dlDate"),
				shape = new ColumnInfo(this, "shape", 9, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "shape"),
				status = new ColumnInfo(this, "status", 10, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "status"),
				reflectedDate = new ColumnInfo(this, "reflectedDate", 11, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reflectedDate"),
				deleteFlag = new ColumnInfo(this, "deleteFlag", 12, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				errorColumnInfo = new ColumnInfo(this, "errorColumnInfo", 13, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
				errorBit = new ColumnInfo(this, "errorBit", 14, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
			});

			// As in the other tables, these must follow the Columns initializer, since the
			// properties are only assigned there. id carries true in its seventh and eighth
			// arguments, and criterionId carries true in its ninth and tenth.
			PrimaryKey = id;
			EntityIdColumn = criterionId;
		}

		#endregion

		#region リレーション情報の設定

		/// <summary>リレーション情報の設定を行います。</summary>
		/// <param name="infos">リレーション情報の格納先の辞書です。</param>
		internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
		{
			// Two parents are declared, each a single-column link. Both lookups need
			// CampaignEntities and AdGroupEntities already in infos, and the indexer throws
			// KeyNotFoundException otherwise. Each link also looks up the parent's column by name
			// through Columns, so "campaignId" and "adGroupId" must match the names declared in
			// those tables.
			Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[] {
				new Relation(infos["CampaignEntities"], this, new RelationColumn[] { new RelationColumn(infos["CampaignEntities"].Columns["campaignId"], campaignId) }, false),
				new Relation(infos["AdGroupEntities"], this, new RelationColumn[] { new RelationColumn(infos["AdGroupEntities"].Columns["adGroupId"], adGroupId) }, false),
			});
		}

		#endregion

		#region 列の自動生成情報

		/// <summary>Id の自動生成情報を取得します。</summary>
		public ColumnInfo id { get; }

		/// <summary>AccountId の自動生成情報を取得します。</summary>
		public ColumnInfo accountId { get; }

		/// <summary>CampaignId の自動生成情報を取得します。</summary>
		public ColumnInfo campaignId { get; }

		/// <summary>CriterionId の自動生成情報を取得します。</summary>
		public ColumnInfo criterionId { get; }

		/// <summary>AdGroupId の自動生成情報を取得します。</summary>
		public ColumnInfo adGroupId { get; }

		/// <summary>CriterionUse の自動生成情報を取得します。</summary>
		public ColumnInfo criterionUse { get; }

		/// <summary>Text の自動生成情報を取得します。</summary>
		public ColumnInfo text { get; }

		/// <summary>MatchType の自動生成情報を取得します。</summary>
		public ColumnInfo matchtype { get; }

		/// <summary>DL日 の自動生成情報を取得します。</summary>
		public ColumnInfo dlDate { get; }

		/// <summary>DL区分 の自動生成情報を取得します。</summary>
		public ColumnInfo shape { get; }

		/// <summary>入稿結果 の自動生成情報を取得します。</summary>
		public ColumnInfo status { get; }

		/// <summary>BL反映日 の自動生成情報を取得します。</summary>
		public ColumnInfo reflectedDate { get; }

		/// <summary>削除アップロード の自動生成情報を取得します。</summary>
		public ColumnInfo deleteFlag { get; }

		/// <summary>エラー箇所(列) の自動生成情報を取得します。</summary>
		public ColumnInfo errorColumnInfo { get; }

		/// <summary>エラー ON/OFF の自動生成情報を取得します。</summary>
		public ColumnInfo errorBit { get; }

		#endregion
	}
}
