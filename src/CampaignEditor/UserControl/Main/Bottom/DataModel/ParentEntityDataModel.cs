using System;

using CampaignEditor.Common;

namespace CampaignEditor.UserControl.Main.Bottom.DataModel
{
    /// <summary>
    /// Data of the parent campaign and ad group
    /// </summary>
    public sealed class ParentEntityDataModel
    {
        /// <summary>
        /// Campaign user status
        /// </summary>
        private string campaignUserStatus;

        /// <summary>
        /// Campaign start data
        /// </summary>
        private string campaignStartDate;

        /// <summary>
        ///  Campaign end data
        /// </summary>
        private string campaignEndDate;

        /// <summary>
        /// Campaign budget
        /// </summary>
        private string campaignAmount;

        /// <summary>
        /// Campaign bidding strategy type
        /// </summary>
        private string campaignBiddingStrategyType;

        /// <summary>
        /// Campaign bid ceiling
        /// </summary>
        private string campaignBidCeiling;

        /// <summary>
        /// Campaign bid multiplier
        /// </summary>
        private string campaignBidMultiplier;

        /// <summary>
        /// Campaign region
        /// </summary>
        private string campaignRegion;

        /// <summary>
        /// Campaign schedule
        /// </summary>
        private string campaignSchedule;

        /// <summary>
        /// Campaign targeting
        /// </summary>
        private string campaignTargeting;

        /// <summary>
        /// Campaign network coverage
        /// </summary>
        private string campaignNetworkCoverageType;

        /// <summary>
        /// Campaign bidding strategy id
        /// </summary>
        private string campaignBiddingStrategyId;

        /// <summary>
        /// Campaign tablet bid multiplier
        /// </summary>
        private string campaignTabletBidMultiplier;

        /// <summary>
        /// Campaign desktop bid multiplier
        /// </summary>
        private string campaignDesktopBidMultiplier;

        /// <summary>
        /// Campaign target all
        /// </summary>
        private string campaignTargetAll;

        /// <summary>
        /// Campaign delivery method
        /// </summary>
        private string campaignDeliveryMethod;
        
        /// <summary>
        /// Campaign ad serving optimization
        /// </summary>
        private string campaignAdServingOptimizationStatus;
        
        /// <summary>
        /// Provinces Type Included
        /// </summary>
        private string campaignIncludedProvincesType;

        /// <summary>
        /// Provinces Type Excluded
        /// </summary>
        private string campaignExcludedProvincesType;

        /// <summary>
        /// Campaign Pagefeed ID
        /// </summary>
        private string campaignPageFeed;

        /// <summary>
        /// Campaign LabelNames
        /// </summary>
        private string campaignLabelNames;

        /// <summary>
        /// CampaignStandardBidCeilingValueOnly
        /// </summary>
        private string campaignStandardBidCeiling;

        /// <summary>
        /// CampaignTargetCPA
        /// </summary>
        private string campaignTargetCpa;

        /// <summary>
        /// CampaignTargetROAS
        /// </summary>
        private string campaignTargetRoas;

        /// <summary>
        /// Campaign FeedQuickLinkText
        /// </summary>
        private string _campaignFeedQuickLink;

        
        /// <summary>
        /// Campaign FeedTelephone
        /// </summary>
        private string _campaignFeedTel;

        
        /// <summary>
        /// Campaign FeedCalloutText
        /// </summary>
        private string _campaignFeedCalloutText;

        

        /// <summary>
        /// Campaign ExceptKeyword
        /// </summary>
        private string _campaignExceptKeyword;

        /// <summary>
        /// Campaign SharedSet
        /// </summary>
        private string _campaignSharedSet;

        

        /// <summary>
        /// Campaign TrackingURL
        /// </summary>
        private string _campaignTrackingURL;
        

        
       

        /// <summary>
        /// Campaign CustomParameters
        /// </summary>
        private string _campaignCustomParameters;
        

        

        /// <summary>
        /// Campaign FeedCategoryText
        /// </summary>
        private string _campaignFeedCategoryTexts;

        /// <summary>
        /// AdGroup user status
        /// </summary>
        private string adGroupUserStatus;

        /// <summary>
        /// Cpc value
        /// </summary>
        private string adGroupKeywordMaxCpc;

        /// <summary>
        /// AdGroup bidding strategy type
        /// </summary>
        private string adGroupBiddingStrategyType;

        /// <summary>
        /// AdGroup bidding multiplier
        /// </summary>
        private string adGroupBidMultiplier;

