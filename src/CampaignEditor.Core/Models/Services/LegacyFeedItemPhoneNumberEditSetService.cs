/*
 * Supplies the column table and enum-to-display-text formatting for phone-number feed items, as
 * overrides of LegacyEditSetServiceBase. FeedAttributePhoneValue maps to phoneNumber, and its
 * review counterpart has its own key. ConvertValue rewrites only the enum-typed properties listed
 * in its switch.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using Serilog;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Models.Services
{
	public class LegacyFeedItemPhoneNumberEditSetService : LegacyEditSetServiceBase
	{
        /// <summary>
        /// The dictionary is created per instance. Adding a key that is already present throws
        /// ArgumentException at construction.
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
			{ "FeedAttributePhoneValue", "phoneNumber" },
			{ "DevicePlatform", "" },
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
			{ "Advanced", "" },
			{ "ReviewFeedAttributePhoneValue", "reviewFeedAttributePhoneValue" },
		};

		/// <summary>
		/// For each listed name: null, or text that Enum.TryParse cannot read as the named enum, is
		/// returned unchanged. A parsed value is replaced by CodeMaster.GetDisplayText. For
		/// example, an unparsable Status string stays a string, while a parsable one becomes
		/// display text.
		/// </summary>
		protected override object ConvertValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ApprovalStatus":
					ApprovalStatus approvalStatus;
					return value != null && Enum.TryParse(value.ToString(), out approvalStatus) ? CodeMaster.GetDisplayText(approvalStatus) : value;

				// DevicePlatform is converted even though its mapping entry is an empty string.
				// There is no DevicePreference case, matching the absence of that key above.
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

                // Phone values, ids and dates are returned exactly as received.
                default:
					return value;
			}
		}
    }
}
