-- AccountDB: schema of the AccountDB database at version 9.13.0; the program builds AccountDB.sqlite from this script
-- (DatabaseTemplates), and DatabaseUpdater brings databases of older versions up to date.

CREATE TABLE Version (
    version TEXT NOT NULL
);
INSERT INTO Version (version) VALUES ('9.13.0');
CREATE TABLE AccountEntities (
    accountId LONG NOT NULL
  , accountName TEXT
  , accountType INT NOT NULL
  , accountStatus INT NOT NULL
  , deliveryStatus INT NOT NULL
  , amount LONG NOT NULL
  , limitChargeType INT NOT NULL
  , startDate TEXT
  , endDate TEXT
  , dlDate TEXT
  , status INT NOT NULL
  , trackingURL TEXT
  , PRIMARY KEY (accountId)
);

CREATE TABLE AccountSharedEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG not null
  , sharedListId LONG not null
  , sharedListName TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
);

CREATE TABLE AccountSharedEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , sharedListName TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
);

CREATE TABLE AccountSharedEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , sharedListName TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
);

-- deleteFlag: where the deep copy's positional insert writes it, before errorColumnInfo
CREATE TABLE AdGroupAdEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG NOT NULL
  , campaignId LONG NOT NULL
  , adGroupId LONG NOT NULL
  , adId LONG NOT NULL
  , adTrackId LONG
  , adName TEXT
  , userStatus INT
  , approvalStatus INT
  , type INT
  , url TEXT
  , displayUrl TEXT
  , headline TEXT
  , description1 TEXT
  , description2 TEXT
  , markupLanguages INT
  , mobileCarriers INT
  , devicePreference INT
  , disapprovalReasonCodes TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , appStore INT
  , appId TEXT
  , deleteFlag INT
  , errorColumnInfo INT
  , errorBit INT
  , advancedUrl TEXT
  , advancedMobileUrl TEXT
  , trackingUrl TEXT
  , customParameters TEXT
  , advanced INT
  , headline1 TEXT
  , headline2 TEXT
  , description TEXT
  , path1 TEXT
  , path2 TEXT
  , trademarkStatus INT
  , invalidedTrademarks TEXT
);

CREATE TABLE AdGroupAdEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , adId LONG
  , adTrackId LONG
  , adName TEXT
  , userStatus INT
  , approvalStatus INT
  , type INT
  , url TEXT
  , displayUrl TEXT
  , headline TEXT
  , description1 TEXT
  , description2 TEXT
  , markupLanguages INT
  , mobileCarriers INT
  , devicePreference INT
  , disapprovalReasonCodes TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , appStore INT
  , appId TEXT
  , errorColumnInfo INT
  , errorBit INT
  , advancedUrl TEXT
  , advancedMobileUrl TEXT
  , trackingUrl TEXT
  , customParameters TEXT
  , advanced INT
  , headline1 TEXT
  , headline2 TEXT
  , description TEXT
  , path1 TEXT
  , path2 TEXT
  , trademarkStatus INT
  , invalidedTrademarks TEXT
);

CREATE TABLE AdGroupAdEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , adId LONG
  , adTrackId LONG
  , adName TEXT
  , userStatus INT
  , approvalStatus INT
  , type INT
  , url TEXT
  , displayUrl TEXT
  , headline TEXT
  , description1 TEXT
  , description2 TEXT
  , markupLanguages INT
  , mobileCarriers INT
  , devicePreference INT
  , disapprovalReasonCodes TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , appStore INT
  , appId TEXT
  , errorColumnInfo INT
  , errorBit INT
  , advancedUrl TEXT
  , advancedMobileUrl TEXT
  , trackingUrl TEXT
  , customParameters TEXT
  , advanced INT
  , headline1 TEXT
  , headline2 TEXT
  , description TEXT
  , path1 TEXT
  , path2 TEXT
  , trademarkStatus INT
  , invalidedTrademarks TEXT
);

-- deleteFlag: where the deep copy's positional insert writes it, before errorColumnInfo
CREATE TABLE AdGroupCriterionEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , criterionId LONG
  , criterionUse INT
  , text TEXT
  , matchType INT
  , userStatus INT
  , approvalStatus INT
  , destinationUrl TEXT
  , biddingStrategyType INT
  , maxCpc LONG
  , bidSource INT
  , disapprovalReasonCodes TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , deleteFlag INT
  , errorColumnInfo INT
  , errorBit INT
  , criterionTrackId LONG
  , advancedUrl TEXT
  , advancedMobileUrl TEXT
  , trackingUrl TEXT
  , customParameters TEXT
  , advanced INT
  , reviewDestinationUrl TEXT
  , reviewAdvancedUrl TEXT
  , reviewAdvancedMobileUrl TEXT
  , reviewTrackingUrl TEXT
  , reviewCustomParameters TEXT
  , dlAdvanced INT
);

CREATE TABLE AdGroupCriterionEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , criterionId LONG
  , criterionUse INT
  , text TEXT
  , matchType INT
  , userStatus INT
  , approvalStatus INT
  , destinationUrl TEXT
  , biddingStrategyType INT
  , maxCpc LONG
  , bidSource INT
  , disapprovalReasonCodes TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT
  , errorBit INT
  , criterionTrackId LONG
  , advancedUrl TEXT
  , advancedMobileUrl TEXT
  , trackingUrl TEXT
  , customParameters TEXT
  , advanced INT
  , reviewDestinationUrl TEXT
  , reviewAdvancedUrl TEXT
  , reviewAdvancedMobileUrl TEXT
  , reviewTrackingUrl TEXT
  , reviewCustomParameters TEXT
  , dlAdvanced INT
);

