/*
 * Configures the shared export pipeline in EntityExportReader for account-shared lists. It
 * supplies the component type, the code-master key, a SharedList command factory and the column to
 * escape. Both default file names are built from the account id and a display name read from the
 * code master under "CsvExportFileName"/"AccountShared".
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.DBAccess.CSV
{
	public class AccountSharedExportReader : EntityExportReader
	{
		internal AccountSharedExportReader( SearchConditionDTO condition, long accountId )
			: base( ComponentType.ACCOUNT_SHARED, condition, accountId )
		{ }

        /// <summary>
        /// CSVキー(フォルダ名と一致させる)
        /// </summary>
		protected override string CodeKey
		{
			get { return "CSVExport.AccountShared"; }
		}

		/// <summary>
        /// CSVエクスポート時のデフォルトファイル名
        /// </summary>
		public override string DefaultFileName
		{
			get
			{
				// The name is looked up on every read, so a code-master change shows up in the
				// next file name; account 123 gives 123_<name>_<14-digit timestamp>.csv.
				var csvFileName = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue( "CsvExportFileName", "AccountShared" );
				return string.Format( "{0}_{1}_{2}.csv", _accountId, csvFileName, System.DateTime.Now.ToString( "yyyyMMddHHmmss" ) );
			}
		}

		/// <summary>
		/// CSVエクスポート時のデフォルトファイル名(バックアップする際に使用。タイムスタンプを付けない)
		/// </summary>
		public override string DefaultBackUpFileName
		{
			get
			{
				var csvFileName = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue( "CsvExportFileName", "AccountShared" );
				// Without the timestamp, every backup for the same account gets the same name,
				// 123_<name>.csv for account 123.
				return string.Format( "{0}_{1}.csv", _accountId, csvFileName );
			}
		}


		protected override SqlCommandFactory CreateSqlCommandFactory()
		{
			return new AccountShared();
		}

		/// <summary>
		/// The base reader receives these column names through EscapeStringColumn; sharedListName
		/// is the only entry here.
		/// </summary>
		protected override string[] EscapeStringColumn
		{
			get { return new[] { "sharedListName" }; }
		}
	}
}
