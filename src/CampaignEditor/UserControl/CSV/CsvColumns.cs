using System;
using System.IO;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.UserControl.CSV
{
	/// <summary>
	/// SSアップロードCSVファイルのカラム情報クラス.
	/// </summary>
	public sealed class CsvColumns
	{
		/// <summary>
		/// CSVファイル指標に対応したカラム名.
		/// </summary>
		public ComponentType Component;

		/// <summary>
		/// CSVファイルから読み込んだコンポーネントの値を格納する配列.
		/// </summary>
		public string[] ColValues;

		/// <summary>
		/// キャンペーン名.
		/// </summary>
		public string CampaignName { get; set; }

		/// <summary>
		/// キャンペーン名カラムインデックス.
		/// </summary>
		public int CampaignNameIdx { get; set; }

		/// <summary>
		/// 広告グループ名.
		/// </summary>
		public string AdGroupName { get; set; }

		/// <summary>
		/// 広告グループ名カラムインデックス.
		/// </summary>
		public int AdGroupNameIdx { get; set; }

		/// <summary>
		/// 広告マッチタイプ.
		/// </summary>
		public string MatchType { get; set; }

		/// <summary>
		/// 広告マッチタイプカラムインデックス.
		/// </summary>
		public int MatchTypeIdx { get; set; }

		/// <summary>
		/// キーワード.
		/// </summary>
		public string Keyword { get; set; }

		/// <summary>
		/// キーワードカラムインデックス.
		/// </summary>
		public int KeywordIdx { get; set; }

		/// <summary>
		/// 広告文1見出し.
		/// </summary>
		public string Headline { get; set; }

		/// <summary>
		/// 広告文1見出しカラムインデックス.
		/// </summary>
		public int HeadlineIdx { get; set; }

		/// <summary>
		/// 広告文２.
		/// </summary>
		public string Description1 { get; set; }

		/// <summary>
		/// 広告文２カラムインデックス.
		/// </summary>
		public int Description1Idx { get; set; }

		/// <summary>
		/// 広告文３.
		/// </summary>
		public string Description2 { get; set; }

		/// <summary>
		/// 広告文3インデックス.
		/// </summary>
		public int Description2Idx { get; set; }

		/// <summary>
		/// キャンペーンステータス.
		/// </summary>
		public string CampaignStatus { get; set; }

		/// <summary>
		/// キャンペーンステータスインデックス.
		/// </summary>
		public int CampaignStatusIdx { get; set; }

		/// <summary>
		/// キャンペーンネットワーク対象.
		/// </summary>
		public string NetworkCoverageType { get; set; }

		/// <summary>
		/// キャンペーンネットワーク対象インデックス.
		/// </summary>
		public int NetworkCoverageTypeIdx { get; set; }

		/// <summary>
		/// 広告グループステータス.
		/// </summary>
		public string AdGroupStatus { get; set; }

		/// <summary>
		/// 広告グループステータスインデックス.
		/// </summary>
		public int AdGroupStatusIdx { get; set; }

		/// <summary>
		/// デバイス設定.
		/// </summary>
		public string DevicePreference { get; set; }

		/// <summary>
		/// デバイス設定インデックス.
		/// </summary>
		public int DevicePreferenceIdx { get; set; }

		/// <summary>
		/// キャンペーン開始日.
		/// </summary>
		public string CampaignStartDate { get; set; }

		/// <summary>
		/// キャンペーン開始日インデックス.
		/// </summary>
		public int CampaignStartDateIdx { get; set; }

		/// <summary>
		/// キャンペーン終了日.
		/// </summary>
		public string CampaignEndDate { get; set; }

		/// <summary>
		/// キャンペーン終了日インデックス.
		/// </summary>
		public int CampaignEndDateIdx { get; set; }

		/// <summary>
		/// アプリストア.
		/// </summary>
		public string AppStore { get; set; }

		/// <summary>
		/// アプリストアインデックス.
		/// </summary>
		public int AppStoreIdx { get; set; }

		/// <summary>
		/// 本番利用ステータス.
		/// </summary>
		public string FixUseStatus { get; set; }

		/// <summary>
		/// 本番利用ステータスインデックス.
		/// </summary>
		public int FixUseStatusIdx { get; set; }

		/// <summary>
		/// オーナー.
		/// </summary>
		public string Owner { get; set; }

		/// <summary>
		/// オーナーインデックス.
		/// </summary>
		public int OwnerIdx { get; set; }

		/// <summary>
		/// CSVタイプ.
		/// </summary>
		public string BulkComponentType { get; set; }

		/// <summary>
		/// CSVタイプインデックス.
		/// </summary>
		public int BulkComponentTypeIdx { get; set; }

		/// <summary>
		/// 広告名.
		/// </summary>
		public string AdName { get; set; }

		/// <summary>
		/// 広告名インデックス.
		/// </summary>
		public int AdNameIdx { get; set; }

		/// <summary>
		/// AppID.
		/// </summary>
		public string AppId { get; set; }

		/// <summary>
		/// AppIDインデックス.
		/// </summary>
		public int AppIdIdx { get; set; }

		/// <summary>
		/// クリック単価.
		/// </summary>
		public string Bid { get; set; }

		/// <summary>
		/// クリック単価インデックス.
		/// </summary>
		public int BidIdx { get; set; }

		/// <summary>
		/// URL.
		/// </summary>
		public string Url { get; set; }

		/// <summary>
		/// URLインデックス.
		/// </summary>
		public int UrlIdx { get; set; }

		/// <summary>
		/// カスタムURL.
		/// </summary>
		public string CustomURL { get; set; }

		/// <summary>
		/// カスタムURLインデックス.
		/// </summary>
		public int CustomURLIdx { get; set; }

		/// <summary>
		/// クリック単価配信方法.
		/// </summary>
		public string DeliveryMethod { get; set; }

		/// <summary>
		/// クリック単価配信方法インデックス.
		/// </summary>
		public int DeliveryMethodIdx { get; set; }

		/// <summary>
		/// 広告配信の最適化.
		/// </summary>
		public string AdServingOptimizationStatus { get; set; }

		/// <summary>
		/// 広告配信の最適化インデックス.
		/// </summary>
		public int AdServingOptimizationStatusIdx { get; set; }

		/// <summary>
		/// 地域設定オプション.
		/// </summary>
		public string PositiveGeoTargetType { get; set; }

		/// <summary>
		/// 地域設定オプションインデックス.
		/// </summary>
		public int PositiveGeoTargetTypeIdx { get; set; }

		/// <summary>
		/// 除外地域.
		/// </summary>
		public string NegativeGeoTargetType { get; set; }

		/// <summary>
		/// 除外地域インデックス.
		/// </summary>
		public int NegativeGeoTargetTypeIdx { get; set; }

		/// <summary>
		/// キャンペーンの種類.
		/// </summary>
		public string CampaignType { get; set; }

		/// <summary>
		/// キャンペーンの種類インデックス.
		/// </summary>
		public int CampaignTypeIdx { get; set; }

		/// <summary>
		/// 配信曜日.
		/// </summary>
		public string DayOfWeek { get; set; }

		/// <summary>
		/// 配信曜日インデックス.
		/// </summary>
		public int DayOfWeekIdx { get; set; }

		/// <summary>
		/// 都道府県コード.
		/// </summary>
		public string ProvinceCode { get; set; }

		/// <summary>
		/// 都道府県コードインデックス.
		/// </summary>
		public int ProvinceCodeIdx { get; set; }

		/// <summary>
		/// ターゲットユーザー.
		/// </summary>
		public string TargetUsers { get; set; }

		/// <summary>
		/// ターゲットユーザーインデックス.
		/// </summary>
		public int TargetUsersIdx { get; set; }

		/// <summary>
		/// ターゲットデバイス.
		/// </summary>
		public string TargetDevices { get; set; }

		/// <summary>
		/// ターゲットデバイスインデックス.
		/// </summary>
		public int TargetDevicesIdx { get; set; }

		/// <summary>
		/// 入札戦略タイプ.
		/// </summary>
		public string BiddingStrategyType { get; set; }

		/// <summary>
		/// 入札戦略タイプインデックス.
		/// </summary>
		public int BiddingStrategyTypeIdx { get; set; }

		/// <summary>
		/// 共有リスト名.
		/// </summary>
		public string SharedListName { get; set; }

		/// <summary>
		/// 共有リスト名インデックス.
		/// </summary>
		public int SharedListNameIdx { get; set; }

		/// <summary>
		/// 検索拡張キーワード.
		/// </summary>
		public string Text { get; set; }

		/// <summary>
		/// 検索拡張キーワードインデックス.
		/// </summary>
		public int TextIdx { get; set; }

		/// <summary>
		/// レスポンシブ検索広告1見出し.
		/// </summary>
		public string Headline1 { get; set; }

		/// <summary>
		/// レスポンシブ検索広告1見出しインデックス.
		/// </summary>
		public int Headline1Idx { get; set; }

		/// <summary>
		/// レスポンシブ検索広告2見出し.
		/// </summary>
		public string Headline2 { get; set; }

		/// <summary>
		/// レスポンシブ検索広告2見出しインデックス.
		/// </summary>
		public int Headline2Idx { get; set; }

		/// <summary>
		/// レスポンシブ検索広告説明文.
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// レスポンシブ検索広告説明文インデックス.
		/// </summary>
		public int DescriptionIdx { get; set; }

		/// <summary>
		/// レスポンシブ検索広告表示URLのパス1.
		/// </summary>
		public string Path1 { get; set; }

		/// <summary>
		/// レスポンシブ検索広告表示URLのパス1インデックス.
		/// </summary>
		public int Path1Idx { get; set; }

		/// <summary>
		/// レスポンシブ検索広告表示URLのパス2.
		/// </summary>
		public string Path2 { get; set; }

		/// <summary>
		/// レスポンシブ検索広告表示URLのパス2インデックス.
		/// </summary>
		public int Path2Idx { get; set; }

		/// <summary>
		/// 広告タイプ.
		/// </summary>
		public string AdType { get; set; }

		/// <summary>
		/// 広告タイプインデックス.
		/// </summary>
		public int AdTypeIdx { get; set; }

		/// <summary>
		/// 構造化スニペット見出し.
		/// </summary>
		public string StructuredSnippetHeader { get; set; }

		/// <summary>
		/// 構造化スニペット見出しインデックス.
		/// </summary>
		public int StructuredSnippetHeaderIdx { get; set; }

		/// <summary>
		/// 除外.
		/// </summary>
		public string Excluded { get; set; }

		/// <summary>
		/// 除外インデックス.
		/// </summary>
		public int ExcludedIdx { get; set; }

		/// <summary>
		/// フィード外ユーザーターゲティング入力値条件１.
		/// </summary>
		public string WebpageConditionOperand1 { get; set; }

		/// <summary>
		/// フィード外ユーザーターゲティング入力値条件１インデックス.
		/// </summary>
		public int WebpageConditionOperand1Idx { get; set; }

		/// <summary>
		/// フィード外ユーザーターゲティング入力値条件２.
		/// </summary>
		public string WebpageConditionOperand2 { get; set; }

		/// <summary>
		/// フィード外ユーザーターゲティング入力値条件２インデックス.
		/// </summary>
		public int WebpageConditionOperand2Idx { get; set; }

		/// <summary>
		/// フィード外ユーザーターゲティング入力値条件３.
		/// </summary>
		public string WebpageConditionOperand3 { get; set; }

		/// <summary>
		/// フィード外ユーザーターゲティング入力値条件３インデックス.
		/// </summary>
		public int WebpageConditionOperand3Idx { get; set; }

		/// <summary>
		/// 目標広告費用対効果.
		/// </summary>
		public string TargetRoas { get; set; }

		/// <summary>
		/// 目標広告費用対効果インデックス.
		/// </summary>
		public int TargetRoasIdx { get; set; }

		/// <summary>
		/// 拡張クリック単価.
		/// </summary>
		public string EnhancedCpc { get; set; }

		/// <summary>
		/// 拡張クリック単価インデックス.
		/// </summary>
		public int EnhancedCpcIdx { get; set; }
	}
}
