/*
 * Maps each SponsoredSearch code enum value to its CodeItem descriptor, through extension methods
 * on the static partial class CodeMaster. For each enum type, GetCodeItem switches over that
 * enum's named members and returns the matching static member of a parallel ...Info class, such as
 * AccountTypeInfo.Prepay for AccountType.Prepay. Any value without a case falls to the default arm
 * and throws ArgumentOutOfRangeException, naming the parameter code and carrying the value passed.
 * IsDisable is a one-line wrapper defined for every type here except AccountAuthType. It calls
 * GetCodeItem and returns the item's Disable flag, so it throws for exactly the same values. The
 * methods keep no state of their own, so they can be called in any order with no set-up.
 */
namespace CampaignEditor.Code
{
    public static partial class CodeMaster
        {
        #region EntityInfo.SponsoredSearch.AccountAuthType
        /// <summary>
        /// Extension method, so a caller writes authType.GetCodeItem(). C# picks the overload from
        /// the static type of the receiver, so this one is reached only with an AccountAuthType
        /// value, never with another enum that has members of the same names. Only Referable and
        /// Updatable map. No IsDisable overload sits beside this one, so a caller that wants the
        /// flag reads GetCodeItem().Disable directly.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AccountAuthType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AccountAuthType code)
        {
            // A switch on an enum matches exact values. A value made by casting an integer, or by
            // combining members, matches no case unless it equals one of the listed constants.
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.AccountAuthType.Referable:
                return SponsoredSearch.AccountAuthTypeInfo.Referable;
            case CampaignEditor.Code.SponsoredSearch.AccountAuthType.Updatable:
                return SponsoredSearch.AccountAuthTypeInfo.Updatable;
            default:
                // Worked example: (AccountAuthType)99 matches neither case, so it lands here and
                // throws with ParamName "code" and ActualValue holding the value passed. Passing
                // null as the message keeps the exception's default wording. Every GetCodeItem
                // below ends with this same arm, so an enum member with no case of its own throws
                // rather than returning some other member's item.
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.AccountType
        /// <summary>
        /// Returns the Disable flag of the item that GetCodeItem selects. Because it goes through
        /// GetCodeItem, an unmapped AccountType value throws ArgumentOutOfRangeException here
        /// instead of returning false.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AccountType code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// Maps Prepay and Invoice one to one onto AccountTypeInfo. Case order does not affect the
        /// result, because each label is a separate constant and at most one can match.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AccountType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AccountType code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.AccountType.Prepay:
                return SponsoredSearch.AccountTypeInfo.Prepay;
            case CampaignEditor.Code.SponsoredSearch.AccountType.Invoice:
                return SponsoredSearch.AccountTypeInfo.Invoice;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.AdGroupCriterionUse
        /// <summary>
        /// Only Biddable and Negative yield a flag. Any other value throws inside GetCodeItem
        /// before Disable is read.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AdGroupCriterionUse code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// Negative also exists in CampaignCriterionUse, but the two are separate types with
        /// separate overloads. This switch therefore returns AdGroupCriterionUseInfo.Negative,
        /// never the campaign-level item.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdGroupCriterionUse> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdGroupCriterionUse code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.AdGroupCriterionUse.Biddable:
                return SponsoredSearch.AdGroupCriterionUseInfo.Biddable;
            case CampaignEditor.Code.SponsoredSearch.AdGroupCriterionUse.Negative:
                return SponsoredSearch.AdGroupCriterionUseInfo.Negative;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.AdGroupFeedPlaceholderType
        /// <summary>
        /// Flag lookup for ad-group feed placeholder types. It throws on unmapped values just as
        /// GetCodeItem does.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AdGroupFeedPlaceholderType code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// Covers Quicklink, Callextension, Callout and StructuredSnippet, the same four names used
        /// by CampaignFeedPlaceholderType further down. The two enums are kept apart by type, so
        /// each returns items from its own Info class.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdGroupFeedPlaceholderType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdGroupFeedPlaceholderType code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.AdGroupFeedPlaceholderType.Quicklink:
                return SponsoredSearch.AdGroupFeedPlaceholderTypeInfo.Quicklink;
            case CampaignEditor.Code.SponsoredSearch.AdGroupFeedPlaceholderType.Callextension:
                return SponsoredSearch.AdGroupFeedPlaceholderTypeInfo.Callextension;
            case CampaignEditor.Code.SponsoredSearch.AdGroupFeedPlaceholderType.Callout:
                return SponsoredSearch.AdGroupFeedPlaceholderTypeInfo.Callout;
            case CampaignEditor.Code.SponsoredSearch.AdGroupFeedPlaceholderType.StructuredSnippet:
                return SponsoredSearch.AdGroupFeedPlaceholderTypeInfo.StructuredSnippet;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.AdGroup_AdServingOptimizationStatus
        /// <summary>
        /// No result is cached: each call runs the switch again and reads Disable from whatever the
        /// Info member returns at that moment.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// Four values map: Optimize, Rotate, RotateIndefinitely and ConversionOptimize. The method
        /// looks only at code, so any of the four is accepted whatever other values the caller
        /// holds.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus.Optimize:
                return SponsoredSearch.AdGroup_AdServingOptimizationStatusInfo.Optimize;
            case CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus.Rotate:
                return SponsoredSearch.AdGroup_AdServingOptimizationStatusInfo.Rotate;
            case CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus.RotateIndefinitely:
                return SponsoredSearch.AdGroup_AdServingOptimizationStatusInfo.RotateIndefinitely;
            case CampaignEditor.Code.SponsoredSearch.AdGroup_AdServingOptimizationStatus.ConversionOptimize:
                return SponsoredSearch.AdGroup_AdServingOptimizationStatusInfo.ConversionOptimize;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.AdType
        /// <summary>
        /// Flag lookup for ad types. It shares GetCodeItem's throw for values with no case.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AdType code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// AppAd, TextAd2, ExtendedTextAd and Das are the mapped ad types. Das is also a
        /// CampaignType member, and each overload returns its own Info item for it.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdType code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.AdType.AppAd:
                return SponsoredSearch.AdTypeInfo.AppAd;
            case CampaignEditor.Code.SponsoredSearch.AdType.TextAd2:
                return SponsoredSearch.AdTypeInfo.TextAd2;
            case CampaignEditor.Code.SponsoredSearch.AdType.ExtendedTextAd:
                return SponsoredSearch.AdTypeInfo.ExtendedTextAd;
            case CampaignEditor.Code.SponsoredSearch.AdType.Das:
                return SponsoredSearch.AdTypeInfo.Das;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.ApprovalStatus
        /// <summary>
        /// Works for all eight approval states listed below. An unlisted value throws rather than
        /// reporting false.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ApprovalStatus code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// This is the longest switch in the class. C# rejects duplicate case labels, so this
        /// switch, like every other here, compiles only while the listed members have distinct
        /// underlying values. If two members shared one value, the build would fail instead of one
        /// case hiding the other.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.ApprovalStatus> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ApprovalStatus code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.ApprovalStatus.Approved:
                return SponsoredSearch.ApprovalStatusInfo.Approved;
            case CampaignEditor.Code.SponsoredSearch.ApprovalStatus.Review:
                return SponsoredSearch.ApprovalStatusInfo.Review;
            case CampaignEditor.Code.SponsoredSearch.ApprovalStatus.ApprovedWithReview:
                return SponsoredSearch.ApprovalStatusInfo.ApprovedWithReview;
            case CampaignEditor.Code.SponsoredSearch.ApprovalStatus.PreDisapproved:
                return SponsoredSearch.ApprovalStatusInfo.PreDisapproved;
            case CampaignEditor.Code.SponsoredSearch.ApprovalStatus.PostDisapproved:
                return SponsoredSearch.ApprovalStatusInfo.PostDisapproved;
            case CampaignEditor.Code.SponsoredSearch.ApprovalStatus.Added:
                return SponsoredSearch.ApprovalStatusInfo.Added;
            case CampaignEditor.Code.SponsoredSearch.ApprovalStatus.Disapproved:
                return SponsoredSearch.ApprovalStatusInfo.Disapproved;
            // None is an ordinary mapped member here, so ApprovalStatus.None returns
            // ApprovalStatusInfo.None and does not throw. The default arm is reached only by
            // values that have no case at all.
            case CampaignEditor.Code.SponsoredSearch.ApprovalStatus.None:
                return SponsoredSearch.ApprovalStatusInfo.None;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.AppStore
        /// <summary>
        /// Flag lookup for the two app stores. Other values throw.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AppStore code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// Ios and Android are the only mapped stores. Each returns the like-named AppStoreInfo
        /// member.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AppStore> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AppStore code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.AppStore.Ios:
                return SponsoredSearch.AppStoreInfo.Ios;
            case CampaignEditor.Code.SponsoredSearch.AppStore.Android:
                return SponsoredSearch.AppStoreInfo.Android;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.AttributeType
        /// <summary>
        /// With just one mapped value, this returns a flag only for Keyword.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AttributeType code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// A single-case switch: the enum may have further members, but only Keyword gets an item.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AttributeType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AttributeType code)
        {
            switch (code)
            {
            // Every other AttributeType value, including any integer cast to the type, goes to
            // default and throws.
            case CampaignEditor.Code.SponsoredSearch.AttributeType.Keyword:
                return SponsoredSearch.AttributeTypeInfo.Keyword;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.BidChangesForRaisesOnly
        /// <summary>
        /// Flag lookup for the raises-only bid setting. Both of its named states map.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.BidChangesForRaisesOnly code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.BidChangesForRaisesOnly> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.BidChangesForRaisesOnly code)
        {
            switch (code)
            {
            // Active and Deactive are both handled, so either setting yields an item. Only values
            // outside these two throw.
            case CampaignEditor.Code.SponsoredSearch.BidChangesForRaisesOnly.Active:
                return SponsoredSearch.BidChangesForRaisesOnlyInfo.Active;
            case CampaignEditor.Code.SponsoredSearch.BidChangesForRaisesOnly.Deactive:
                return SponsoredSearch.BidChangesForRaisesOnlyInfo.Deactive;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.BiddingStrategyFailedReason
        /// <summary>
        /// Wraps the six failure reasons below. Any reason with no case makes this throw, not
        /// return false.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.BiddingStrategyFailedReason code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// NotCpcCampaign, ConversionTrackingNotEnabled and NotEnoughConversions also appear in
        /// ConversionOptimizerEligibility. Here they resolve to BiddingStrategyFailedReasonInfo,
        /// because the receiver's type decides which overload runs.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.BiddingStrategyFailedReason> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.BiddingStrategyFailedReason code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.BiddingStrategyFailedReason.Failure:
                return SponsoredSearch.BiddingStrategyFailedReasonInfo.Failure;
            case CampaignEditor.Code.SponsoredSearch.BiddingStrategyFailedReason.ConversionTrackingNotEnabled:
                return SponsoredSearch.BiddingStrategyFailedReasonInfo.ConversionTrackingNotEnabled;
            case CampaignEditor.Code.SponsoredSearch.BiddingStrategyFailedReason.NotEnoughConversions:
                return SponsoredSearch.BiddingStrategyFailedReasonInfo.NotEnoughConversions;
            case CampaignEditor.Code.SponsoredSearch.BiddingStrategyFailedReason.CannotCreateCampaignWithConversionOptimizer:
                return SponsoredSearch.BiddingStrategyFailedReasonInfo.CannotCreateCampaignWithConversionOptimizer;
            case CampaignEditor.Code.SponsoredSearch.BiddingStrategyFailedReason.BiddingStrategyCannotBeOverridden:
                return SponsoredSearch.BiddingStrategyFailedReasonInfo.BiddingStrategyCannotBeOverridden;
            case CampaignEditor.Code.SponsoredSearch.BiddingStrategyFailedReason.NotCpcCampaign:
                return SponsoredSearch.BiddingStrategyFailedReasonInfo.NotCpcCampaign;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.BidMultiplierType
        /// <summary>
        /// Flag lookup for bid multiplier types, which has only one mapped value.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.BidMultiplierType code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// Only Platform maps. Any other BidMultiplierType value throws at the default arm.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.BidMultiplierType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.BidMultiplierType code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.BidMultiplierType.Platform:
                return SponsoredSearch.BidMultiplierTypeInfo.Platform;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.BizAdminFlag
        /// <summary>
        /// Flag lookup for the admin flag codes.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.BizAdminFlag code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.BizAdminFlag> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.BizAdminFlag code)
        {
            switch (code)
            {
            // False here is an enum member name, not the bool literal. It maps to
            // BizAdminFlagInfo.False like any other case.
            case CampaignEditor.Code.SponsoredSearch.BizAdminFlag.False:
                return SponsoredSearch.BizAdminFlagInfo.False;
            case CampaignEditor.Code.SponsoredSearch.BizAdminFlag.Admin:
                return SponsoredSearch.BizAdminFlagInfo.Admin;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.BizIdStatus
        /// <summary>
        /// Flag lookup for the four id statuses below.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.BizIdStatus code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// Inprogress, Serving, Terminating and Suspending each map to the like-named
        /// BizIdStatusInfo member. No status is derived from another.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.BizIdStatus> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.BizIdStatus code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.BizIdStatus.Inprogress:
                return SponsoredSearch.BizIdStatusInfo.Inprogress;
            case CampaignEditor.Code.SponsoredSearch.BizIdStatus.Serving:
                return SponsoredSearch.BizIdStatusInfo.Serving;
            case CampaignEditor.Code.SponsoredSearch.BizIdStatus.Terminating:
                return SponsoredSearch.BizIdStatusInfo.Terminating;
            case CampaignEditor.Code.SponsoredSearch.BizIdStatus.Suspending:
                return SponsoredSearch.BizIdStatusInfo.Suspending;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.BizLanguage
        /// <summary>
        /// Flag lookup for the two business languages.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.BizLanguage code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// Ja and En map to BizLanguageInfo. DictionaryLang has members with the same names, but it
        /// gets its own overload and Info class.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.BizLanguage> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.BizLanguage code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.BizLanguage.Ja:
                return SponsoredSearch.BizLanguageInfo.Ja;
            case CampaignEditor.Code.SponsoredSearch.BizLanguage.En:
                return SponsoredSearch.BizLanguageInfo.En;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.BudgetDeliveryMethod
        /// <summary>
        /// Flag lookup for budget delivery. Standard and Accelerated are the two mapped methods.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.BudgetDeliveryMethod code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.BudgetDeliveryMethod> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.BudgetDeliveryMethod code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.BudgetDeliveryMethod.Standard:
                return SponsoredSearch.BudgetDeliveryMethodInfo.Standard;
            case CampaignEditor.Code.SponsoredSearch.BudgetDeliveryMethod.Accelerated:
                return SponsoredSearch.BudgetDeliveryMethodInfo.Accelerated;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.BudgetPeriod
        /// <summary>
        /// Flag lookup for budget periods, where only one value maps.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.BudgetPeriod code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// Only Daily has a case. Every other BudgetPeriod value throws, so callers that build this
        /// enum from outside input should expect the exception.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.BudgetPeriod> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.BudgetPeriod code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.BudgetPeriod.Daily:
                return SponsoredSearch.BudgetPeriodInfo.Daily;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.CampaignCriterionUse
        /// <summary>
        /// Flag lookup for campaign criterion use, narrower than its ad-group counterpart.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.CampaignCriterionUse code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.CampaignCriterionUse> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.CampaignCriterionUse code)
        {
            switch (code)
            {
            // Only Negative maps here. There is no Biddable case as there is in the
            // AdGroupCriterionUse overload, so a Biddable-like value of this type throws.
            case CampaignEditor.Code.SponsoredSearch.CampaignCriterionUse.Negative:
                return SponsoredSearch.CampaignCriterionUseInfo.Negative;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.CampaignFeedPlaceholderType
        /// <summary>
        /// Flag lookup for campaign feed placeholder types.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.CampaignFeedPlaceholderType code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// Same four names as the ad-group placeholder switch, but it returns
        /// CampaignFeedPlaceholderTypeInfo items. Changing one switch does not change the other.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.CampaignFeedPlaceholderType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.CampaignFeedPlaceholderType code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.CampaignFeedPlaceholderType.Quicklink:
                return SponsoredSearch.CampaignFeedPlaceholderTypeInfo.Quicklink;
            case CampaignEditor.Code.SponsoredSearch.CampaignFeedPlaceholderType.Callextension:
                return SponsoredSearch.CampaignFeedPlaceholderTypeInfo.Callextension;
            case CampaignEditor.Code.SponsoredSearch.CampaignFeedPlaceholderType.Callout:
                return SponsoredSearch.CampaignFeedPlaceholderTypeInfo.Callout;
            case CampaignEditor.Code.SponsoredSearch.CampaignFeedPlaceholderType.StructuredSnippet:
                return SponsoredSearch.CampaignFeedPlaceholderTypeInfo.StructuredSnippet;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.CampaignServingStatus
        /// <summary>
        /// Flag lookup for the four serving states: Serving, Ended, Pending and Stop.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.CampaignServingStatus code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.CampaignServingStatus> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.CampaignServingStatus code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.CampaignServingStatus.Serving:
                return SponsoredSearch.CampaignServingStatusInfo.Serving;
            case CampaignEditor.Code.SponsoredSearch.CampaignServingStatus.Ended:
                return SponsoredSearch.CampaignServingStatusInfo.Ended;
            case CampaignEditor.Code.SponsoredSearch.CampaignServingStatus.Pending:
                return SponsoredSearch.CampaignServingStatusInfo.Pending;
            case CampaignEditor.Code.SponsoredSearch.CampaignServingStatus.Stop:
                return SponsoredSearch.CampaignServingStatusInfo.Stop;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.CampaignType
        /// <summary>
        /// Flag lookup for campaign types.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.CampaignType code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.CampaignType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.CampaignType code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.CampaignType.Standard:
                return SponsoredSearch.CampaignTypeInfo.Standard;
            case CampaignEditor.Code.SponsoredSearch.CampaignType.MobileApp:
                return SponsoredSearch.CampaignTypeInfo.MobileApp;
            // Das maps to CampaignTypeInfo.Das. The AdType.Das case above is unrelated, because
            // the two enums are distinct types.
            case CampaignEditor.Code.SponsoredSearch.CampaignType.Das:
                return SponsoredSearch.CampaignTypeInfo.Das;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.CarrierName
        /// <summary>
        /// Flag lookup for the carrier names below, including All.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.CarrierName code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.CarrierName> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.CarrierName code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.CarrierName.Docomo:
                return SponsoredSearch.CarrierNameInfo.Docomo;
            case CampaignEditor.Code.SponsoredSearch.CarrierName.Kddi:
                return SponsoredSearch.CarrierNameInfo.Kddi;
            case CampaignEditor.Code.SponsoredSearch.CarrierName.Softbank:
                return SponsoredSearch.CarrierNameInfo.Softbank;
            // All has its own case and returns CarrierNameInfo.All. The switch does not assemble
            // it from the three carrier items.
            case CampaignEditor.Code.SponsoredSearch.CarrierName.All:
                return SponsoredSearch.CarrierNameInfo.All;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.ConversionOptimizerEligibility
        /// <summary>
        /// IsDisable reads the item's Disable property. It does not compare code against the member
        /// named Disable.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ConversionOptimizerEligibility code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.ConversionOptimizerEligibility> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ConversionOptimizerEligibility code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.ConversionOptimizerEligibility.Enable:
                return SponsoredSearch.ConversionOptimizerEligibilityInfo.Enable;
            // Worked example: ConversionOptimizerEligibility.Disable selects
            // ConversionOptimizerEligibilityInfo.Disable, and IsDisable then returns whatever flag
            // that item carries, which need not be true.
            case CampaignEditor.Code.SponsoredSearch.ConversionOptimizerEligibility.Disable:
                return SponsoredSearch.ConversionOptimizerEligibilityInfo.Disable;
            case CampaignEditor.Code.SponsoredSearch.ConversionOptimizerEligibility.CampaignIsNotActive:
                return SponsoredSearch.ConversionOptimizerEligibilityInfo.CampaignIsNotActive;
            case CampaignEditor.Code.SponsoredSearch.ConversionOptimizerEligibility.NotCpcCampaign:
                return SponsoredSearch.ConversionOptimizerEligibilityInfo.NotCpcCampaign;
            case CampaignEditor.Code.SponsoredSearch.ConversionOptimizerEligibility.ConversionTrackingNotEnabled:
                return SponsoredSearch.ConversionOptimizerEligibilityInfo.ConversionTrackingNotEnabled;
            case CampaignEditor.Code.SponsoredSearch.ConversionOptimizerEligibility.NotEnoughConversions:
                return SponsoredSearch.ConversionOptimizerEligibilityInfo.NotEnoughConversions;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.DayOfWeek
        /// <summary>
        /// Binds only to this namespace's DayOfWeek, not System.DayOfWeek. There is no implicit
        /// conversion between the two, so a System.DayOfWeek value needs an explicit cast to reach
        /// this method.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.DayOfWeek code)
          => code.GetCodeItem().Disable;
        /// <summary>
        /// All seven days, Monday through Sunday, have a case. Only values outside the named days
        /// throw.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.DayOfWeek> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.DayOfWeek code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.DayOfWeek.Monday:
                return SponsoredSearch.DayOfWeekInfo.Monday;
            case CampaignEditor.Code.SponsoredSearch.DayOfWeek.Tuesday:
                return SponsoredSearch.DayOfWeekInfo.Tuesday;
            case CampaignEditor.Code.SponsoredSearch.DayOfWeek.Wednesday:
                return SponsoredSearch.DayOfWeekInfo.Wednesday;
            case CampaignEditor.Code.SponsoredSearch.DayOfWeek.Thursday:
                return SponsoredSearch.DayOfWeekInfo.Thursday;
            case CampaignEditor.Code.SponsoredSearch.DayOfWeek.Friday:
                return SponsoredSearch.DayOfWeekInfo.Friday;
            case CampaignEditor.Code.SponsoredSearch.DayOfWeek.Saturday:
                return SponsoredSearch.DayOfWeekInfo.Saturday;
            case CampaignEditor.Code.SponsoredSearch.DayOfWeek.Sunday:
                return SponsoredSearch.DayOfWeekInfo.Sunday;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.DeliveryStatus
        /// <summary>
        /// Flag lookup for delivery status. Active and Paused are the two mapped states.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.DeliveryStatus code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.DeliveryStatus> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.DeliveryStatus code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.DeliveryStatus.Active:
                return SponsoredSearch.DeliveryStatusInfo.Active;
            case CampaignEditor.Code.SponsoredSearch.DeliveryStatus.Paused:
                return SponsoredSearch.DeliveryStatusInfo.Paused;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.DevicePlatform
        /// <summary>
        /// Flag lookup for device platforms, where None is a mapped value.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.DevicePlatform code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.DevicePlatform> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.DevicePlatform code)
        {
            switch (code)
            {
            // None returns DevicePlatformInfo.None, so a caller gets a real item, not an
            // exception, for the None member.
            case CampaignEditor.Code.SponsoredSearch.DevicePlatform.None:
                return SponsoredSearch.DevicePlatformInfo.None;
            case CampaignEditor.Code.SponsoredSearch.DevicePlatform.Desktop:
                return SponsoredSearch.DevicePlatformInfo.Desktop;
            case CampaignEditor.Code.SponsoredSearch.DevicePlatform.SmartPhone:
                return SponsoredSearch.DevicePlatformInfo.SmartPhone;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.DevicePreference
        /// <summary>
        /// Flag lookup for device preference, with a single mapped value.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.DevicePreference code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.DevicePreference> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.DevicePreference code)
        {
            switch (code)
            {
            // Only SmartPhone maps. DevicePlatform also has a SmartPhone member, but that one
            // returns DevicePlatformInfo.SmartPhone through its own overload.
            case CampaignEditor.Code.SponsoredSearch.DevicePreference.SmartPhone:
                return SponsoredSearch.DevicePreferenceInfo.SmartPhone;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.DictionaryLang
        /// <summary>
        /// Flag lookup for dictionary languages.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.DictionaryLang code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.DictionaryLang> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.DictionaryLang code)
        {
            switch (code)
            {
            // Ja and En map to DictionaryLangInfo, separate from the BizLanguageInfo items with
            // the same names.
            case CampaignEditor.Code.SponsoredSearch.DictionaryLang.Ja:
                return SponsoredSearch.DictionaryLangInfo.Ja;
            case CampaignEditor.Code.SponsoredSearch.DictionaryLang.En:
                return SponsoredSearch.DictionaryLangInfo.En;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.ExcludedType
        /// <summary>
        /// Flag lookup for the inclusion setting. Included and Excluded both map, so neither
        /// throws.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ExcludedType code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.ExcludedType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ExcludedType code)
        {
            switch (code)
            {
            case CampaignEditor.Code.SponsoredSearch.ExcludedType.Included:
                return SponsoredSearch.ExcludedTypeInfo.Included;
            case CampaignEditor.Code.SponsoredSearch.ExcludedType.Excluded:
                return SponsoredSearch.ExcludedTypeInfo.Excluded;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.FeedFolderPlaceholderField
        /// <summary>
        /// Flag lookup for the four ad customizer field kinds.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderField code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderField> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderField code)
        {
            switch (code)
            {
            // Integer, Price, Date and String customizer fields each map to the like-named
            // FeedFolderPlaceholderFieldInfo member. Any other field value throws.
            case CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderField.AdCustomizerInteger:
                return SponsoredSearch.FeedFolderPlaceholderFieldInfo.AdCustomizerInteger;
            case CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderField.AdCustomizerPrice:
                return SponsoredSearch.FeedFolderPlaceholderFieldInfo.AdCustomizerPrice;
            case CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderField.AdCustomizerDate:
                return SponsoredSearch.FeedFolderPlaceholderFieldInfo.AdCustomizerDate;
            case CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderField.AdCustomizerString:
                return SponsoredSearch.FeedFolderPlaceholderFieldInfo.AdCustomizerString;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.FeedFolderPlaceholderType
        /// <summary>
        /// Flag lookup for feed folder placeholder types, with one mapped value.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderType code)
          => code.GetCodeItem().Disable;
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderType code)
        {
            switch (code)
            {
            // Only AdCustomizer maps. Every other FeedFolderPlaceholderType value reaches the
            // default arm and throws.
            case CampaignEditor.Code.SponsoredSearch.FeedFolderPlaceholderType.AdCustomizer:
                return SponsoredSearch.FeedFolderPlaceholderTypeInfo.AdCustomizer;
            default:
                throw new System.ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
        #endregion
        #region EntityInfo.SponsoredSearch.FeedItemPlaceholderField
        /// <summary>
        /// The compiler binds code.GetCodeItem() here to the overload whose receiver is
        /// FeedItemPlaceholderField. This wrapper passes through that overload's item, or its
        /// exception, unchanged and only reads Disable.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField code)
          => code.GetCodeItem().Disable;
        #endregion
        }
    }
