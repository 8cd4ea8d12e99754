/*
 * Export reader for structured-snippet feed items, built on FeedItemExportReader. It provides the
 * code key, file names made from the account id and a fixed label, and a StructuredSnippet command
 * factory through GetSqlCommandFactory. It also lists the text columns to escape, including both
 * snippet value columns.
 */
using System;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.DBAccess.CSV {
	/// <summary>
	/// ストラクチャードスニペットフィードのエクスポートリーダ
	/// </summary>
	public class FeedItemStructuredSnippetExportReader : FeedItemExportReader {
		internal FeedItemStructuredSnippetExportReader( SearchConditionDTO condition, long accountId )
			: base( ComponentType.FEEDITEM_STRUCTURED_SNIPPET, condition, accountId ) {
		}

		/// <summary>
		/// CSVキー(フォルダ名と一致させる)
		/// </summary>
		protected override string CodeKey
		{
			get { return "CSVExport.FeedItemStructuredSnippet"; }
		}

		/// <summary>
		/// CSVエクスポート時のデフォルトファイル名
		/// </summary>
		public override string DefaultFileName {
			get {
				// The format item applies the date pattern directly, so account 123 gives
				// 123_FeedItemStructuredSnippet_<yyyyMMddHHmmss>.csv.
				return string.Format( "{0}_FeedItemStructuredSnippet_{1:yyyyMMddHHmmss}.csv", _accountId, DateTime.Now );
			}
		}

		/// <summary>
		/// CSVエクスポート時のデフォルトファイル名(バックアップする際に使用。タイムスタンプを付けない)
		/// </summary>
		public override string DefaultBackUpFileName {
			get {
				// No timestamp, so each backup for an account reuses one name, such as
				// 123_FeedItemStructuredSnippet.csv.
				return string.Format( "{0}_FeedItemStructuredSnippet.csv", _accountId );
			}
		}

		protected override SqlCommandFactory GetSqlCommandFactory() {
			return new StructuredSnippet();
		}
		
		protected override string[ ] EscapeStringColumn
		{
			// Column names handed to the base reader as the string columns to escape.
			get { return new[] { "scheduling", "reviewStructuredSnippetValues", "structuredSnippetValues" }; }
		}
	
	}
}