CREATE TABLE AdGroupCriterionEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , criterionId LONG
  , criterionUse INT
  , text TEXT
  , matchType INT
  , userStatus INT
  , approvalStatus INT
  , destinationUrl TEXT
  , biddingStrategyType INT
  , maxCpc LONG
  , bidSource INT
  , disapprovalReasonCodes TEXT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT
  , errorBit INT
  , criterionTrackId LONG
  , advancedUrl TEXT
  , advancedMobileUrl TEXT
  , trackingUrl TEXT
  , customParameters TEXT
  , advanced INT
  , reviewDestinationUrl TEXT
  , reviewAdvancedUrl TEXT
  , reviewAdvancedMobileUrl TEXT
  , reviewTrackingUrl TEXT
  , reviewCustomParameters TEXT
  , dlAdvanced INT
);

-- deleteFlag: written by the bulk-entry builders' and the deep copy's ad group inserts, between type and errorColumnInfo; bidMultiplier a double, as the
-- ad group check reads it (and the DataSet types it); adServingOptimizationStatus defaults to 0 (最適化, inferred), as the entry dialog's INSERT
-- (SS07_2, DBAccess.AddAdGroupsViaForm) does not name it and the ad group check requires it
CREATE TABLE AdGroupEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , adGroupName TEXT
  , userStatus INT
  , biddingStrategyType INT
  , keywordMaxCpc LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , platformType INT
  , bidMultiplier DOUBLE
  , type INT
  , deleteFlag INT
  , errorColumnInfo INT
  , errorBit INT
  , adGroupTrackId LONG
  , trackingUrl TEXT
  , customParameters TEXT
  , urlApprovalStatus INT
  , disapprovalReasonCodes TEXT
  , biddingStrategyId LONG
  , dlBiddingStrategyType INT
  , reviewTrackingUrl TEXT
  , reviewCustomParameters TEXT
  , targetAll INT
  , tabletBidMultiplier INT
  , desktopBidMultiplier INT
  , adServingOptimizationStatus INT DEFAULT 0
);

CREATE TABLE AdGroupEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , adGroupName TEXT
  , userStatus INT
  , biddingStrategyType INT
  , keywordMaxCpc LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , platformType INT
  , bidMultiplier NUMERIC
  , type INT
  , errorColumnInfo INT
  , errorBit INT
  , adGroupTrackId LONG
  , trackingUrl TEXT
  , customParameters TEXT
  , urlApprovalStatus INT
  , disapprovalReasonCodes TEXT
  , biddingStrategyId LONG
  , dlBiddingStrategyType INT
  , reviewTrackingUrl TEXT
  , reviewCustomParameters TEXT
  , targetAll INT
  , tabletBidMultiplier INT
  , desktopBidMultiplier INT
  , adServingOptimizationStatus INT
);

CREATE TABLE AdGroupEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , adGroupName TEXT
  , userStatus INT
  , biddingStrategyType INT
  , keywordMaxCpc LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , platformType INT
  , bidMultiplier NUMERIC
  , type INT
  , errorColumnInfo INT
  , errorBit INT
  , adGroupTrackId LONG
  , trackingUrl TEXT
  , customParameters TEXT
  , urlApprovalStatus INT
  , disapprovalReasonCodes TEXT
  , biddingStrategyId LONG
  , dlBiddingStrategyType INT
  , reviewTrackingUrl TEXT
  , reviewCustomParameters TEXT
  , targetAll INT
  , tabletBidMultiplier INT
  , desktopBidMultiplier INT
  , adServingOptimizationStatus INT
);

CREATE TABLE BiddingStrategy (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG not null
  , biddingStrategyId LONG not null
  , biddingStrategyName TEXT
  , biddingStrategyType INT not null
  , targetPositionType INT
  , bidMultiplier INT
  , bidChangesForRaisesOnly INT
  , raiseBidWhenBudgetConstrained INT
  , raiseBidWhenLowQualityScore INT
  , targetRoas INT
  , targetCpa LONG
  , bidCeiling LONG
  , bidFloor LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT default 0
  , errorBit INT default 0
  , spendTarget LONG
);

CREATE TABLE CampaignCriterionEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG
  , campaignId LONG
  , criterionId LONG
  , adGroupId LONG
  , criterionUse INT
  , text TEXT
  , matchtype INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , deleteFlag INT
  , errorColumnInfo INT
  , errorBit INT
);

CREATE TABLE CampaignCriterionEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , criterionId LONG
  , adGroupId LONG
  , criterionUse INT
  , text TEXT
  , matchtype INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT
  , errorBit INT
);

CREATE TABLE CampaignCriterionEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , criterionId LONG
  , adGroupId LONG
  , criterionUse INT
  , text TEXT
  , matchtype INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT
  , errorBit INT
);

-- deleteFlag: where the deep copy's positional insert writes it, before errorColumnInfo
CREATE TABLE CampaignEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG NOT NULL
  , campaignId LONG NOT NULL
  , campaignName TEXT
  , userStatus INT
  , startDate TEXT
  , endDate TEXT
  , period INT
  , amount LONG
  , deliveryMethod INT
  , biddingStrategyType INT
  , bidCeiling INT
  , adServingOptimizationStatus INT
  , settings INT
  , positiveGeoTargetType INT
  , negativeGeoTargetType INT
  , optInBool INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , dlStartDate TEXT
  , servingStatus INT
  , dlEndDate TEXT
  , deleteFlag INT
  , errorColumnInfo INT
  , platformTargetId TEXT
  , bidMultiplier NUMERIC
  , networkTargetId TEXT
  , networkCoverageType INT
  , errorBit INT
  , campaignType INT
  , appStore INT
  , appId TEXT
  , campaignTrackId LONG
  , trackingUrl TEXT
  , customParameters TEXT
  , urlApprovalStatus INT
  , disapprovalReasonCodes TEXT
  , biddingStrategyId LONG
  , dlBiddingStrategyType INT
  , reviewTrackingUrl TEXT
  , reviewCustomParameters TEXT
  , tabletBidMultiplier INT
  , desktopBidMultiplier INT
  , targetAll INT
  , pageFeedIds TEXT
  , standardBidCeiling LONG
  , targetCpa LONG
  , targetRoas INT
);

