/*
 * Export reader for geographic locations, registered under the ad-customizer geographic-location
 * component type. It passes its search condition to a GeographicLocation command factory. Both
 * default file names are the fixed TargetLocationList.csv.
 */
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBAccess.SqlBuilder;

namespace CampaignEditor.DBAccess.CSV {
	/// <summary>
	/// 地域ロケーションのエクスポートリーダ
	/// </summary>
	public class GeographicLocationExportReader : EntityExportReader {
		internal GeographicLocationExportReader( SearchConditionDTO condition, long accountId )
			: base( ComponentType.FEEDITEM_AD_CUSTOMIZER_GEOGRAPHICLOCATION , condition , accountId ) { }

		protected override SqlCommandFactory CreateSqlCommandFactory() {
			// The nested initializer sets SearchCondition on the SelectQuery object the factory
			// already holds rather than replacing that object.
			return new GeographicLocation() { SelectQuery = { SearchCondition = this._condition } };
		}

		protected override string CodeKey
		{
			get { return "CSVExport.GeographicLocation"; }
		}

		/// <summary>
		/// CSVエクスポート時のデフォルトファイル名
		/// </summary>
		public override string DefaultFileName
		{
			get {
				// The name carries no account id or timestamp, so every export and backup gets the
				// same name.
				return string.Format("{0}.csv", "TargetLocationList");
			}
		}

		/// <summary>
		/// CSVエクスポート時のデフォルトファイル名(バックアップする際に使用。タイムスタンプを付けない)
		/// </summary>
		public override string DefaultBackUpFileName
		{
			get
			{
				return string.Format("{0}.csv", "TargetLocationList");
			}
		}
	}
}
