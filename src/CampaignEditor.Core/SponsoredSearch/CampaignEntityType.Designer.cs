using System;
using System.Linq;
using CampaignEditor.Data;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using Common = CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.SponsoredSearch
{
	using Resources = CampaignEditor.Resources.EntityPropertyNames;
	using Campaign = CampaignEditor.Code.SponsoredSearch.Campaign;
	using CodeNames = CampaignEditor.Code.SponsoredSearch;

	public class CampaignEntityType : EntityType
	{
		internal CampaignEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
			: base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
		{
			Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[]
			{
				Id = new EntityPropertyInfo<Int64>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_Id
					, DataType.Number
					, typeof(Int64)
					, false
					, 0
					, nameof(Id)
					, () =>Resources.SponsoredSearch_Campaign_Id
					, true
					, false
					, false
					, false
					, 0L
					, true
					, true
					, TableInfos.Instance.CampaignEntities.id
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, AccountId = new EntityPropertyInfo<Int64>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_AccountId
					, DataType.Number
					, typeof(Int64)
					, false
					, 0
					, nameof(AccountId)
					, () => String.Empty
					, true
					, false
					, false
					, false
					, 0L
					, true
					, true
					, TableInfos.Instance.CampaignEntities.accountId
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, CampaignId = new EntityPropertyInfo<Int64>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_CampaignId
					, DataType.Number
					, typeof(Int64)
					, true
					, 0
					, nameof(CampaignId)
					, () =>Resources.SponsoredSearch_Campaign_CampaignId
					, true
					, false
					, false
					, false
					, 0L
					, true
					, true
					, TableInfos.Instance.CampaignEntities.campaignId
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, CampaignName = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_CampaignName
					, DataType.String
					, typeof(String)
					, false
					, 0
					, nameof(CampaignName)
					, () =>Resources.SponsoredSearch_Campaign_CampaignName
					, false
					, true
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.campaignName
					, Functions.None
					, null
					, null
					, NormalizationRules.Html
					, false
					, false
					, true
					, false
				)
				, UserStatus = new EntityPropertyInfo<UserStatus?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_UserStatus
					, DataType.Number
					, typeof(UserStatus?)
					, false
					, 0
					, nameof(UserStatus)
					, () =>Resources.SponsoredSearch_Campaign_UserStatus
					, false
					, false
					, false
					, false
					, CodeNames.UserStatus.Active
					, true
					, true
					, TableInfos.Instance.CampaignEntities.userStatus
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, StartDate = new EntityPropertyInfo<DateTime?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_StartDate
					, DataType.DateTime
					, typeof(DateTime?)
					, false
					, 0
					, nameof(StartDate)
					, () =>Resources.SponsoredSearch_Campaign_StartDate
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.startDate
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, EndDate = new EntityPropertyInfo<DateTime?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_EndDate
					, DataType.DateTime
					, typeof(DateTime?)
					, false
					, 0
					, nameof(EndDate)
					, () =>Resources.SponsoredSearch_Campaign_EndDate
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.endDate
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, Period = new EntityPropertyInfo<BudgetPeriod?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_Period
					, DataType.Number
					, typeof(BudgetPeriod?)
					, false
					, 0
					, nameof(Period)
					, () => String.Empty
					, false
					, false
					, false
					, false
					, CodeNames.BudgetPeriod.Daily
					, true
					, true
					, TableInfos.Instance.CampaignEntities.period
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, Amount = new EntityPropertyInfo<Int64?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_Amount
					, DataType.Number
					, typeof(Int64?)
					, false
					, 0
					, nameof(Amount)
					, () =>Resources.SponsoredSearch_Campaign_Amount
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.amount
					, Functions.None
					, null
					, PropertyUnit.Currency
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, DeliveryMethod = new EntityPropertyInfo<BudgetDeliveryMethod?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_DeliveryMethod
					, DataType.Number
					, typeof(BudgetDeliveryMethod?)
					, false
					, 0
					, nameof(DeliveryMethod)
					, () =>Resources.SponsoredSearch_Campaign_DeliveryMethod
					, false
					, false
					, false
					, false
					, CodeNames.BudgetDeliveryMethod.Standard
					, true
					, true
					, TableInfos.Instance.CampaignEntities.deliveryMethod
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, BiddingStrategyType = new EntityPropertyInfo<Campaign_BiddingStrategyType?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_BiddingStrategyType
					, DataType.Number
					, typeof(Campaign_BiddingStrategyType?)
					, false
					, 0
					, nameof(BiddingStrategyType)
					, () =>Resources.SponsoredSearch_Campaign_BiddingStrategyType
					, false
					, false
					, false
					, false
					, CodeNames.Campaign_BiddingStrategyType.ManualCpc
					, true
					, true
					, TableInfos.Instance.CampaignEntities.biddingStrategyType
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, BidCeiling = new EntityPropertyInfo<Int32?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_BidCeiling
					, DataType.Number
					, typeof(Int32?)
					, false
					, 0
					, nameof(BidCeiling)
					, () => String.Empty
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.bidCeiling
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, Settings = new EntityPropertyInfo<SettingType?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_Settings
					, DataType.Number
					, typeof(SettingType?)
					, false
					, 0
					, nameof(Settings)
					, () => String.Empty
					, false
					, false
					, false
					, false
					, CodeNames.SettingType.TargetListSetting
					, true
					, true
					, TableInfos.Instance.CampaignEntities.settings
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, PositiveGeoTargetType = new EntityPropertyInfo<GeoTargetType?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_PositiveGeoTargetType
					, DataType.Number
					, typeof(GeoTargetType?)
					, false
					, 0
					, nameof(PositiveGeoTargetType)
					, () =>Resources.SponsoredSearch_Campaign_PositiveGeoTargetType
					, false
					, false
					, false
					, false
					, CodeNames.GeoTargetType.DontCare
					, true
					, true
					, TableInfos.Instance.CampaignEntities.positiveGeoTargetType
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, NegativeGeoTargetType = new EntityPropertyInfo<Campaign.NegativeGeoTargetType?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_NegativeGeoTargetType
					, DataType.Number
					, typeof(Campaign.NegativeGeoTargetType?)
					, false
					, 0
					, nameof(NegativeGeoTargetType)
					, () =>Resources.SponsoredSearch_Campaign_NegativeGeoTargetType
					, false
					, false
					, false
					, false
					, Campaign.NegativeGeoTargetType.LocationOfPresence
					, true
					, true
					, TableInfos.Instance.CampaignEntities.negativeGeoTargetType
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, OptInBool = new EntityPropertyInfo<Int32?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_OptInBool
					, DataType.Number
					, typeof(Int32?)
					, false
					, 0
					, nameof(OptInBool)
					, () => String.Empty
					, true
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.optInBool
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, DlDate = new EntityPropertyInfo<DateTime?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_DlDate
					, DataType.Date
					, typeof(DateTime?)
					, false
					, 0
					, nameof(DlDate)
					, () => String.Empty
					, true
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.dlDate
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, Shape = new EntityPropertyInfo<Code.SponsoredSearch.Common.EntityShape?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_Shape
					, DataType.Number
					, typeof(Code.SponsoredSearch.Common.EntityShape?)
					, false
					, 0
					, nameof(Shape)
					, () => String.Empty
					, true
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.shape
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, Status = new EntityPropertyInfo<Code.SponsoredSearch.Common.EntityStatus?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_Status
					, DataType.Number
					, typeof(Code.SponsoredSearch.Common.EntityStatus?)
					, false
					, 0
					, nameof(Status)
					, () => String.Empty
					, true
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.status
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, ReflectedDate = new EntityPropertyInfo<DateTime?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_ReflectedDate
					, DataType.DateTime
					, typeof(DateTime?)
					, false
					, 0
					, nameof(ReflectedDate)
					, () => String.Empty
					, true
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.reflectedDate
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, DlStartDate = new EntityPropertyInfo<DateTime?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_DlStartDate
					, DataType.DateTime
					, typeof(DateTime?)
					, false
					, 0
					, nameof(DlStartDate)
					, () => String.Empty
					, true
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.dlStartDate
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, ServingStatus = new EntityPropertyInfo<CampaignServingStatus?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_ServingStatus
					, DataType.Number
					, typeof(CampaignServingStatus?)
					, false
					, 0
					, nameof(ServingStatus)
					, () =>Resources.SponsoredSearch_Campaign_ServingStatus
					, true
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.servingStatus
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, true
					, true
					, true
					, false
				)
				, DlEndDate = new EntityPropertyInfo<DateTime?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_DlEndDate
					, DataType.DateTime
					, typeof(DateTime?)
					, false
					, 0
					, nameof(DlEndDate)
					, () => String.Empty
					, true
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.dlEndDate
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, DeleteFlag = new EntityPropertyInfo<Int32?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_DeleteFlag
					, DataType.Number
					, typeof(Int32?)
					, false
					, 0
					, nameof(DeleteFlag)
					, () => String.Empty
					, true
					, false
					, false
					, false
					, 0
					, true
					, true
					, TableInfos.Instance.CampaignEntities.deleteFlag
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, ErrorColumnInfo = new EntityPropertyInfo<Int32?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_ErrorColumnInfo
					, DataType.Number
					, typeof(Int32?)
					, false
					, 0
					, nameof(ErrorColumnInfo)
					, () => String.Empty
					, true
					, false
					, false
					, false
					, 0
					, true
					, true
					, TableInfos.Instance.CampaignEntities.errorColumnInfo
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, PlatformTargetId = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_PlatformTargetId
					, DataType.String
					, typeof(String)
					, false
					, 0
					, nameof(PlatformTargetId)
					, () =>Resources.SponsoredSearch_Campaign_PlatformTargetId
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.platformTargetId
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, BidMultiplier = new EntityPropertyInfo<Decimal?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_BidMultiplier
					, DataType.DecimalNumber
					, typeof(Decimal?)
					, false
					, 0
					, nameof(BidMultiplier)
					, () =>Resources.SponsoredSearch_Campaign_BidMultiplier
					, false
					, false
					, false
					, false
					, 0m
					, true
					, true
					, TableInfos.Instance.CampaignEntities.bidMultiplier
					, Functions.None
					, null
					, PropertyUnit.Percent
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, NetworkTargetId = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_NetworkTargetId
					, DataType.String
					, typeof(String)
					, false
					, 0
					, nameof(NetworkTargetId)
					, () =>Resources.SponsoredSearch_Campaign_NetworkTargetId
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.networkTargetId
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, NetworkCoverageType = new EntityPropertyInfo<NetworkCoverageType?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_NetworkCoverageType
					, DataType.Number
					, typeof(NetworkCoverageType?)
					, false
					, 0
					, nameof(NetworkCoverageType)
					, () =>Resources.SponsoredSearch_Campaign_NetworkCoverageType
					, false
					, false
					, false
					, false
					, CodeNames.NetworkCoverageType.All
					, true
					, true
					, TableInfos.Instance.CampaignEntities.networkCoverageType
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, ErrorBit = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_ErrorBit
					, DataType.Number
					, typeof(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?)
					, false
					, 0
					, nameof(ErrorBit)
					, () => String.Empty
					, false
					, false
					, false
					, false
					, Code.SponsoredSearch.Common.ErrorBit.None
					, true
					, true
					, TableInfos.Instance.CampaignEntities.errorBit
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, CampaignType = new EntityPropertyInfo<CampaignType?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_CampaignType
					, DataType.Number
					, typeof(CampaignType?)
					, false
					, 0
					, nameof(CampaignType)
					, () =>Resources.SponsoredSearch_Campaign_CampaignType
					, false
					, false
					, false
					, false
					, CodeNames.CampaignType.Standard
					, true
					, true
					, TableInfos.Instance.CampaignEntities.campaignType
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, true
					, true
					, false
				)
				, AppStore = new EntityPropertyInfo<AppStore?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_AppStore
					, DataType.Number
					, typeof(AppStore?)
					, false
					, 0
					, nameof(AppStore)
					, () =>Resources.SponsoredSearch_Campaign_AppStore
					, false
					, false
					, false
					, false
					, CodeNames.AppStore.Ios
					, true
					, true
					, TableInfos.Instance.CampaignEntities.appStore
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, true
					, true
					, false
				)
				, AppId = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_AppId
					, DataType.String
					, typeof(String)
					, false
					, 0
					, nameof(AppId)
					, () =>Resources.SponsoredSearch_Campaign_AppId
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.appId
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, true
					, true
					, false
				)
				, CampaignTrackId = new EntityPropertyInfo<Int64?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_CampaignTrackId
					, DataType.Number
					, typeof(Int64?)
					, false
					, 0
					, nameof(CampaignTrackId)
					, () =>Resources.SponsoredSearch_Campaign_CampaignTrackId
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.campaignTrackId
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, TrackingUrl = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_TrackingUrl
					, DataType.String
					, typeof(String)
					, false
					, 0
					, nameof(TrackingUrl)
					, () =>Resources.SponsoredSearch_Campaign_TrackingUrl
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.trackingUrl
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, CustomParameters = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_CustomParameters
					, DataType.String
					, typeof(String)
					, false
					, 0
					, nameof(CustomParameters)
					, () =>Resources.SponsoredSearch_Campaign_CustomParameters
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.customParameters
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, UrlApprovalStatus = new EntityPropertyInfo<UrlApprovalStatus?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_UrlApprovalStatus
					, DataType.Number
					, typeof(UrlApprovalStatus?)
					, false
					, 0
					, nameof(UrlApprovalStatus)
					, () =>Resources.SponsoredSearch_Campaign_UrlApprovalStatus
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.urlApprovalStatus
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, DisapprovalReasonCodes = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_DisapprovalReasonCodes
					, DataType.String
					, typeof(String)
					, false
					, 0
					, nameof(DisapprovalReasonCodes)
					, () =>Resources.SponsoredSearch_Campaign_DisapprovalReasonCodes
					, true
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.disapprovalReasonCodes
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, BiddingStrategyId = new EntityPropertyInfo<Int64?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_BiddingStrategyId
					, DataType.Number
					, typeof(Int64?)
					, false
					, 0
					, nameof(BiddingStrategyId)
					, () =>Resources.SponsoredSearch_Campaign_BiddingStrategyId
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.biddingStrategyId
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, true
				)
				, BiddingStrategyName = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_BiddingStrategyName
					, DataType.Number
					, typeof(String)
					, false
					, 0
					, nameof(BiddingStrategyName)
					, () =>Resources.SponsoredSearch_Campaign_BiddingStrategyName
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.BiddingStrategy.biddingStrategyName
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, DlBiddingStrategyType = new EntityPropertyInfo<Campaign_BiddingStrategyType?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_DlBiddingStrategyType
					, DataType.Number
					, typeof(Campaign_BiddingStrategyType?)
					, false
					, 0
					, nameof(DlBiddingStrategyType)
					, () => String.Empty
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.dlBiddingStrategyType
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, ReviewTrackingUrl = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_ReviewTrackingUrl
					, DataType.String
					, typeof(String)
					, false
					, 0
					, nameof(ReviewTrackingUrl)
					, () =>Resources.SponsoredSearch_Campaign_ReviewTrackingUrl
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.reviewTrackingUrl
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, ReviewCustomParameters = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_ReviewCustomParameters
					, DataType.String
					, typeof(String)
					, false
					, 0
					, nameof(ReviewCustomParameters)
					, () =>Resources.SponsoredSearch_Campaign_ReviewCustomParameters
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.reviewCustomParameters
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, false
					, false
				)
				, TabletBidMultiplier = new EntityPropertyInfo<Int32?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_TabletBidMultiplier
					, DataType.Number
					, typeof(Int32?)
					, false
					, 0
					, nameof(TabletBidMultiplier)
					, () =>Resources.SponsoredSearch_Campaign_TabletBidMultiplier
					, false
					, false
					, false
					, false
					, 0
					, true
					, true
					, TableInfos.Instance.CampaignEntities.tabletBidMultiplier
					, Functions.None
					, null
					, PropertyUnit.Percent
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, DesktopBidMultiplier = new EntityPropertyInfo<Int32?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_DesktopBidMultiplier
					, DataType.Number
					, typeof(Int32?)
					, false
					, 0
					, nameof(DesktopBidMultiplier)
					, () =>Resources.SponsoredSearch_Campaign_DesktopBidMultiplier
					, false
					, false
					, false
					, false
					, 0
					, true
					, true
					, TableInfos.Instance.CampaignEntities.desktopBidMultiplier
					, Functions.None
					, null
					, PropertyUnit.Percent
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, TargetAll = new EntityPropertyInfo<TargetAll?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_TargetAll
					, DataType.Number
					, typeof(TargetAll?)
					, false
					, 0
					, nameof(TargetAll)
					, () =>Resources.SponsoredSearch_Campaign_TargetAll
					, false
					, false
					, false
					, false
					, CodeNames.TargetAll.Active
					, true
					, true
					, TableInfos.Instance.CampaignEntities.targetAll
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, PageFeedIds = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_PageFeedIds
					, DataType.String
					, typeof(String)
					, false
					, 0
					, nameof(PageFeedIds)
					, () =>Resources.SponsoredSearch_Campaign_PageFeedIds
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.pageFeedIds
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, PageFeedName = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_PageFeedName
					, DataType.Number
					, typeof(String)
					, false
					, 0
					, nameof(PageFeedName)
					, () =>Resources.SponsoredSearch_Campaign_PageFeedName
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.PageFeedEntities.pageFeedName
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, LabelName = new EntityPropertyInfo<String>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_LabelName
					, DataType.Number
					, typeof(String)
					, false
					, 0
					, nameof(LabelName)
					, () =>Resources.SponsoredSearch_Campaign_LabelName
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.LabelEntities.labelName
					, Functions.None
					, null
					, null
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, StandardBidCeiling = new EntityPropertyInfo<Int64?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_StandardBidCeiling
					, DataType.Number
					, typeof(Int64?)
					, false
					, 0
					, nameof(StandardBidCeiling)
					, () =>Resources.SponsoredSearch_Campaign_StandardBidCeiling
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.standardBidCeiling
					, Functions.None
					, null
					, PropertyUnit.Currency
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
				, TargetCpa = new EntityPropertyInfo<Int64?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_TargetCpa
					, DataType.Number
					, typeof(Int64?)
					, false
					, 0
					, nameof(TargetCpa)
					, () =>Resources.SponsoredSearch_Campaign_TargetCpa
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.targetCpa
					, Functions.None
					, null
					, PropertyUnit.Currency
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
					, TargetRoas = new EntityPropertyInfo<Int32?>
				(
					this
					, EntityPropertyCode.SponsoredSearch_Campaign_TargetRoas
					, DataType.Number
					, typeof(Int32?)
					, false
					, 0
					, nameof(TargetRoas)
					, () =>Resources.SponsoredSearch_Campaign_TargetRoas
					, false
					, false
					, false
					, false
					, null
					, true
					, true
					, TableInfos.Instance.CampaignEntities.targetRoas
					, Functions.None
					, null
					, PropertyUnit.Percent
					, NormalizationRules.TrimHalfSpace
					, false
					, false
					, true
					, false
				)
			});

			Pk = Properties.Single(p => p.IsPrimaryKey);
			EntityId = Properties.Single(p => p.IsEntityId);
		}

		public new CampaignEntitiesTableInfo Table { get { return (CampaignEntitiesTableInfo)base.Table; } }

		public EntityPropertyInfo<Int64> Id { get; }
		public EntityPropertyInfo<Int64> AccountId { get; }
		public EntityPropertyInfo<Int64> CampaignId { get; }
		public EntityPropertyInfo<String> CampaignName { get; }
		public EntityPropertyInfo<UserStatus?> UserStatus { get; }
		public EntityPropertyInfo<DateTime?> StartDate { get; }
		public EntityPropertyInfo<DateTime?> EndDate { get; }
		public EntityPropertyInfo<BudgetPeriod?> Period { get; }
		public EntityPropertyInfo<Int64?> Amount { get; }
		public EntityPropertyInfo<BudgetDeliveryMethod?> DeliveryMethod { get; }
		public EntityPropertyInfo<Campaign_BiddingStrategyType?> BiddingStrategyType { get; }
		public EntityPropertyInfo<Int32?> BidCeiling { get; }
		public EntityPropertyInfo<SettingType?> Settings { get; }
		public EntityPropertyInfo<GeoTargetType?> PositiveGeoTargetType { get; }
		public EntityPropertyInfo<Campaign.NegativeGeoTargetType?> NegativeGeoTargetType { get; }
		public EntityPropertyInfo<Int32?> OptInBool { get; }
		public EntityPropertyInfo<DateTime?> DlDate { get; }
		public EntityPropertyInfo<Code.SponsoredSearch.Common.EntityShape?> Shape { get; }
		public EntityPropertyInfo<Code.SponsoredSearch.Common.EntityStatus?> Status { get; }
		public EntityPropertyInfo<DateTime?> ReflectedDate { get; }
		public EntityPropertyInfo<DateTime?> DlStartDate { get; }
		public EntityPropertyInfo<CampaignServingStatus?> ServingStatus { get; }
		public EntityPropertyInfo<DateTime?> DlEndDate { get; }
		public EntityPropertyInfo<Int32?> DeleteFlag { get; }
		public EntityPropertyInfo<Int32?> ErrorColumnInfo { get; }
		public EntityPropertyInfo<String> PlatformTargetId { get; }
		public EntityPropertyInfo<Decimal?> BidMultiplier { get; }
		public EntityPropertyInfo<String> NetworkTargetId { get; }
		public EntityPropertyInfo<NetworkCoverageType?> NetworkCoverageType { get; }
		public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?> ErrorBit { get; }
		public EntityPropertyInfo<CampaignType?> CampaignType { get; }
		public EntityPropertyInfo<AppStore?> AppStore { get; }
		public EntityPropertyInfo<String> AppId { get; }
		public EntityPropertyInfo<Int64?> CampaignTrackId { get; }
		public EntityPropertyInfo<String> TrackingUrl { get; }
		public EntityPropertyInfo<String> CustomParameters { get; }
		public EntityPropertyInfo<UrlApprovalStatus?> UrlApprovalStatus { get; }
		public EntityPropertyInfo<String> DisapprovalReasonCodes { get; }
		public EntityPropertyInfo<Int64?> BiddingStrategyId { get; }
		public EntityPropertyInfo<String> BiddingStrategyName { get; }
		public EntityPropertyInfo<Campaign_BiddingStrategyType?> DlBiddingStrategyType { get; }
		public EntityPropertyInfo<String> ReviewTrackingUrl { get; }
		public EntityPropertyInfo<String> ReviewCustomParameters { get; }
		public EntityPropertyInfo<Int32?> TabletBidMultiplier { get; }
		public EntityPropertyInfo<Int32?> DesktopBidMultiplier { get; }
		public EntityPropertyInfo<TargetAll?> TargetAll { get; }
		public EntityPropertyInfo<String> PageFeedIds { get; }
		public EntityPropertyInfo<String> PageFeedName { get; }
		public EntityPropertyInfo<String> LabelName { get; }
		public EntityPropertyInfo<Int64?> StandardBidCeiling { get; }
		public EntityPropertyInfo<Int64?> TargetCpa { get; }
		public EntityPropertyInfo<Int32?> TargetRoas { get; }
	}
}