CREATE TABLE CampaignEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , campaignName TEXT
  , userStatus INT
  , startDate TEXT
  , endDate TEXT
  , period INT
  , amount LONG
  , deliveryMethod INT
  , biddingStrategyType INT
  , bidCeiling INT
  , adServingOptimizationStatus INT
  , settings INT
  , positiveGeoTargetType INT
  , negativeGeoTargetType INT
  , optInBool INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , dlStartDate TEXT
  , servingStatus INT
  , dlEndDate TEXT
  , errorColumnInfo INT
  , platformTargetId TEXT
  , bidMultiplier NUMERIC
  , networkTargetId TEXT
  , networkCoverageType INT
  , errorBit INT
  , campaignType INT
  , appStore INT
  , appId TEXT
  , campaignTrackId LONG
  , trackingUrl TEXT
  , customParameters TEXT
  , urlApprovalStatus INT
  , disapprovalReasonCodes TEXT
  , biddingStrategyId LONG
  , dlBiddingStrategyType INT
  , reviewTrackingUrl TEXT
  , reviewCustomParameters TEXT
  , tabletBidMultiplier INT
  , desktopBidMultiplier INT
  , targetAll INT
  , pageFeedIds TEXT
  , standardBidCeiling LONG
  , targetCpa LONG
  , targetRoas INT
);

CREATE TABLE CampaignEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , campaignName TEXT
  , userStatus INT
  , startDate TEXT
  , endDate TEXT
  , period INT
  , amount LONG
  , deliveryMethod INT
  , biddingStrategyType INT
  , bidCeiling INT
  , adServingOptimizationStatus INT
  , settings INT
  , positiveGeoTargetType INT
  , negativeGeoTargetType INT
  , optInBool INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , dlStartDate TEXT
  , servingStatus INT
  , dlEndDate TEXT
  , errorColumnInfo INT
  , platformTargetId TEXT
  , bidMultiplier NUMERIC
  , networkTargetId TEXT
  , networkCoverageType INT
  , errorBit INT
  , campaignType INT
  , appStore INT
  , appId TEXT
  , campaignTrackId LONG
  , trackingUrl TEXT
  , customParameters TEXT
  , urlApprovalStatus INT
  , disapprovalReasonCodes TEXT
  , biddingStrategyId LONG
  , dlBiddingStrategyType INT
  , reviewTrackingUrl TEXT
  , reviewCustomParameters TEXT
  , tabletBidMultiplier INT
  , desktopBidMultiplier INT
  , targetAll INT
  , pageFeedIds TEXT
  , standardBidCeiling LONG
  , targetCpa LONG
  , targetRoas INT
);

CREATE TABLE CampaignSharedSetEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG not null
  , sharedListId LONG not null
  , campaignId LONG not null
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
);

CREATE TABLE CampaignSharedSetEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , campaignId LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
);

CREATE TABLE CampaignSharedSetEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , campaignId LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
);

-- deleteFlag: where the deep copy's positional insert writes it, before errorColumnInfo; the schedule columns and excluded
-- are text, as the location and schedule checks read them (as the DataSet types them)
CREATE TABLE CampaignTargetEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG
  , campaignId LONG
  , targetType INT
  , targetId LONG
  , dayOfWeek TEXT
  , startHour TEXT
  , startMinute TEXT
  , endHour TEXT
  , endMinute TEXT
  , excluded TEXT
  , provinceCode TEXT
  , networkCoverageType INT
  , platformName TEXT
  , bidMultiplier NUMERIC
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , deleteFlag INT
  , errorColumnInfo INT
  , targetingStatus INT
  , mutateFlg INT
  , responseTargetId LONG
  , errorBit INT
);

CREATE TABLE CampaignTargetEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , targetType INT
  , targetId LONG
  , dayOfWeek INT
  , startHour INT
  , startMinute INT
  , endHour INT
  , endMinute INT
  , excluded INT
  , provinceCode TEXT
  , networkCoverageType INT
  , platformName TEXT
  , bidMultiplier NUMERIC
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT
  , targetingStatus INT
  , mutateFlg INT
  , responseTargetId LONG
  , errorBit INT
);

CREATE TABLE CampaignTargetEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , accountId LONG
  , campaignId LONG
  , targetType INT
  , targetId LONG
  , dayOfWeek INT
  , startHour INT
  , startMinute INT
  , endHour INT
  , endMinute INT
  , excluded INT
  , provinceCode TEXT
  , networkCoverageType INT
  , platformName TEXT
  , bidMultiplier NUMERIC
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT
  , targetingStatus INT
  , mutateFlg INT
  , responseTargetId LONG
  , errorBit INT
);

CREATE TABLE ConversionTracker (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , totalNumConvertedClicks LONG
  , totalNumConversionEvents LONG
  , totalConversionValue LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT default 0
  , errorBit INT default 0
);

CREATE TABLE ErrorInfomation (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , component INT
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , adId LONG
  , criterionId LONG
  , colName TEXT
  , errorText TEXT
  , feedItemId LONG
  , targetType INT
  , targetId LONG
  , operationNo TEXT
  , componentRowId LONG
  , errorBit INT
  , targetListId LONG
  , sharedListId LONG
  , feedFolderId LONG
  , labelId LONG
);

CREATE TABLE FeedAssociations (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG not null
  , campaignId LONG not null
  , adGroupId LONG
  , feedItemId LONG not null
  , componentType INT not null
  , placeholderType INT
  , dlDate TEXT
  , shape INT not null
  , status INT not null
  , reflectedDate TEXT
  , errorColumnInfo INT default 0
  , devicePlatform INT
  , errorBit INT default 0
);

CREATE TABLE FeedAssociationsRedo (
    saveId INT
  , id INT
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , feedItemId LONG
  , componentType INT
  , placeholderType INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT
  , devicePlatform INT
  , errorBit INT
  , constraint FeedAssociationsRedo_PKC primary key (saveId,id)
);

CREATE TABLE FeedAssociationsUndo (
    saveId INT
  , id INT
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , feedItemId LONG
  , componentType INT
  , placeholderType INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT
  , devicePlatform INT
  , errorBit INT
  , constraint FeedAssociationsUndo_PKC primary key (saveId,id)
);

