/*
 * Supplies the column table and display formatting for quick-link feed items, as overrides of
 * LegacyEditSetServiceBase. Its mapping is the widest of these services: besides text and URL, it
 * carries advanced URLs, a tracking URL, custom parameters and a Review-prefixed twin of each.
 * ConvertValue converts only enum-coded status, device and flag properties to CodeMaster display
 * text; every other value passes through.
 */
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using Serilog;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Models.Services
{
	public class LegacyFeedItemQuickLinkEditSetService : LegacyEditSetServiceBase
	{
        /// <summary>
        /// Built per instance; a duplicate key throws ArgumentException when the object is
        /// constructed. FeedAttributeTextValue and FeedAttributeUrlValue map to quickLinkText and
        /// quickLinkUrl rather than to their camelCase names, and FeedAttributePhoneValue maps to
        /// an empty string while its review twin has a key.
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
			{ "FeedAttributeTextValue", "quickLinkText" },
			{ "FeedAttributeUrlValue", "quickLinkUrl" },
			{ "FeedAttributePhoneValue", "" },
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
			{ "FeedAttributeAdvancedUrlValue", "feedAttributeAdvancedUrlValue" },
			{ "FeedAttributeAdvancedMobileUrlValue", "feedAttributeAdvancedMobileUrlValue" },
			{ "FeedAttributeTrackingUrlValue", "feedAttributeTrackingUrlValue" },
			{ "CustomParameters", "customParameters" },
			{ "Advanced", "advanced" },
			{ "ReviewFeedAttributeTextValue", "reviewFeedAttributeTextValue" },
			{ "ReviewFeedAttributeUrlValue", "reviewFeedAttributeUrlValue" },
			{ "ReviewFeedAttributeAdvancedUrlValue", "reviewFeedAttributeAdvancedUrlValue" },
			{ "ReviewFeedAttributeAdvancedMobileUrlValue", "reviewFeedAttributeAdvancedMobileUrlValue" },
			{ "ReviewFeedAttributeTrackingUrlValue", "reviewFeedAttributeTrackingUrlValue" },
			{ "ReviewCustomParameters", "reviewCustomParameters" },
			{ "ReviewFeedAttributePhoneValue", "reviewFeedAttributePhoneValue" },
		};

		/// <summary>
		/// The switch compares names ordinally and case-sensitively. In a matched case, a value is
		/// rewritten only when it is non-null and its ToString text parses as the enum.
		/// Enum.TryParse also accepts integer text, so a stored number such as "2" is converted as
		/// well. Anything else returns the original object.
		/// </summary>
		protected override object ConvertValue(string propertyName, object value)
		{
			switch (propertyName)
			{
				case "ApprovalStatus":
					ApprovalStatus approvalStatus;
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

                // Unlike in the callout and phone services, Advanced here also has a non-empty
                // mapping key.
                case "Advanced":
                    AdvancedFlag advancedFlag;
                    return value != null && Enum.TryParse(value.ToString(), out advancedFlag) ? CodeMaster.GetDisplayText(advancedFlag) : value;

                // URLs, custom parameters and all Review-prefixed values are never converted.
                default:
					return value;
			}
		}
    }
}
