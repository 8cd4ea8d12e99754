namespace CampaignEditor.Code.SponsoredSearch
{
	/// <summary>Codes of AccountAuthTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AccountAuthType
	{
		Referable = 0,
		Updatable = 1,
	}

	/// <summary>Codes of AccountAuth_AccountStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AccountAuth_AccountStatus
	{
		Inprogress = 0,
		WaitDecide = 1,
		Suspended = 2,
		Serving = 3,
		Ended = 4,
	}

	/// <summary>Codes of AccountCompany_AccountStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AccountCompany_AccountStatus
	{
		Inprogress = 0,
		WaitDecide = 1,
		Suspended = 2,
		Serving = 3,
		Ended = 4,
		Canceled = 5,
	}

	/// <summary>Codes of AccountShared_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AccountShared_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of AccountTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AccountType
	{
		Prepay = 0,
		Invoice = 1,
	}

	/// <summary>Codes of Account_AccountStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum Account_AccountStatus
	{
		Inprogress = 0,
		WaitDecide = 1,
		Suspended = 2,
		Serving = 3,
		Ended = 4,
		Canceled = 5,
	}

	/// <summary>Codes of Account_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum Account_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of AdGroupAd_AdvancedInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupAd_Advanced
	{
		True = 1,
		False = 0,
	}

	/// <summary>Codes of AdGroupAd_IsRemoveInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupAd_IsRemove
	{
		True = 0,
		False = 1,
	}

	/// <summary>Codes of AdGroupAd_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupAd_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of AdGroupBidMultiplier_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupBidMultiplier_Operator
	{
		Set = 0,
		Remove = 1,
	}

	/// <summary>Codes of AdGroupCriterionUseInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupCriterionUse
	{
		Biddable = 0,
		Negative = 1,
	}

	/// <summary>Codes of AdGroupCriterion_AdvancedInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupCriterion_Advanced
	{
		True = 1,
		False = 0,
	}

	/// <summary>Codes of AdGroupCriterion_BidSourceInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupCriterion_BidSource
	{
		Adgroup = 0,
		Criterion = 1,
	}

	/// <summary>Codes of AdGroupCriterion_BiddingStrategySourceInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupCriterion_BiddingStrategySource
	{
		Campaign = 0,
		Adgroup = 1,
		Criterion = 2,
	}

	/// <summary>Codes of AdGroupCriterion_CriterionTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupCriterion_CriterionType
	{
		Keyword = 0,
	}

	/// <summary>Codes of AdGroupCriterion_IsRemoveInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupCriterion_IsRemove
	{
		True = 0,
		False = 1,
	}

	/// <summary>Codes of AdGroupCriterion_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupCriterion_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of AdGroupFeedPlaceholderTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupFeedPlaceholderType
	{
		Quicklink = 0,
		Callextension = 1,
		Callout = 2,
		StructuredSnippet = 3,
	}

	/// <summary>Codes of AdGroupFeed_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupFeed_Operator
	{
		Set = 0,
	}

	/// <summary>Codes of AdGroupRetargetingList_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroupRetargetingList_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of AdGroup_AdServingOptimizationStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroup_AdServingOptimizationStatus
	{
		Optimize = 0,
		Rotate = 1,
		RotateIndefinitely = 2,
		ConversionOptimize = 3,
	}

	/// <summary>Codes of AdGroup_BidSourceInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroup_BidSource
	{
		Adgroup = 0,
	}

	/// <summary>Codes of AdGroup_BiddingStrategySourceInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroup_BiddingStrategySource
	{
		Campaign = 0,
		Adgroup = 1,
	}

	/// <summary>Codes of AdGroup_CriterionTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroup_CriterionType
	{
		TargetList = 0,
	}

	/// <summary>Codes of AdGroup_IsRemoveInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroup_IsRemove
	{
		False = 0,
		True = 1,
	}

	/// <summary>Codes of AdGroup_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdGroup_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of AdTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AdType
	{
		AppAd = 8,
		TextAd2 = 2,
		ExtendedTextAd = 16,
		Das = 32,
	}

	/// <summary>Codes of AppStoreInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AppStore
	{
		Ios = 0,
		Android = 1,
	}

	/// <summary>Codes of ApprovalStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ApprovalStatus
	{
		Approved = 1,
		Review = 4,
		ApprovedWithReview = 2,
		PreDisapproved = 8,
		PostDisapproved = 16,
		Added = 32,
		Disapproved = 64,
		None = 128,
	}

	/// <summary>Codes of AttributeTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum AttributeType
	{
		Keyword = 0,
	}

	/// <summary>Codes of BidChangesForRaisesOnlyInfo; each value is the number its int indexer finds the item by.</summary>
	public enum BidChangesForRaisesOnly
	{
		Active = 0,
		Deactive = 1,
	}

	/// <summary>Codes of BidMultiplierTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum BidMultiplierType
	{
		Platform = 0,
	}

	/// <summary>Codes of BiddingStrategyFailedReasonInfo; each value is the number its int indexer finds the item by.</summary>
	public enum BiddingStrategyFailedReason
	{
		Failure = 0,
		ConversionTrackingNotEnabled = 1,
		NotEnoughConversions = 2,
		CannotCreateCampaignWithConversionOptimizer = 3,
		BiddingStrategyCannotBeOverridden = 4,
		NotCpcCampaign = 5,
	}

	/// <summary>Codes of BiddingStrategy_BiddingStrategyTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum BiddingStrategy_BiddingStrategyType
	{
		PageOnePromoted = 2,
		TargetRoas = 3,
		TargetSpend = 4,
		TargetCpa = 6,
	}

	/// <summary>Codes of BiddingStrategy_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum BiddingStrategy_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of BizAdminFlagInfo; each value is the number its int indexer finds the item by.</summary>
	public enum BizAdminFlag
	{
		False = 0,
		Admin = 1,
	}

	/// <summary>Codes of BizIdStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum BizIdStatus
	{
		Inprogress = 0,
		Serving = 1,
		Terminating = 2,
		Suspending = 3,
	}

	/// <summary>Codes of BizLanguageInfo; each value is the number its int indexer finds the item by.</summary>
	public enum BizLanguage
	{
		Ja = 0,
		En = 1,
	}

	/// <summary>Codes of BudgetDeliveryMethodInfo; each value is the number its int indexer finds the item by.</summary>
	public enum BudgetDeliveryMethod
	{
		Standard = 0,
		Accelerated = 1,
	}

	/// <summary>Codes of BudgetPeriodInfo; each value is the number its int indexer finds the item by.</summary>
	public enum BudgetPeriod
	{
		Daily = 0,
	}

	/// <summary>Codes of CampaignCriterionUseInfo; each value is the number its int indexer finds the item by.</summary>
	public enum CampaignCriterionUse
	{
		Negative = 1,
	}

	/// <summary>Codes of CampaignCriterion_CriterionTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum CampaignCriterion_CriterionType
	{
		Keyword = 0,
	}

	/// <summary>Codes of CampaignCriterion_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum CampaignCriterion_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of CampaignFeedPlaceholderTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum CampaignFeedPlaceholderType
	{
		Quicklink = 0,
		Callextension = 1,
		Callout = 2,
		StructuredSnippet = 3,
	}

	/// <summary>Codes of CampaignFeed_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum CampaignFeed_Operator
	{
		Set = 0,
	}

	/// <summary>Codes of CampaignRetargetingList_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum CampaignRetargetingList_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of CampaignServingStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum CampaignServingStatus
	{
		Serving = 1,
		Ended = 2,
		Pending = 4,
		Stop = 8,
	}

	/// <summary>Codes of CampaignSharedSet_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum CampaignSharedSet_Operator
	{
		Add = 0,
		Remove = 1,
	}

	/// <summary>Codes of CampaignTarget_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum CampaignTarget_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of CampaignTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum CampaignType
	{
		Standard = 0,
		MobileApp = 1,
		Das = 2,
	}

	/// <summary>Codes of Campaign_BiddingStrategySourceInfo; each value is the number its int indexer finds the item by.</summary>
	public enum Campaign_BiddingStrategySource
	{
		Campaign = 0,
	}

	/// <summary>Codes of Campaign_BiddingStrategyTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum Campaign_BiddingStrategyType
	{
		ManualCpc = 0,
		ExtendedCpc = 7,
		PageOnePromoted = 2,
		TargetRoas = 3,
		TargetSpend = 4,
		TargetCpa = 6,
	}

	/// <summary>Codes of Campaign_IsRemoveInfo; each value is the number its int indexer finds the item by.</summary>
	public enum Campaign_IsRemove
	{
		False = 0,
		True = 1,
	}

	/// <summary>Codes of Campaign_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum Campaign_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of CarrierNameInfo; each value is the number its int indexer finds the item by.</summary>
	public enum CarrierName
	{
		Docomo = 0,
		Kddi = 1,
		Softbank = 2,
		All = 3,
	}

	/// <summary>Codes of ClosingReasonInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ClosingReason
	{
		None = 0,
		UnusedList = 1,
	}

	/// <summary>Codes of ConversionOptimizerEligibilityInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ConversionOptimizerEligibility
	{
		Enable = 0,
		Disable = 1,
		CampaignIsNotActive = 2,
		NotCpcCampaign = 3,
		ConversionTrackingNotEnabled = 4,
		NotEnoughConversions = 5,
	}

	/// <summary>Codes of DayOfWeekInfo; each value is the number its int indexer finds the item by.</summary>
	/// <remarks>dayOfWeek 列に同期が書く値 (日曜 0 から土曜 6)。</remarks>
	public enum DayOfWeek
	{
		Monday = 1,
		Tuesday = 2,
		Wednesday = 3,
		Thursday = 4,
		Friday = 5,
		Saturday = 6,
		Sunday = 0,
	}

	/// <summary>Codes of DeliveryStatusInfo; each value is the number its int indexer finds the item by.</summary>
	/// <remarks>deliveryStatus 列に同期が書く値 (非公開 1、公開 2)。</remarks>
	public enum DeliveryStatus
	{
		Active = 2,
		Paused = 1,
	}

	/// <summary>Codes of DevicePlatformInfo; each value is the number its int indexer finds the item by.</summary>
	/// <remarks>devicePlatform 列に同期 (広告グループのフィード) が書く値。</remarks>
	public enum DevicePlatform
	{
		None = 2,
		Desktop = 0,
		SmartPhone = 1,
	}

	/// <summary>Codes of DevicePreferenceInfo; each value is the number its int indexer finds the item by.</summary>
	public enum DevicePreference
	{
		SmartPhone = 0,
	}

	/// <summary>Codes of DictionaryLangInfo; each value is the number its int indexer finds the item by.</summary>
	public enum DictionaryLang
	{
		Ja = 0,
		En = 1,
	}

	/// <summary>Codes of ExcludedTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ExcludedType
	{
		Included = 0,
		Excluded = 1,
	}

	/// <summary>Codes of FeedFolderPlaceholderFieldInfo; each value is the number its int indexer finds the item by.</summary>
	public enum FeedFolderPlaceholderField
	{
		AdCustomizerInteger = 0,
		AdCustomizerPrice = 1,
		AdCustomizerDate = 2,
		AdCustomizerString = 3,
	}

	/// <summary>Codes of FeedFolderPlaceholderTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum FeedFolderPlaceholderType
	{
		AdCustomizer = 0,
	}

	/// <summary>Codes of FeedFolder_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum FeedFolder_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of FeedItemPlaceholderFieldInfo; each value is the number its int indexer finds the item by.</summary>
	public enum FeedItemPlaceholderField
	{
		LinkText = 0,
		LinkUrl = 1,
		AdvancedUrl = 2,
		AdvancedMobileUrl = 3,
		TrackingUrl = 4,
		CallPhoneNumber = 5,
		AdCustomizerInteger = 6,
		AdCustomizerPrice = 7,
		AdCustomizerDate = 8,
		AdCustomizerString = 9,
		CalloutText = 10,
		AdditionalAdvancedUrls = 11,
		AdditionalAdvancedMobileUrls = 12,
	}

	/// <summary>Codes of FeedItemPlaceholderTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum FeedItemPlaceholderType
	{
		Quicklink = 0,
		Callextension = 1,
		AdCustomizer = 2,
		Callout = 3,
	}

	/// <summary>Codes of FeedItem_AdvancedInfo; each value is the number its int indexer finds the item by.</summary>
	public enum FeedItem_Advanced
	{
		False = 0,
		True = 1,
	}

	/// <summary>Codes of FeedItem_IsRemoveInfo; each value is the number its int indexer finds the item by.</summary>
	public enum FeedItem_IsRemove
	{
		True = 0,
		False = 1,
	}

	/// <summary>Codes of FeedItem_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum FeedItem_Operator
	{
		Add = 0,
		Set = 1,
		Remove = 2,
	}

	/// <summary>Codes of GeoTargetTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum GeoTargetType
	{
		DontCare = 0,
		LocationOfPresence = 2,
		AreaOfIntent = 1,
	}

	/// <summary>Codes of GeographicLocationStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum GeographicLocationStatus
	{
		Active = 0,
		Obsolete = 1,
		PhasingOut = 2,
	}

	/// <summary>Codes of IsAllVisitorRuleInfo; each value is the number its int indexer finds the item by.</summary>
	public enum IsAllVisitorRule
	{
		False = 0,
		True = 1,
	}

	/// <summary>Codes of IsDateSpecificRuleInfo; each value is the number its int indexer finds the item by.</summary>
	public enum IsDateSpecificRule
	{
		False = 0,
		True = 1,
	}

	/// <summary>Codes of IsNegativeBoolInfo; each value is the number its int indexer finds the item by.</summary>
	public enum IsNegativeBool
	{
		True = 0,
		False = 1,
	}

	/// <summary>Codes of KeywordMatchTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum KeywordMatchType
	{
		Exact = 1,
		Phrase = 2,
		Broad = 4,
	}

	/// <summary>Codes of LimitChargeTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum LimitChargeType
	{
		Sum = 0,
		Monthly = 1,
	}

	/// <summary>Codes of LogicalConditionInfo; each value is the number its int indexer finds the item by.</summary>
	public enum LogicalCondition
	{
		And = 0,
		Or = 1,
		Not = 2,
	}

	/// <summary>Codes of MarkupLanguageTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum MarkupLanguageType
	{
		Html = 0,
		Chtml = 1,
		Xhtml = 2,
		Wml = 3,
		All = 4,
	}

	/// <summary>Codes of MinuteOfHourInfo; each value is the number its int indexer finds the item by.</summary>
	public enum MinuteOfHour
	{
		Zero = 0,
		Fifteen = 1,
		Thirty = 2,
		FortyFive = 3,
	}

	/// <summary>Codes of NetworkCoverageTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum NetworkCoverageType
	{
		YahooSearch = 0,
		All = 1,
	}

	/// <summary>Codes of PlatformTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum PlatformType
	{
		SmartPhone = 8,
		Tablet = 4,
		Desktop = 1,
	}

	/// <summary>Codes of RaiseBidWhenBudgetConstrainedInfo; each value is the number its int indexer finds the item by.</summary>
	public enum RaiseBidWhenBudgetConstrained
	{
		Active = 0,
		Deactive = 1,
	}

	/// <summary>Codes of RaiseBidWhenLowQualityScoreInfo; each value is the number its int indexer finds the item by.</summary>
	public enum RaiseBidWhenLowQualityScore
	{
		Active = 0,
		Deactive = 1,
	}

	/// <summary>Codes of ReachStorageStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReachStorageStatus
	{
		Open = 0,
		Closed = 1,
	}

	/// <summary>Codes of ReportCompressTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportCompressType
	{
		None = 0,
		Zip = 1,
	}

	/// <summary>Codes of ReportDateRangeTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportDateRangeType
	{
		Today = 0,
		Yesterday = 1,
		Last7Days = 2,
		LastWeek = 3,
		Last14Days = 4,
		Last30Days = 5,
		LastBusinessWeek = 6,
		ThisMonth = 7,
		LastMonth = 8,
		AllTime = 9,
		CustomDate = 10,
	}

	/// <summary>Codes of ReportDefinition_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportDefinition_Operator
	{
		Add = 0,
		Remove = 1,
	}

	/// <summary>Codes of ReportDefinition_ReportTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportDefinition_ReportType
	{
		Account = 0,
		Campaign = 1,
		Adgroup = 2,
		Ad = 3,
		Keywords = 4,
		SearchQuery = 5,
		Geo = 6,
		FeedItem = 7,
		GeoTarget = 8,
		ScheduleTarget = 9,
		BidStrategy = 10,
		AdCustomizers = 11,
		TargetList = 12,
		LandingPageUrl = 13,
	}

	/// <summary>Codes of ReportDownloadEncodeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportDownloadEncode
	{
		Utf8 = 0,
		Sjis = 1,
		Euc = 2,
		Utf16le = 3,
	}

	/// <summary>Codes of ReportDownloadFormatInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportDownloadFormat
	{
		Csv = 0,
		Xml = 1,
		Tsv = 2,
	}

	/// <summary>Codes of ReportIncludeDeletedInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportIncludeDeleted
	{
		True = 0,
		False = 1,
	}

	/// <summary>Codes of ReportIncludeZeroImpressionsInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportIncludeZeroImpressions
	{
		True = 0,
		False = 1,
	}

	/// <summary>Codes of ReportIntervalTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportIntervalType
	{
		Onetime = 0,
		Daily = 1,
		Everysun = 2,
		Everymon = 3,
		Everytue = 4,
		Everywed = 5,
		Everythu = 6,
		Everyfri = 7,
		Everysat = 8,
		Specifyday = 9,
	}

	/// <summary>Codes of ReportIsTemplateInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportIsTemplate
	{
		True = 0,
		False = 1,
	}

	/// <summary>Codes of ReportJobStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportJobStatus
	{
		Wait = 0,
		Completed = 1,
		InProgress = 2,
		Failed = 3,
	}

	/// <summary>Codes of ReportLanguageInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportLanguage
	{
		Ja = 0,
		En = 1,
	}

	/// <summary>Codes of ReportOperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportOperator
	{
		Equals = 0,
		NotEquals = 1,
		GreaterThan = 2,
		GreaterThanEquals = 3,
		LessThan = 4,
		LessThanEquals = 5,
		Contains = 6,
		In = 7,
	}

	/// <summary>Codes of ReportSortTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReportSortType
	{
		Asc = 0,
		Desc = 1,
	}

	/// <summary>Codes of Report_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum Report_Operator
	{
		Add = 0,
		Remove = 1,
	}

	/// <summary>Codes of Report_ReportTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum Report_ReportType
	{
		Account = 0,
		Campaign = 1,
		Adgroup = 2,
		Ad = 3,
		Keywords = 4,
		SearchQuery = 5,
		Geo = 6,
		FeedItem = 7,
		GeoTarget = 8,
		ScheduleTarget = 9,
		DeviceTarget = 10,
		BidStrategy = 11,
		AdCustomizers = 12,
		TargetList = 13,
		LandingPageUrl = 14,
	}

	/// <summary>Codes of RetargetingList_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum RetargetingList_Operator
	{
		Add = 0,
		Set = 1,
	}

	/// <summary>Codes of ReviewStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum ReviewStatus
	{
		Approved = 0,
		Disapproved = 1,
		DisapprovedWithReview = 2,
	}

	/// <summary>Codes of RuleOperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum RuleOperator
	{
		Unknown = 0,
		Equals = 1,
		NotEqual = 2,
		Contains = 3,
		NotContain = 4,
		StartsWith = 5,
		NotStartWith = 6,
		EndsWith = 7,
		NotEndWith = 8,
	}

	/// <summary>Codes of RuleTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum RuleType
	{
		UrlRule = 0,
	}

	/// <summary>Codes of SearchParameterUseInfo; each value is the number its int indexer finds the item by.</summary>
	public enum SearchParameterUse
	{
		RelatedToKeyword = 0,
		RelatedToUrl = 1,
	}

	/// <summary>Codes of SettingTypeInfo; each value is the number its int indexer finds the item by.</summary>
	/// <remarks>settings 列に同期が書くフラグ (002 DTO SettingType: 地域ターゲット設定 1)。TargetListSetting の 2 は推定。</remarks>
	public enum SettingType
	{
		GeoTargetTypeSetting = 1,
		TargetListSetting = 2,
	}

	/// <summary>Codes of SharedCriterionUseInfo; each value is the number its int indexer finds the item by.</summary>
	public enum SharedCriterionUse
	{
		Negative = 0,
	}

	/// <summary>Codes of SharedCriterion_OperatorInfo; each value is the number its int indexer finds the item by.</summary>
	public enum SharedCriterion_Operator
	{
		Add = 0,
		Remove = 1,
	}

	/// <summary>Codes of TargetAllInfo; each value is the number its int indexer finds the item by.</summary>
	public enum TargetAll
	{
		Active = 0,
		Deactive = 1,
	}

	/// <summary>Codes of TargetListOwnerInfo; each value is the number its int indexer finds the item by.</summary>
	public enum TargetListOwner
	{
		Owner = 0,
		Shared = 1,
	}

	/// <summary>Codes of TargetListTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum TargetListType
	{
		Default = 0,
		Rule = 1,
		Logical = 2,
	}

	/// <summary>Codes of TargetPositionTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum TargetPositionType
	{
		PageOne = 0,
		PageOnePromoted = 1,
	}

	/// <summary>Codes of TargetTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum TargetType
	{
		Location = 0,
		Schedule = 1,
		Network = 2,
		Platform = 3,
	}

	/// <summary>Codes of TargetingIdea_CriterionTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum TargetingIdea_CriterionType
	{
		Keyword = 0,
	}

	/// <summary>Codes of TargetingStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum TargetingStatus
	{
		Active = 0,
		Obsolete = 1,
		PhasingOut = 2,
	}

	/// <summary>Codes of TrademarkStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum TrademarkStatus
	{
		NoRestriction = 0,
		ConflictWithTrademark = 1,
		ClaimInProgress = 2,
		DisapprovedClaim = 3,
		DisapprovedReviewer = 4,
	}

	/// <summary>Codes of UrlApprovalStatusInfo; each value is the number its int indexer finds the item by.</summary>
	public enum UrlApprovalStatus
	{
		None = 128,
		Approved = 1,
		Review = 4,
		ApprovedWithReview = 2,
		Disapproved = 64,
	}

	/// <summary>Codes of UrlRuleKeyInfo; each value is the number its int indexer finds the item by.</summary>
	public enum UrlRuleKey
	{
		Url = 0,
		RefferUrl = 1,
	}

	/// <summary>Codes of UserStatusInfo; each value is the number its int indexer finds the item by.</summary>
	/// <remarks>userStatus 列に同期と 002 の SQL (SqlBuilder UserStatus) が書く値。</remarks>
	public enum UserStatus
	{
		Active = 1,
		Paused = 2,
	}

	/// <summary>Codes of WebpageConditionTypeInfo; each value is the number its int indexer finds the item by.</summary>
	public enum WebpageConditionType
	{
		Url = 0,
		PageTitle = 1,
		PageContent = 2,
		CustomLabel = 3,
		AllPages = 4,
	}
}
