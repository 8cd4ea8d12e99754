/*
 * Supplies the column table and display formatting for page-feed targeting criteria, as overrides
 * of LegacyEditSetServiceBase. Each criterion carries up to three operand/argument pairs.
 * ConvertValue formats each operand as a WebpageConditionType name and leaves the arguments as raw
 * data. The remaining enum columns follow the same rule: null or unparsable input is returned
 * unchanged, and parsed input is replaced by CodeMaster display text.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using Serilog;
using System;
using System.Collections.Generic;
namespace CampaignEditor.Models.Services
{
	public class LegacyPageFeedTargetEditSetService : LegacyEditSetServiceBase
	{
        /// <summary>
        /// Created per instance; a repeated key throws ArgumentException at construction. Only
        /// ErrorBit and ErrorColumnInfo map to an empty string here.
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
			{ "CriterionId", "criterionId" },
			{ "ComponentType", "componentType" },
			{ "Excluded", "excluded" },
			{ "UserStatus", "userStatus" },
			{ "MaxCpc", "maxCpc" },
			{ "Operand1", "operand1" },
			{ "Argument1", "argument1" },
			{ "Operand2", "operand2" },
			{ "Argument2", "argument2" },
			{ "Operand3", "operand3" },
			{ "Argument3", "argument3" },
			{ "CriterionTrackId", "criterionTrackId" },
			{ "Shape", "shape" },
			{ "Status", "status" },
			{ "ErrorBit", "" },
			{ "DlDate", "dlDate" },
			{ "ReflectedDate", "reflectedDate" },
			{ "ErrorColumnInfo", "" }
		};

		/// <summary>
		/// Matching is exact and case-sensitive on propertyName. Enum.TryParse likewise needs exact
		/// member casing, but it accepts integer text too, so "0" parses for any enum case.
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

				case "UserStatus":
					UserStatus userStatus;
					return value != null && Enum.TryParse(value.ToString(), out userStatus) ? CodeMaster.GetDisplayText(userStatus) : value;

				// All three operands share one enum, so a new Operand4 would need its own case
				// label here.
				case "Operand1":
					WebpageConditionType operand1;
					return value != null && Enum.TryParse(value.ToString(), out operand1) ? CodeMaster.GetDisplayText(operand1) : value;

				case "Operand2":
					WebpageConditionType operand2;
					return value != null && Enum.TryParse(value.ToString(), out operand2) ? CodeMaster.GetDisplayText(operand2) : value;

				case "Operand3":
					WebpageConditionType operand3;
					return value != null && Enum.TryParse(value.ToString(), out operand3) ? CodeMaster.GetDisplayText(operand3) : value;

				case "Shape":
					EntityShape shap;
					return value != null && Enum.TryParse(value.ToString(), out shap) ? CodeMaster.GetDisplayText(shap) : value;

				case "Status":
					EntityStatus status;
					return value != null && Enum.TryParse(value.ToString(), out status) ? CodeMaster.GetDisplayText(status) : value;

				case "ErrorBit":
					ErrorBit errorBit;
					return value != null && Enum.TryParse(value.ToString(), out errorBit) ? CodeMaster.GetDisplayText(errorBit) : value;

				// MaxCpc, the Argument columns, ids and dates are returned unconverted.
				default:
					return value;
			}
		}
    }
}