CREATE TABLE FeedFolder (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG not null
  , feedFolderId LONG not null
  , feedFolderName TEXT not null
  , feedAttributeId LONG not null
  , feedAttributeName TEXT
  , placeholderField INT not null
  , columnNo INT
  , shape INT not null
  , status INT not null
  , dlDate TEXT
  , reflectedDate TEXT
  , errorBit INT default 0
);

CREATE TABLE FeedItemAdCustomizer (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG not null
  , feedFolderId LONG not null
  , feedItemId LONG not null
  , approvalStatus INT
  , disapprovalReasonCodes TEXT
  , feedAttributeId1 LONG
  , feedAttributeValue1 TEXT
  , feedAttributeValue1Default TEXT
  , feedAttributeId2 LONG
  , feedAttributeValue2 TEXT
  , feedAttributeValue2Default TEXT
  , feedAttributeId3 LONG
  , feedAttributeValue3 TEXT
  , feedAttributeValue3Default TEXT
  , feedAttributeId4 LONG
  , feedAttributeValue4 TEXT
  , feedAttributeValue4Default TEXT
  , feedAttributeId5 LONG
  , feedAttributeValue5 TEXT
  , feedAttributeValue5Default TEXT
  , feedAttributeId6 LONG
  , feedAttributeValue6 TEXT
  , feedAttributeValue6Default TEXT
  , feedAttributeId7 LONG
  , feedAttributeValue7 TEXT
  , feedAttributeValue7Default TEXT
  , feedAttributeId8 LONG
  , feedAttributeValue8 TEXT
  , feedAttributeValue8Default TEXT
  , feedAttributeId9 LONG
  , feedAttributeValue9 TEXT
  , feedAttributeValue9Default TEXT
  , feedAttributeId10 LONG
  , feedAttributeValue10 TEXT
  , feedAttributeValue10Default TEXT
  , feedAttributeId11 LONG
  , feedAttributeValue11 TEXT
  , feedAttributeValue11Default TEXT
  , feedAttributeId12 LONG
  , feedAttributeValue12 TEXT
  , feedAttributeValue12Default TEXT
  , feedAttributeId13 LONG
  , feedAttributeValue13 TEXT
  , feedAttributeValue13Default TEXT
  , feedAttributeId14 LONG
  , feedAttributeValue14 TEXT
  , feedAttributeValue14Default TEXT
  , feedAttributeId15 LONG
  , feedAttributeValue15 TEXT
  , feedAttributeValue15Default TEXT
  , feedAttributeId16 LONG
  , feedAttributeValue16 TEXT
  , feedAttributeValue16Default TEXT
  , feedAttributeId17 LONG
  , feedAttributeValue17 TEXT
  , feedAttributeValue17Default TEXT
  , feedAttributeId18 LONG
  , feedAttributeValue18 TEXT
  , feedAttributeValue18Default TEXT
  , feedAttributeId19 LONG
  , feedAttributeValue19 TEXT
  , feedAttributeValue19Default TEXT
  , feedAttributeId20 LONG
  , feedAttributeValue20 TEXT
  , feedAttributeValue20Default TEXT
  , startDate TEXT
  , endDate TEXT
  , scheduling TEXT
  , targetingCampaignId LONG
  , targetingAdGroupId LONG
  , targetingKeywordId LONG
  , targetingKeywordText TEXT
  , matchType INT
  , shape INT not null
  , status INT not null
  , dlDate TEXT
  , reflectedDate TEXT
  , dlStartDate TEXT
  , dlEndDate TEXT
  , errorBit INT default 0
  , feedItemTrackId LONG
  , provinceCode TEXT
  , geoTargetingRestriction INT
);

CREATE TABLE FeedItemEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , feedItemId LONG NOT NULL
  , accountId LONG NOT NULL
  , approvalStatus INT
  , disapprovalReasonCodes TEXT
  , placeholderType INT
  , feedAttributeTextValue TEXT
  , feedAttributeUrlValue TEXT
  , feedAttributePhoneValue TEXT
  , devicePreference INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT
  , startDate TEXT
  , endDate TEXT
  , scheduling TEXT
  , dlStartDate TEXT
  , dlEndDate TEXT
  , errorBit INT
  , feedItemTrackId LONG
  , feedAttributeAdvancedUrlValue TEXT
  , feedAttributeAdvancedMobileUrlValue TEXT
  , feedAttributeTrackingUrlValue TEXT
  , customParameters TEXT
  , advanced INT
  , reviewFeedAttributeTextValue TEXT
  , reviewFeedAttributeUrlValue TEXT
  , reviewFeedAttributeAdvancedUrlValue TEXT
  , reviewFeedAttributeAdvancedMobileUrlValue TEXT
  , reviewFeedAttributeTrackingUrlValue TEXT
  , reviewCustomParameters TEXT
  , reviewFeedAttributePhoneValue TEXT
  , feedAttributeStructuredSnippetHeader TEXT
  , feedAttributeStructuredSnippetValues TEXT
  , reviewFeedAttributeStructuredSnippetHeader TEXT
  , reviewFeedAttributeStructuredSnippetValues TEXT
  , trademarkStatus INT
  , invalidedTrademarks TEXT
);

CREATE TABLE FeedItemEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , feedItemId LONG
  , accountId LONG
  , approvalStatus INT
  , disapprovalReasonCodes TEXT
  , placeholderType INT
  , feedAttributeTextValue TEXT
  , feedAttributeUrlValue TEXT
  , feedAttributePhoneValue TEXT
  , devicePreference INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT
  , startDate TEXT
  , endDate TEXT
  , scheduling TEXT
  , dlStartDate TEXT
  , dlEndDate TEXT
  , errorBit INT
  , feedItemTrackId LONG
  , feedAttributeAdvancedUrlValue TEXT
  , feedAttributeAdvancedMobileUrlValue TEXT
  , feedAttributeTrackingUrlValue TEXT
  , customParameters TEXT
  , advanced INT
  , reviewFeedAttributeTextValue TEXT
  , reviewFeedAttributeUrlValue TEXT
  , reviewFeedAttributeAdvancedUrlValue TEXT
  , reviewFeedAttributeAdvancedMobileUrlValue TEXT
  , reviewFeedAttributeTrackingUrlValue TEXT
  , reviewCustomParameters TEXT
  , reviewFeedAttributePhoneValue TEXT
  , feedAttributeStructuredSnippetHeader TEXT
  , feedAttributeStructuredSnippetValues TEXT
  , reviewFeedAttributeStructuredSnippetHeader TEXT
  , reviewFeedAttributeStructuredSnippetValues TEXT
  , trademarkStatus INT
  , invalidedTrademarks TEXT
);