        /// <summary>
        /// AdGroup targeting
        /// </summary>
        private string adGroupTargeting;

        /// <summary>
        /// Campaign code
        /// </summary>
        private string campaignId;

        /// <summary>
        /// AdGroup code
        /// </summary>
        private string adGroupId;

        /// <summary>
        /// Is campaign linked label visible
        /// </summary>
        private bool isCampaignLinkedLabelVisible;

        /// <summary>
        /// Is adGroup linked label visible
        /// </summary>
        private bool isAdGroupLinkedLabelVisible;

        /// <summary>
        /// Campaign serving status
        /// </summary>
        private string campaignServingStatus;

        /// <summary>
        /// AdGroup bidding strategy id
        /// </summary>
        private string adGroupBiddingStrategyId;

        /// <summary>
        /// AdGroup target all
        /// </summary>
        private string adGroupTargetAll;

        /// <summary>
        /// AdGroup tablet device bid multiplier
        /// </summary>
        private string adGroupTabletBidMultiplier;

        /// <summary>
        /// AdGroup desktop device bid multiplier
        /// </summary>
        private string adGroupDesktopBidMultiplier;

        /// <summary>
        /// AdGroup ad serving optimization
        /// </summary>
        private string adGroupAdServingOptimizationStatus;

        /// <summary>
        /// AdGroup label names
        /// </summary>
        private string adGroupLabelNames;

        /// <summary>
        /// AdGroup FeedQuickLinkText
        /// </summary>
        private string _adGroupFeedQuickLink;

        /// <summary>
        /// AdGroup FeedTelephone
        /// </summary>
        private string _adGroupFeedTel;

        /// <summary>
        /// AdGroup FeedCalloutText
        /// </summary>
        private string _adGroupFeedCalloutText;

        

        /// <summary>
        /// AdGroup ExceptKeyword
        /// </summary>
        private string _adGroupExceptKeyword;

        /// <summary>
        /// AdGroup TrackingURL
        /// </summary>
        private string _adGroupTrackingURL;

        /// <summary>
        /// AdGroup CustomParameters
        /// </summary>
        private string _adGroupCustomParameters;

        /// <summary>
        /// AdGroup FeedCategoryText
        /// </summary>
        private string _adGroupFeedCategoryTexts;

        /// <summary>
        /// Campaign name
        /// </summary>
        private string _campaignName;

        /// <summary>
        /// AdGroup name
        /// </summary>
        private string _adGroupName;

        /// <summary>
        /// campaign type
        /// </summary>
        private string campaignType;
        /// <summary>
        /// app store
        /// </summary>
        private string appStore;
        /// <summary>
        /// app ID
        /// </summary>
        private string _appId;
        

        /// <summary>
        /// Campaign has difference values
        /// </summary>
        public bool HasDifferenceValuesCampaign { get; set; }

        /// <summary>
        /// AdGroup has difference values
        /// </summary>
        public bool HasDifferenceValuesAdGroup { get; set; }

        /// <summary>
        /// Campaign FeedQuickLinkText
        /// </summary>
        public string CampaignFeedQuickLink
        {
            // Throughout this class, null means the selected parents have different values, while
            // an empty string means one shared value that is blank or unset. Callers must keep
            // these two cases apart.
            get { return this.HasDifferenceValuesCampaign ? null : this._campaignFeedQuickLink ?? string.Empty; }
            set { this._campaignFeedQuickLink = value; }
        }

        /// <summary>
        /// Campaign FeedTelephone
        /// </summary>
        public string CampaignFeedTel
        {
            get { return this.HasDifferenceValuesCampaign ? null : this._campaignFeedTel ?? string.Empty; }
            set { this._campaignFeedTel = value; }
        }
        /// <summary>
        /// Campaign FeedCalloutText
        /// </summary>
        public string CampaignFeedCalloutText
        {
            get { return this.HasDifferenceValuesCampaign ? null : this._campaignFeedCalloutText ?? string.Empty; }
            set { this._campaignFeedCalloutText = value; }
        }

        

        /// <summary>
        /// Campaign ExceptKeyword
        /// </summary>
        public string CampaignExceptKeyword
        {
            get { return this.HasDifferenceValuesCampaign ? null : this._campaignExceptKeyword ?? string.Empty; }
            set { this._campaignExceptKeyword = value; }
        }

