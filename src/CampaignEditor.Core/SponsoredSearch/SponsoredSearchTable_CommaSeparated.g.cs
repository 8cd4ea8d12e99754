using System;
using System.Linq;
using CampaignEditor.Data;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Resources;

namespace CampaignEditor.SponsoredSearch
{
	public class DayOfTheWeekTimeZoneEntityType : EntityType
	{
        internal DayOfTheWeekTimeZoneEntityType(
            int id,
            EntityTypeCode code,
            string text,
            string displayText,
            int sortValue,
            TableInfo table,
            bool isEditable,
            Func<string> getDisplayName)
            : base(
					id,
					code,
					text,
					displayText,
					sortValue,
					table,
					isEditable,
					getDisplayName)
		{
			Id = new EntityPropertyInfo<long>(this, EntityPropertyCode.DayOfTheWeekTimeZone_Id, DataType.NotSet, typeof(long), false, 0, "Id", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_Id, false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignTargetEntities.id, Functions.None, "", null, 0u, false, false, false, false);
			AccountId = new EntityPropertyInfo<long>(this, EntityPropertyCode.DayOfTheWeekTimeZone_AccountId, DataType.NotSet, typeof(long), false, 0, "AccountId", () => string.Empty, false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignTargetEntities.accountId, Functions.None, "", null, 0u, false, false, false, false);
			CampaignId = new EntityPropertyInfo<long>(this, EntityPropertyCode.DayOfTheWeekTimeZone_CampaignId, DataType.NotSet, typeof(long), false, 0, "CampaignId", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_CampaignId, false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignTargetEntities.campaignId, Functions.None, "", null, 0u, false, false, false, false);
			CampaignName = new EntityPropertyInfo<string>(this, EntityPropertyCode.DayOfTheWeekTimeZone_CampaignName, DataType.NotSet, typeof(string), false, 0, "CampaignName", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_CampaignName, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignName, Functions.None, "", null, 0u, true, true, true, false);
			TargetType = new EntityPropertyInfo<TargetType>(this, EntityPropertyCode.DayOfTheWeekTimeZone_TargetType, DataType.NotSet, typeof(TargetType), false, 0, "TargetType", () => string.Empty, false, false, false, false, CampaignEditor.Code.SponsoredSearch.TargetType.Location, true, true, TableInfos.Instance.CampaignTargetEntities.targetType, Functions.None, "", null, 0u, false, false, false, false);
			TargetId = new EntityPropertyInfo<long>(this, EntityPropertyCode.DayOfTheWeekTimeZone_TargetId, DataType.NotSet, typeof(long), true, 0, "TargetId", () => string.Empty, false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignTargetEntities.targetId, Functions.None, "", null, 0u, false, false, false, false);
			DayOfWeek = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.DayOfWeek?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_DayOfWeek, DataType.Code, typeof(CampaignEditor.Code.SponsoredSearch.DayOfWeek?), false, 0, "DayOfWeek", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_DayOfWeek, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.dayOfWeek, Functions.None, "", null, 0u, false, false, false, true);
			StartTime = new EntityPropertyInfo<string>(this, EntityPropertyCode.DayOfTheWeekTimeZone_StartTime, DataType.NotSet, typeof(string), false, 0, "StartTime", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_StartTime, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.startTime, Functions.None, "", null, 0u, false, false, false, true);
			StartHour = new EntityPropertyInfo<string>(this, EntityPropertyCode.DayOfTheWeekTimeZone_StartHour, DataType.Code, typeof(string), false, 0, "StartHour", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.startHour, Functions.None, "", null, 0u, false, false, false, true);
			StartMinute = new EntityPropertyInfo<MinuteOfHour?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_StartMinute, DataType.NotSet, typeof(MinuteOfHour?), false, 0, "StartMinute", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.startMinute, Functions.None, "", null, 0u, false, false, false, true);
			EndTime = new EntityPropertyInfo<string>(this, EntityPropertyCode.DayOfTheWeekTimeZone_EndTime, DataType.NotSet, typeof(string), false, 0, "EndTime", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_EndTime, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.endTime, Functions.None, "", null, 0u, false, false, false, true);
			EndHour = new EntityPropertyInfo<string>(this, EntityPropertyCode.DayOfTheWeekTimeZone_EndHour, DataType.Code, typeof(string), false, 0, "EndHour", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.endHour, Functions.None, "", null, 0u, false, false, false, true);
			EndMinute = new EntityPropertyInfo<MinuteOfHour?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_EndMinute, DataType.NotSet, typeof(MinuteOfHour?), false, 0, "EndMinute", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.endMinute, Functions.None, "", null, 0u, false, false, false, true);
			Excluded = new EntityPropertyInfo<ExcludedType?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_Excluded, DataType.NotSet, typeof(ExcludedType?), false, 0, "Excluded", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_Excluded, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.excluded, Functions.None, "", null, 0u, false, false, false, false);
			ProvinceCode = new EntityPropertyInfo<string>(this, EntityPropertyCode.DayOfTheWeekTimeZone_ProvinceCode, DataType.Code, typeof(string), false, 0, "ProvinceCode", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_ProvinceCode, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.provinceCode, Functions.None, "", null, 0u, false, false, false, false);
			NetworkCoverageType = new EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.NetworkCoverageType?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_NetworkCoverageType, DataType.Code, typeof(CampaignEditor.Code.SponsoredSearch.NetworkCoverageType?), false, 0, "NetworkCoverageType", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.networkCoverageType, Functions.None, "", null, 0u, false, false, false, false);
			PlatformName = new EntityPropertyInfo<string>(this, EntityPropertyCode.DayOfTheWeekTimeZone_PlatformName, DataType.Code, typeof(string), false, 0, "PlatformName", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.platformName, Functions.None, "", null, 0u, false, false, false, false);
			BidMultiplier = new EntityPropertyInfo<decimal?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_BidMultiplier, DataType.DecimalNumber, typeof(decimal?), false, 0, "BidMultiplier", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_BidMultiplier, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.bidMultiplier, Functions.None, "", PropertyUnit.Percent, 0u, false, false, false, true);
			DlDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.DayOfTheWeekTimeZone_DlDate, DataType.Code, typeof(string), false, 0, "DlDate", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_DlDate, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.dlDate, Functions.None, "", null, 0u, false, false, false, false);
			Shape = new EntityPropertyInfo<EntityShape?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_Shape, DataType.NotSet, typeof(EntityShape?), false, 0, "Shape", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.shape, Functions.None, "", null, 0u, false, false, false, false);
			Status = new EntityPropertyInfo<EntityStatus?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_Status, DataType.NotSet, typeof(EntityStatus?), false, 0, "Status", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.status, Functions.None, "", null, 0u, false, false, false, false);
			ReflectedDate = new EntityPropertyInfo<string>(this, EntityPropertyCode.DayOfTheWeekTimeZone_ReflectedDate, DataType.Code, typeof(string), false, 0, "ReflectedDate", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_ReflectedDate, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.reflectedDate, Functions.None, "", null, 0u, false, false, false, false);
			DeleteFlag = new EntityPropertyInfo<int?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_DeleteFlag, DataType.NotSet, typeof(int?), false, 0, "DeleteFlag", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.deleteFlag, Functions.None, "", null, 0u, false, false, false, false);
			ErrorColumnInfo = new EntityPropertyInfo<int?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_ErrorColumnInfo, DataType.NotSet, typeof(int?), false, 0, "ErrorColumnInfo", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.errorColumnInfo, Functions.None, "", null, 0u, false, false, false, false);
			TargetingStatus = new EntityPropertyInfo<TargetingStatus?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_TargetingStatus, DataType.NotSet, typeof(TargetingStatus?), false, 0, "TargetingStatus", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_TargetingStatus, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.targetingStatus, Functions.None, "", null, 0u, false, false, false, false);
			MutateFlg = new EntityPropertyInfo<int?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_MutateFlg, DataType.NotSet, typeof(int?), false, 0, "MutateFlg", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_MutateFlg, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.mutateFlg, Functions.None, "", null, 0u, false, false, false, false);
			ResponseTargetId = new EntityPropertyInfo<string>(this, EntityPropertyCode.DayOfTheWeekTimeZone_ResponseTargetId, DataType.Code, typeof(string), false, 0, "ResponseTargetId", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.responseTargetId, Functions.None, "", null, 0u, false, false, false, false);
			ErrorBit = new EntityPropertyInfo<ErrorBit?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_ErrorBit, DataType.NotSet, typeof(ErrorBit?), false, 0, "ErrorBit", () => string.Empty, false, false, false, false, null, true, true, TableInfos.Instance.CampaignTargetEntities.errorBit, Functions.None, "", null, 0u, false, false, false, false);
			CampaignTrackId = new EntityPropertyInfo<long?>(this, EntityPropertyCode.DayOfTheWeekTimeZone_CampaignTrackId, DataType.NotSet, typeof(long?), false, 0, "CampaignTrackId", () => EntityPropertyNames.SponsoredSearch_DayOfTheWeekTimeZone_CampaignTrackId, false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignTrackId, Functions.None, "", null, 0u, false, false, false, false);
			Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(new EntityPropertyInfo[29] { Id, AccountId, CampaignId, CampaignName, TargetType, TargetId, DayOfWeek, StartTime, StartHour, StartMinute, EndTime, EndHour, EndMinute, Excluded, ProvinceCode, NetworkCoverageType, PlatformName, BidMultiplier, DlDate, Shape, 
				Status, ReflectedDate, DeleteFlag, ErrorColumnInfo, TargetingStatus, MutateFlg, ResponseTargetId, ErrorBit, CampaignTrackId });
			Pk = Properties.Single((EntityPropertyInfo p) => p.IsPrimaryKey);
			EntityId = Properties.Single((EntityPropertyInfo p) => p.IsEntityId);
		}

        public new CampaignTargetEntitiesTableInfo Table
        {
            get
            {
                return (CampaignTargetEntitiesTableInfo)base.Table;
            }
        }

		public EntityPropertyInfo<long> Id { get; }

		public EntityPropertyInfo<long> AccountId { get; }

		public EntityPropertyInfo<long> CampaignId { get; }

		public EntityPropertyInfo<string> CampaignName { get; }

		public EntityPropertyInfo<TargetType> TargetType { get; }

		public EntityPropertyInfo<long> TargetId { get; }

		public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.DayOfWeek?> DayOfWeek { get; }

		public EntityPropertyInfo<string> StartTime { get; }

		public EntityPropertyInfo<string> StartHour { get; }

		public EntityPropertyInfo<MinuteOfHour?> StartMinute { get; }

		public EntityPropertyInfo<string> EndTime { get; }

		public EntityPropertyInfo<string> EndHour { get; }

		public EntityPropertyInfo<MinuteOfHour?> EndMinute { get; }

		public EntityPropertyInfo<ExcludedType?> Excluded { get; }

		public EntityPropertyInfo<string> ProvinceCode { get; }

		public EntityPropertyInfo<CampaignEditor.Code.SponsoredSearch.NetworkCoverageType?> NetworkCoverageType { get; }

		public EntityPropertyInfo<string> PlatformName { get; }

		public EntityPropertyInfo<decimal?> BidMultiplier { get; }

		public EntityPropertyInfo<string> DlDate { get; }

		public EntityPropertyInfo<EntityShape?> Shape { get; }

		public EntityPropertyInfo<EntityStatus?> Status { get; }

		public EntityPropertyInfo<string> ReflectedDate { get; }

		public EntityPropertyInfo<int?> DeleteFlag { get; }

		public EntityPropertyInfo<int?> ErrorColumnInfo { get; }

		public EntityPropertyInfo<TargetingStatus?> TargetingStatus { get; }

		public EntityPropertyInfo<int?> MutateFlg { get; }

		public EntityPropertyInfo<string> ResponseTargetId { get; }

		public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }

		public EntityPropertyInfo<long?> CampaignTrackId { get; }
	}
}