CREATE TABLE FeedItemEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id LONG NOT NULL
  , feedItemId LONG
  , accountId LONG
  , approvalStatus INT
  , disapprovalReasonCodes TEXT
  , placeholderType INT
  , feedAttributeTextValue TEXT
  , feedAttributeUrlValue TEXT
  , feedAttributePhoneValue TEXT
  , devicePreference INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorColumnInfo INT
  , startDate TEXT
  , endDate TEXT
  , scheduling TEXT
  , dlStartDate TEXT
  , dlEndDate TEXT
  , errorBit INT
  , feedItemTrackId LONG
  , feedAttributeAdvancedUrlValue TEXT
  , feedAttributeAdvancedMobileUrlValue TEXT
  , feedAttributeTrackingUrlValue TEXT
  , customParameters TEXT
  , advanced INT
  , reviewFeedAttributeTextValue TEXT
  , reviewFeedAttributeUrlValue TEXT
  , reviewFeedAttributeAdvancedUrlValue TEXT
  , reviewFeedAttributeAdvancedMobileUrlValue TEXT
  , reviewFeedAttributeTrackingUrlValue TEXT
  , reviewCustomParameters TEXT
  , reviewFeedAttributePhoneValue TEXT
  , feedAttributeStructuredSnippetHeader TEXT
  , feedAttributeStructuredSnippetValues TEXT
  , reviewFeedAttributeStructuredSnippetHeader TEXT
  , reviewFeedAttributeStructuredSnippetValues TEXT
  , trademarkStatus INT
  , invalidedTrademarks TEXT
);

CREATE TABLE LabelAssociations (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , componentType INT NOT NULL
  , entityId LONG NOT NULL
  , labelId LONG NOT NULL
  , shape INT
  , status INT
  , errorBit INT DEFAULT 0
  , dlDate TEXT
  , reflectedDate TEXT
);

CREATE TABLE LabelAssociationsRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT NOT NULL
  , componentType INT NOT NULL
  , entityId LONG NOT NULL
  , labelId LONG NOT NULL
  , shape INT
  , status INT
  , errorBit INT DEFAULT 0
  , dlDate TEXT
  , reflectedDate TEXT
);

CREATE TABLE LabelAssociationsUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT NOT NULL
  , componentType INT NOT NULL
  , entityId LONG NOT NULL
  , labelId LONG NOT NULL
  , shape INT
  , status INT
  , errorBit INT DEFAULT 0
  , dlDate TEXT
  , reflectedDate TEXT
);

CREATE TABLE LabelEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG NOT NULL
  , labelId LONG NOT NULL
  , labelName TEXT NOT NULL
  , labelColor TEXT
  , labelDescription TEXT NOT NULL
  , labeledCampaign LONG
  , labeledAdGroup LONG
  , labeledAdGroupAd LONG
  , labeledAdGroupCriterion LONG
  , shape INT
  , status INT
  , errorBit INT DEFAULT 0
  , dlDate TEXT
  , reflectedDate TEXT
);

CREATE TABLE LabelEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT NOT NULL
  , accountId LONG NOT NULL
  , labelId LONG
  , labelName TEXT NOT NULL
  , labelColor TEXT
  , labelDescription TEXT NOT NULL
  , shape INT
  , status INT
  , errorBit INT DEFAULT 0
  , dlDate TEXT
  , reflectedDate TEXT
);

CREATE TABLE LabelEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT NOT NULL
  , accountId LONG NOT NULL
  , labelId LONG
  , labelName TEXT NOT NULL
  , labelColor TEXT
  , labelDescription TEXT NOT NULL
  , shape INT
  , status INT
  , errorBit INT DEFAULT 0
  , dlDate TEXT
  , reflectedDate TEXT
);

CREATE TABLE PageFeedAssociations (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG NOT NULL
  , campaignId LONG
  , adGroupId LONG
  , criterionId LONG
  , componentType INT NOT NULL
  , excluded INT
  , userStatus INT
  , maxCpc LONG DEFAULT 0
  , operand1 INT
  , argument1 TEXT
  , operand2 INT
  , argument2 TEXT
  , operand3 INT
  , argument3 TEXT
  , criterionTrackId LONG
  , shape INT
  , status INT
  , errorBit INT DEFAULT 0
  , dlDate TEXT
  , reflectedDate TEXT
  , errorColumnInfo INT DEFAULT 0
);

CREATE TABLE PageFeedAssociationsRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT NOT NULL
  , accountId LONG NOT NULL
  , campaignId LONG
  , adGroupId LONG
  , criterionId LONG
  , componentType INT NOT NULL
  , excluded INT
  , userStatus INT
  , maxCpc LONG DEFAULT 0
  , operand1 INT
  , argument1 TEXT
  , operand2 INT
  , argument2 TEXT
  , operand3 INT
  , argument3 TEXT
  , criterionTrackId LONG
  , shape INT
  , status INT
  , errorBit INT
  , dlDate TEXT
  , reflectedDate TEXT
  , errorColumnInfo INT DEFAULT 0
);

CREATE TABLE PageFeedAssociationsUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT NOT NULL
  , accountId LONG NOT NULL
  , campaignId LONG
  , adGroupId LONG
  , criterionId LONG
  , componentType INT NOT NULL
  , excluded INT
  , userStatus INT
  , maxCpc LONG DEFAULT 0
  , operand1 INT
  , argument1 TEXT
  , operand2 INT
  , argument2 TEXT
  , operand3 INT
  , argument3 TEXT
  , criterionTrackId LONG
  , shape INT
  , status INT
  , errorBit INT
  , dlDate TEXT
  , reflectedDate TEXT
  , errorColumnInfo INT DEFAULT 0
);

