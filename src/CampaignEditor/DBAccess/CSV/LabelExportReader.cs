/*
 * Export reader for labels. It passes its search condition to a Label command factory and adds a
 * decoded error-text column to the select list. The file names come from the account id and a
 * code-master display name, with a timestamp only on the export name. labelName and
 * labelDescription are the columns to escape.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.DBAccess.CSV
{
	public class LabelExportReader : EntityExportReader
	{
		internal LabelExportReader( SearchConditionDTO condition, long accountId )
			: base( ComponentType.LABEL, condition, accountId )
		{ }

		protected override string CodeKey
		{
			get { return "CSVExport.Label"; }
		}

		public override string DefaultFileName
		{
			get
			{
				var csvFileName = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue( "CsvExportFileName", "Label" );
				// For account 123 this gives 123_<name>_<yyyyMMddHHmmss>.csv; the date pattern is
				// applied inside the format item.
				return string.Format( "{0}_{1}_{2:yyyyMMddHHmmss}.csv", _accountId, csvFileName, System.DateTime.Now );
			}
		}

		public override string DefaultBackUpFileName
		{
			get
			{
				var csvFileName = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue( "CsvExportFileName", "Label" );
				// The backup name has no timestamp, so repeated backups for one account share it.
				return string.Format( "{0}_{1}.csv", _accountId, csvFileName );
			}
		}

		protected override SqlCommandFactory CreateSqlCommandFactory()
		{
			var sqlcomm = new Label() { SelectQuery = { SearchCondition = this._condition } };
			// Builds the error-text column from the command, this reader's component and the "l"
			// argument.
			var sytblCommon = SqlBuilderAccessor.GetColumnDecodeErrorText( sqlcomm , _component , "l" );
			// The built column is added to the query's own select columns on the same command that
			// is returned.
			sqlcomm.SelectQuery.SelectColumns.Add( sytblCommon );
			return sqlcomm;
		}

		protected override string[] EscapeStringColumn
		{
			get { return new[] { "labelName", "labelDescription" }; }
		}
	}
}
