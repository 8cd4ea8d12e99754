/*
 * Supplies the keyword grid's edit-set data: which column each criterion property maps to, and how
 * enum-coded values are shown. ConvertValue parses a value's text as the property's enum and swaps
 * in CodeMaster's display text. It returns the value unchanged when parsing fails or when the
 * property has no case.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Services
{
    /// <summary>
    /// Edit-set service for keywords: the keyword grid (キーワードタブ) columns.
    /// Columns are the stored column names; an empty name means the grid has no column for it.
    /// </summary>
    public class LegacyAdGroupCriterionEditSetService : LegacyEditSetServiceBase
    {
        /// <summary>
        /// Case labels must match the property name exactly. The property is spelled "Matchtype",
        /// while its column is "matchType". A null value fails to parse and is returned as null.
        /// </summary>
        protected override object ConvertValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                // CriterionUse is converted even though its column entry is empty.
                case "CriterionUse": return Enum.TryParse(value?.ToString(), out AdGroupCriterionUse _CriterionUse) ? CodeMaster.GetDisplayText(_CriterionUse) : value;
                case "Matchtype": return Enum.TryParse(value?.ToString(), out KeywordMatchType _Matchtype) ? CodeMaster.GetDisplayText(_Matchtype) : value;
                case "UserStatus": return Enum.TryParse(value?.ToString(), out UserStatus _UserStatus) ? CodeMaster.GetDisplayText(_UserStatus) : value;
                case "ApprovalStatus": return Enum.TryParse(value?.ToString(), out ApprovalStatus _ApprovalStatus) ? CodeMaster.GetDisplayText(_ApprovalStatus) : value;
                // BidSource parses as AdGroupCriterion_BidSource, a type specific to this entity
                // rather than a shared one.
                case "BidSource": return Enum.TryParse(value?.ToString(), out AdGroupCriterion_BidSource _BidSource) ? CodeMaster.GetDisplayText(_BidSource) : value;
                case "Shape": return Enum.TryParse(value?.ToString(), out EntityShape _Shape) ? CodeMaster.GetDisplayText(_Shape) : value;
                case "Status": return Enum.TryParse(value?.ToString(), out EntityStatus _Status) ? CodeMaster.GetDisplayText(_Status) : value;
                case "ErrorBit": return Enum.TryParse(value?.ToString(), out ErrorBit _ErrorBit) ? CodeMaster.GetDisplayText(_ErrorBit) : value;
                // Advanced and DlAdvanced share AdGroupCriterion_Advanced, so the same text gives
                // the same display text for both. Only Advanced has a column.
                case "Advanced": return Enum.TryParse(value?.ToString(), out AdGroupCriterion_Advanced _Advanced) ? CodeMaster.GetDisplayText(_Advanced) : value;
                case "DlAdvanced": return Enum.TryParse(value?.ToString(), out AdGroupCriterion_Advanced _DlAdvanced) ? CodeMaster.GetDisplayText(_DlAdvanced) : value;
                default: return value;
            }
        }

        /// <summary>
        /// Keys are property names and values are column names, built once per instance; a repeated
        /// key would throw ArgumentException at construction. Each Review entry maps to its own
        /// review column beside the plain URL columns, and LabelName maps to labelNames.
        /// </summary>
        public override Dictionary<string, string> ColumnsMapping { get; } = new Dictionary<string, string>()
        {
            {"Id","id"},
            {"AccountId","accountId"},
            {"CampaignId","campaignId"},
            {"CampaignName","campaignName"},
            {"AdGroupId","adGroupId"},
            {"AdGroupName","adGroupName"},
            {"CriterionId","criterionId"},
            {"CriterionUse",""},
            {"Text","text"},
            {"Matchtype","matchType"},
            {"UserStatus","userStatus"},
            {"ApprovalStatus","approvalStatus"},
            {"DestinationUrl","destinationUrl"},
            {"MaxCpc","maxCpc"},
            {"BidSource","bidSource"},
            {"DisapprovalReasonCodes","disapprovalReasonCodes"},
            {"DlDate","dlDate"},
            {"Shape","shape"},
            {"Status","status"},
            {"ReflectedDate","reflectedDate"},
            {"DeleteFlag",""},
            {"ErrorColumnInfo",""},
            {"ErrorBit",""},
            {"CampaignTrackId","campaignTrackId"},
            {"AdGroupTrackId","adGroupTrackId"},
            {"CriterionTrackId","criterionTrackId"},
            {"AdvancedUrl","advancedUrl"},
            {"AdvancedMobileUrl","advancedMobileUrl"},
            {"TrackingUrl","trackingUrl"},
            {"CustomParameters","customParameters"},
            {"Advanced","advanced"},
            {"ReviewDestinationUrl","reviewDestinationUrl"},
            {"ReviewAdvancedUrl","reviewAdvancedUrl"},
            {"ReviewAdvancedMobileUrl","reviewAdvancedMobileUrl"},
            {"ReviewTrackingUrl","reviewTrackingUrl"},
            {"ReviewCustomParameters","reviewCustomParameters"},
            {"DlAdvanced",""},
            {"LabelName","labelNames"},
        };
    }
}
