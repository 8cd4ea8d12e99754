/*
 * Export reader for page feeds. It builds a PageFeed command with the search condition and extends
 * the select list with two decoded columns, one for disapproval reasons and one for error text.
 * The default file names combine the account id with a code-master display name, and only the
 * export name has a timestamp.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.DBAccess.CSV
{
	public class PageFeedExportReader : EntityExportReader
	{
		internal PageFeedExportReader( SearchConditionDTO condition, long accountId )
			: base( ComponentType.PAGE_FEED, condition, accountId )
		{ }

		protected override string CodeKey
		{
			get { return "CSVExport.PageFeed"; }
		}

		public override string DefaultFileName
		{
			get
			{
				var csvFileName = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue( "CsvExportFileName", "PageFeed" );
				// Account 123 gives 123_<name>_<yyyyMMddHHmmss>.csv; each read queries the code
				// master again.
				return string.Format( "{0}_{1}_{2:yyyyMMddHHmmss}.csv", _accountId, csvFileName, System.DateTime.Now );
			}
		}

		public override string DefaultBackUpFileName
		{
			get
			{
				var csvFileName = DBConnectForCodeMasterDataAccess.CodeMaster.GetDisplayValue( "CsvExportFileName", "PageFeed" );
				// No timestamp, so each backup for an account lands on the same name.
				return string.Format( "{0}_{1}.csv", _accountId, csvFileName );
			}
		}

		protected override SqlCommandFactory CreateSqlCommandFactory()
		{
			var sqlcomm = new PageFeed() { SelectQuery = { SearchCondition = this._condition } };
			// Both decoded columns are built with "pf" as the alias argument and added in order,
			// disapproval reason first, then error text.
			var sytblDisApprovalReason = SqlBuilderAccessor.GetColumnDecodeDisapprovalReason( sqlcomm , "pf" );
			sqlcomm.SelectQuery.SelectColumns.Add( sytblDisApprovalReason );
			var sytblCommon = SqlBuilderAccessor.GetColumnDecodeErrorText( sqlcomm , _component , "pf" );
			sqlcomm.SelectQuery.SelectColumns.Add( sytblCommon );
			return sqlcomm;
		}
	}
}
