/*
 * Maps values of several enum types to matching CodeItem<T> entries, and reads the Disable flag of
 * those entries. Each GetCodeItem extension method switches on its enum value and returns the
 * static member of the same name from that type's Info holder, reached through the SponsoredSearch
 * qualifier. Any value without a case throws ArgumentOutOfRangeException. Each IsDisable method
 * calls the GetCodeItem overload picked by its receiver's static type and returns Disable from the
 * result, so it has no lookup of its own. No method keeps state, so calls can come in any order.
 * Because these are extension methods on a static partial class, call sites need the
 * CampaignEditor.Code namespace in scope.
 */
using System;
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.Code
{

    public static partial class CodeMaster
    {


                ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：ReportOperator
        ///</summary>
        public static CodeItem<ReportOperator> GetCodeItem(this ReportOperator code)
        {
            // The switch maps eight ReportOperator members. For example,
            // ReportOperator.GreaterThanEquals skips Equals, NotEquals and GreaterThan, matches
            // the fourth case and returns ReportOperatorInfo.GreaterThanEquals. Case order does
            // not change the result, because C# rejects duplicate case labels. An enum member
            // added later that shares a value with one listed here would therefore fail to compile
            // rather than being silently shadowed.
            switch (code)
            {
                case ReportOperator.Equals:
                    // The qualified name ReportOperatorInfo.Equals selects the holder's own static
                    // member named Equals, not the object.Equals method. The return type
                    // CodeItem<ReportOperator> requires that member to be of that type.
                    return SponsoredSearch.ReportOperatorInfo.Equals;

                case ReportOperator.NotEquals:
                    return SponsoredSearch.ReportOperatorInfo.NotEquals;

                case ReportOperator.GreaterThan:
                    return SponsoredSearch.ReportOperatorInfo.GreaterThan;

                case ReportOperator.GreaterThanEquals:
                    return SponsoredSearch.ReportOperatorInfo.GreaterThanEquals;

                case ReportOperator.LessThan:
                    return SponsoredSearch.ReportOperatorInfo.LessThan;

                case ReportOperator.LessThanEquals:
                    return SponsoredSearch.ReportOperatorInfo.LessThanEquals;

                case ReportOperator.Contains:
                    return SponsoredSearch.ReportOperatorInfo.Contains;

                // In is the last named case. Any ReportOperator value outside these eight, such as
                // one made by casting an integer, goes to the default branch.
                case ReportOperator.In:
                    return SponsoredSearch.ReportOperatorInfo.In;
                // C# enums accept any value of their underlying type, so this branch is reachable
                // even though every named member seen here has a case.
                default:
                    // The string literal "code" names the parameter in the exception. It will not
                    // follow a rename of the parameter. The offending value is stored as
                    // ActualValue, and the null message leaves the framework's default text in
                    // place.
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：ReportSortType
        ///</summary>
        public static bool IsDisable(this ReportSortType code)
        {
            // Calls the ReportSortType overload of GetCodeItem and reads Disable from the result.
            // A value with no case throws from GetCodeItem, so callers get an exception rather
            // than false.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：ReportSortType
        ///</summary>
        public static CodeItem<ReportSortType> GetCodeItem(this ReportSortType code)
        {
            // Two cases. ReportSortType.Desc skips Asc, matches the second case and returns
            // ReportSortTypeInfo.Desc. IsDisable then returns that entry's Disable flag.
            switch (code)
            {
                case ReportSortType.Asc:
                    return SponsoredSearch.ReportSortTypeInfo.Asc;

                case ReportSortType.Desc:
                    return SponsoredSearch.ReportSortTypeInfo.Desc;
                // For example, (ReportSortType)99 matches neither Asc nor Desc and lands here. The
                // exception passes unchanged through IsDisable.
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：ReviewStatus
        ///</summary>
        public static bool IsDisable(this ReviewStatus code)
        {
            // The result depends only on the Disable flag of the entry GetCodeItem returns for
            // this ReviewStatus value.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：ReviewStatus
        ///</summary>
        public static CodeItem<ReviewStatus> GetCodeItem(this ReviewStatus code)
        {
            // Three ReviewStatus members map to ReviewStatusInfo. Approved here is unrelated to
            // UrlApprovalStatus.Approved further down, because the receiver's static enum type
            // chooses the overload and each overload reads its own holder.
            switch (code)
            {
                case ReviewStatus.Approved:
                    return SponsoredSearch.ReviewStatusInfo.Approved;

                case ReviewStatus.Disapproved:
                    return SponsoredSearch.ReviewStatusInfo.Disapproved;

                // DisapprovedWithReview has its own entry and is not folded into Disapproved.
                case ReviewStatus.DisapprovedWithReview:
                    return SponsoredSearch.ReviewStatusInfo.DisapprovedWithReview;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：RuleOperator
        ///</summary>
        public static bool IsDisable(this RuleOperator code)
        {
            // The RuleOperator overload of GetCodeItem is picked at compile time from the receiver
            // type. Casting a value to a different enum first would route it through a different
            // table.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：RuleOperator
        ///</summary>
        public static CodeItem<RuleOperator> GetCodeItem(this RuleOperator code)
        {
            // Nine RuleOperator members have cases, and each returns the RuleOperatorInfo member
            // of the same name.
            switch (code)
            {
                // Unknown is a named member with its own case, so it returns
                // RuleOperatorInfo.Unknown rather than throwing. Only values with no named case
                // reach the default branch.
                case RuleOperator.Unknown:
                    return SponsoredSearch.RuleOperatorInfo.Unknown;

                case RuleOperator.Equals:
                    return SponsoredSearch.RuleOperatorInfo.Equals;

                // Member names in this enum are NotEqual, NotContain, NotStartWith and NotEndWith,
                // without the trailing s used by ReportOperator.NotEquals. Each name must match
                // its Info member exactly.
                case RuleOperator.NotEqual:
                    return SponsoredSearch.RuleOperatorInfo.NotEqual;

                case RuleOperator.Contains:
                    return SponsoredSearch.RuleOperatorInfo.Contains;

                case RuleOperator.NotContain:
                    return SponsoredSearch.RuleOperatorInfo.NotContain;

                case RuleOperator.StartsWith:
                    return SponsoredSearch.RuleOperatorInfo.StartsWith;

                case RuleOperator.NotStartWith:
                    return SponsoredSearch.RuleOperatorInfo.NotStartWith;

                case RuleOperator.EndsWith:
                    return SponsoredSearch.RuleOperatorInfo.EndsWith;

                case RuleOperator.NotEndWith:
                    return SponsoredSearch.RuleOperatorInfo.NotEndWith;
                // As in the other overloads, an unmatched RuleOperator value raises
                // ArgumentOutOfRangeException carrying the value.
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：RuleType
        ///</summary>
        public static bool IsDisable(this RuleType code)
        {
            // RuleType has one mapped member. IsDisable returns a flag only for UrlRule and throws
            // for any other value.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：RuleType
        ///</summary>
        public static CodeItem<RuleType> GetCodeItem(this RuleType code)
        {
            // A single-case switch: RuleType.UrlRule returns RuleTypeInfo.UrlRule, and every other
            // value falls to the default branch.
            switch (code)
            {
                case RuleType.UrlRule:
                    return SponsoredSearch.RuleTypeInfo.UrlRule;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：SearchParameterUse
        ///</summary>
        public static bool IsDisable(this SearchParameterUse code)
        {
            // Reads Disable from the SearchParameterUse entry. There is no fallback value, so an
            // unmapped input throws.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：SearchParameterUse
        ///</summary>
        public static CodeItem<SearchParameterUse> GetCodeItem(this SearchParameterUse code)
        {
            // RelatedToKeyword and RelatedToUrl are the two mapped SearchParameterUse members.
            switch (code)
            {
                case SearchParameterUse.RelatedToKeyword:
                    return SponsoredSearch.SearchParameterUseInfo.RelatedToKeyword;

                case SearchParameterUse.RelatedToUrl:
                    return SponsoredSearch.SearchParameterUseInfo.RelatedToUrl;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：SettingType
        ///</summary>
        public static bool IsDisable(this SettingType code)
        {
            // Delegates to the SettingType overload. The flag comes from SettingTypeInfo, not from
            // the enum value itself.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：SettingType
        ///</summary>
        public static CodeItem<SettingType> GetCodeItem(this SettingType code)
        {
            // GeoTargetTypeSetting and TargetListSetting map to same-named SettingTypeInfo
            // members. Any other SettingType value throws.
            switch (code)
            {
                case SettingType.GeoTargetTypeSetting:
                    return SponsoredSearch.SettingTypeInfo.GeoTargetTypeSetting;

                case SettingType.TargetListSetting:
                    return SponsoredSearch.SettingTypeInfo.TargetListSetting;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：SharedCriterionUse
        ///</summary>
        public static bool IsDisable(this SharedCriterionUse code)
        {
            // SharedCriterionUse has one mapped member, so this returns a flag only for Negative.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：SharedCriterionUse
        ///</summary>
        public static CodeItem<SharedCriterionUse> GetCodeItem(this SharedCriterionUse code)
        {
            // Negative is the only case. A default-initialized SharedCriterionUse equals Negative
            // only if Negative's underlying value is zero, which is set in the enum declaration.
            switch (code)
            {
                case SharedCriterionUse.Negative:
                    return SponsoredSearch.SharedCriterionUseInfo.Negative;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：TargetAll
        ///</summary>
        public static bool IsDisable(this TargetAll code)
        {
            // Reads Disable from the TargetAll entry for Active or Deactive.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：TargetAll
        ///</summary>
        public static CodeItem<TargetAll> GetCodeItem(this TargetAll code)
        {
            // TargetAll.Active and Deactive map to TargetAllInfo. Active here and
            // TargetingStatus.Active below are different enum members with different holders.
            switch (code)
            {
                case TargetAll.Active:
                    return SponsoredSearch.TargetAllInfo.Active;

                case TargetAll.Deactive:
                    return SponsoredSearch.TargetAllInfo.Deactive;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：TargetingStatus
        ///</summary>
        public static bool IsDisable(this TargetingStatus code)
        {
            // The flag comes from TargetingStatusInfo. Obsolete and PhasingOut each have their own
            // entry.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：TargetingStatus
        ///</summary>
        public static CodeItem<TargetingStatus> GetCodeItem(this TargetingStatus code)
        {
            // Three cases: Active, Obsolete and PhasingOut. For example,
            // TargetingStatus.PhasingOut matches the third case and returns
            // TargetingStatusInfo.PhasingOut.
            switch (code)
            {
                case TargetingStatus.Active:
                    return SponsoredSearch.TargetingStatusInfo.Active;

                case TargetingStatus.Obsolete:
                    return SponsoredSearch.TargetingStatusInfo.Obsolete;

                case TargetingStatus.PhasingOut:
                    return SponsoredSearch.TargetingStatusInfo.PhasingOut;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：TargetListOwner
        ///</summary>
        public static bool IsDisable(this TargetListOwner code)
        {
            // Delegates to the TargetListOwner overload, which maps Owner and Shared.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：TargetListOwner
        ///</summary>
        public static CodeItem<TargetListOwner> GetCodeItem(this TargetListOwner code)
        {
            // Two cases. Any other TargetListOwner value goes to the default branch and throws.
            switch (code)
            {
                case TargetListOwner.Owner:
                    return SponsoredSearch.TargetListOwnerInfo.Owner;

                case TargetListOwner.Shared:
                    return SponsoredSearch.TargetListOwnerInfo.Shared;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：TargetListType
        ///</summary>
        public static bool IsDisable(this TargetListType code)
        {
            // Returns the Disable flag of the TargetListType entry for Default, Rule or Logical.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：TargetListType
        ///</summary>
        public static CodeItem<TargetListType> GetCodeItem(this TargetListType code)
        {
            switch (code)
            {
                // TargetListType.Default is a named enum member with its own case. It returns
                // TargetListTypeInfo.Default and does not reach the switch's default branch, which
                // handles only unnamed values.
                case TargetListType.Default:
                    return SponsoredSearch.TargetListTypeInfo.Default;

                case TargetListType.Rule:
                    return SponsoredSearch.TargetListTypeInfo.Rule;

                case TargetListType.Logical:
                    return SponsoredSearch.TargetListTypeInfo.Logical;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：TargetPositionType
        ///</summary>
        public static bool IsDisable(this TargetPositionType code)
        {
            // TargetPositionType maps PageOne and PageOnePromoted, and the flag is read from
            // whichever entry matches.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：TargetPositionType
        ///</summary>
        public static CodeItem<TargetPositionType> GetCodeItem(this TargetPositionType code)
        {
            // PageOnePromoted is a separate case, so it returns its own entry and not the PageOne
            // one.
            switch (code)
            {
                case TargetPositionType.PageOne:
                    return SponsoredSearch.TargetPositionTypeInfo.PageOne;

                case TargetPositionType.PageOnePromoted:
                    return SponsoredSearch.TargetPositionTypeInfo.PageOnePromoted;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：TargetType
        ///</summary>
        public static bool IsDisable(this TargetType code)
        {
            // Delegates to the TargetType overload, which covers four members.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：TargetType
        ///</summary>
        public static CodeItem<TargetType> GetCodeItem(this TargetType code)
        {
            // Location, Schedule, Network and Platform each return the TargetTypeInfo member of
            // the same name. For example, TargetType.Network matches the third case.
            switch (code)
            {
                case TargetType.Location:
                    return SponsoredSearch.TargetTypeInfo.Location;

                case TargetType.Schedule:
                    return SponsoredSearch.TargetTypeInfo.Schedule;

                case TargetType.Network:
                    return SponsoredSearch.TargetTypeInfo.Network;

                case TargetType.Platform:
                    return SponsoredSearch.TargetTypeInfo.Platform;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：UrlApprovalStatus
        ///</summary>
        public static bool IsDisable(this UrlApprovalStatus code)
        {
            // Reads Disable from the UrlApprovalStatus entry. All five named members are mapped,
            // so only values outside them throw.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：UrlApprovalStatus
        ///</summary>
        public static CodeItem<UrlApprovalStatus> GetCodeItem(this UrlApprovalStatus code)
        {
            // Five cases: Approved, Review, ApprovedWithReview, Disapproved and None.
            switch (code)
            {
                case UrlApprovalStatus.Approved:
                    return SponsoredSearch.UrlApprovalStatusInfo.Approved;

                case UrlApprovalStatus.Review:
                    return SponsoredSearch.UrlApprovalStatusInfo.Review;

                case UrlApprovalStatus.ApprovedWithReview:
                    return SponsoredSearch.UrlApprovalStatusInfo.ApprovedWithReview;

                case UrlApprovalStatus.Disapproved:
                    return SponsoredSearch.UrlApprovalStatusInfo.Disapproved;

                // None is an explicit case, so it returns UrlApprovalStatusInfo.None instead of
                // being treated as out of range.
                case UrlApprovalStatus.None:
                    return SponsoredSearch.UrlApprovalStatusInfo.None;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：UrlRuleKey
        ///</summary>
        public static bool IsDisable(this UrlRuleKey code)
        {
            // Delegates to the UrlRuleKey overload for Url and RefferUrl.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：UrlRuleKey
        ///</summary>
        public static CodeItem<UrlRuleKey> GetCodeItem(this UrlRuleKey code)
        {
            switch (code)
            {
                case UrlRuleKey.Url:
                    return SponsoredSearch.UrlRuleKeyInfo.Url;

                // The member is spelled RefferUrl in both the enum and UrlRuleKeyInfo, and the
                // case must keep that spelling to compile.
                case UrlRuleKey.RefferUrl:
                    return SponsoredSearch.UrlRuleKeyInfo.RefferUrl;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：UserStatus
        ///</summary>
        public static bool IsDisable(this UserStatus code)
        {
            // The UserStatus flag comes from UserStatusInfo.Active or UserStatusInfo.Paused.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：UserStatus
        ///</summary>
        public static CodeItem<UserStatus> GetCodeItem(this UserStatus code)
        {
            // Two cases. A UserStatus value other than Active or Paused throws.
            switch (code)
            {
                case UserStatus.Active:
                    return SponsoredSearch.UserStatusInfo.Active;

                case UserStatus.Paused:
                    return SponsoredSearch.UserStatusInfo.Paused;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AccountAuth_AccountStatus
        ///</summary>
        public static bool IsDisable(this AccountAuth_AccountStatus code)
        {
            // Reads the flag from the AccountAuth_AccountStatus entry, which is a separate table
            // from the other two account status enums below.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AccountAuth_AccountStatus
        ///</summary>
        public static CodeItem<AccountAuth_AccountStatus> GetCodeItem(this AccountAuth_AccountStatus code)
        {
            // Five cases: Inprogress, WaitDecide, Suspended, Serving and Ended. Unlike the
            // AccountCompany_ and Account_ variants, this switch has no Canceled case.
            switch (code)
            {
                case AccountAuth_AccountStatus.Inprogress:
                    return SponsoredSearch.AccountAuth_AccountStatusInfo.Inprogress;

                case AccountAuth_AccountStatus.WaitDecide:
                    return SponsoredSearch.AccountAuth_AccountStatusInfo.WaitDecide;

                case AccountAuth_AccountStatus.Suspended:
                    return SponsoredSearch.AccountAuth_AccountStatusInfo.Suspended;

                case AccountAuth_AccountStatus.Serving:
                    return SponsoredSearch.AccountAuth_AccountStatusInfo.Serving;

                case AccountAuth_AccountStatus.Ended:
                    return SponsoredSearch.AccountAuth_AccountStatusInfo.Ended;
                // Any value not named above, including one whose underlying number equals Canceled
                // in another account status enum, ends here and throws.
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AccountCompany_AccountStatus
        ///</summary>
        public static bool IsDisable(this AccountCompany_AccountStatus code)
        {
            // Delegates to the AccountCompany_AccountStatus overload, which maps six members.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AccountCompany_AccountStatus
        ///</summary>
        public static CodeItem<AccountCompany_AccountStatus> GetCodeItem(this AccountCompany_AccountStatus code)
        {
            // The same five states as the AccountAuth_ variant plus Canceled, each returning the
            // same-named AccountCompany_AccountStatusInfo member.
            switch (code)
            {
                case AccountCompany_AccountStatus.Inprogress:
                    return SponsoredSearch.AccountCompany_AccountStatusInfo.Inprogress;

                case AccountCompany_AccountStatus.WaitDecide:
                    return SponsoredSearch.AccountCompany_AccountStatusInfo.WaitDecide;

                case AccountCompany_AccountStatus.Suspended:
                    return SponsoredSearch.AccountCompany_AccountStatusInfo.Suspended;

                case AccountCompany_AccountStatus.Serving:
                    return SponsoredSearch.AccountCompany_AccountStatusInfo.Serving;

                case AccountCompany_AccountStatus.Ended:
                    return SponsoredSearch.AccountCompany_AccountStatusInfo.Ended;

                // Canceled is the sixth case and exists in this enum and in Account_AccountStatus
                // only.
                case AccountCompany_AccountStatus.Canceled:
                    return SponsoredSearch.AccountCompany_AccountStatusInfo.Canceled;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：Account_AccountStatus
        ///</summary>
        public static bool IsDisable(this Account_AccountStatus code)
        {
            // Reads Disable from the Account_AccountStatus entry. The result is independent of the
            // AccountCompany_ table even for the same member name.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：Account_AccountStatus
        ///</summary>
        public static CodeItem<Account_AccountStatus> GetCodeItem(this Account_AccountStatus code)
        {
            // Six cases, identical in names to the AccountCompany_ switch, but returning members
            // of Account_AccountStatusInfo.
            switch (code)
            {
                case Account_AccountStatus.Inprogress:
                    return SponsoredSearch.Account_AccountStatusInfo.Inprogress;

                case Account_AccountStatus.WaitDecide:
                    return SponsoredSearch.Account_AccountStatusInfo.WaitDecide;

                case Account_AccountStatus.Suspended:
                    return SponsoredSearch.Account_AccountStatusInfo.Suspended;

                case Account_AccountStatus.Serving:
                    return SponsoredSearch.Account_AccountStatusInfo.Serving;

                case Account_AccountStatus.Ended:
                    return SponsoredSearch.Account_AccountStatusInfo.Ended;

                case Account_AccountStatus.Canceled:
                    return SponsoredSearch.Account_AccountStatusInfo.Canceled;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：Account_Operator
        ///</summary>
        public static bool IsDisable(this Account_Operator code)
        {
            // Delegates to the Account_Operator overload for Add, Set or Remove.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：Account_Operator
        ///</summary>
        public static CodeItem<Account_Operator> GetCodeItem(this Account_Operator code)
        {
            // Three cases. For example, Account_Operator.Set skips Add, matches the second case
            // and returns Account_OperatorInfo.Set.
            switch (code)
            {
                case Account_Operator.Add:
                    return SponsoredSearch.Account_OperatorInfo.Add;

                case Account_Operator.Set:
                    return SponsoredSearch.Account_OperatorInfo.Set;

                case Account_Operator.Remove:
                    return SponsoredSearch.Account_OperatorInfo.Remove;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AccountShared_Operator
        ///</summary>
        public static bool IsDisable(this AccountShared_Operator code)
        {
            // Reads the flag from AccountShared_OperatorInfo, not from Account_OperatorInfo, even
            // though both enums name Add, Set and Remove.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AccountShared_Operator
        ///</summary>
        public static CodeItem<AccountShared_Operator> GetCodeItem(this AccountShared_Operator code)
        {
            // The same three operator names as Account_Operator, mapped to
            // AccountShared_OperatorInfo members.
            switch (code)
            {
                case AccountShared_Operator.Add:
                    return SponsoredSearch.AccountShared_OperatorInfo.Add;

                case AccountShared_Operator.Set:
                    return SponsoredSearch.AccountShared_OperatorInfo.Set;

                case AccountShared_Operator.Remove:
                    return SponsoredSearch.AccountShared_OperatorInfo.Remove;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AdGroupAd_Advanced
        ///</summary>
        public static bool IsDisable(this AdGroupAd_Advanced code)
        {
            // AdGroupAd_Advanced is an enum whose members are named False and True. The flag here
            // is the entry's Disable value, not the member's truth value.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AdGroupAd_Advanced
        ///</summary>
        public static CodeItem<AdGroupAd_Advanced> GetCodeItem(this AdGroupAd_Advanced code)
        {
            // False is listed before True. The order only affects reading, since each case matches
            // one distinct constant.
            switch (code)
            {
                case AdGroupAd_Advanced.False:
                    return SponsoredSearch.AdGroupAd_AdvancedInfo.False;

                case AdGroupAd_Advanced.True:
                    return SponsoredSearch.AdGroupAd_AdvancedInfo.True;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AdGroupAd_IsRemove
        ///</summary>
        public static bool IsDisable(this AdGroupAd_IsRemove code)
        {
            // Delegates to the AdGroupAd_IsRemove overload. As with AdGroupAd_Advanced, True and
            // False are enum members, not bool literals.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AdGroupAd_IsRemove
        ///</summary>
        public static CodeItem<AdGroupAd_IsRemove> GetCodeItem(this AdGroupAd_IsRemove code)
        {
            // This switch lists True before False, the reverse of the AdGroupAd_Advanced one. Both
            // return the same-named Info member either way.
            switch (code)
            {
                case AdGroupAd_IsRemove.True:
                    return SponsoredSearch.AdGroupAd_IsRemoveInfo.True;

                case AdGroupAd_IsRemove.False:
                    return SponsoredSearch.AdGroupAd_IsRemoveInfo.False;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AdGroupAd_Operator
        ///</summary>
        public static bool IsDisable(this AdGroupAd_Operator code)
        {
            // Reads Disable from the AdGroupAd_Operator entry for Add, Set or Remove.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AdGroupAd_Operator
        ///</summary>
        public static CodeItem<AdGroupAd_Operator> GetCodeItem(this AdGroupAd_Operator code)
        {
            // Three cases, mapped to AdGroupAd_OperatorInfo by name.
            switch (code)
            {
                case AdGroupAd_Operator.Add:
                    return SponsoredSearch.AdGroupAd_OperatorInfo.Add;

                case AdGroupAd_Operator.Set:
                    return SponsoredSearch.AdGroupAd_OperatorInfo.Set;

                case AdGroupAd_Operator.Remove:
                    return SponsoredSearch.AdGroupAd_OperatorInfo.Remove;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AdGroupBidMultiplier_Operator
        ///</summary>
        public static bool IsDisable(this AdGroupBidMultiplier_Operator code)
        {
            // AdGroupBidMultiplier_Operator maps only Set and Remove, so IsDisable throws for any
            // other value.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AdGroupBidMultiplier_Operator
        ///</summary>
        public static CodeItem<AdGroupBidMultiplier_Operator> GetCodeItem(this AdGroupBidMultiplier_Operator code)
        {
            // Two cases. Unlike the other operator enums, there is no Add case.
            switch (code)
            {
                case AdGroupBidMultiplier_Operator.Set:
                    return SponsoredSearch.AdGroupBidMultiplier_OperatorInfo.Set;

                case AdGroupBidMultiplier_Operator.Remove:
                    return SponsoredSearch.AdGroupBidMultiplier_OperatorInfo.Remove;
                // Any AdGroupBidMultiplier_Operator value other than Set or Remove reaches this
                // branch.
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AdGroupCriterion_Advanced
        ///</summary>
        public static bool IsDisable(this AdGroupCriterion_Advanced code)
        {
            // Delegates to the AdGroupCriterion_Advanced overload, whose False and True members
            // map to AdGroupCriterion_AdvancedInfo.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AdGroupCriterion_Advanced
        ///</summary>
        public static CodeItem<AdGroupCriterion_Advanced> GetCodeItem(this AdGroupCriterion_Advanced code)
        {
            // The same two member names as AdGroupAd_Advanced, but resolved against a separate
            // holder because the enum type differs.
            switch (code)
            {
                case AdGroupCriterion_Advanced.False:
                    return SponsoredSearch.AdGroupCriterion_AdvancedInfo.False;

                case AdGroupCriterion_Advanced.True:
                    return SponsoredSearch.AdGroupCriterion_AdvancedInfo.True;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AdGroupCriterion_BiddingStrategySource
        ///</summary>
        public static bool IsDisable(this AdGroupCriterion_BiddingStrategySource code)
        {
            // Reads the flag from the bidding strategy source entry for Campaign, Adgroup or
            // Criterion.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AdGroupCriterion_BiddingStrategySource
        ///</summary>
        public static CodeItem<AdGroupCriterion_BiddingStrategySource> GetCodeItem(this AdGroupCriterion_BiddingStrategySource code)
        {
            // Three cases. For example, AdGroupCriterion_BiddingStrategySource.Adgroup matches the
            // second case and returns the Adgroup entry.
            switch (code)
            {
                case AdGroupCriterion_BiddingStrategySource.Campaign:
                    return SponsoredSearch.AdGroupCriterion_BiddingStrategySourceInfo.Campaign;

                // The member is spelled Adgroup with a lowercase g, matching the Info member name.
                case AdGroupCriterion_BiddingStrategySource.Adgroup:
                    return SponsoredSearch.AdGroupCriterion_BiddingStrategySourceInfo.Adgroup;

                case AdGroupCriterion_BiddingStrategySource.Criterion:
                    return SponsoredSearch.AdGroupCriterion_BiddingStrategySourceInfo.Criterion;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AdGroupCriterion_BidSource
        ///</summary>
        public static bool IsDisable(this AdGroupCriterion_BidSource code)
        {
            // AdGroupCriterion_BidSource maps Adgroup and Criterion, and its flag comes from
            // AdGroupCriterion_BidSourceInfo.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AdGroupCriterion_BidSource
        ///</summary>
        public static CodeItem<AdGroupCriterion_BidSource> GetCodeItem(this AdGroupCriterion_BidSource code)
        {
            // Two cases. This enum has no Campaign case, unlike the bidding strategy source switch
            // above, so a value for Campaign throws here.
            switch (code)
            {
                case AdGroupCriterion_BidSource.Adgroup:
                    return SponsoredSearch.AdGroupCriterion_BidSourceInfo.Adgroup;

                case AdGroupCriterion_BidSource.Criterion:
                    return SponsoredSearch.AdGroupCriterion_BidSourceInfo.Criterion;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AdGroupCriterion_CriterionType
        ///</summary>
        public static bool IsDisable(this AdGroupCriterion_CriterionType code)
        {
            // AdGroupCriterion_CriterionType has one mapped member, so only Keyword yields a flag.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AdGroupCriterion_CriterionType
        ///</summary>
        public static CodeItem<AdGroupCriterion_CriterionType> GetCodeItem(this AdGroupCriterion_CriterionType code)
        {
            // A single-case switch: Keyword returns AdGroupCriterion_CriterionTypeInfo.Keyword,
            // and any other value throws.
            switch (code)
            {
                case AdGroupCriterion_CriterionType.Keyword:
                    return SponsoredSearch.AdGroupCriterion_CriterionTypeInfo.Keyword;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AdGroupCriterion_IsRemove
        ///</summary>
        public static bool IsDisable(this AdGroupCriterion_IsRemove code)
        {
            // Delegates to the AdGroupCriterion_IsRemove overload for the enum members True and
            // False.
            return code.GetCodeItem().Disable;
        }

        ///<summary>
        /// CodeItem情報を取得する
        /// 対象型：AdGroupCriterion_IsRemove
        ///</summary>
        public static CodeItem<AdGroupCriterion_IsRemove> GetCodeItem(this AdGroupCriterion_IsRemove code)
        {
            // True is listed before False, as in AdGroupAd_IsRemove, and both map to
            // AdGroupCriterion_IsRemoveInfo.
            switch (code)
            {
                case AdGroupCriterion_IsRemove.True:
                    return SponsoredSearch.AdGroupCriterion_IsRemoveInfo.True;

                case AdGroupCriterion_IsRemove.False:
                    return SponsoredSearch.AdGroupCriterion_IsRemoveInfo.False;
                default:
                    throw new ArgumentOutOfRangeException("code", code, null);
            }
        }

        ///<summary>
        /// 表示フラグを取得する
        /// 対象型：AdGroupCriterion_Operator
        ///</summary>
        public static bool IsDisable(this AdGroupCriterion_Operator code)
        {
            // Resolves at compile time to the GetCodeItem overload whose receiver is
            // AdGroupCriterion_Operator and returns the Disable flag of the entry it yields. Any
            // exception that overload throws for an unmapped value reaches the caller unchanged.
            return code.GetCodeItem().Disable;
        }



    }
}
