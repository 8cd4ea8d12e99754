/*
 * Supplies the column table and display formatting for retargeting-list associations with
 * campaigns and ad groups, as overrides of LegacyEditSetServiceBase. Many list-detail columns,
 * such as ClosingReason, ReachStorageStatus, TargetListType and IsDateSpecific, map to empty
 * strings here. ConvertValue still formats those columns, so its case list is not limited to
 * mapped columns. Every conversion keeps null or unparsable input and replaces parsed input with
 * CodeMaster display text.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using Serilog;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Models.Services
{
    public class LegacyRetargetingListAssociationsEditSetService : LegacyEditSetServiceBase
    {
        /// <summary>
        /// Per-instance dictionary; a duplicate key throws ArgumentException when the service is
        /// constructed. Owner maps to owner here, while the list service maps it to
        /// targetListTypeDisp.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping
		{
			get;
		} = new Dictionary<string, string>()
		{
			{ "Id", "id" },
			{ "AccountId", "accountId" },
			{ "CampaignId", "campaignId" },
			{ "CampaignName", "campaignName" },
			{ "AdGroupId", "adGroupId" },
			{ "AdGroupName", "adGroupName" },
			{ "TargetListId", "targetListId" },
			{ "TargetListName", "targetListName" },
			{ "ComponentType", "componentType" },
			{ "Excluded", "excluded" },
			{ "BidMultiplier", "bidMultiplier" },
			{ "TargetAll", "targetAll" },
			{ "Shape", "shape" },
			{ "Status", "status" },
			{ "ErrorBit", "" },
			{ "DlDate", "dlDate" },
			{ "ReflectedDate", "reflectedDate" },
			{ "Owner", "owner" },
			{ "RetargetingTrackId", "retargetingTrackId" },
			{ "ClosingReason", "" },
			{ "ReachStorageStatus", "" },
			{ "ReachStorageSpan", "" },
			{ "RulesCombinations", "" },
			{ "Reach", "" },
			{ "TargetListType", "" },
			{ "TargetListDescription", "" },
			{ "IsDateSpecific", "" },
			{ "StartDate", "" },
			{ "EndDate", "" },
		};

		/// <summary>
		/// Each case tries Enum.TryParse on value.ToString(), which is case-sensitive and also
		/// accepts integer text. On success, CodeMaster.GetDisplayText produces the result. On null
		/// or failure, the original object is returned, so callers can receive either a converted
		/// or an unconverted value for the same column.
		/// </summary>
		protected override object ConvertValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ComponentType":
					ComponentType componentType;
					return value != null && Enum.TryParse(value.ToString(), out componentType) ? CodeMaster.GetDisplayText(componentType) : value;

				case "Excluded":
					ExcludedType excludedType;
					return value != null && Enum.TryParse(value.ToString(), out excludedType) ? CodeMaster.GetDisplayText(excludedType) : value;

				case "TargetAll":
					TargetAll targetAll;
					return value != null && Enum.TryParse(value.ToString(), out targetAll) ? CodeMaster.GetDisplayText(targetAll) : value;

				case "Shape":
					EntityShape shap;
					return value != null && Enum.TryParse(value.ToString(), out shap) ? CodeMaster.GetDisplayText(shap) : value;

				case "Status":
					EntityStatus status;
					return value != null && Enum.TryParse(value.ToString(), out status) ? CodeMaster.GetDisplayText(status) : value;

				case "ErrorBit":
					ErrorBit errorBit;
					return value != null && Enum.TryParse(value.ToString(), out errorBit) ? CodeMaster.GetDisplayText(errorBit) : value;

				// Parsed as TargetListOwner, the same enum the list service uses for its Owner
				// column.
				case "Owner":
					TargetListOwner owner;
					return value != null && Enum.TryParse(value.ToString(), out owner) ? CodeMaster.GetDisplayText(owner) : value;

				case "ClosingReason":
					ClosingReason closingReason;
					return value != null && Enum.TryParse(value.ToString(), out closingReason) ? CodeMaster.GetDisplayText(closingReason) : value;

				case "ReachStorageStatus":
					ReachStorageStatus reachStorageStatus;
					return value != null && Enum.TryParse(value.ToString(), out reachStorageStatus) ? CodeMaster.GetDisplayText(reachStorageStatus) : value;

				case "TargetListType":
					TargetListType targetListType;
					return value != null && Enum.TryParse(value.ToString(), out targetListType) ? CodeMaster.GetDisplayText(targetListType) : value;

				case "IsDateSpecific":
					IsDateSpecificRule isDateSpecific;
					return value != null && Enum.TryParse(value.ToString(), out isDateSpecific) ? CodeMaster.GetDisplayText(isDateSpecific) : value;

				// BidMultiplier, ReachStorageSpan, Reach, RulesCombinations, names, ids and dates
				// pass through as received.
				default:
					return value;
			}
		}
    }
}
