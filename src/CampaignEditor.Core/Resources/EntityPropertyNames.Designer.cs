namespace CampaignEditor.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class EntityPropertyNames
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal EntityPropertyNames()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CampaignEditor.Resources.EntityPropertyNames", typeof(EntityPropertyNames).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string SponsoredSearch_Account_AccountId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_AccountId", resourceCulture);
            }
        }

        public static string SponsoredSearch_Account_AccountName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_AccountName", resourceCulture);
            }
        }

        public static string SponsoredSearch_Account_AccountStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_AccountStatus", resourceCulture);
            }
        }

        public static string SponsoredSearch_Account_AccountType
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_AccountType", resourceCulture);
            }
        }

        public static string SponsoredSearch_Account_Amount
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_Amount", resourceCulture);
            }
        }

        public static string SponsoredSearch_Account_DeliveryStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_DeliveryStatus", resourceCulture);
            }
        }

        public static string SponsoredSearch_Account_DlDate
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_DlDate", resourceCulture);
            }
        }

        public static string SponsoredSearch_Account_EndDate
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_EndDate", resourceCulture);
            }
        }

        public static string SponsoredSearch_Account_LimitChargeType
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_LimitChargeType", resourceCulture);
            }
        }

        public static string SponsoredSearch_Account_StartDate
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_StartDate", resourceCulture);
            }
        }

        public static string SponsoredSearch_Account_Status
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_Status", resourceCulture);
            }
        }

        public static string SponsoredSearch_Account_TrackingURL
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_Account_TrackingURL", resourceCulture);
            }
        }

        public static string SponsoredSearch_AccountShared
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AccountShared", resourceCulture);
            }
        }

        public static string SponsoredSearch_AccountShared_AccountId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AccountShared_AccountId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AccountShared_DlDate
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AccountShared_DlDate", resourceCulture);
            }
        }

        public static string SponsoredSearch_AccountShared_ErrorBit
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AccountShared_ErrorBit", resourceCulture);
            }
        }

        public static string SponsoredSearch_AccountShared_Id
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AccountShared_Id", resourceCulture);
            }
        }

        public static string SponsoredSearch_AccountShared_ReflectedDate
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AccountShared_ReflectedDate", resourceCulture);
            }
        }

        public static string SponsoredSearch_AccountShared_Shape
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AccountShared_Shape", resourceCulture);
            }
        }

        public static string SponsoredSearch_AccountShared_SharedListId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AccountShared_SharedListId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AccountShared_SharedListName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AccountShared_SharedListName", resourceCulture);
            }
        }

        public static string SponsoredSearch_AccountShared_Status
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AccountShared_Status", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_AccountId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AccountId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_AdGroupId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdGroupId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_AdGroupName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdGroupName", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_AdGroupTrackId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdGroupTrackId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_AdServingOptimizationStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AdServingOptimizationStatus", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_Amount
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_Amount", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_AppId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AppId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_AppStore
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_AppStore", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_BidMultiplier
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_BidMultiplier", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_CampaignId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_CampaignId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_CampaignName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_CampaignName", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_CampaignTrackId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_CampaignTrackId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_CampaignType
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_CampaignType", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_CustomParameters
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_CustomParameters", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_DeleteFlag
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_DeleteFlag", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_DesktopBidMultiplier
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_DesktopBidMultiplier", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_DisapprovalReasonCodes
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_DisapprovalReasonCodes", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_DlDate
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_DlDate", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_ErrorBit
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_ErrorBit", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_ErrorColumnInfo
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_ErrorColumnInfo", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_Id
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_Id", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_KeywordMaxCpc
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_KeywordMaxCpc", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_LabelName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_LabelName", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_PlatformType
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_PlatformType", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_ReflectedDate
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_ReflectedDate", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_ReviewCustomParameters
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_ReviewCustomParameters", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_ReviewTrackingUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_ReviewTrackingUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_Shape
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_Shape", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_Status
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_Status", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_TabletBidMultiplier
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_TabletBidMultiplier", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_TargetAll
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_TargetAll", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_TrackingUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_TrackingUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_Type
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_Type", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_UrlApprovalStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_UrlApprovalStatus", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroup_UserStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroup_UserStatus", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_AccountId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_AccountId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_AdGroupId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_AdGroupId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_AdGroupName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_AdGroupName", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_AdGroupTrackId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_AdGroupTrackId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_AdId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_AdId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_AdName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_AdName", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_AdTrackId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_AdTrackId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Advanced
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Advanced", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_AdvancedMobileUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_AdvancedMobileUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_AdvancedUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_AdvancedUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_AppId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_AppId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_ApprovalStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_ApprovalStatus", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_AppStore
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_AppStore", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_CampaignId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_CampaignId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_CampaignName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_CampaignName", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_CampaignTrackId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_CampaignTrackId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_CustomParameters
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_CustomParameters", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_DeleteFlag
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_DeleteFlag", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Description
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Description", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Description1
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Description1", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Description2
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Description2", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_DevicePreference
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_DevicePreference", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_DisapprovalReasonCodes
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_DisapprovalReasonCodes", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_DisplayUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_DisplayUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_DlDate
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_DlDate", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_ErrorBit
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_ErrorBit", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_ErrorColumnInfo
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_ErrorColumnInfo", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Headline
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Headline", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Headline1
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Headline1", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Headline2
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Headline2", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Id
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Id", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_InvalidedTrademarks
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_InvalidedTrademarks", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_LabelName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_LabelName", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_MarkupLanguages
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_MarkupLanguages", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_MobileCarriers
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_MobileCarriers", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Path1
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Path1", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Path2
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Path2", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_ReflectedDate
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_ReflectedDate", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Shape
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Shape", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Status
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Status", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_TrackingUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_TrackingUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_TrademarkStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_TrademarkStatus", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Type
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Type", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_Url
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_Url", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupAd_UserStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupAd_UserStatus", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupBidMultiplierBefore_AdGroupId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupBidMultiplierBefore_AdGroupId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupBidMultiplierBefore_BidMultiplier
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupBidMultiplierBefore_BidMultiplier", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupBidMultiplierBefore_CampaignId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupBidMultiplierBefore_CampaignId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupBidMultiplierBefore_DesktopBidMultiplier
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupBidMultiplierBefore_DesktopBidMultiplier", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupBidMultiplierBefore_TabletBidMultiplier
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupBidMultiplierBefore_TabletBidMultiplier", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_AccountId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_AccountId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_AdGroupId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_AdGroupId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_AdGroupName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_AdGroupName", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_AdGroupTrackId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_AdGroupTrackId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_Advanced
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Advanced", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_AdvancedMobileUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_AdvancedMobileUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_AdvancedUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_AdvancedUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_ApprovalStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_ApprovalStatus", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_BidSource
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_BidSource", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_CampaignId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_CampaignId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_CampaignName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_CampaignName", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_CampaignTrackId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_CampaignTrackId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_CriterionId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_CriterionId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_CriterionTrackId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_CriterionTrackId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_CriterionUse
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_CriterionUse", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_CustomParameters
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_CustomParameters", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_DeleteFlag
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_DeleteFlag", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_DestinationUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_DestinationUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_DisapprovalReasonCodes
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_DisapprovalReasonCodes", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_DlAdvanced
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_DlAdvanced", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_DlDate
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_DlDate", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_ErrorBit
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_ErrorBit", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_ErrorColumnInfo
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_ErrorColumnInfo", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_Id
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Id", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_LabelName
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_LabelName", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_Matchtype
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Matchtype", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_MaxCpc
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_MaxCpc", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_ReflectedDate
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_ReflectedDate", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_ReviewAdvancedMobileUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_ReviewAdvancedMobileUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_ReviewAdvancedUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_ReviewAdvancedUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_ReviewCustomParameters
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_ReviewCustomParameters", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_ReviewDestinationUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_ReviewDestinationUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_ReviewTrackingUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_ReviewTrackingUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_Shape
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Shape", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_Status
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Status", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_Text
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Text", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_TrackingUrl
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_TrackingUrl", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupCriterion_UserStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_UserStatus", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupEntitiesStatus_AccountId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_AccountId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupEntitiesStatus_AdGroupId
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_AdGroupId", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupEntitiesStatus_BelongsAdGroupAdOptionStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_BelongsAdGroupAdOptionStatus", resourceCulture);
            }
        }

        public static string SponsoredSearch_AdGroupEntitiesStatus_BelongsAdGroupAdTargetStatus
        {
            get
            {
                return ResourceManager.GetString("SponsoredSearch_AdGroupEntitiesStatus_BelongsAdGroupAdTargetStatus", resourceCulture);
            }
        }
    }
}
