using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.UserControl.CSV
{
	/// <summary>
	/// SSアップロードCSVファイルのカラム情報クラス.
	/// </summary>
	public sealed class AdCustomizerCsvColumns
	{
		/// <summary>
		/// CSVファイル指標に対応したカラム名.
		/// </summary>
		public CsvFileType Component;

		/// <summary>
		/// CSVファイルから読み込んだコンポーネントの値を格納する配列.
		/// </summary>
		public string[] ColValues;

		/// <summary>
		/// キャンペーン名.
		/// </summary>
		public string TargetCampaignName { get; set; }

		/// <summary>
		/// キャンペーン名カラムインデックス.
		/// </summary>
		public int TargetCampaignNameIdx { get; set; }

		/// <summary>
		/// 広告グループ名.
		/// </summary>
		public string TargetAdGroupName { get; set; }

		/// <summary>
		/// 広告グループ名カラムインデックス.
		/// </summary>
		public int TargetAdGroupNameIdx { get; set; }

		/// <summary>
		/// キーワード.
		/// </summary>
		public string TargetKeyword { get; set; }

		/// <summary>
		/// キーワードカラムインデックス.
		/// </summary>
		public int TargetKeywordIdx { get; set; }
		
		/// <summary>
		/// 広告マッチタイプ.
		/// </summary>
		public string TargetMatchType { get; set; }

		/// <summary>
		/// 広告マッチタイプカラムインデックス.
		/// </summary>
		public int TargetMatchTypeIdx { get; set; }

		/// <summary>
		/// 都道府県コード.
		/// </summary>
		public string ProvinceCode { get; set; }

		/// <summary>
		/// 都道府県コードインデックス.
		/// </summary>
		public int ProvinceCodeIdx { get; set; }

		/// <summary>
		/// 地域ターゲティング制限.
		/// </summary>
		public string GeoTargetingRestriction { get; set; }

		/// <summary>
		/// 地域ターゲティング制限インデックス.
		/// </summary>
		public int GeoTargetingRestrictionIdx { get; set; }

		/// <summary>
		/// 開始日.
		/// </summary>
		public string StartDate { get; set; }

		/// <summary>
		/// 開始日インデックス.
		/// </summary>
		public int StartDateIdx { get; set; }

		/// <summary>
		/// 終了日.
		/// </summary>
		public string EndDate { get; set; }

		/// <summary>
		/// 終了日インデックス.
		/// </summary>
		public int EndDateIdx { get; set; }

		/// <summary>
		/// スケジュール.
		/// </summary>
		public string Schedule { get; set; }

		/// <summary>
		/// スケジュールインデックス.
		/// </summary>
		public int ScheduleIdx { get; set; }

		/// <summary>
		/// 列名01.
		/// </summary>
		public string ColumnName01 { get; set; }

		/// <summary>
		/// 列名01インデックス.
		/// </summary>
		public int ColumnNameIdx01 { get; set; }

		/// <summary>
		/// 列名02.
		/// </summary>
		public string ColumnName02 { get; set; }

		/// <summary>
		/// 列名02インデックス.
		/// </summary>
		public int ColumnNameIdx02 { get; set; }

		/// <summary>
		/// 列名03.
		/// </summary>
		public string ColumnName03 { get; set; }

		/// <summary>
		/// 列名03インデックス.
		/// </summary>
		public int ColumnNameIdx03 { get; set; }

		/// <summary>
		/// 列名04.
		/// </summary>
		public string ColumnName04 { get; set; }

		/// <summary>
		/// 列名04インデックス.
		/// </summary>
		public int ColumnNameIdx04 { get; set; }

		/// <summary>
		/// 列名05.
		/// </summary>
		public string ColumnName05 { get; set; }

		/// <summary>
		/// 列名05インデックス.
		/// </summary>
		public int ColumnNameIdx05 { get; set; }

		/// <summary>
		/// 列名06.
		/// </summary>
		public string ColumnName06 { get; set; }

		/// <summary>
		/// 列名06インデックス.
		/// </summary>
		public int ColumnNameIdx06 { get; set; }

		/// <summary>
		/// 列名07.
		/// </summary>
		public string ColumnName07 { get; set; }

		/// <summary>
		/// 列名07インデックス.
		/// </summary>
		public int ColumnNameIdx07 { get; set; }

		/// <summary>
		/// 列名08.
		/// </summary>
		public string ColumnName08 { get; set; }

		/// <summary>
		/// 列名08インデックス.
		/// </summary>
		public int ColumnNameIdx08 { get; set; }

		/// <summary>
		/// 列名09.
		/// </summary>
		public string ColumnName09 { get; set; }

		/// <summary>
		/// 列名09インデックス.
		/// </summary>
		public int ColumnNameIdx09 { get; set; }

		/// <summary>
		/// 列名10.
		/// </summary>
		public string ColumnName10 { get; set; }

		/// <summary>
		/// 列名10インデックス.
		/// </summary>
		public int ColumnNameIdx10 { get; set; }

		/// <summary>
		/// 列名11.
		/// </summary>
		public string ColumnName11 { get; set; }

		/// <summary>
		/// 列名11インデックス.
		/// </summary>
		public int ColumnNameIdx11 { get; set; }

		/// <summary>
		/// 列名12.
		/// </summary>
		public string ColumnName12 { get; set; }

		/// <summary>
		/// 列名12インデックス.
		/// </summary>
		public int ColumnNameIdx12 { get; set; }

		/// <summary>
		/// 列名13.
		/// </summary>
		public string ColumnName13 { get; set; }

		/// <summary>
		/// 列名13インデックス.
		/// </summary>
		public int ColumnNameIdx13 { get; set; }

		/// <summary>
		/// 列名14.
		/// </summary>
		public string ColumnName14 { get; set; }

		/// <summary>
		/// 列名14インデックス.
		/// </summary>
		public int ColumnNameIdx14 { get; set; }

		/// <summary>
		/// 列名15.
		/// </summary>
		public string ColumnName15 { get; set; }

		/// <summary>
		/// 列名15インデックス.
		/// </summary>
		public int ColumnNameIdx15 { get; set; }

		/// <summary>
		/// 列名16.
		/// </summary>
		public string ColumnName16 { get; set; }

		/// <summary>
		/// 列名16インデックス.
		/// </summary>
		public int ColumnNameIdx16 { get; set; }

		/// <summary>
		/// 列名17.
		/// </summary>
		public string ColumnName17 { get; set; }

		/// <summary>
		/// 列名17インデックス.
		/// </summary>
		public int ColumnNameIdx17 { get; set; }

		/// <summary>
		/// 列名18.
		/// </summary>
		public string ColumnName18 { get; set; }

		/// <summary>
		/// 列名18インデックス.
		/// </summary>
		public int ColumnNameIdx18 { get; set; }

		/// <summary>
		/// 列名19.
		/// </summary>
		public string ColumnName19 { get; set; }

		/// <summary>
		/// 列名19インデックス.
		/// </summary>
		public int ColumnNameIdx19 { get; set; }

		/// <summary>
		/// 列名20.
		/// </summary>
		public string ColumnName20 { get; set; }

		/// <summary>
		/// 列名20インデックス.
		/// </summary>
		public int ColumnNameIdx20 { get; set; }
	}
}
