/*
 * Export reader for shared criteria. It supplies the component type, the code-master key and a
 * SharedCriterion command factory. The file names come from the account id and a code-master
 * display name, and only the export name is timestamped. sharedListName and text are the columns
 * to escape.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.DBAccess.CSV
{
	public class SharedCriterionExportReader : EntityExportReader
	{
		internal SharedCriterionExportReader( SearchConditionDTO condition, long accountId )
			: base( ComponentType.SHARED_CRITERION, condition, accountId )
		{ }

		protected override string CodeKey
		{
			get { return "CSVExport.SharedCriterion"; }
		}

		public override string DefaultFileName
		{
			get
			{
				var csvFileName = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue( "CsvExportFileName", "SharedCriterion" );
				// The timestamp is formatted before insertion, so account 123 gives
				// 123_<name>_<yyyyMMddHHmmss>.csv.
				return string.Format( "{0}_{1}_{2}.csv", _accountId, csvFileName, System.DateTime.Now.ToString( "yyyyMMddHHmmss" ) );
			}
		}

		public override string DefaultBackUpFileName
		{
			get
			{
				var csvFileName = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue( "CsvExportFileName", "SharedCriterion" );
				// No timestamp, so repeated backups for one account share one name.
				return string.Format( "{0}_{1}.csv", _accountId, csvFileName );
			}
		}

		protected override SqlCommandFactory CreateSqlCommandFactory()
		{
			return new SharedCriterion();
		}

		protected override string[] EscapeStringColumn
		{
			// Column names handed to the base reader as the string columns to escape.
			get { return new[] { "sharedListName", "text" }; }
		}
	}
}
