/*
 * Exports dynamic-ad feed rows for one feed folder. The constructor reads that folder's feed
 * attribute columns and reshapes the inherited HeaderList and DetailColumnList. A slot that has a
 * feed attribute takes the attribute's name as its header, and a slot without one is dropped from
 * both lists. The first two code-master columns are then removed. Both file names are the folder
 * name plus the current date.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.DBAccess.CSV
{
	public class DynamicAdsExportReader : EntityExportReader
	{
		/// <summary>
		/// Attribute slot n sits at list index CNST_COLUMN_START + n - 1, so slot 1 is index 3 and
		/// slot 20 is index 22.
		/// </summary>
		private const int CNST_COLUMN_START = 3 ;
		/// <summary>
		/// Number of attribute slots checked, matching attribute1 to attribute20 in
		/// EscapeStringColumn.
		/// </summary>
		private const int CNST_MAX_COLUMN_COUNT = 20 ;

		private string _feedFolderName;

		internal DynamicAdsExportReader( SearchConditionDTO condition, long accountId )
			: base( ComponentType.FEEDITEM_AD_CUSTOMIZER, condition, accountId )
		{
			_feedFolderName = condition.Component.FeedFolderName;
			// Runs inside the constructor, so the lists are already reshaped before any export
			// uses them. It indexes HeaderList directly, so it expects an entry at every attribute
			// index.
			SetColumnName(accountId, condition.Component.FeedFolderName, HeaderList, DetailColumnList);
		}

		protected override SqlCommandFactory CreateSqlCommandFactory()
		{
			return new DynamicAds() { SelectQuery = { SearchCondition = this._condition } };
		}

		/// <summary>
		/// フィードソースによりカラム名を再設定する 
		/// 指定が無ければテーブルステータスの表示名
		/// </summary>
		/// <param name="accountId">アカウントID</param>
		/// <param name="FeedFolderName">フォルダ名</param>
		/// <param name="HeaderList">ヘッダカラムリスト</param>
		/// <param name="ColumnList">データカラムリスト</param>
		protected void SetColumnName(long accountId, string FeedFolderName, List<string> HeaderList, List<string> ColumnList)
		{
			//コードマスタリストの取得
			var dt = DBConnectForCodeMasterDataAccess.CodeMaster.GetTargetGroupCodeMaster(CodeKey);
			var DBConnect = new DBConnectForDynamicAds();

			//フォルダのフィード属性カラムを取得
			List<DBConnectForDynamicAds.DynamicAdsColumns> dt2;
			DBConnect.GetDynamicAdsColumns(accountId, FeedFolderName, out dt2);

			// Example: the folder defines only columns 1 and 2. Slots 20 down to 3 remove their
			// entries first. Then slot 2 writes its attribute name into HeaderList[4] and slot 1
			// into HeaderList[3].
			for (int idx = CNST_MAX_COLUMN_COUNT; idx >= 1; idx --)
			{
				// Finds the feed column whose columnNo equals this slot; -1 means the folder
				// defines nothing for it.
				int fidx = dt2.FindIndex(x => x.columnNo == idx);
				if (fidx != -1)
				{
					var columnName = dt2[fidx].feedAttributeName;
					// columnNo equals idx because of the match above, so columnNo 5 maps to index
					// 3 + 5 - 1 = 7.
					var i = CNST_COLUMN_START + Convert.ToInt32(dt2[fidx].columnNo) - 1;
					HeaderList[i] = columnName;
				}
				else
				{
					//フィードが無い場合はカラム非表示
					var i = CNST_COLUMN_START + idx - 1;
					// Slots are walked from the highest down, so a removal here never shifts the
					// lower indices that the header writes above still use.
					HeaderList.Remove(dt[i].displayValue);
					// Removal is by value (codeId), so the first matching entry goes; if there is
					// no such entry the list is left unchanged.
					ColumnList.Remove(dt[i].codeId);
				}
			}
			//ファイルにIDは出力しない
			HeaderList.Remove(dt[0].displayValue);
			// Indices 0 and 1 lie below CNST_COLUMN_START, so the loop never touches them; they
			// are dropped only here.
			ColumnList.Remove(dt[0].codeId);
			HeaderList.Remove(dt[1].displayValue);
			ColumnList.Remove(dt[1].codeId);
		}

		protected override string CodeKey
		{
			get { return "CSVExport.DynamicAds"; }
		}

		/// <summary>
		/// CSVエクスポート時のデフォルトファイル名
		/// </summary>
		public override string DefaultFileName
		{
			get
			{
				return _feedFolderName + System.DateTime.Now.ToString("_yyyyMMdd") + ".csv";
			}
		}

		/// <summary>
		/// CSVエクスポート時のデフォルトファイル名(バックアップする際に使用)
		/// </summary>
		public override string DefaultBackUpFileName
		{
			get
			{
				// Same name as DefaultFileName; two exports of one folder on the same day share
				// it.
				return _feedFolderName + System.DateTime.Now.ToString("_yyyyMMdd") + ".csv";
			}
		}


		protected override string[] EscapeStringColumn
		{
			get { return new[] { 
				"attribute1",
				"attribute2",
				"attribute3",
				"attribute4",
				"attribute5",
				"attribute6",
				"attribute7",
				"attribute8",
				"attribute9",
				"attribute10",
				"attribute11",
				"attribute12",
				"attribute13",
				"attribute14",
				"attribute15",
				"attribute16",
				"attribute17",
				"attribute18",
				"attribute19",
				"attribute20",
				"campaignName",
				"adGroupName",
				"text",
				"scheduling"
			};
			}
		}
	}
}