CREATE TABLE PageFeedEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG NOT NULL
  , pageFeedId LONG NOT NULL
  , pageFeedName TEXT
  , representativeUrl TEXT
  , approvalStatus INT
  , disapprovalReasonCodes TEXT
  , entityCount INT
  , approvedCount INT
  , approvedWithReviewCount INT
  , reviewCount INT
  , preDisapprovedCount INT
  , postDisapprovedCount INT
  , pageFeedTrackId LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT DEFAULT 0
  , errorColumnInfo INT DEFAULT 0
);

CREATE TABLE PageFeedEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT NOT NULL
  , accountId LONG
  , pageFeedId LONG
  , pageFeedName TEXT
  , representativeUrl TEXT
  , approvalStatus INT
  , disapprovalReasonCodes TEXT
  , entityCount INT
  , approvedCount INT
  , approvedWithReviewCount INT
  , reviewCount INT
  , preDisapprovedCount INT
  , postDisapprovedCount INT
  , pageFeedTrackId LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT DEFAULT 0
  , errorColumnInfo INT DEFAULT 0
);

CREATE TABLE PageFeedEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT NOT NULL
  , accountId LONG
  , pageFeedId LONG
  , pageFeedName TEXT
  , representativeUrl TEXT
  , approvalStatus INT
  , disapprovalReasonCodes TEXT
  , entityCount INT
  , approvedCount INT
  , approvedWithReviewCount INT
  , reviewCount INT
  , preDisapprovedCount INT
  , postDisapprovedCount INT
  , pageFeedTrackId LONG
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT DEFAULT 0
  , errorColumnInfo INT DEFAULT 0
);

CREATE TABLE RetargetingListAssociations (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG not null
  , campaignId LONG
  , adGroupId LONG
  , targetListId LONG
  , componentType INT not null
  , excluded INT
  , bidMultiplier LONG
  , targetAll INT
  , shape INT
  , status INT
  , errorBit INT
  , dlDate TEXT
  , reflectedDate TEXT
  , owner INT
  , retargetingTrackId LONG
);

CREATE TABLE RetargetingListAssociationsRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT not null
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , targetListId LONG
  , componentType INT
  , excluded INT
  , bidMultiplier LONG
  , targetAll INT
  , shape INT
  , status INT
  , errorBit INT
  , dlDate TEXT
  , reflectedDate TEXT
  , owner INT
  , retargetingTrackId LONG
);

CREATE TABLE RetargetingListAssociationsUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT not null
  , accountId LONG
  , campaignId LONG
  , adGroupId LONG
  , targetListId LONG
  , componentType INT
  , excluded INT
  , bidMultiplier LONG
  , targetAll INT
  , shape INT
  , status INT
  , errorBit INT
  , dlDate TEXT
  , reflectedDate TEXT
  , owner INT
  , retargetingTrackId LONG
);

CREATE TABLE RetargetingListEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG not null
  , agreeDate TEXT
  , reviewStatus INT
  , reviewRequestDate TEXT
  , targetListId LONG not null
  , targetListType INT not null
  , targetListName TEXT
  , targetListDescription TEXT
  , reachStorageStatus INT
  , reachStorageSpan LONG
  , reach LONG
  , snippet TEXT
  , isAllVisitor INT
  , isDateSpecific INT
  , startDate TEXT
  , endDate TEXT
  , dlStartDate TEXT
  , dlEndDate TEXT
  , shape INT
  , status INT
  , errorBit INT default 0
  , dlDate TEXT
  , reflectedDate TEXT
  , targetListTrackId LONG
  , owner INT DEFAULT 0
  , closingReason INT
);

CREATE TABLE RetargetingListEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT not null
  , accountId LONG
  , agreeDate TEXT
  , reviewStatus INT
  , reviewRequestDate TEXT
  , targetListId LONG
  , targetListType INT
  , targetListName TEXT
  , targetListDescription TEXT
  , reachStorageStatus INT
  , reachStorageSpan LONG
  , reach LONG
  , snippet TEXT
  , isAllVisitor INT
  , isDateSpecific INT
  , startDate TEXT
  , endDate TEXT
  , dlStartDate TEXT
  , dlEndDate TEXT
  , shape INT
  , status INT
  , errorBit INT
  , dlDate TEXT
  , reflectedDate TEXT
  , targetListTrackId LONG
  , owner INT
  , closingReason INT
);

CREATE TABLE RetargetingListEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT not null
  , accountId LONG
  , agreeDate TEXT
  , reviewStatus INT
  , reviewRequestDate TEXT
  , targetListId LONG
  , targetListType INT
  , targetListName TEXT
  , targetListDescription TEXT
  , reachStorageStatus INT
  , reachStorageSpan LONG
  , reach LONG
  , snippet TEXT
  , isAllVisitor INT
  , isDateSpecific INT
  , startDate TEXT
  , endDate TEXT
  , dlStartDate TEXT
  , dlEndDate TEXT
  , shape INT
  , status INT
  , errorBit INT
  , dlDate TEXT
  , reflectedDate TEXT
  , targetListTrackId LONG
  , owner INT
  , closingReason INT
);

CREATE TABLE RetargetingListLogicalGroup (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , parentRowId INT not null
  , targetListId LONG not null
  , logicalGroupId LONG not null
  , logicalCondition INT
  , combinedTargetListId LONG not null
);

CREATE TABLE RetargetingListLogicalGroupRedo (
    saveId INT not null
  , id INT not null
  , parentRowId INT not null
  , targetListId LONG
  , logicalGroupId LONG
  , logicalCondition INT
  , combinedTargetListId LONG
);

CREATE TABLE RetargetingListLogicalGroupUndo (
    saveId INT not null
  , id INT not null
  , parentRowId INT not null
  , targetListId LONG
  , logicalGroupId LONG
  , logicalCondition INT
  , combinedTargetListId LONG
);

