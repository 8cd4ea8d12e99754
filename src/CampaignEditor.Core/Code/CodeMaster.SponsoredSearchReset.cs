/*
 * Gives every static member of the nested CodeMaster.SponsoredSearch class a newly constructed
 * object of the type with the same name from the CampaignEditor.Code.SponsoredSearch namespace.
 * Reset takes no input and returns nothing. Its whole effect comes from 123 plain assignments,
 * split into three groups by blank lines: 75, then 45, then 3. Because both enclosing classes are
 * static, the members being assigned are static, and every reader of CodeMaster.SponsoredSearch
 * shares them for the life of the process. The types are constructed with no arguments, and no
 * assignment reads another member, so each new value depends only on its own type's constructor.
 */
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Code
{
    public static partial class CodeMaster
    {
        public static partial class SponsoredSearch
		{
            /// <summary>
            /// Swaps each member's current object for a fresh one, so whatever an old instance held
            /// is no longer reachable through the member. A read of a member after Reset returns
            /// sees the new object, but a reference a caller copied out earlier still points at the
            /// old instance. Nothing is checked and nothing is caught. If a constructor throws, the
            /// method stops at that line: members assigned above it already hold new objects and
            /// members below it keep their old ones.
            /// </summary>
            public static void Reset()
            {
                // The Code.SponsoredSearch prefix names the namespace rather than the enclosing
                // class of the same name. Inside this nested class the bare identifier
                // SponsoredSearch would bind to CodeMaster.SponsoredSearch itself, so the longer
                // path keeps each construction pointed at the namespace's types. The member on the
                // left and the type on the right share a name but are different symbols.
                AccountAuthTypeInfo = new Code.SponsoredSearch.AccountAuthTypeInfo();
                AccountTypeInfo = new Code.SponsoredSearch.AccountTypeInfo();
                AdGroupCriterionUseInfo = new Code.SponsoredSearch.AdGroupCriterionUseInfo();
                AdGroupFeedPlaceholderTypeInfo = new Code.SponsoredSearch.AdGroupFeedPlaceholderTypeInfo();
                // Although this name contains an underscore, it belongs to the first group. The
                // blank lines mark the only grouping in the method, so a maintainer cannot find a
                // line by its naming pattern alone.
                AdGroup_AdServingOptimizationStatusInfo = new Code.SponsoredSearch.AdGroup_AdServingOptimizationStatusInfo();
                AdTypeInfo = new Code.SponsoredSearch.AdTypeInfo();
                ApprovalStatusInfo = new Code.SponsoredSearch.ApprovalStatusInfo();
                AppStoreInfo = new Code.SponsoredSearch.AppStoreInfo();
                AttributeTypeInfo = new Code.SponsoredSearch.AttributeTypeInfo();
                BidChangesForRaisesOnlyInfo = new Code.SponsoredSearch.BidChangesForRaisesOnlyInfo();
                BiddingStrategyFailedReasonInfo = new Code.SponsoredSearch.BiddingStrategyFailedReasonInfo();
                BidMultiplierTypeInfo = new Code.SponsoredSearch.BidMultiplierTypeInfo();
                BizAdminFlagInfo = new Code.SponsoredSearch.BizAdminFlagInfo();
                BizIdStatusInfo = new Code.SponsoredSearch.BizIdStatusInfo();
                BizLanguageInfo = new Code.SponsoredSearch.BizLanguageInfo();
                BudgetDeliveryMethodInfo = new Code.SponsoredSearch.BudgetDeliveryMethodInfo();
                BudgetPeriodInfo = new Code.SponsoredSearch.BudgetPeriodInfo();
                CampaignCriterionUseInfo = new Code.SponsoredSearch.CampaignCriterionUseInfo();
                CampaignFeedPlaceholderTypeInfo = new Code.SponsoredSearch.CampaignFeedPlaceholderTypeInfo();
                CampaignServingStatusInfo = new Code.SponsoredSearch.CampaignServingStatusInfo();
                CampaignTypeInfo = new Code.SponsoredSearch.CampaignTypeInfo();
                CarrierNameInfo = new Code.SponsoredSearch.CarrierNameInfo();
                ConversionOptimizerEligibilityInfo = new Code.SponsoredSearch.ConversionOptimizerEligibilityInfo();
                DayOfWeekInfo = new Code.SponsoredSearch.DayOfWeekInfo();
                DeliveryStatusInfo = new Code.SponsoredSearch.DeliveryStatusInfo();
                DevicePlatformInfo = new Code.SponsoredSearch.DevicePlatformInfo();
                DevicePreferenceInfo = new Code.SponsoredSearch.DevicePreferenceInfo();
                DictionaryLangInfo = new Code.SponsoredSearch.DictionaryLangInfo();
                ExcludedTypeInfo = new Code.SponsoredSearch.ExcludedTypeInfo();
                FeedFolderPlaceholderFieldInfo = new Code.SponsoredSearch.FeedFolderPlaceholderFieldInfo();
                FeedFolderPlaceholderTypeInfo = new Code.SponsoredSearch.FeedFolderPlaceholderTypeInfo();
                FeedItemPlaceholderFieldInfo = new Code.SponsoredSearch.FeedItemPlaceholderFieldInfo();
                FeedItemPlaceholderTypeInfo = new Code.SponsoredSearch.FeedItemPlaceholderTypeInfo();
                GeographicLocationStatusInfo = new Code.SponsoredSearch.GeographicLocationStatusInfo();
                GeoTargetTypeInfo = new Code.SponsoredSearch.GeoTargetTypeInfo();
                // These three members are replaced like all the others: the object is thrown away
                // and rebuilt, not set to a default value of its own.
                IsAllVisitorRuleInfo = new Code.SponsoredSearch.IsAllVisitorRuleInfo();
                IsDateSpecificRuleInfo = new Code.SponsoredSearch.IsDateSpecificRuleInfo();
                IsNegativeBoolInfo = new Code.SponsoredSearch.IsNegativeBoolInfo();
                KeywordMatchTypeInfo = new Code.SponsoredSearch.KeywordMatchTypeInfo();
                LimitChargeTypeInfo = new Code.SponsoredSearch.LimitChargeTypeInfo();
                LogicalConditionInfo = new Code.SponsoredSearch.LogicalConditionInfo();
                MarkupLanguageTypeInfo = new Code.SponsoredSearch.MarkupLanguageTypeInfo();
                MinuteOfHourInfo = new Code.SponsoredSearch.MinuteOfHourInfo();
                NetworkCoverageTypeInfo = new Code.SponsoredSearch.NetworkCoverageTypeInfo();
                PlatformTypeInfo = new Code.SponsoredSearch.PlatformTypeInfo();
                RaiseBidWhenBudgetConstrainedInfo = new Code.SponsoredSearch.RaiseBidWhenBudgetConstrainedInfo();
                RaiseBidWhenLowQualityScoreInfo = new Code.SponsoredSearch.RaiseBidWhenLowQualityScoreInfo();
                ReachStorageStatusInfo = new Code.SponsoredSearch.ReachStorageStatusInfo();
                // This group of similarly prefixed members each gets a new, separate instance.
                // Nothing ties them together here, so they are never shared with one another.
                ReportCompressTypeInfo = new Code.SponsoredSearch.ReportCompressTypeInfo();
                ReportDateRangeTypeInfo = new Code.SponsoredSearch.ReportDateRangeTypeInfo();
                ReportDownloadEncodeInfo = new Code.SponsoredSearch.ReportDownloadEncodeInfo();
                ReportDownloadFormatInfo = new Code.SponsoredSearch.ReportDownloadFormatInfo();
                ReportIncludeDeletedInfo = new Code.SponsoredSearch.ReportIncludeDeletedInfo();
                ReportIncludeZeroImpressionsInfo = new Code.SponsoredSearch.ReportIncludeZeroImpressionsInfo();
                ReportIntervalTypeInfo = new Code.SponsoredSearch.ReportIntervalTypeInfo();
                ReportIsTemplateInfo = new Code.SponsoredSearch.ReportIsTemplateInfo();
                ReportJobStatusInfo = new Code.SponsoredSearch.ReportJobStatusInfo();
                ReportLanguageInfo = new Code.SponsoredSearch.ReportLanguageInfo();
                ReportOperatorInfo = new Code.SponsoredSearch.ReportOperatorInfo();
                ReportSortTypeInfo = new Code.SponsoredSearch.ReportSortTypeInfo();
                ReviewStatusInfo = new Code.SponsoredSearch.ReviewStatusInfo();
                RuleOperatorInfo = new Code.SponsoredSearch.RuleOperatorInfo();
                RuleTypeInfo = new Code.SponsoredSearch.RuleTypeInfo();
                SearchParameterUseInfo = new Code.SponsoredSearch.SearchParameterUseInfo();
                SettingTypeInfo = new Code.SponsoredSearch.SettingTypeInfo();
                SharedCriterionUseInfo = new Code.SponsoredSearch.SharedCriterionUseInfo();
                TargetAllInfo = new Code.SponsoredSearch.TargetAllInfo();
                TargetingStatusInfo = new Code.SponsoredSearch.TargetingStatusInfo();
                TargetListOwnerInfo = new Code.SponsoredSearch.TargetListOwnerInfo();
                TargetListTypeInfo = new Code.SponsoredSearch.TargetListTypeInfo();
                TargetPositionTypeInfo = new Code.SponsoredSearch.TargetPositionTypeInfo();
                TargetTypeInfo = new Code.SponsoredSearch.TargetTypeInfo();
                UrlApprovalStatusInfo = new Code.SponsoredSearch.UrlApprovalStatusInfo();
                UrlRuleKeyInfo = new Code.SponsoredSearch.UrlRuleKeyInfo();
                // Last line of the first group. All 75 members from AccountAuthTypeInfo down to
                // this one are now replaced. The 48 lines below still refer to the objects that
                // existed before the call until their own assignments run.
                UserStatusInfo = new Code.SponsoredSearch.UserStatusInfo();

                // The second group uses prefixed names of the form Entity_Field. Here three
                // different types share the AccountStatusInfo suffix: AccountAuth_,
                // AccountCompany_ and Account_. Each of the three gets its own new object, so a
                // change made through one does not appear through another.
                AccountAuth_AccountStatusInfo = new Code.SponsoredSearch.AccountAuth_AccountStatusInfo();
                AccountCompany_AccountStatusInfo = new Code.SponsoredSearch.AccountCompany_AccountStatusInfo();
                Account_AccountStatusInfo = new Code.SponsoredSearch.Account_AccountStatusInfo();
                Account_OperatorInfo = new Code.SponsoredSearch.Account_OperatorInfo();
                AccountShared_OperatorInfo = new Code.SponsoredSearch.AccountShared_OperatorInfo();
                AdGroupAd_AdvancedInfo = new Code.SponsoredSearch.AdGroupAd_AdvancedInfo();
                AdGroupAd_IsRemoveInfo = new Code.SponsoredSearch.AdGroupAd_IsRemoveInfo();
                // Many members in this group end in _OperatorInfo. Each is a separate member of
                // its own type with its own line here, so replacing one never replaces the others.
                AdGroupAd_OperatorInfo = new Code.SponsoredSearch.AdGroupAd_OperatorInfo();
                AdGroupBidMultiplier_OperatorInfo = new Code.SponsoredSearch.AdGroupBidMultiplier_OperatorInfo();
                AdGroupCriterion_AdvancedInfo = new Code.SponsoredSearch.AdGroupCriterion_AdvancedInfo();
                AdGroupCriterion_BiddingStrategySourceInfo = new Code.SponsoredSearch.AdGroupCriterion_BiddingStrategySourceInfo();
                AdGroupCriterion_BidSourceInfo = new Code.SponsoredSearch.AdGroupCriterion_BidSourceInfo();
                AdGroupCriterion_CriterionTypeInfo = new Code.SponsoredSearch.AdGroupCriterion_CriterionTypeInfo();
                AdGroupCriterion_IsRemoveInfo = new Code.SponsoredSearch.AdGroupCriterion_IsRemoveInfo();
                AdGroupCriterion_OperatorInfo = new Code.SponsoredSearch.AdGroupCriterion_OperatorInfo();
                AdGroupFeed_OperatorInfo = new Code.SponsoredSearch.AdGroupFeed_OperatorInfo();
                AdGroupRetargetingList_OperatorInfo = new Code.SponsoredSearch.AdGroupRetargetingList_OperatorInfo();
                AdGroup_BiddingStrategySourceInfo = new Code.SponsoredSearch.AdGroup_BiddingStrategySourceInfo();
                AdGroup_BidSourceInfo = new Code.SponsoredSearch.AdGroup_BidSourceInfo();
                AdGroup_CriterionTypeInfo = new Code.SponsoredSearch.AdGroup_CriterionTypeInfo();
                AdGroup_IsRemoveInfo = new Code.SponsoredSearch.AdGroup_IsRemoveInfo();
                AdGroup_OperatorInfo = new Code.SponsoredSearch.AdGroup_OperatorInfo();
                // Names from the first group come back here with a prefix. For example,
                // BiddingStrategy_BiddingStrategyTypeInfo and Campaign_BiddingStrategyTypeInfo are
                // separate members, and each is reset by its own line, not through a shared one.
                BiddingStrategy_BiddingStrategyTypeInfo = new Code.SponsoredSearch.BiddingStrategy_BiddingStrategyTypeInfo();
                BiddingStrategy_OperatorInfo = new Code.SponsoredSearch.BiddingStrategy_OperatorInfo();
                CampaignCriterion_CriterionTypeInfo = new Code.SponsoredSearch.CampaignCriterion_CriterionTypeInfo();
                CampaignCriterion_OperatorInfo = new Code.SponsoredSearch.CampaignCriterion_OperatorInfo();
                CampaignFeed_OperatorInfo = new Code.SponsoredSearch.CampaignFeed_OperatorInfo();
                CampaignRetargetingList_OperatorInfo = new Code.SponsoredSearch.CampaignRetargetingList_OperatorInfo();
                Campaign_BiddingStrategySourceInfo = new Code.SponsoredSearch.Campaign_BiddingStrategySourceInfo();
                Campaign_BiddingStrategyTypeInfo = new Code.SponsoredSearch.Campaign_BiddingStrategyTypeInfo();
                Campaign_IsRemoveInfo = new Code.SponsoredSearch.Campaign_IsRemoveInfo();
                Campaign_OperatorInfo = new Code.SponsoredSearch.Campaign_OperatorInfo();
                CampaignSharedSet_OperatorInfo = new Code.SponsoredSearch.CampaignSharedSet_OperatorInfo();
                CampaignTarget_OperatorInfo = new Code.SponsoredSearch.CampaignTarget_OperatorInfo();
                FeedFolder_OperatorInfo = new Code.SponsoredSearch.FeedFolder_OperatorInfo();
                FeedItem_AdvancedInfo = new Code.SponsoredSearch.FeedItem_AdvancedInfo();
                FeedItem_IsRemoveInfo = new Code.SponsoredSearch.FeedItem_IsRemoveInfo();
                FeedItem_OperatorInfo = new Code.SponsoredSearch.FeedItem_OperatorInfo();
                ReportDefinition_OperatorInfo = new Code.SponsoredSearch.ReportDefinition_OperatorInfo();
                // Report_ReportTypeInfo and ReportDefinition_ReportTypeInfo stay two distinct
                // members with two distinct new instances, even though their suffixes match.
                ReportDefinition_ReportTypeInfo = new Code.SponsoredSearch.ReportDefinition_ReportTypeInfo();
                Report_OperatorInfo = new Code.SponsoredSearch.Report_OperatorInfo();
                Report_ReportTypeInfo = new Code.SponsoredSearch.Report_ReportTypeInfo();
                RetargetingList_OperatorInfo = new Code.SponsoredSearch.RetargetingList_OperatorInfo();
                SharedCriterion_OperatorInfo = new Code.SponsoredSearch.SharedCriterion_OperatorInfo();
                // Last line of the second group. After it, 120 members hold fresh objects, and
                // only the three in the final group still refer to the instances from before the
                // call.
                TargetingIdea_CriterionTypeInfo = new Code.SponsoredSearch.TargetingIdea_CriterionTypeInfo();

                // The final three are kept apart from the groups above and do not follow their
                // order. They are still reset in the same call, so callers cannot tell them from
                // the rest. Any member of this kind is rebuilt only if it has a line in this
                // method; a member with no line here keeps its old object across every Reset.
                ClosingReasonInfo = new Code.SponsoredSearch.ClosingReasonInfo();
                WebpageConditionTypeInfo = new Code.SponsoredSearch.WebpageConditionTypeInfo();
                // Final assignment. Once it runs without an exception, every member listed in this
                // method refers to a fresh instance, and Reset returns with no other side effect
                // visible in this code.
                TrademarkStatusInfo = new Code.SponsoredSearch.TrademarkStatusInfo();
            }
            
        }
    }
}
