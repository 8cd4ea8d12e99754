/*
 * Supplies the column table and value formatting for callout feed items, as overrides of
 * LegacyEditSetServiceBase. ColumnsMapping pairs each property name with a key, mostly its
 * camelCase form; FeedAttributeTextValue pairs with calloutText, and several names pair with an
 * empty string. ConvertValue turns enum-coded values of selected properties into display text
 * through CodeMaster. The base class decides when and in what order the two are used.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using Serilog;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Models.Services
{
	public class LegacyFeedItemCalloutEditSetService : LegacyEditSetServiceBase
	{
        /// <summary>
        /// The property initializer builds this dictionary anew for each instance. A repeated key
        /// makes Dictionary.Add throw ArgumentException while the service is being constructed.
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
			{ "FeedAttributeTextValue", "calloutText" },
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
			{ "Advanced", "" },
			{ "ReviewFeedAttributeTextValue", "" },
		};

		/// <summary>
		/// Each case follows one pattern. A null value comes back unchanged, as does one whose
		/// ToString text Enum.TryParse cannot read as that case's enum. Otherwise the parsed member
		/// goes to CodeMaster.GetDisplayText. TryParse is case-sensitive here, so a member name in
		/// other casing is returned as is, while a digit string such as "1" parses as that number
		/// even if no member has it.
		/// </summary>
		protected override object ConvertValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ApprovalStatus":
					ApprovalStatus approvalStatus;
					// The && short-circuits, so ToString is never called on null.
					return value != null && Enum.TryParse(value.ToString(), out approvalStatus) ? CodeMaster.GetDisplayText(approvalStatus) : value;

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

                // Ids, names, dates, the callout text and any unlisted property pass through
                // untouched. The switch matches names exactly, so a differently cased name also
                // lands here.
                default:
					return value;
			}
		}
    }
}
