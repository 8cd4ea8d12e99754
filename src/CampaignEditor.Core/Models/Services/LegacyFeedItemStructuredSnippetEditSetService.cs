/*
 * Supplies the column table and display formatting for structured-snippet feed items, as overrides
 * of LegacyEditSetServiceBase. It is the only one of these services whose snippet header, and that
 * header's review copy, are parsed as the StructuredSnippetHeader enum. The values column is left
 * as plain data. Each other converted property follows the same rule: null or unparsable input is
 * returned unchanged; otherwise CodeMaster supplies display text.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using Serilog;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Models.Services
{
	public class LegacyFeedItemStructuredSnippetEditSetService : LegacyEditSetServiceBase
	{
        /// <summary>
        /// One dictionary per instance; a repeated key throws ArgumentException on construction. Of
        /// the two Review entries, both map to an empty string, yet ConvertValue still formats the
        /// review header.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping
		{
			get;
		} = new Dictionary<string, string>() 
		{
			{ "Id", "id" },
			{ "FeedItemId", "feedItemId" },
			{ "AccountId", "accountId" },
			{ "CampaignId", "campaignId" },
			{ "AdGroupId", "adGroupId" },
			{ "CampaignName", "campaignName" },
			{ "AdGroupName", "adGroupName" },
			{ "ApprovalStatus", "" },
			{ "DisapprovalReasonCodes", "" },
			{ "PlaceholderType", "" },
			{ "FeedAttributeStructuredSnippetHeader", "structuredSnippetHeader" },
			{ "FeedAttributeStructuredSnippetValues", "structuredSnippetValues" },
			{ "DevicePreference", "devicePreference" },
			{ "DevicePlatform", "devicePlatform" },
			{ "DlDate", "dlDate" },
			{ "Shape", "shape" },
			{ "Status", "status" },
			{ "ReflectedDate", "reflectedDate" },
			{ "ErrorColumnInfo", "" },
			{ "StartDate", "startDate" },
			{ "EndDate", "endDate" },
			{ "Scheduling", "scheduling" },
			{ "DlStartDate", "" },
			{ "DlEndDate", "" },
			{ "ErrorBit", "" },
			{ "CampaignTrackId", "campaignTrackId" },
			{ "AdGroupTrackId", "adGroupTrackId" },
			{ "FeedItemTrackId", "feedItemTrackId" },
			{ "Advanced", "advanced" },
			{ "ReviewFeedAttributeStructuredSnippetHeader", "" },
			{ "ReviewFeedAttributeStructuredSnippetValues", "" },
		};

		/// <summary>
		/// Conversion depends only on the property name and the value's ToString text.
		/// Enum.TryParse is called without ignoreCase, so casing must match a member name exactly.
		/// Integer text parses as a numeric enum value, whether or not a member defines it.
		/// </summary>
		protected override object ConvertValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ApprovalStatus":
					ApprovalStatus approvalStatus;
					return value != null && Enum.TryParse(value.ToString(), out approvalStatus) ? CodeMaster.GetDisplayText(approvalStatus) : value;

                // A header that does not parse, for example free text, is returned as the original
                // object rather than being dropped.
                case "FeedAttributeStructuredSnippetHeader":
                    StructuredSnippetHeader structuredSnippetHeader;
                    return value != null && Enum.TryParse(value.ToString(), out structuredSnippetHeader) ? CodeMaster.GetDisplayText(structuredSnippetHeader) : value;

                case "DevicePreference":
					InputDevicePreference inputDevicePreference;
					return value != null && Enum.TryParse(value.ToString(), out inputDevicePreference) ? CodeMaster.GetDisplayText(inputDevicePreference) : value;

				case "DevicePlatform":
					DevicePlatform devicePlatform;
					return value != null && Enum.TryParse(value.ToString(), out devicePlatform) ? CodeMaster.GetDisplayText(devicePlatform) : value;

				case "Shape":
					EntityShape shap;
					return value != null && Enum.TryParse(value.ToString(), out shap) ? CodeMaster.GetDisplayText(shap) : value;

				case "Status":
					EntityStatus status;
					return value != null && Enum.TryParse(value.ToString(), out status) ? CodeMaster.GetDisplayText(status) : value;

				case "ErrorBit":
					ErrorBit errorBit;
					return value != null && Enum.TryParse(value.ToString(), out errorBit) ? CodeMaster.GetDisplayText(errorBit) : value;

                case "Advanced":
                    AdvancedFlag advancedFlag;
                    return value != null && Enum.TryParse(value.ToString(), out advancedFlag) ? CodeMaster.GetDisplayText(advancedFlag) : value;

                // Uses the same enum as the live header so both columns render alike.
                // FeedAttributeStructuredSnippetValues and its review copy have no case.
                case "ReviewFeedAttributeStructuredSnippetHeader":
                    StructuredSnippetHeader reviewStructuredSnippetHeader;
                    return value != null && Enum.TryParse(value.ToString(), out reviewStructuredSnippetHeader) ? CodeMaster.GetDisplayText(reviewStructuredSnippetHeader) : value;

                // Everything unlisted, including both values columns, passes through unchanged.
                default:
					return value;
			}
		}
    }
}
