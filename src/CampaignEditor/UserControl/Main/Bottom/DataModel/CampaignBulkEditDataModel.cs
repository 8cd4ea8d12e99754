/*
 * Holds the values and editability flags for the campaign bulk-edit panel. Coded properties keep a
 * stored key in a private field and convert it through ValueConverter on read; the two date
 * properties turn stored yyyyMMdd text into the current culture's short date. CopyTo fills the
 * value properties from a CampaignBulkEditDTO and Reset clears them; neither touches the row id
 * lists. RowIdOfCampaignTypeNone, RowIdOfCampaignTypeMobileApp and RowIdOfCampaignTypeDAS must be
 * assigned before the app-store, app-id and page-feed flags are read, since those getters count
 * them.
 */
using CampaignEditor.Common;
using CampaignEditor.DBAccess.DTO;
using System;
using System.Collections.Generic;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
	public sealed class CampaignBulkEditDataModel : BulkEditDataModel
	{
		#region フィールド
		/// <summary>
		/// These fields hold the code form of each coded property; read them only through the
		/// properties, which convert them to display values.
		/// </summary>
		private string userStatus;
		private string servingStatus;
		private string startDate;
		private string endDate;
		private string biddingStrategyType;
		private string deliveryMethod;
		private string networkCoverageType;
		private string adServingOptimizationStatus;
		private string includedProvincesType;
		private string excludedProvincesType;
		private string campaignType;
		private string appStore;
		private string targetAll;
		#endregion
		#region プロパティ(DBに設定される値)
		public string CampaignName { get; set; }
		public string UserStatus
		{
			get { return ValueConverter.GetUserStatusValue(this.userStatus); }
			set { this.userStatus = ValueConverter.GetUserStatusKey(value); }
		}
		public string ServingStatus
		{
			get { return ValueConverter.GetCampaignServingStatusValue(this.servingStatus); }
			set { this.servingStatus = ValueConverter.GetCampaignServingStatusKey(value); }
		}
		public string StartDate
		{
			get
			{
				// Null or empty passes through unchanged. Otherwise the value must be exact
				// yyyyMMdd text, or ParseExact throws FormatException. The null provider means the
				// current culture, and "d" formats the result with that culture's short date
				// pattern.
				string result = startDate;
				if (!string.IsNullOrEmpty(startDate))
				{
					result = DateTime.ParseExact(startDate, "yyyyMMdd", null).ToString("d");
				}
				return result;
			}
			set { this.startDate = value; }
		}
		public string EndDate
		{
			get
			{
				string result = endDate;
				if (!string.IsNullOrEmpty(endDate))
				{
					// The two sentinel values listed below show as an empty field instead of a
					// date; any other non-empty value is parsed and formatted exactly as in
					// StartDate.
					switch (endDate)
					{
						case "20371231": //無限指定
						case "20371230": //無限指定(アプリ分析指標相当値)
							result = string.Empty;
							break;
						default:
							result = DateTime.ParseExact(endDate, "yyyyMMdd", null).ToString("d");
							break;
					}
				}
				return result;
			}
			set { this.endDate = value; }
		}
		public string Amount { get; set; }
		public string BiddingStrategyType
		{
			get { return ValueConverter.GetCampaignBiddingStrategyTypeValue(this.biddingStrategyType); }
			// Unlike most coded properties here, the setter stores the value unconverted, as
			// TargetAll's does, so it expects the code form that the getter converts.
			set { this.biddingStrategyType = value; }
		}
		public string BiddingStrategyId { get; set; }
		public string BiddingStrategyName
		{
			// Has no setter: the name is derived from BiddingStrategyId on each read, and CopyTo
			// fills that id from the DTO's BiddingStrategyName field.
			get { return ValueConverter.GetBiddingStrategyNameValue(this.BiddingStrategyId); }
		}
		public string DeliveryMethod
		{
			get { return ValueConverter.GetCampaignBudgetDeliveryMethodValue(this.deliveryMethod); }
			set { this.deliveryMethod = ValueConverter.GetCampaignBudgetDeliveryMethodKey(value); }
		}
		public string BidCeiling { get; set; }
		public string BidMultiplier { get; set; }
		public string TabletBidMultiplier { get; set; }
		public string DesktopBidMultiplier { get; set; }
		public string NetworkCoverageType
		{
			get { return ValueConverter.GetCampaignNetworkCoverageTypeValue(this.networkCoverageType); }
			set { this.networkCoverageType = ValueConverter.GetCampaignNetworkCoverageTypeKey(value); }
		}
		public string AdServingOptimizationStatus
		{
			get { return ValueConverter.GetCampaignAdServingOptimizationStatusValue(this.adServingOptimizationStatus); }
			set { this.adServingOptimizationStatus = ValueConverter.GetCampaignAdServingOptimizationStatusKey(value); }
		}
		public string IncludedProvincesType
		{
			get { return ValueConverter.GetCampaignPositiveGeoTargetTypeValue(this.includedProvincesType); }
			set { this.includedProvincesType = ValueConverter.GetCampaignPositiveGeoTargetTypeKey(value); }
		}
		public string TrackingURL { get; set; }
		public string CustomParameters { get; set; }
		public string ExcludedProvincesType
		{
			get { return ValueConverter.GetCampaignNegativeGeoTargetTypeValue(this.excludedProvincesType); }
			set { this.excludedProvincesType = ValueConverter.GetCampaignNegativeGeoTargetTypeKey(value); }
		}
		public string CampaignRegion { get; set; }
		public string CampaignSchedule { get; set; }
		public string CampaignTargeting { get; set; }
		public string CampaignFeedQuickLink { get; set; }
		public string CampaignFeedTel { get; set; }
		public string CampaignFeedCalloutText { get; set; }
		public string CampaignExceptKeyword { get; set; }
		public string CampaignSharedSet { get; set; }
		public string CampaignPageFeed { get; set; }
		public string CampaignFeedStructuredSnippet { get; set; }
		public string CampaignType
		{
			get { return ValueConverter.GetCampaignTypeValue(this.campaignType); }
			set { this.campaignType = ValueConverter.GetCampaignTypeKey(value); }
		}
		public string AppStore
		{
			get { return ValueConverter.GetCampaignAppStoreValue(this.appStore); }
			set { this.appStore = ValueConverter.GetCampaignAppStoreKey(value); }
		}
		public string AppId { get; set; }
		public string TargetAll
		{
			get { return ValueConverter.GetCampaignTargetAllValue(this.targetAll); }
			set { this.targetAll = value; }
		}
		public string PageFeed { get; set; }
		public string LabelNames { get; set; }
		public string StandardBidCeiling { get; set; }
		public string TargetCpa { get; set; }
		public string TargetRoas { get; set; }
		#endregion
		#region プロパティ(チェック用)
		/// <summary>
		/// Reset and CopyTo set none of these lists. The three lists counted below must be non-null
		/// before the dependent flags are read, or Count throws NullReferenceException.
		/// </summary>
		public List<long> SelectedRowId { get; set; }
		public List<long> RowIdOfCampaignTypeNone { get; set; }
		public List<long> RowIdOfCampaignTypeStandard { get; set; }
		public List<long> RowIdOfCampaignTypeMobileApp { get; set; }
		public List<long> RowIdOfCampaignTypeDAS { get; set; }
		public bool CampaignNameReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool UserStatusEnabled { get { return this.IsItemEnabledNewEdit(); } }
		/// <summary>
		/// ServingStatus and BidCeiling are fixed read-only whatever the selection, unlike the
		/// other fields, which follow IsItemReadOnlyNewEdit or IsItemEnabledNewEdit.
		/// </summary>
		public bool ServingStatusReadOnly { get { return true; } }
		public bool StartDateEnabled { get { return this.IsItemEnabledNewEdit(); } }
		public bool EndDateEnabled { get { return this.IsItemEnabledNewEdit(); } }
		public bool AmountReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool BiddingStrategyTypeEnabled { get { return this.IsItemEnabledNewEdit(); } }
		public bool BiddingStrategyNameEnabled { get { return this.IsItemEnabledNewEdit(); } }
		public bool DeliveryMethodEnabled { get { return this.IsItemEnabledNewEdit(); } }
		public bool BidCeilingReadOnly { get { return true; } }
		public bool BidMultiplierReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool TabletBidMultiplierReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool DesktopBidMultiplierReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool NetworkCoverageTypeEnabled { get { return this.IsItemEnabledNewEdit(); } }
		public bool PositiveGeoTargetTypeEnabled { get { return this.IsItemEnabledNewEdit(); } }
		public bool NegativeGeoTargetTypeEnabled { get { return this.IsItemEnabledNewEdit(); } }
		/// <summary>
		/// CampaignType, AppStore and AppId follow the New-only helpers rather than the NewEdit
		/// ones used by most fields.
		/// </summary>
		public bool CampaignTypeEnabled { get { return this.IsItemEnabledNew(); } }
		private bool AppStoreEnabled { get { return this.IsItemEnabledNew(); } }
		public bool IsAppStoreEnabledByCampaignType
		{
			// Enabled only when AppStoreEnabled holds and the selection includes a row of type
			// None or MobileApp. Example: if RowIdOfCampaignTypeNone and
			// RowIdOfCampaignTypeMobileApp are both empty, the result is false even when
			// AppStoreEnabled is true.
			get
			{
				bool result = false;
				if (this.AppStoreEnabled && IsEditableForMobileAppBySelectedRow())
				{
					result = true;
				}
				return result;
			}
		}
		private bool AppIdReadOnly { get { return this.IsItemReadOnlyNew(); } }
		public bool IsAppIdReadOnlyByCampaignType
		{
			get
			{
				// Starts read-only and becomes editable only when AppIdReadOnly is false and
				// IsEditableForMobileAppBySelectedRow finds a None or MobileApp row. The app id
				// and app store therefore open under the same row condition.
				bool result = true;
				if (!this.AppIdReadOnly && IsEditableForMobileAppBySelectedRow())
				{
					result = false;
				}
				return result;
			}
		}
		private bool IsEditableForMobileAppBySelectedRow()
		{
			bool result = false;
			// One id in either list is enough; the other type lists are not consulted.
			if ((RowIdOfCampaignTypeNone.Count > 0) || (RowIdOfCampaignTypeMobileApp.Count > 0))
			{
				result = true;
			}
			return result;
		}
		public bool TrackingURLReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool CustomParametersReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool TargetAllEnabled { get { return this.IsItemEnabledNewEdit(); } }
		private bool PageFeedReadOnly { get { return this.IsItemReadOnlyNewEdit(); } }
		public bool IsPageFeedReadOnlyByCampaignType
		{
			get
			{
				// Same pattern as the app id rule but keyed on DAS: editable only when
				// PageFeedReadOnly is false and a None or DAS row is selected.
				bool result = true;
				if (!this.PageFeedReadOnly && IsEditableForDasBySelectedRow())
				{
					result = false;
				}
				return result;
			}
		}
		private bool IsEditableForDasBySelectedRow()
		{
			bool result = false;
			// A None row opens both the mobile-app and DAS fields, because None is counted in both
			// checks.
			if ((RowIdOfCampaignTypeNone.Count > 0) || (RowIdOfCampaignTypeDAS.Count > 0))
			{
				result = true;
			}
			return result;
		}
		#endregion
		#region メソッド
		public override void Reset()
		{
			// The setters run for each field, so the two-way coded properties store their Key
			// converter's result. BiddingStrategyName has no setter and is cleared through
			// BiddingStrategyId. SelectedStatus becomes NewBlank while the row id lists keep their
			// contents.
			this.CampaignName = string.Empty;
			this.UserStatus = string.Empty;
			this.ServingStatus = string.Empty;
			this.StartDate = string.Empty;
			this.EndDate = string.Empty;
			this.Amount = string.Empty;
			this.BiddingStrategyType = string.Empty;
			this.BiddingStrategyId = string.Empty;
			this.DeliveryMethod = string.Empty;
			this.BidCeiling = string.Empty;
			this.BidMultiplier = string.Empty;
			this.TabletBidMultiplier = string.Empty;
			this.DesktopBidMultiplier = string.Empty;
			this.NetworkCoverageType = string.Empty;
			this.AdServingOptimizationStatus = string.Empty;
			this.IncludedProvincesType = string.Empty;
			this.ExcludedProvincesType = string.Empty;
			this.TrackingURL = string.Empty;
			this.CustomParameters = string.Empty;
			this.CampaignRegion = string.Empty;
			this.CampaignSchedule = string.Empty;
			this.CampaignTargeting = string.Empty;
			this.CampaignFeedQuickLink = string.Empty;
			this.CampaignFeedTel = string.Empty;
			this.CampaignFeedCalloutText = string.Empty;
			this.CampaignExceptKeyword = string.Empty;
			this.CampaignSharedSet = string.Empty;
			this.CampaignPageFeed = string.Empty;
			this.CampaignFeedStructuredSnippet = string.Empty;
			this.CampaignType = string.Empty;
			this.AppStore = string.Empty;
			this.AppId = string.Empty;
			this.TargetAll = string.Empty;
			this.PageFeed = string.Empty;
			this.LabelNames = string.Empty;
			this.StandardBidCeiling = string.Empty;
			this.TargetCpa = string.Empty;
			this.TargetRoas = string.Empty;
			this.SelectedStatus = DataLogic.SelectedRowStatus.NewBlank;
		}
		public void CopyTo(CampaignBulkEditDTO record)
		{
			// Fills this model from the DTO. StartDate and EndDate are stored raw, so the DTO must
			// carry yyyyMMdd text or the date getters throw on read. IncludedProvincesType and
			// ExcludedProvincesType take the record's PositiveGeoTargetType and
			// NegativeGeoTargetType, and the Campaign* link fields take its Has* fields.
			this.CampaignName = record.CampaignName;
			this.UserStatus = record.UserStatus;
			this.ServingStatus = record.ServingStatus;
			this.StartDate = record.StartDate;
			this.EndDate = record.EndDate;
			this.Amount = record.Amount;
			this.BiddingStrategyType = record.BiddingStrategyType;
			this.BiddingStrategyId = record.BiddingStrategyName;
			this.DeliveryMethod = record.DeliveryMethod;
			this.BidCeiling = record.BidCeiling;
			this.BidMultiplier = record.BidMultiplier;
			this.TabletBidMultiplier = record.TabletBidMultiplier;
			this.DesktopBidMultiplier = record.DesktopBidMultiplier;
			this.NetworkCoverageType = record.NetworkCoverageType;
			this.AdServingOptimizationStatus = record.AdServingOptimizationStatus;
			this.IncludedProvincesType = record.PositiveGeoTargetType;
			this.ExcludedProvincesType = record.NegativeGeoTargetType;
			this.TrackingURL = record.TrackingURL;
			this.CustomParameters = record.CustomParameters;
			this.CampaignRegion = record.HasLocation;
			this.CampaignSchedule = record.HasSchedule;
			this.CampaignTargeting = record.HasTargeting;
			this.CampaignFeedQuickLink = record.HasFeedQuickLink;
			this.CampaignFeedTel = record.HasFeedTel;
			this.CampaignFeedCalloutText = record.HasFeedCalloutText;
			this.CampaignExceptKeyword = record.HasExceptKeyword;
			this.CampaignSharedSet = record.HasSharedSet;
			this.CampaignPageFeed = record.HasPageFeed;
			this.CampaignFeedStructuredSnippet = record.HasFeedStructuredSnippet;
			// CampaignType arrives through its Key converter, but the RowIdOfCampaignType lists
			// that control the app and page-feed fields are not derived from it here.
			this.CampaignType = record.CampaignType;
			this.AppStore = record.AppStore;
			this.AppId = record.AppId;
			this.TargetAll = record.TargetAll;
			this.PageFeed = record.PageFeed;
			this.LabelNames = record.LabelNames;
			this.StandardBidCeiling = record.StandardBidCeiling;
			this.TargetCpa = record.TargetCpa;
			this.TargetRoas = record.TargetRoas;
		}
		#endregion
	}
}