        /// <summary>
        /// Campaign SharedSet
        /// </summary>
        public string CampaignSharedSet
        {
            get { return this.HasDifferenceValuesCampaign ? null : this._campaignSharedSet ?? string.Empty; }
            set { this._campaignSharedSet = value; }
        }

        /// <summary>
        /// Campaign TrackingURL
        /// </summary>
        public string CampaignTrackingURL
        {
            get { return this.HasDifferenceValuesCampaign ? null : this._campaignTrackingURL ?? string.Empty; }
            set { this._campaignTrackingURL = value; }
        }

        /// <summary>
        /// Campaign CustomParameters
        /// </summary>
        public string CampaignCustomParameters
        {
            get { return this.HasDifferenceValuesCampaign ? null : this._campaignCustomParameters ?? string.Empty; }
            set { this._campaignCustomParameters = value; }
        }

        /// <summary>
        /// Campaign FeedCategoryText
        /// </summary>
        public string CampaignFeedCategoryTexts
        {
            get { return this.HasDifferenceValuesCampaign ? null : this._campaignFeedCategoryTexts ?? string.Empty; }
            set { this._campaignFeedCategoryTexts = value; }
        }

        /// <summary>
        /// AdGroup FeedQuickLinkText
        /// </summary>
        public string AdGroupFeedQuickLink
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this._adGroupFeedQuickLink ?? string.Empty; }
            set { this._adGroupFeedQuickLink = value; }
        }

        /// <summary>
        /// AdGroup FeedTelephone
        /// </summary>
        public string AdGroupFeedTel
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this._adGroupFeedTel ?? string.Empty; }
            set { this._adGroupFeedTel = value; }
        }

        /// <summary>
        /// AdGroup FeedCalloutText
        /// </summary>
        public string AdGroupFeedCalloutText
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this._adGroupFeedCalloutText ?? string.Empty; }
            set { this._adGroupFeedCalloutText = value; }
        }

        

        /// <summary>
        /// AdGroup ExceptKeyword
        /// </summary>
        public string AdGroupExceptKeyword
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this._adGroupExceptKeyword ?? string.Empty; }
            set { this._adGroupExceptKeyword = value; }
        }

        /// <summary>
        /// AdGroup TrackingURL
        /// </summary>
        public string AdGroupTrackingURL
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this._adGroupTrackingURL ?? string.Empty; }
            set { this._adGroupTrackingURL = value; }
        }

        /// <summary>
        /// AdGroup CustomParameters
        /// </summary>
        public string AdGroupCustomParameters
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this._adGroupCustomParameters ?? string.Empty; }
            set { this._adGroupCustomParameters = value; }
        }

        /// <summary>
        /// AdGroup FeedCategoryText
        /// </summary>
        public string AdGroupFeedCategoryTexts
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this._adGroupFeedCategoryTexts ?? string.Empty; }
            set { this._adGroupFeedCategoryTexts = value; }
        }

        /// <summary>
        /// Error message
        /// </summary>
        private string errorMessage = string.Empty;

        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorMessage
        {
            get { return this.errorMessage; }
            // This is not reset by any other member here. Callers set and clear it themselves.
            set { this.errorMessage = value; }
        }

        /// <summary>
        /// Campaign name
        /// </summary>
        public string CampaignName
        {
            get { return this.HasDifferenceValuesCampaign ? null : this._campaignName ?? string.Empty; }
            set { this._campaignName = value; }
        }

        /// <summary>
        /// Campaign user status
        /// </summary>
        public string CampaignUserStatus
        {
            // The raw status passes through ValueConverter for its label. If the converter gives
            // null, the result is empty rather than null, so null still only signals differing
            // values.
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetUserStatusValue(this.campaignUserStatus) ?? string.Empty; }
            set { this.campaignUserStatus = value; }
        }

        /// <summary>
        /// Campaign start date
        /// </summary>
        public string CampaignStartDate
        {
            get 
            {
                if (this.HasDifferenceValuesCampaign)
                {
                    return null;
                }

                // Null and empty raw dates both show blank and are never parsed.
                if (string.IsNullOrEmpty(this.campaignStartDate))
                {
                    return string.Empty;
                }

                // The stored date must be exactly eight digits in yyyyMMdd form, or ParseExact
                // throws a FormatException. Output uses the current culture's short date pattern,
                // so 20240305 shows as 2024/03/05 under a Japanese culture.
                return DateTime.ParseExact(this.campaignStartDate, "yyyyMMdd", null).ToString("d");
            }

            set { this.campaignStartDate = value; }
        }

        /// <summary>
        /// Campaign end date
        /// </summary>
        public string CampaignEndDate
        {
            get
            {
                if (this.HasDifferenceValuesCampaign)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.campaignEndDate))
                {
                    return string.Empty;
                }

                // The stored end dates 20371231 and 20371230 show blank, the same as having no end
                // date. Any other stored value is parsed and shown as a date.
                if (this.campaignEndDate == "20371231" || this.campaignEndDate == "20371230")
                {
                    return string.Empty;
                }

                // Only values other than the two above reach this parse. It throws on anything
                // that is not an eight-digit yyyyMMdd date.
                return DateTime.ParseExact(this.campaignEndDate, "yyyyMMdd", null).ToString("d");
            }

            set { this.campaignEndDate = value; }
        }

        /// <summary>
        /// Campaign amount
        /// </summary>
        public string CampaignAmount
        {
            get
            {
                if (this.HasDifferenceValuesCampaign)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.campaignAmount))
                {
                    return string.Empty;
                }

                // The stored value must parse as a decimal under the current culture, or
                // Convert.ToDecimal throws. The "#,###" format rounds to a whole number and adds
                // group separators, so 1234567.6 shows as "1,234,568" plus the yen text. A stored
                // "0" formats to an empty number, leaving only the yen text.
                return string.Format("{0:#,###}", Convert.ToDecimal(this.campaignAmount)) + this.GetYenString();
            }

            set { this.campaignAmount = value; }
        }

        /// <summary>
        /// Campaign amount value
        /// </summary>
        public string CampaignAmountValueOnly
        {
            // This gives the raw stored amount, without rounding, separators or currency, for
            // callers that need the number itself.
            get {return this.HasDifferenceValuesCampaign ? null : this.campaignAmount ?? string.Empty; }
        }

        /// <summary>
        /// Campaign bid strategy type
        /// </summary>
        public string CampaignBiddingStrategyType
        {
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetCampaignBiddingStrategyTypeValue(this.campaignBiddingStrategyType) ?? string.Empty; }
            set { this.campaignBiddingStrategyType = value; }
        }

        /// <summary>
        /// Campaign bid ceiling
        /// </summary>
        public string CampaignBidCeiling
        {
            get
            {
                if (this.HasDifferenceValuesCampaign)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.campaignBidCeiling))
                {
                    return string.Empty;
                }

                // This follows the same rules as CampaignAmount: the value must be a decimal, it
                // is rounded to a whole number with separators, and the yen text is added.
                return string.Format("{0:#,###}", Convert.ToDecimal(this.campaignBidCeiling)) + this.GetYenString();
            }

            set { this.campaignBidCeiling = value; }
        }

        /// <summary>
        /// Campaign bid ceiling value
        /// </summary>
        public string CampaignBidCeilingValueOnly
        {
            // This gives the raw bid ceiling without formatting.
            get { return this.HasDifferenceValuesCampaign == true ? null : this.campaignBidCeiling ?? string.Empty; }
        }

        /// <summary>
        /// Campaign bid multiplier value
        /// </summary>
        public string CampaignBidMultiplierValueOnly
        {
            get { return this.HasDifferenceValuesCampaign ? null : this.campaignBidMultiplier ?? string.Empty; }
        }

        /// <summary>
        /// Campaign tablet bid multiplier value
        /// </summary>
        public string CampaignTabletBidMultiplierValueOnly
        {
            get { return this.HasDifferenceValuesCampaign ? null : this.campaignTabletBidMultiplier ?? string.Empty; }
        }

        /// <summary>
        /// Campaign desktop bid multiplier value
        /// </summary>
        public string CampaignDesktopBidMultiplierValueOnly
        {
            get { return this.HasDifferenceValuesCampaign ? null : this.campaignDesktopBidMultiplier ?? string.Empty; }
        }

        /// <summary>
        /// Campaign bid multiplier
        /// </summary>
        public string CampaignBidMultiplier
        {
            get
            {
                if (this.HasDifferenceValuesCampaign)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.campaignBidMultiplier))
                {
                    return string.Empty;
                }

                // The raw text is shown as stored, with the percent text from the code master
                // added. No numeric check or rounding is done, so "120" shows as "120" followed by
                // that percent text.
                return this.campaignBidMultiplier + CodeMasterDisplayValue.core.GetDisplayValue("Constant", "Percent");
            }

            set { this.campaignBidMultiplier = value; }
        }

        /// <summary>
        /// Campaign tablet bid multiplier
        /// </summary>
        public string CampaignTabletBidMultiplier
        {
            get
            {
                if (this.HasDifferenceValuesCampaign)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.campaignTabletBidMultiplier))
                {
                    return string.Empty;
                }

                // This adds the percent text to the raw value as stored, with no parsing.
                return this.campaignTabletBidMultiplier + CodeMasterDisplayValue.core.GetDisplayValue("Constant", "Percent");
            }

            set { this.campaignTabletBidMultiplier = value; }
        }

        /// <summary>
        /// Campaign desktop bid multiplier
        /// </summary>
        public string CampaignDesktopBidMultiplier
        {
            get
            {
                if (this.HasDifferenceValuesCampaign)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.campaignDesktopBidMultiplier))
                {
                    return string.Empty;
                }

                // This adds the percent text to the raw value as stored, with no parsing.
                return this.campaignDesktopBidMultiplier + CodeMasterDisplayValue.core.GetDisplayValue("Constant", "Percent");
            }

            set { this.campaignDesktopBidMultiplier = value; }
        }

        /// <summary>
        /// Campaign region
        /// </summary>
        public string CampaignRegion
        {
            get { return this.HasDifferenceValuesCampaign ? null : this.campaignRegion ?? string.Empty; }
            set { this.campaignRegion = value; }
        }

        /// <summary>
        /// Campaign schedule
        /// </summary>
        public string CampaignSchedule
        {
            get { return this.HasDifferenceValuesCampaign ? null : this.campaignSchedule ?? string.Empty; }
            set { this.campaignSchedule = value; }
        }

        /// <summary>
        /// Campaign targeting
        /// </summary>
        public string CampaignTargeting
        {
            get { return this.HasDifferenceValuesCampaign ? null : this.campaignTargeting ?? string.Empty; }
            set { this.campaignTargeting = value; }
        }

        /// <summary>
        /// Campaign network coverage type status
        /// </summary>
        public string CampaignNetworkCoverageType
        {
            // Null is replaced with empty before the call, so the converter always gets a string.
            // Its result is returned without a further null fallback.
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetNetworkCoverageTypeEmpty(this.campaignNetworkCoverageType ?? string.Empty); }
            set { this.campaignNetworkCoverageType = value; }
        }

        /// <summary>
        /// Campaign bidding strategy id
        /// </summary>
        public string CampaignBiddingStrategyId
        {
            get { return this.HasDifferenceValuesCampaign ? null : this.campaignBiddingStrategyId ?? string.Empty; }
            set { this.campaignBiddingStrategyId = value; }
        }

        /// <summary>
        /// Campaign bidding strategy name
        /// </summary>
        public string CampaignBiddingStrategyName
        {
            // This is looked up from the public CampaignBiddingStrategyId, which is already empty
            // rather than null once differing values are ruled out.
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetParentsBiddingStrategyNameValue(this.CampaignBiddingStrategyId) ?? string.Empty; }
        }

        /// <summary>
        /// Campaign target all
        /// </summary>
        public string CampaignTargetAll
        {
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetCampaignTargetAllValue(this.campaignTargetAll) ?? string.Empty; }
            set { this.campaignTargetAll = value; }
        }

        /// <summary>
        /// Campaign delivery method
        /// </summary>
        public string CampaignDeliveryMethod
        {
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetCampaignBudgetDeliveryMethodValue(this.campaignDeliveryMethod) ?? string.Empty; }
            set { this.campaignDeliveryMethod = value; }
        }

        /// <summary>
        /// Campaign ad serving optimization
        /// </summary>
        public string CampaignAdServingOptimizationStatus
        {
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetCampaignAdServingOptimizationStatusValue(this.campaignAdServingOptimizationStatus) ?? string.Empty; }
            set { this.campaignAdServingOptimizationStatus = value; }
        }

        /// <summary>
        /// Provinces Type Included
        /// </summary>
        public string CampaignIncludedProvincesType
        {
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetCampaignPositiveGeoTargetTypeValue(this.campaignIncludedProvincesType) ?? string.Empty; }
            set { this.campaignIncludedProvincesType = value; }
        }

        /// <summary>
        /// Provinces Type Excluded
        /// </summary>
        public string CampaignExcludedProvincesType
        {
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetCampaignNegativeGeoTargetTypeValue(this.campaignExcludedProvincesType) ?? string.Empty; }
            set { this.campaignExcludedProvincesType = value; }
        }


        /// <summary>
        /// Campaign Pagefeed ID
        /// </summary>
        public string CampaignPageFeed
        {
            get { return this.HasDifferenceValuesCampaign ? null : this.campaignPageFeed ?? string.Empty; }
            set { this.campaignPageFeed = value; }
        }

        /// <summary>
        /// Campaign LabelNames
        /// </summary>
        public string CampaignLabelNames
        {
            get { return this.HasDifferenceValuesCampaign ? null : this.campaignLabelNames ?? string.Empty; }
            set { this.campaignLabelNames = value; }
        }

        /// <summary>
        /// CampaignStandardBidCeilingValueOnly
        /// </summary>
        public string CampaignStandardBidCeilingValueOnly
        {
            get { return this.HasDifferenceValuesCampaign == true ? null : this.campaignStandardBidCeiling ?? string.Empty; }
        }

        /// <summary>
        /// CampaignTargetCpaValueOnly
        /// </summary>
        public string CampaignTargetCpaValueOnly
        {
            get { return this.HasDifferenceValuesCampaign == true ? null : this.campaignTargetCpa ?? string.Empty; }
        }

        /// <summary>
        /// CampaignTargetRoasValueOnly
        /// </summary>
        public string CampaignTargetRoasValueOnly
        {
            get { return this.HasDifferenceValuesCampaign == true ? null : this.campaignTargetRoas ?? string.Empty; }
        }

        /// <summary>
        /// Campaign StandardBidCeiling
        /// </summary>
        public string CampaignStandardBidCeiling
        {
            get
            {
                if (this.HasDifferenceValuesCampaign)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.campaignStandardBidCeiling))
                {
                    return string.Empty;
                }

                // This uses the same decimal parse, whole-number rounding and yen text as the
                // other amount properties.
                return string.Format("{0:#,###}", Convert.ToDecimal(this.campaignStandardBidCeiling)) + this.GetYenString();
            }

            set { this.campaignStandardBidCeiling = value; }
        }

        /// <summary>
        /// Campaign CampaignTargetCpa
        /// </summary>
        public string CampaignTargetCpa
        {
            get
            {
                if (this.HasDifferenceValuesCampaign)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.campaignTargetCpa))
                {
                    return string.Empty;
                }

                // This uses the same decimal parse, whole-number rounding and yen text as the
                // other amount properties.
                return string.Format("{0:#,###}", Convert.ToDecimal(this.campaignTargetCpa)) + this.GetYenString();
            }

            set { this.campaignTargetCpa = value; }
        }

        /// <summary>
        /// Campaign CampaignTargetRoas
        /// </summary>
        public string CampaignTargetRoas
        {
            get
            {
                if (this.HasDifferenceValuesCampaign)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.campaignTargetRoas))
                {
                    return string.Empty;
                }

                // ROAS is shown as a percentage of the raw text, with no currency and no numeric
                // parsing.
                return this.campaignTargetRoas + CodeMasterDisplayValue.core.GetDisplayValue("Constant", "Percent");
            }

            set { this.campaignTargetRoas = value; }
        }

        /// <summary>
        /// AdGroup name
        /// </summary>
        public string AdGroupName
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this._adGroupName ?? string.Empty; }
            set { this._adGroupName = value; }
        }

        /// <summary>
        /// AdGroup user status
        /// </summary>
        public string AdGroupUserStatus
        {
            get { return this.HasDifferenceValuesAdGroup ? null : ValueConverter.GetUserStatusValue(this.adGroupUserStatus) ?? string.Empty; }
            set { this.adGroupUserStatus = value; }
        }

        /// <summary>
        /// AdGroup Keyword cpc
        /// </summary>
        public string AdGroupKeywordMaxCpc
        {
            get
            {
                if (this.HasDifferenceValuesAdGroup)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.adGroupKeywordMaxCpc))
                {
                    return string.Empty;
                }

                // The value must parse as a decimal or this throws. It is rounded to a whole
                // number with separators, so 85.5 shows as "86" plus the yen text.
                return string.Format("{0:#,###}", Convert.ToDecimal(this.adGroupKeywordMaxCpc)) + this.GetYenString();
            }

            set { this.adGroupKeywordMaxCpc = value; }
        }

        /// <summary>
        /// AdGroup Cpc value only
        /// </summary>
        public string AdGroupKeywordMaxCpcValueOnly
        {
            // This gives the raw CPC text, for callers that need the number itself.
            get { return this.HasDifferenceValuesAdGroup ? null : this.adGroupKeywordMaxCpc ?? string.Empty; }
        }

        /// <summary>
        /// AdGroup bidding strategy type
        /// </summary>
        public string AdGroupBiddingStrategyType
        {
            get { return this.HasDifferenceValuesAdGroup ? null : ValueConverter.GetAdGroupBiddingStrategyTypeValue(this.adGroupBiddingStrategyType) ?? string.Empty; }
            set { this.adGroupBiddingStrategyType = value; }
        }

        /// <summary>
        /// AdGroup bidding multiplier value
        /// </summary>
        public string AdGroupBidMultiplierValueOnly
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this.adGroupBidMultiplier ?? string.Empty; }
        }

        /// <summary>
        /// AdGroup tablet bidding multiplier value
        /// </summary>
        public string AdGroupTabletBidMultiplierValueOnly
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this.adGroupTabletBidMultiplier ?? string.Empty; }
        }

        /// <summary>
        /// AdGroup desktop bidding multiplier value
        /// </summary>
        public string AdGroupDesktopBidMultiplierValueOnly
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this.adGroupDesktopBidMultiplier ?? string.Empty; }
        }

        /// <summary>
        /// AdGroup bidding multiplier
        /// </summary>
        public string AdGroupBidMultiplier
        {
            get
            {
                if (this.HasDifferenceValuesAdGroup)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.adGroupBidMultiplier))
                {
                    return string.Empty;
                }

                // This adds the percent text to the raw value as stored, with no parsing.
                return this.adGroupBidMultiplier + CodeMasterDisplayValue.core.GetDisplayValue("Constant", "Percent");
            }

            set { this.adGroupBidMultiplier = value; }
        }

        /// <summary>
        /// AdGroup tablet device bid multiplier
        /// </summary>
        public string AdGroupTabletBidMultiplier
        {
            get
            {
                if (this.HasDifferenceValuesAdGroup)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.adGroupTabletBidMultiplier))
                {
                    return string.Empty;
                }

                return this.adGroupTabletBidMultiplier + CodeMasterDisplayValue.core.GetDisplayValue("Constant", "Percent");
            }

            set { this.adGroupTabletBidMultiplier = value; }
        }

        /// <summary>
        /// AdGroup desktop device bid multiplier
        /// </summary>
        public string AdGroupDesktopBidMultiplier
        {
            get
            {
                if (this.HasDifferenceValuesAdGroup)
                {
                    return null;
                }

                if (string.IsNullOrEmpty(this.adGroupDesktopBidMultiplier))
                {
                    return string.Empty;
                }

                return this.adGroupDesktopBidMultiplier + CodeMasterDisplayValue.core.GetDisplayValue("Constant", "Percent");
            }

            set { this.adGroupDesktopBidMultiplier = value; }
        }

        /// <summary>
        /// AdGroup bidding strategy id
        /// </summary>
        public string AdGroupBiddingStrategyId
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this.adGroupBiddingStrategyId ?? string.Empty; }
            set { this.adGroupBiddingStrategyId = value; }
        }

        /// <summary>
        /// AdGroup bidding strategy name
        /// </summary>
        public string AdGroupBiddingStrategyName
        {
            // The name comes from the public AdGroupBiddingStrategyId rather than the raw field,
            // so it follows that property's null rules.
            get { return this.HasDifferenceValuesAdGroup ? null : ValueConverter.GetParentsBiddingStrategyNameValue(this.AdGroupBiddingStrategyId) ?? string.Empty; }
        }

        /// <summary>
        /// AdGroup targeting
        /// </summary>
        public string AdGroupTargeting
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this.adGroupTargeting ?? string.Empty; }
            set { this.adGroupTargeting = value; }
        }

        /// <summary>
        /// Campaign code
        /// </summary>
        public string CampaignId
        {
            get { return this.HasDifferenceValuesCampaign ? null : this.campaignId ?? string.Empty; }
            set { this.campaignId = value; }
        }

        /// <summary>
        /// AdGroup code
        /// </summary>
        public string AdGroupId
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this.adGroupId ?? string.Empty; }
            set { this.adGroupId = value; }
        }

        /// <summary>
        /// Campaign linked label enabled
        /// </summary>
        public bool CampaignLinkedLabelEnabled
        {
            get
            {
                // This reads the raw field, not CampaignId. The label therefore stays enabled even
                // when HasDifferenceValuesCampaign makes CampaignId return null.
                if (string.IsNullOrEmpty(this.campaignId))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Campaign linked label visible
        /// </summary>
        public bool CampaignLinkedLabelVisible
        {
            get
            {
                // Without a campaign id the label is hidden whatever was set. Once an id is
                // present, the stored flag decides.
                if (string.IsNullOrEmpty(this.campaignId))
                {
                    return false;
                }

                return this.isCampaignLinkedLabelVisible;
            }

            set { this.isCampaignLinkedLabelVisible = value; }
        }

        /// <summary>
        /// adGroup linked label enabled
        /// </summary>
        public bool AdGroupLinkedLabelEnabled
        {
            get
            {
                // This reads the raw field, so HasDifferenceValuesAdGroup does not affect it.
                if (string.IsNullOrEmpty(this.adGroupId))
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// adGroup linked label visible
        /// </summary>
        public bool AdGroupLinkedLabelVisible
        {
            get
            {
                // Without an ad group id the label is hidden whatever was set. Once an id is
                // present, the stored flag decides.
                if (string.IsNullOrEmpty(this.adGroupId))
                {
                    return false;
                }

                return this.isAdGroupLinkedLabelVisible;
            }

            set { this.isAdGroupLinkedLabelVisible = value; }
        }

        /// <summary>
        /// HasAdGroups
        /// </summary>
        public bool HasAdGroups { get; set; }

        /// <summary>
        /// Get Yen String
        /// </summary>
        /// <returns>Yen String</returns>
        private string GetYenString()
        {
            // The currency suffix comes from the code master under Constant/JPY rather than being
            // fixed text, so it follows whatever that table holds.
            return CodeMasterDisplayValue.core.GetDisplayValue("Constant", "JPY");
        }

        /// <summary>
        /// Campaign serving status
        /// </summary>
        public string CampaignServingStatus
        {
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetCampaignServingStatusValue(this.campaignServingStatus) ?? string.Empty; }
            // The setter stores the key looked up from the value given, while the getter shows the
            // display value for that key. A caller therefore passes whatever form
            // GetCampaignServingStatusKey accepts, and reading the property back may not return
            // the same string.
            set { this.campaignServingStatus = ValueConverter.GetCampaignServingStatusKey(value); }
        }

        /// <summary>
        /// AdGroup target all
        /// </summary>
        public string AdGroupTargetAll
        {
            // This uses GetTargetAllValue, a different converter from the one used by
            // CampaignTargetAll.
            get { return this.HasDifferenceValuesAdGroup ? null : ValueConverter.GetTargetAllValue(this.adGroupTargetAll) ?? string.Empty; }
            set { this.adGroupTargetAll = value; }
        }

        /// <summary>
        /// AdGroup ad serving optimization
        /// </summary>
        public string AdGroupAdServingOptimizationStatus
        {
            get { return this.HasDifferenceValuesAdGroup ? null : ValueConverter.GetAdGroupAdServingOptimizationStatusValue(this.adGroupAdServingOptimizationStatus) ?? string.Empty; }
            // As with serving status, the value given is turned into a key before storing, and the
            // getter turns it back into a display value.
            set { this.adGroupAdServingOptimizationStatus = ValueConverter.GetAdGroupAdServingOptimizationStatusKey(value); }
        }

        /// <summary>
        /// AdGroup LabelNames
        /// </summary>
        public string AdGroupLabelNames
        {
            get { return this.HasDifferenceValuesAdGroup ? null : this.adGroupLabelNames ?? string.Empty; }
            set { this.adGroupLabelNames = value; }
        }

        /// <summary>
        /// campaign type
        /// </summary>
        public string CampaignType
        {
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetCampaignTypeValue(this.campaignType) ?? string.Empty; }
            // The value given is converted to a key before storing, and the getter converts the
            // key back to a display value.
            set { this.campaignType = ValueConverter.GetCampaignTypeKey(value); }
        }

        /// <summary>
        /// app store
        /// </summary>
        public string AppStore
        {
            get { return this.HasDifferenceValuesCampaign ? null : ValueConverter.GetCampaignAppStoreValue(this.appStore) ?? string.Empty; }
            // The value given is converted to a key before storing, and the getter converts the
            // key back to a display value.
            set { this.appStore = ValueConverter.GetCampaignAppStoreKey(value); }
        }
        /// <summary>
        /// app ID
        /// </summary>
        public string AppId
        {
            get { return this.HasDifferenceValuesCampaign ? null : this._appId ?? string.Empty; }
            set { this._appId = value; }
        }
        
    }
}
