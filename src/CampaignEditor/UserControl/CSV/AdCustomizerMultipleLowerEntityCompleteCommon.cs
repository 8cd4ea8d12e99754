/*
 * Moves the ad customizer rows of a CSV import from the temporary database into the account
 * database. The constructor captures the import settings. FixTempDBToAccountDB passes them to a
 * SQL builder from MLESqlBuilderBase, then runs its step-4 command and then its step-5 command on
 * the caller's connection. For customizer values, the builder first receives the ids of the string
 * key columns.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.SSForm.Create.MultipleLowerEntity;

namespace CampaignEditor.UserControl.CSV
{
	public class AdCustomizerMultipleLowerEntityCompleteCommon
	{
		private string TempDbPath;
		private CsvFileType ComponentType;
		private bool UseTextUpperEntity;
		private bool CreateOnly;

		private long AccountId;
		private List<string> FixedColumnHeaderList;
		private List<PlaceholderField> FixedColumnTypeList;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="_tempDbPath"></param>
		/// <param name="_componentType"></param>
		/// <param name="_useTextUpperEntity"></param>
		/// <param name="_createOnly"></param>
		/// <param name="_accountId"></param>
		/// <param name="_fixedColumnHeaderList"></param>
		/// <param name="_FixedColumnTypeList"></param>
		public AdCustomizerMultipleLowerEntityCompleteCommon(string _tempDbPath, CsvFileType _componentType, bool _useTextUpperEntity, bool _createOnly, long _accountId, List<string> _fixedColumnHeaderList, List<PlaceholderField> _FixedColumnTypeList)
		{
			this.TempDbPath = _tempDbPath;
			this.ComponentType = _componentType;
			this.UseTextUpperEntity = _useTextUpperEntity;
			this.CreateOnly = _createOnly;
			this.AccountId = _accountId;
			this.FixedColumnHeaderList = _fixedColumnHeaderList;
			this.FixedColumnTypeList = _FixedColumnTypeList;
		}

		/// <summary>
		/// 一時DBを取り込む
		/// </summary>
		/// <param name="conn"></param>
		public void FixTempDBToAccountDB(SQLiteConnection conn, long feedFolderId = 0, string feedFolderName = "")
		{
			// The builder is always requested for the feed-folder component with the CSV-import
			// function. The customizer kind travels in AdCustemizerType.
			var sqlBuilder = MLESqlBuilderBase.CreateSqlBuilderByComponentType(
				DBAccess.DTO.ComponentType.FEED_FOLDER,
				this.UseTextUpperEntity,
				this.CreateOnly,
				FUNCTION_KBN.CSV_IMPORT,
				false,
				TargetListType.DEFAULT,
				0,
				feedFolderId,
				feedFolderName,
				AdCustemizerType: ComponentType,
				selectingAccountId: this.AccountId);

			// For values, the builder is cast to MLESqlBuilderForAdCustomizer, so the factory must
			// return that type here or an InvalidCastException is thrown.
			if (ComponentType == CsvFileType.AD_CUSTOMIZER_VALUE)
			{
				// Ids count only the string-key entries, from 1 in list order, not their
				// positions: types [other, key, other, key] give [1, 2].
				var keyColumnId = 1; //キーを取得するのに、FixedColumnTypeListが利用できず、HeaderListも名称変更する場合があるので、仕方なくここで再計算
				var resultKeyColumnId = new List<int>();
				for (int i = 0; i < FixedColumnTypeList.Count; i++)
				{
					if (FixedColumnTypeList[i] == PlaceholderField.AD_CUSTOMIZER_STRING_KEY)
					{
						resultKeyColumnId.Add(keyColumnId);
						keyColumnId++;
					}
				}

				((MLESqlBuilderForAdCustomizer)sqlBuilder).KeyColumnId = resultKeyColumnId;
			}

			// Step 4 runs before step 5. No transaction is opened here.
			using (var cmd = sqlBuilder.CreateVariousCommandForStep4(conn, this.AccountId, this.FixedColumnHeaderList))
			{
				cmd.ExecuteNonQuery();
			}

			using (var cmd = sqlBuilder.CreateVariousCommandForStep5(conn, this.AccountId, this.FixedColumnHeaderList))
			{
				// Step 5 may yield no command, and then nothing runs.
				cmd?.ExecuteNonQuery();
			}
		}
	}
}
