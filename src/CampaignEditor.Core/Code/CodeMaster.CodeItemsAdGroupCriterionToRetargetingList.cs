/*
 * Maps each value of a set of sponsored-search enums to a CodeItem descriptor, and gives each enum
 * a disable check, all as extension methods on the static partial CodeMaster class. Each
 * GetCodeItem overload is a switch whose cases return the like-named static member of a matching
 * Info holder under CodeMaster.SponsoredSearch. The enum value selects a descriptor; nothing is
 * computed. Each IsDisable overload here calls code.GetCodeItem() and reads its Disable flag, so
 * the two must stay in step. A value with no case in the switch makes both throw
 * ArgumentOutOfRangeException.
 */
using System;

namespace CampaignEditor.Code
{
    public static partial class CodeMaster
    {

        /// <summary>
        /// Because this is an extension method, callers write op.GetCodeItem(), and overload
        /// resolution picks this body only when the static type is AdGroupCriterion_Operator. Add,
        /// Set and Remove each return the Info member of the same name. A new member of the enum
        /// must get a case here, or it reaches the throw.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdGroupCriterion_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdGroupCriterion_Operator code)
        {
            // The switch has no default branch. Unmatched values leave it and fall to the throw
            // below, so each value that returns a descriptor is tied to an explicit case.
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.AdGroupCriterion_Operator.Add :
                    return CodeMaster.SponsoredSearch.AdGroupCriterion_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.AdGroupCriterion_Operator.Set :
                    return CodeMaster.SponsoredSearch.AdGroupCriterion_OperatorInfo.Set;
                case CampaignEditor.Code.SponsoredSearch.AdGroupCriterion_Operator.Remove :
                    return CodeMaster.SponsoredSearch.AdGroupCriterion_OperatorInfo.Remove;
            }
            // C# enums accept any integer of their underlying type, so a cast such as
            // (AdGroupCriterion_Operator)42 with no matching case lands here. The exception names
            // the parameter "code" and carries the value as ActualValue. The null message lets the
            // framework supply its default text.
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Reports the Disable flag of the descriptor for an AdGroupFeed_Operator. It adds no logic
        /// of its own, so it throws exactly when GetCodeItem throws.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AdGroupFeed_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Only Set has a case, so Set is the one AdGroupFeed_Operator value that yields a
        /// descriptor. Any other value, named or cast, is thrown as out of range, and IsDisable
        /// fails the same way.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdGroupFeed_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdGroupFeed_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.AdGroupFeed_Operator.Set :
                    return CodeMaster.SponsoredSearch.AdGroupFeed_OperatorInfo.Set;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Reads Disable from the AdGroupRetargetingList_Operator descriptor. For example, Remove
        /// resolves to AdGroupRetargetingList_OperatorInfo.Remove, and the result is that member's
        /// Disable value.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AdGroupRetargetingList_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Three-way switch over Add, Set and Remove for ad group retargeting-list operators. This
        /// enum is a separate type from the criterion and campaign operator enums, so the same
        /// member name on another enum never reaches this overload.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdGroupRetargetingList_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdGroupRetargetingList_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.AdGroupRetargetingList_Operator.Add :
                    return CodeMaster.SponsoredSearch.AdGroupRetargetingList_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.AdGroupRetargetingList_Operator.Set :
                    return CodeMaster.SponsoredSearch.AdGroupRetargetingList_OperatorInfo.Set;
                case CampaignEditor.Code.SponsoredSearch.AdGroupRetargetingList_Operator.Remove :
                    return CodeMaster.SponsoredSearch.AdGroupRetargetingList_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable check for the ad group bidding-strategy source. It looks up the descriptor
        /// first, so an unmapped source raises ArgumentOutOfRangeException instead of returning
        /// false.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AdGroup_BiddingStrategySource code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Campaign and Adgroup are the two cases, spelled exactly as the enum members. The
        /// campaign-level variant further down maps Campaign alone, so a value accepted here is not
        /// necessarily accepted there.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdGroup_BiddingStrategySource> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdGroup_BiddingStrategySource code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.AdGroup_BiddingStrategySource.Campaign :
                    return CodeMaster.SponsoredSearch.AdGroup_BiddingStrategySourceInfo.Campaign;
                case CampaignEditor.Code.SponsoredSearch.AdGroup_BiddingStrategySource.Adgroup :
                    return CodeMaster.SponsoredSearch.AdGroup_BiddingStrategySourceInfo.Adgroup;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Returns the Disable flag for an AdGroup_BidSource through its descriptor. Only one value
        /// is mapped, so any other input makes this throw.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AdGroup_BidSource code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Only Adgroup maps, to AdGroup_BidSourceInfo.Adgroup. For example, (AdGroup_BidSource)5,
        /// if 5 matches no case, skips the switch and throws with ActualValue 5.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdGroup_BidSource> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdGroup_BidSource code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.AdGroup_BidSource.Adgroup :
                    return CodeMaster.SponsoredSearch.AdGroup_BidSourceInfo.Adgroup;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable check for the ad group criterion type; it delegates entirely to GetCodeItem and
        /// reads the flag from the returned descriptor.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AdGroup_CriterionType code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// TargetList is the one mapped criterion type for ad groups, whereas
        /// CampaignCriterion_CriterionType maps only Keyword. The two are separate enums with
        /// separate Info holders and are not interchangeable.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdGroup_CriterionType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdGroup_CriterionType code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.AdGroup_CriterionType.TargetList :
                    return CodeMaster.SponsoredSearch.AdGroup_CriterionTypeInfo.TargetList;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Gives the Disable flag for the ad group removal marker. False and True both have cases,
        /// so either yields a flag; only values outside those two throw.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AdGroup_IsRemove code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Two-valued mapping of the ad group removal marker. False and True each return the Info
        /// member of the same name, so the result is a descriptor, not a bool; callers read Disable
        /// or other fields from it.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdGroup_IsRemove> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdGroup_IsRemove code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.AdGroup_IsRemove.False :
                    return CodeMaster.SponsoredSearch.AdGroup_IsRemoveInfo.False;
                case CampaignEditor.Code.SponsoredSearch.AdGroup_IsRemove.True :
                    return CodeMaster.SponsoredSearch.AdGroup_IsRemoveInfo.True;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable flag for an AdGroup_Operator, obtained by resolving the descriptor first. An
        /// unmapped operator propagates ArgumentOutOfRangeException to the caller.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.AdGroup_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Add, Set and Remove map one-to-one onto AdGroup_OperatorInfo. The case order has no
        /// effect on the result, since each case returns immediately.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.AdGroup_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.AdGroup_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.AdGroup_Operator.Add :
                    return CodeMaster.SponsoredSearch.AdGroup_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.AdGroup_Operator.Set :
                    return CodeMaster.SponsoredSearch.AdGroup_OperatorInfo.Set;
                case CampaignEditor.Code.SponsoredSearch.AdGroup_Operator.Remove :
                    return CodeMaster.SponsoredSearch.AdGroup_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Looks up the bidding-strategy type descriptor and returns its Disable flag, throwing for
        /// any type the switch below does not list.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Four strategy types map here: PageOnePromoted, TargetRoas, TargetSpend and TargetCpa.
        /// Campaign_BiddingStrategyType further down also maps ManualCpc and ExtendedCpc. A value
        /// that maps there therefore gets a descriptor here only if it is one of these four.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType.PageOnePromoted :
                    return CodeMaster.SponsoredSearch.BiddingStrategy_BiddingStrategyTypeInfo.PageOnePromoted;
                case CampaignEditor.Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType.TargetRoas :
                    return CodeMaster.SponsoredSearch.BiddingStrategy_BiddingStrategyTypeInfo.TargetRoas;
                case CampaignEditor.Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType.TargetSpend :
                    return CodeMaster.SponsoredSearch.BiddingStrategy_BiddingStrategyTypeInfo.TargetSpend;
                case CampaignEditor.Code.SponsoredSearch.BiddingStrategy_BiddingStrategyType.TargetCpa :
                    return CodeMaster.SponsoredSearch.BiddingStrategy_BiddingStrategyTypeInfo.TargetCpa;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable flag for the bidding-strategy operator, read from the descriptor that
        /// GetCodeItem returns.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.BiddingStrategy_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Maps Add, Set and Remove to the BiddingStrategy_OperatorInfo members of the same names;
        /// any other value falls to the throw with its value attached.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.BiddingStrategy_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.BiddingStrategy_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.BiddingStrategy_Operator.Add :
                    return CodeMaster.SponsoredSearch.BiddingStrategy_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.BiddingStrategy_Operator.Set :
                    return CodeMaster.SponsoredSearch.BiddingStrategy_OperatorInfo.Set;
                case CampaignEditor.Code.SponsoredSearch.BiddingStrategy_Operator.Remove :
                    return CodeMaster.SponsoredSearch.BiddingStrategy_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Checks Disable on the campaign criterion type descriptor. Keyword is the single mapped
        /// value, so it is the only input that returns.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.CampaignCriterion_CriterionType code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Keyword maps to CampaignCriterion_CriterionTypeInfo.Keyword. Every other value of the
        /// enum is reported as out of range, with the value in ActualValue.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.CampaignCriterion_CriterionType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.CampaignCriterion_CriterionType code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.CampaignCriterion_CriterionType.Keyword :
                    return CodeMaster.SponsoredSearch.CampaignCriterion_CriterionTypeInfo.Keyword;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Returns Disable for a CampaignCriterion_Operator. The lookup runs on every call, so the
        /// result is whatever the selected Info member's Disable holds at that moment.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.CampaignCriterion_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Add, Set and Remove mapping for campaign criterion operators, each returning the
        /// like-named CampaignCriterion_OperatorInfo member.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.CampaignCriterion_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.CampaignCriterion_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.CampaignCriterion_Operator.Add :
                    return CodeMaster.SponsoredSearch.CampaignCriterion_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.CampaignCriterion_Operator.Set :
                    return CodeMaster.SponsoredSearch.CampaignCriterion_OperatorInfo.Set;
                case CampaignEditor.Code.SponsoredSearch.CampaignCriterion_Operator.Remove :
                    return CodeMaster.SponsoredSearch.CampaignCriterion_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable flag for the campaign feed operator. As with AdGroupFeed_Operator, only Set is
        /// mapped, so other values throw.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.CampaignFeed_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Single-case switch: Set returns CampaignFeed_OperatorInfo.Set, and the throw covers
        /// everything else.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.CampaignFeed_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.CampaignFeed_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.CampaignFeed_Operator.Set :
                    return CodeMaster.SponsoredSearch.CampaignFeed_OperatorInfo.Set;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Reads Disable from the CampaignRetargetingList_Operator descriptor, throwing for values
        /// the switch below does not list.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.CampaignRetargetingList_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Add, Set and Remove each return the like-named CampaignRetargetingList_OperatorInfo
        /// member. Remove is mapped here, unlike in the RetargetingList_Operator switch, which
        /// lists only Add and Set.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.CampaignRetargetingList_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.CampaignRetargetingList_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.CampaignRetargetingList_Operator.Add :
                    return CodeMaster.SponsoredSearch.CampaignRetargetingList_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.CampaignRetargetingList_Operator.Set :
                    return CodeMaster.SponsoredSearch.CampaignRetargetingList_OperatorInfo.Set;
                case CampaignEditor.Code.SponsoredSearch.CampaignRetargetingList_Operator.Remove :
                    return CodeMaster.SponsoredSearch.CampaignRetargetingList_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable check for the campaign's bidding-strategy source, going through its descriptor,
        /// so an unmapped source throws rather than reporting false.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategySource code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Only Campaign maps here. The ad group variant also maps Adgroup, but this switch lists
        /// Campaign alone, so any other value throws.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategySource> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategySource code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategySource.Campaign :
                    return CodeMaster.SponsoredSearch.Campaign_BiddingStrategySourceInfo.Campaign;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable flag for a campaign bidding-strategy type, delegated to the six-case switch
        /// below.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategyType code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Six strategy types map here: the four of BiddingStrategy_BiddingStrategyType plus
        /// ManualCpc and ExtendedCpc. For example, TargetCpa returns
        /// Campaign_BiddingStrategyTypeInfo.TargetCpa.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategyType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategyType code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategyType.ManualCpc :
                    return CodeMaster.SponsoredSearch.Campaign_BiddingStrategyTypeInfo.ManualCpc;
                case CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategyType.ExtendedCpc :
                    return CodeMaster.SponsoredSearch.Campaign_BiddingStrategyTypeInfo.ExtendedCpc;
                case CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategyType.PageOnePromoted :
                    return CodeMaster.SponsoredSearch.Campaign_BiddingStrategyTypeInfo.PageOnePromoted;
                case CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategyType.TargetRoas :
                    return CodeMaster.SponsoredSearch.Campaign_BiddingStrategyTypeInfo.TargetRoas;
                case CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategyType.TargetSpend :
                    return CodeMaster.SponsoredSearch.Campaign_BiddingStrategyTypeInfo.TargetSpend;
                case CampaignEditor.Code.SponsoredSearch.Campaign_BiddingStrategyType.TargetCpa :
                    return CodeMaster.SponsoredSearch.Campaign_BiddingStrategyTypeInfo.TargetCpa;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Returns Disable for the descriptor of the campaign removal marker.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.Campaign_IsRemove code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// False and True each map to the same-named Campaign_IsRemoveInfo member. This mirrors the
        /// ad group removal marker but uses its own enum and Info holder.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.Campaign_IsRemove> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.Campaign_IsRemove code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.Campaign_IsRemove.False :
                    return CodeMaster.SponsoredSearch.Campaign_IsRemoveInfo.False;
                case CampaignEditor.Code.SponsoredSearch.Campaign_IsRemove.True :
                    return CodeMaster.SponsoredSearch.Campaign_IsRemoveInfo.True;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable flag for a campaign operator through GetCodeItem, so an unmapped operator throws
        /// rather than reporting false.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.Campaign_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Maps Add, Set and Remove onto Campaign_OperatorInfo. A member added to Campaign_Operator
        /// needs a case here, or both this method and IsDisable throw for it.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.Campaign_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.Campaign_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.Campaign_Operator.Add :
                    return CodeMaster.SponsoredSearch.Campaign_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.Campaign_Operator.Set :
                    return CodeMaster.SponsoredSearch.Campaign_OperatorInfo.Set;
                case CampaignEditor.Code.SponsoredSearch.Campaign_Operator.Remove :
                    return CodeMaster.SponsoredSearch.Campaign_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Reads Disable for a campaign shared-set operator through its descriptor.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.CampaignSharedSet_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Only Add and Remove are mapped for campaign shared sets. Set, if the enum defines it,
        /// has no case and is treated as out of range.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.CampaignSharedSet_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.CampaignSharedSet_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.CampaignSharedSet_Operator.Add :
                    return CodeMaster.SponsoredSearch.CampaignSharedSet_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.CampaignSharedSet_Operator.Remove :
                    return CodeMaster.SponsoredSearch.CampaignSharedSet_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable flag for a campaign target operator, read through its descriptor.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.CampaignTarget_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Add, Set and Remove map to the CampaignTarget_OperatorInfo members of the same names;
        /// other values throw.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.CampaignTarget_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.CampaignTarget_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.CampaignTarget_Operator.Add :
                    return CodeMaster.SponsoredSearch.CampaignTarget_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.CampaignTarget_Operator.Set :
                    return CodeMaster.SponsoredSearch.CampaignTarget_OperatorInfo.Set;
                case CampaignEditor.Code.SponsoredSearch.CampaignTarget_Operator.Remove :
                    return CodeMaster.SponsoredSearch.CampaignTarget_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Returns Disable for the descriptor of a feed folder operator.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.FeedFolder_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Three-case mapping of FeedFolder_Operator onto FeedFolder_OperatorInfo. A value with no
        /// case throws with that value in ActualValue.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.FeedFolder_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.FeedFolder_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.FeedFolder_Operator.Add :
                    return CodeMaster.SponsoredSearch.FeedFolder_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.FeedFolder_Operator.Set :
                    return CodeMaster.SponsoredSearch.FeedFolder_OperatorInfo.Set;
                case CampaignEditor.Code.SponsoredSearch.FeedFolder_Operator.Remove :
                    return CodeMaster.SponsoredSearch.FeedFolder_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable flag for the FeedItem_Advanced setting, resolved through GetCodeItem.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.FeedItem_Advanced code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// False and True map to the FeedItem_AdvancedInfo members of the same names. The
        /// descriptor itself is returned, so callers read Disable or other fields from it.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.FeedItem_Advanced> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.FeedItem_Advanced code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.FeedItem_Advanced.False :
                    return CodeMaster.SponsoredSearch.FeedItem_AdvancedInfo.False;
                case CampaignEditor.Code.SponsoredSearch.FeedItem_Advanced.True :
                    return CodeMaster.SponsoredSearch.FeedItem_AdvancedInfo.True;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Reads Disable for the feed item removal marker.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.FeedItem_IsRemove code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Cases are listed True before False, unlike the other removal markers. The order does not
        /// matter because each case returns at once, and both map to the like-named
        /// FeedItem_IsRemoveInfo member.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.FeedItem_IsRemove> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.FeedItem_IsRemove code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.FeedItem_IsRemove.True :
                    return CodeMaster.SponsoredSearch.FeedItem_IsRemoveInfo.True;
                case CampaignEditor.Code.SponsoredSearch.FeedItem_IsRemove.False :
                    return CodeMaster.SponsoredSearch.FeedItem_IsRemoveInfo.False;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable flag for a feed item operator, read through its descriptor.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.FeedItem_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Add, Set and Remove map onto FeedItem_OperatorInfo; any other value reaches the throw.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.FeedItem_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.FeedItem_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.FeedItem_Operator.Add :
                    return CodeMaster.SponsoredSearch.FeedItem_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.FeedItem_Operator.Set :
                    return CodeMaster.SponsoredSearch.FeedItem_OperatorInfo.Set;
                case CampaignEditor.Code.SponsoredSearch.FeedItem_Operator.Remove :
                    return CodeMaster.SponsoredSearch.FeedItem_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Reads Disable for a report definition operator.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportDefinition_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Report definitions map only Add and Remove. Set, if the enum defines it, is therefore
        /// reported as out of range, and IsDisable throws for it too.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportDefinition_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportDefinition_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_Operator.Add :
                    return CodeMaster.SponsoredSearch.ReportDefinition_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_Operator.Remove :
                    return CodeMaster.SponsoredSearch.ReportDefinition_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable flag for a report definition type, obtained from the fourteen-case switch below.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Fourteen report types map one-to-one onto ReportDefinition_ReportTypeInfo. DeviceTarget,
        /// which Report_ReportType maps, has no case here, so a report type carried across by name
        /// gets a descriptor only if it is one of these fourteen.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.Account :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.Account;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.Campaign :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.Campaign;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.Adgroup :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.Adgroup;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.Ad :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.Ad;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.Keywords :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.Keywords;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.SearchQuery :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.SearchQuery;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.Geo :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.Geo;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.FeedItem :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.FeedItem;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.GeoTarget :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.GeoTarget;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.ScheduleTarget :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.ScheduleTarget;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.BidStrategy :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.BidStrategy;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.AdCustomizers :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.AdCustomizers;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.TargetList :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.TargetList;
                case CampaignEditor.Code.SponsoredSearch.ReportDefinition_ReportType.LandingPageUrl :
                    return CodeMaster.SponsoredSearch.ReportDefinition_ReportTypeInfo.LandingPageUrl;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Reads Disable for a report operator through its descriptor.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.Report_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Add and Remove are the mapped report operators. For example, Remove returns
        /// Report_OperatorInfo.Remove, and any other value throws.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.Report_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.Report_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.Report_Operator.Add :
                    return CodeMaster.SponsoredSearch.Report_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.Report_Operator.Remove :
                    return CodeMaster.SponsoredSearch.Report_OperatorInfo.Remove;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable flag for a report type, read through its descriptor.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.Report_ReportType code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Fifteen report types map onto Report_ReportTypeInfo: the fourteen of
        /// ReportDefinition_ReportType plus DeviceTarget, which sits between ScheduleTarget and
        /// BidStrategy.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.Report_ReportType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.Report_ReportType code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.Account :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.Account;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.Campaign :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.Campaign;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.Adgroup :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.Adgroup;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.Ad :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.Ad;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.Keywords :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.Keywords;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.SearchQuery :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.SearchQuery;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.Geo :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.Geo;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.FeedItem :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.FeedItem;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.GeoTarget :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.GeoTarget;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.ScheduleTarget :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.ScheduleTarget;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.DeviceTarget :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.DeviceTarget;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.BidStrategy :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.BidStrategy;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.AdCustomizers :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.AdCustomizers;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.TargetList :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.TargetList;
                case CampaignEditor.Code.SponsoredSearch.Report_ReportType.LandingPageUrl :
                    return CodeMaster.SponsoredSearch.Report_ReportTypeInfo.LandingPageUrl;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Reads Disable for a retargeting list operator.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.RetargetingList_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
        /// <summary>
        /// Only Add and Set are mapped for retargeting lists themselves. Remove, which the ad group
        /// and campaign retargeting-list switches map, has no case here.
        /// </summary>
        public static CodeItem<CampaignEditor.Code.SponsoredSearch.RetargetingList_Operator> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.RetargetingList_Operator code)
        {
            switch(code)
            {
                case CampaignEditor.Code.SponsoredSearch.RetargetingList_Operator.Add :
                    return CodeMaster.SponsoredSearch.RetargetingList_OperatorInfo.Add;
                case CampaignEditor.Code.SponsoredSearch.RetargetingList_Operator.Set :
                    return CodeMaster.SponsoredSearch.RetargetingList_OperatorInfo.Set;
            }
            throw new ArgumentOutOfRangeException("code", code, null);
        }
        /// <summary>
        /// Disable check for a shared criterion operator. It calls the SharedCriterion_Operator
        /// overload of GetCodeItem, returns its Disable flag, and raises whatever that lookup
        /// raises for an unmapped value.
        /// </summary>
        public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.SharedCriterion_Operator code)
        {
            return code.GetCodeItem().Disable;
        }
    }
}