CREATE TABLE RetargetingListRuleGroup (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , parentRowId INT not null
  , targetListId LONG not null
  , ruleGroupId LONG not null
  , urlKey INT
  , ruleType INT
  , ruleOperator INT
  , ruleValue TEXT
  , textKey TEXT
);

CREATE TABLE RetargetingListRuleGroupRedo (
    saveId INT not null
  , id INT not null
  , parentRowId INT not null
  , targetListId LONG
  , ruleGroupId LONG
  , urlKey INT
  , ruleType INT
  , ruleOperator INT
  , ruleValue TEXT
  , textKey TEXT
);

CREATE TABLE RetargetingListRuleGroupUndo (
    saveId INT not null
  , id INT not null
  , parentRowId INT not null
  , targetListId LONG
  , ruleGroupId LONG
  , urlKey INT
  , ruleType INT
  , ruleOperator INT
  , ruleValue TEXT
  , textKey TEXT
);

CREATE TABLE SharedCriterionEntities (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG not null
  , sharedListId LONG not null
  , criterionId LONG not null
  , text TEXT
  , matchType INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
);

CREATE TABLE SharedCriterionEntitiesRedo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , criterionId LONG
  , text TEXT
  , matchType INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
);

CREATE TABLE SharedCriterionEntitiesUndo (
    saveId INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , id INT not null
  , accountId LONG
  , sharedListId LONG
  , criterionId LONG
  , text TEXT
  , matchType INT
  , dlDate TEXT
  , shape INT
  , status INT
  , reflectedDate TEXT
  , errorBit INT default 0
);
-- id: the bulk-entry campaign builder's step 5 deletes the status rows of removed new campaigns by id (inferred)
-- ON CONFLICT REPLACE: a removed new campaign's status row stays, and the next new campaign takes its id again (inferred)
CREATE TABLE CampaignEntitiesStatus (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG NOT NULL
  , campaignId LONG NOT NULL
  , maxStatus INT DEFAULT 0 NOT NULL
  , belongsCampaignStatus INT DEFAULT 0 NOT NULL
  , belongsAdGroupStatus INT DEFAULT 0 NOT NULL
  , lowerAdGroupCount INT DEFAULT 0 NOT NULL
  , belongsCampaignCriterionStatus INT DEFAULT 0 NOT NULL
  , lowerCampaignCriterionCount INT DEFAULT 0 NOT NULL
  , belongsCampaignTargetStatus INT DEFAULT 0 NOT NULL
  , lowerCampaignTargetCount INT DEFAULT 0 NOT NULL
  , belongsCampaignAdOptionStatus INT DEFAULT 0 NOT NULL
  , lowerCampaignAdOptionCount INT DEFAULT 0 NOT NULL
  , belongsAdGroupAdOptionStatus INT DEFAULT 0 NOT NULL
  , belongsAdGroupAdTargetStatus INT DEFAULT 0 NOT NULL
  , belongsAdStatus INT DEFAULT 0 NOT NULL
  , belongsCriterionStatus INT DEFAULT 0 NOT NULL
  , belongsAdOptionStatus INT DEFAULT 0 NOT NULL
  , belongsFeedItemStatus INT DEFAULT 0 NOT NULL
  , UNIQUE (accountId, campaignId) ON CONFLICT REPLACE
);

-- id: the bulk-entry campaign builder's step 5 deletes the status rows of removed new campaigns by id (inferred)
-- ON CONFLICT REPLACE: undo and redo of an ad group edit insert its status row again (EditType INSERT), which replaces the old one (inferred)
CREATE TABLE AdGroupEntitiesStatus (
    id INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL
  , accountId LONG NOT NULL
  , campaignId LONG NOT NULL
  , adGroupId LONG NOT NULL
  , maxStatus INT DEFAULT 0 NOT NULL
  , belongsAdGroupStatus INT DEFAULT 0 NOT NULL
  , belongsAdStatus INT DEFAULT 0 NOT NULL
  , lowerAdCount INT DEFAULT 0 NOT NULL
  , belongsCriterionStatus INT DEFAULT 0 NOT NULL
  , lowerCriterionCount INT DEFAULT 0 NOT NULL
  , belongsAdGroupAdOptionStatus INT DEFAULT 0 NOT NULL
  , lowerAdGroupAdOptionCount INT DEFAULT 0 NOT NULL
  , belongsAdGroupAdTargetStatus INT DEFAULT 0 NOT NULL
  , lowerAdGroupAdTargetCount INT DEFAULT 0 NOT NULL
  , belongsCampaignCriterionStatus INT DEFAULT 0 NOT NULL
  , lowerCampaignCriterionCount INT DEFAULT 0 NOT NULL
  , belongsCampaignTargetStatus INT DEFAULT 0 NOT NULL
  , lowerCampaignTargetCount INT DEFAULT 0 NOT NULL
  , belongsCampaignAdOptionStatus INT DEFAULT 0 NOT NULL
  , lowerCampaignAdOptionCount INT DEFAULT 0 NOT NULL
  , lowerAdGroupCount INT DEFAULT 0 NOT NULL
  , UNIQUE (accountId, campaignId, adGroupId) ON CONFLICT REPLACE
);

CREATE TABLE DefaultAdGroup (
  id INTEGER PRIMARY KEY AUTOINCREMENT not null
  , accountId LONG not null
  , campaignId LONG not null
  , adGroupId LONG not null
  , adGroupName TEXT
  , userStatus INT
  , biddingStrategyType INT
  , keywordMaxCpc LONG
  , dlDate TEXT
  , reflectedDate TEXT
  , platformType INT
  , bidMultiplier REAL
  , type INT
  , adGroupTrackId LONG
  , trackingUrl TEXT
  , customParameters TEXT
  , urlApprovalStatus INT
  , disapprovalReasonCodes TEXT
  , biddingStrategyId LONG
  , dlBiddingStrategyType INT
  , reviewTrackingUrl TEXT
  , reviewCustomParameters TEXT
  , targetAll INT
  , tabletBidMultiplier INT
  , desktopBidMultiplier INT
  , adServingOptimizationStatus INT
);

