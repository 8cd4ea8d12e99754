/*
 * Supplies the column table and display formatting for retargeting lists themselves, as overrides
 * of LegacyEditSetServiceBase. Campaign, ad-group and their track-id columns map to empty strings.
 * Review, reach, list-type and date-rule columns have keys. ConvertValue turns enum-coded columns
 * into CodeMaster display text and leaves null or unparsable values unchanged.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using Serilog;
using System;
using System.Collections.Generic;
namespace CampaignEditor.Models.Services
{
    public class LegacyRetargetingListEditSetService : LegacyEditSetServiceBase
    {
        /// <summary>
        /// Per-instance dictionary; repeating a key throws ArgumentException at construction. Owner
        /// is paired with targetListTypeDisp, not with a camelCase form of its own name.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping
		{
			get;
		} = new Dictionary<string, string>()
		{
			{ "Id", "id" },
			{ "AccountId", "accountId" },
			{ "AgreeDate", "agreeDate" },
			{ "ReviewStatus", "reviewStatus" },
			{ "ReviewRequestDate", "reviewRequestDate" },
			{ "CampaignId", "" },
			{ "AdGroupId", "" },
			{ "TargetListId", "targetListId" },
			{ "TargetListType", "targetListType" },
			{ "TargetListName", "targetListName" },
			{ "TargetListDescription", "targetListDescription" },
			{ "ReachStorageStatus", "reachStorageStatus" },
			{ "ReachStorageSpan", "reachStorageSpan" },
			{ "Reach", "reach" },
			{ "RulesCombinations", "" },
			{ "Snippet", "snippet" },
			{ "IsAllVisitor", "" },
			{ "IsDateSpecific", "isDateSpecific" },
			{ "StartDate", "startDate" },
			{ "EndDate", "endDate" },
			{ "DlStartDate", "" },
			{ "DlEndDate", "" },
			{ "Shape", "shape" },
			{ "Status", "status" },
			{ "ErrorBit", "" },
			{ "DlDate", "dlDate" },
			{ "ReflectedDate", "reflectedDate" },
			{ "CampaignTrackId", "" },
			{ "AdGroupTrackId", "" },
			{ "TargetListTrackId", "targetListTrackId" },
			{ "Owner", "targetListTypeDisp" },
			{ "ClosingReason", "closingReason" },
		};

		/// <summary>
		/// The switch compares names ordinally and case-sensitively. Within a case, Enum.TryParse
		/// uses exact member casing and also accepts integer text. For example, a ReviewStatus
		/// stored as a name with different casing is returned untouched, while one stored as digits
		/// is formatted.
		/// </summary>
		protected override object ConvertValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ReviewStatus":
					ReviewStatus reviewStatus;
					return value != null && Enum.TryParse(value.ToString(), out reviewStatus) ? CodeMaster.GetDisplayText(reviewStatus) : value;

				case "TargetListType":
					TargetListType targetListType;
					return value != null && Enum.TryParse(value.ToString(), out targetListType) ? CodeMaster.GetDisplayText(targetListType) : value;

				case "ReachStorageStatus":
					ReachStorageStatus reachStorageStatus;
					return value != null && Enum.TryParse(value.ToString(), out reachStorageStatus) ? CodeMaster.GetDisplayText(reachStorageStatus) : value;

				case "IsDateSpecific":
					IsDateSpecificRule isDateSpecific;
					return value != null && Enum.TryParse(value.ToString(), out isDateSpecific) ? CodeMaster.GetDisplayText(isDateSpecific) : value;

				case "Shape":
					EntityShape shap;
					return value != null && Enum.TryParse(value.ToString(), out shap) ? CodeMaster.GetDisplayText(shap) : value;

				case "Status":
					EntityStatus status;
					return value != null && Enum.TryParse(value.ToString(), out status) ? CodeMaster.GetDisplayText(status) : value;

				case "ErrorBit":
					ErrorBit errorBit;
					return value != null && Enum.TryParse(value.ToString(), out errorBit) ? CodeMaster.GetDisplayText(errorBit) : value;

				// Formatted with TargetListOwner even though its mapping key is
				// targetListTypeDisp.
				case "Owner":
					TargetListOwner owner;
					return value != null && Enum.TryParse(value.ToString(), out owner) ? CodeMaster.GetDisplayText(owner) : value;

				case "ClosingReason":
					ClosingReason closingReason;
					return value != null && Enum.TryParse(value.ToString(), out closingReason) ? CodeMaster.GetDisplayText(closingReason) : value;

				// Dates, reach figures, the snippet, ids and all unlisted names are returned
				// unchanged.
				default:
					return value;
			}
		}
    }
}