CREATE TABLE CampaignBidMultiplierBeforeEntities (
campaignId LONG not null,
bidMultiplier DECIMAL,
tabletBidMultiplier INT,
desktopBidMultiplier INT,
constraint CampaignBidMultiplierBeforeEntities_PKC primary key (campaignId)
);

CREATE TABLE AdGroupBidMultiplierBeforeEntities (
campaignId LONG not null,
adGroupId LONG not null,
bidMultiplier REAL,
tabletBidMultiplier INT,
desktopBidMultiplier INT,
constraint AdGroupBidMultiplierBeforeEntities_PKC primary key (adGroupId)
);

-- Views the grids query (SqlBuilder), as 016's DatabaseUtility creates them in its upgrades.
-- 重複対象外キーワードビュー
create view DuplicationNegativeKeywordView as 
SELECT
  text as DuplicationKeyword, 
  COUNT(*) cnt
FROM CampaignCriterionEntities
GROUP BY text
HAVING cnt > 1
;

-- 重複キーワードビュー
create view DuplicationKeywordView as 
SELECT
  text as DuplicationKeyword, 
  COUNT(*) cnt
FROM AdGroupCriterionEntities
GROUP BY text
HAVING cnt > 1
;

-- 共有対象外キーワード明細数
create view SharedCriterionCountView as 
SELECT COUNT(*) listingKeywordCount ,sharedListId
FROM SharedCriterionEntities
GROUP BY sharedListId;
CREATE VIEW IF NOT EXISTS DynamicAdsListView as 
SELECT 
  MAIN_FF.[id],
  MAIN_FF.[feedFolderId],
  MAIN_FF.[feedFolderName],
  MAIN_FF.[shape],
  MAIN_FF.[status],
  MAIN_FF.[dlDate],
  MAIN_FF.[reflectedDate],
  MAIN_FF.[errorBit],
  F01.[ColName] AS ColName01,
  F02.[ColName] AS ColName02,
  F03.[ColName] AS ColName03,
  F04.[ColName] AS ColName04,
  F05.[ColName] AS ColName05,
  F06.[ColName] AS ColName06,
  F07.[ColName] AS ColName07,
  F08.[ColName] AS ColName08,
  F09.[ColName] AS ColName09,
  F10.[ColName] AS ColName10,
  F11.[ColName] AS ColName11,
  F12.[ColName] AS ColName12,
  F13.[ColName] AS ColName13,
  F14.[ColName] AS ColName14,
  F15.[ColName] AS ColName15,
  F16.[ColName] AS ColName16,
  F17.[ColName] AS ColName17,
  F18.[ColName] AS ColName18,
  F19.[ColName] AS ColName19,
  F20.[ColName] AS ColName20
FROM
(	SELECT 
	MIN([FeedFolder].[id]) AS [id],
	[FeedFolder].[feedFolderId] AS [feedFolderId],
	[FeedFolder].[feedFolderName] AS [feedFolderName],
	MAX([FeedFolder].[shape]) AS [shape],
	MAX([FeedFolder].[status]) AS [status],
	MAX([FeedFolder].[dlDate]) AS [dlDate],
	MAX([FeedFolder].[reflectedDate]) AS [reflectedDate],
	MAX([FeedFolder].[errorBit]) AS [errorBit]
	FROM [FeedFolder]
	GROUP BY 
	[FeedFolder].[feedFolderId],
	[FeedFolder].[feedFolderName]
) MAIN_FF 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 1  GROUP BY [feedFolderId]) F01 ON MAIN_FF.[feedFolderId] = F01.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 2  GROUP BY [feedFolderId]) F02 ON MAIN_FF.[feedFolderId] = F02.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 3  GROUP BY [feedFolderId]) F03 ON MAIN_FF.[feedFolderId] = F03.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 4  GROUP BY [feedFolderId]) F04 ON MAIN_FF.[feedFolderId] = F04.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 5  GROUP BY [feedFolderId]) F05 ON MAIN_FF.[feedFolderId] = F05.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 6  GROUP BY [feedFolderId]) F06 ON MAIN_FF.[feedFolderId] = F06.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 7  GROUP BY [feedFolderId]) F07 ON MAIN_FF.[feedFolderId] = F07.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 8  GROUP BY [feedFolderId]) F08 ON MAIN_FF.[feedFolderId] = F08.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 9  GROUP BY [feedFolderId]) F09 ON MAIN_FF.[feedFolderId] = F09.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 10 GROUP BY [feedFolderId]) F10 ON MAIN_FF.[feedFolderId] = F10.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 11 GROUP BY [feedFolderId]) F11 ON MAIN_FF.[feedFolderId] = F11.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 12 GROUP BY [feedFolderId]) F12 ON MAIN_FF.[feedFolderId] = F12.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 13 GROUP BY [feedFolderId]) F13 ON MAIN_FF.[feedFolderId] = F13.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 14 GROUP BY [feedFolderId]) F14 ON MAIN_FF.[feedFolderId] = F14.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 15 GROUP BY [feedFolderId]) F15 ON MAIN_FF.[feedFolderId] = F15.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 16 GROUP BY [feedFolderId]) F16 ON MAIN_FF.[feedFolderId] = F16.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 17 GROUP BY [feedFolderId]) F17 ON MAIN_FF.[feedFolderId] = F17.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 18 GROUP BY [feedFolderId]) F18 ON MAIN_FF.[feedFolderId] = F18.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 19 GROUP BY [feedFolderId]) F19 ON MAIN_FF.[feedFolderId] = F19.[feedFolderId] 
	LEFT JOIN (SELECT DISTINCT [feedFolderId], [feedAttributeName] AS ColName FROM [FeedFolder] WHERE [columnNo] = 20 GROUP BY [feedFolderId]) F20 ON MAIN_FF.[feedFolderId] = F20.[feedFolderId]
