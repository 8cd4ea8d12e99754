/*
 * Maps the editor's code enums to their CodeItem<T> descriptors, and gives display text, disabled
 * state and filtered value lists through them. The typed GetCodeItem extensions switch on a value
 * and return the descriptor of the same name from a SponsoredSearch.Common or
 * SponsoredSearch.Campaign holder. They throw ArgumentOutOfRangeException for any value they do
 * not list. Each IsDisable companion reads the Disable flag of that descriptor. The object- and
 * Enum-typed entry points cast their argument to dynamic, so overloads are chosen at run time
 * against the concrete enum type. GetValues reflects over an enum's members and sends each one
 * through GetCodeItem to decide whether to list it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Campaign;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Code
{
    public static partial class CodeMaster
    {
        /// <summary>
        /// Applies the current thread culture to the display-text resources, then has the
        /// SponsoredSearch holders reset themselves. The culture is assigned first, so anything
        /// read from the resource manager during or after the resets follows
        /// CultureInfo.CurrentCulture.
        /// </summary>
        public static void Reset()
        {
            CodeDisplayTextResourceManager.Culture = CultureInfo.CurrentCulture;
            SponsoredSearch.Reset();
            SponsoredSearch.Campaign.Reset();
            SponsoredSearch.Common.Reset();
        }

        /// <summary>
        /// Returns the display text for any boxed enum value by passing it, as dynamic, to the
        /// overload for its runtime type. A non-enum argument is rejected with ArgumentException. A
        /// null argument fails earlier, at GetType, with NullReferenceException.
        /// </summary>
        public static string GetDisplayText(object codeObject)
        {

            if (!codeObject.GetType().IsEnum)
            {
                throw new ArgumentException("不正な値です", nameof(codeObject));
            }

            // The dynamic cast defers overload choice to run time. When an overload exists that
            // takes the value's own enum type, it is a better match than this object parameter, so
            // the call binds to it.
            return GetDisplayText((dynamic)codeObject);
        }

        /// <summary>
        /// Prefers the custom display text for the enum value and falls back to the standard
        /// display text when the custom one is blank. Non-enum input is rejected the same way as in
        /// GetDisplayText.
        /// </summary>
        public static string GetCustomDisplayText(object codeObject)
        {
            if (!codeObject.GetType().IsEnum) 
            {
                throw new ArgumentException("不正な値です", nameof(codeObject));
            }

            // This call is dispatched dynamically like GetDisplayText, so s is typed dynamic and
            // the blank check below also binds at run time.
            var s = GetCustomDisplayText((dynamic)codeObject);
            // Example: a custom text of "  " counts as whitespace only, so the call returns
            // GetDisplayText(codeObject). The fallback passes the original object, which repeats
            // the enum check and the dynamic dispatch.
            return (string.IsNullOrWhiteSpace(s)? GetDisplayText(codeObject): s);
        }

        /// <summary>
        /// Convenience overload with isEditing fixed to false, so values enabled only while editing
        /// stay hidden unless showDisableValue is set.
        /// </summary>
        public static Enum[] GetValues(Type enumType, bool showDisableValue)
        {
            return GetValues(enumType, showDisableValue, false);
        }
        /// <summary>
        /// Lists the members of enumType that should be offered, in the order reflection returns
        /// the fields. A value is kept when showDisableValue is true, or its item is not disabled,
        /// or it is disabled but marked EnabledWhenEdit and isEditing is true.
        /// </summary>
        public static Enum[] GetValues(Type enumType, bool showDisableValue, bool isEditing)
        {

            // A non-enum type is rejected with a parameterless ArgumentException, so the error
            // names no parameter, unlike the display-text methods.
            if (!enumType.IsEnum)
            {
                throw new ArgumentException();
            }

            // GetFields returns the public fields. IsLiteral keeps the declared enum constants and
            // drops the instance value__ field that every enum has.
            var enumValues =
                enumType.GetFields()
                    .Where(field => field.IsLiteral)
                    .Select(field => field.GetValue(enumType))
                    .Select(value => (dynamic)value)
                    .OfType<Enum>()
                    .Where(val =>
                    {
                        // Every member is resolved through GetCodeItem before filtering, including
                        // members that end up excluded. A member with no switch case therefore
                        // makes the whole call throw ArgumentOutOfRangeException.
                        var item = GetCodeItem(val);
                        // Example: an item with Disable true and EnabledWhenEdit true is dropped
                        // by GetValues(t, false, false) and kept by GetValues(t, false, true). An
                        // item with Disable false is kept in every case.
                        return showDisableValue || !item.Disable || (item.EnabledWhenEdit && isEditing);
                    })
                    .ToArray();

            return enumValues;
        }

        /// <summary>
        /// Returns the descriptor for any enum value as the non-generic ICodeItem. The dynamic
        /// argument lets the runtime pick the GetCodeItem overload for the concrete enum type. The
        /// cast requires that overload's CodeItem&lt;T&gt; result to be an ICodeItem.
        /// </summary>
        public static ICodeItem GetCodeItem(Enum enumValue)
        {
            var @delegate = (ICodeItem)GetCodeItem((dynamic)enumValue);
            return @delegate;
        }

        /// <summary>
        /// Reports the Disable flag of the value's descriptor, the same flag GetValues uses to hide
        /// values. A value with no mapping throws through GetCodeItem rather than returning false.
        /// </summary>
        public static bool IsDisable(this ComponentType code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// Maps each listed ComponentType member to the ComponentTypeInfo descriptor of the same
        /// name. A member added to the enum needs a case here, or GetCodeItem, IsDisable and
        /// GetValues all throw for it.
        /// </summary>
        public static CodeItem<ComponentType> GetCodeItem(this ComponentType code)
        {
            switch (code)
            {
                case ComponentType.Account:
                    return SponsoredSearch.Common.ComponentTypeInfo.Account;
                case ComponentType.Campaign:
                    return SponsoredSearch.Common.ComponentTypeInfo.Campaign;
                case ComponentType.AdGroup:
                    return SponsoredSearch.Common.ComponentTypeInfo.AdGroup;
                case ComponentType.Ad:
                    return SponsoredSearch.Common.ComponentTypeInfo.Ad;
                case ComponentType.Keywork:
                    return SponsoredSearch.Common.ComponentTypeInfo.Keywork;
                case ComponentType.NegativeCampaignKeyword:
                    return SponsoredSearch.Common.ComponentTypeInfo.NegativeCampaignKeyword;
                case ComponentType.NegativeAdGroupKeyword:
                    return SponsoredSearch.Common.ComponentTypeInfo.NegativeAdGroupKeyword;
                default:
                    // Reached by any value outside the listed members, such as a cast from an
                    // undeclared number. The exception carries the value that did not match.
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this EntityShape code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// Set, Add and Remove resolve to the EntityShapeInfo descriptors of the same name. Any
        /// other value throws.
        /// </summary>
        public static CodeItem<EntityShape> GetCodeItem(this EntityShape code)
        {
            switch (code)
            {
                case EntityShape.Set:
                    return SponsoredSearch.Common.EntityShapeInfo.Set;
                case EntityShape.Add:
                    return SponsoredSearch.Common.EntityShapeInfo.Add;
                case EntityShape.Remove:
                    return SponsoredSearch.Common.EntityShapeInfo.Remove;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this EntityStatus code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// The five listed EntityStatus members each have their own descriptor in EntityStatusInfo.
        /// Any other value throws.
        /// </summary>
        public static CodeItem<EntityStatus> GetCodeItem(this EntityStatus code)
        {
            switch (code)
            {
                case EntityStatus.Normal:
                    return SponsoredSearch.Common.EntityStatusInfo.Normal;
                case EntityStatus.Edited:
                    return SponsoredSearch.Common.EntityStatusInfo.Edited;
                case EntityStatus.PreUpload:
                    return SponsoredSearch.Common.EntityStatusInfo.PreUpload;
                case EntityStatus.Error:
                    return SponsoredSearch.Common.EntityStatusInfo.Error;
                case EntityStatus.Invalid:
                    return SponsoredSearch.Common.EntityStatusInfo.Invalid;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this BidMultiplierRate code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// Only IncreaseRate and ReductionRate resolve. Any other BidMultiplierRate value throws.
        /// </summary>
        public static CodeItem<BidMultiplierRate> GetCodeItem(this BidMultiplierRate code)
        {
            switch (code)
            {
                case BidMultiplierRate.IncreaseRate:
                    return SponsoredSearch.Common.BidMultiplierRateInfo.IncreaseRate;
                case BidMultiplierRate.ReductionRate:
                    return SponsoredSearch.Common.BidMultiplierRateInfo.ReductionRate;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this ErrorBit code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// ErrorBit is matched value by value, so only None, Edited, UnitError and InteractionError
        /// resolve. A combined value that is not itself one of these members falls to default and
        /// throws.
        /// </summary>
        public static CodeItem<ErrorBit> GetCodeItem(this ErrorBit code)
        {
            switch (code)
            {
                case ErrorBit.None:
                    return SponsoredSearch.Common.ErrorBitInfo.None;
                case ErrorBit.Edited:
                    return SponsoredSearch.Common.ErrorBitInfo.Edited;
                case ErrorBit.UnitError:
                    return SponsoredSearch.Common.ErrorBitInfo.UnitError;
                case ErrorBit.InteractionError:
                    return SponsoredSearch.Common.ErrorBitInfo.InteractionError;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }


        public static bool IsDisable(this AdvancedFlag code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// Au and Usual are the only AdvancedFlag values with a descriptor. Anything else throws.
        /// </summary>
        public static CodeItem<AdvancedFlag> GetCodeItem(this AdvancedFlag code)
        {
            switch (code)
            {
                case AdvancedFlag.Au:
                    return SponsoredSearch.Common.AdvancedFlagInfo.Au;
                case AdvancedFlag.Usual:
                    return SponsoredSearch.Common.AdvancedFlagInfo.Usual;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this PropertyUnit code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// Currency, Percent and Days map one to one onto PropertyUnitInfo. Other values throw.
        /// </summary>
        public static CodeItem<PropertyUnit> GetCodeItem(this PropertyUnit code)
        {
            switch (code)
            {
                case PropertyUnit.Currency:
                    return SponsoredSearch.Common.PropertyUnitInfo.Currency;
                case PropertyUnit.Percent:
                    return SponsoredSearch.Common.PropertyUnitInfo.Percent;
                case PropertyUnit.Days:
                    return SponsoredSearch.Common.PropertyUnitInfo.Days;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this InputDevicePreference code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// Nothing and SmartPhone are the mapped InputDevicePreference values. Other values throw.
        /// </summary>
        public static CodeItem<InputDevicePreference> GetCodeItem(this InputDevicePreference code)
        {
            switch (code)
            {
                case InputDevicePreference.Nothing:
                    return SponsoredSearch.Common.InputDevicePreferenceInfo.Nothing;
                case InputDevicePreference.SmartPhone:
                    return SponsoredSearch.Common.InputDevicePreferenceInfo.SmartPhone;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this InputBiddingStrategyType code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// The descriptors for InputBiddingStrategyType come from SponsoredSearch.Campaign, not
        /// SponsoredSearch.Common like most mappings in this class.
        /// </summary>
        public static CodeItem<InputBiddingStrategyType> GetCodeItem(this InputBiddingStrategyType code)
        {
            switch (code)
            {
                case InputBiddingStrategyType.Manual:
                    return SponsoredSearch.Campaign.InputBiddingStrategyTypeInfo.Manual;
                case InputBiddingStrategyType.Auto:
                    return SponsoredSearch.Campaign.InputBiddingStrategyTypeInfo.Auto;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this LengthCountType code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// Length, Byte2 and Byte3 each resolve to their own LengthCountTypeInfo descriptor. Other
        /// values throw.
        /// </summary>
        public static CodeItem<LengthCountType> GetCodeItem(this LengthCountType code)
        {
            switch (code)
            {
                case LengthCountType.Length:
                    return SponsoredSearch.Common.LengthCountTypeInfo.Length;
                case LengthCountType.Byte2:
                    return SponsoredSearch.Common.LengthCountTypeInfo.Byte2;
                case LengthCountType.Byte3:
                    return SponsoredSearch.Common.LengthCountTypeInfo.Byte3;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this StructuredSnippetHeader code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// Thirteen StructuredSnippetHeader members map one to one onto
        /// StructuredSnippetHeaderInfo. A header added to the enum without a case here throws, with
        /// no default descriptor to fall back on.
        /// </summary>
        public static CodeItem<StructuredSnippetHeader> GetCodeItem(this StructuredSnippetHeader code)
        {
            switch (code)
            {
                case StructuredSnippetHeader.Facility:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.Facility;
                case StructuredSnippetHeader.Brand:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.Brand;
                case StructuredSnippetHeader.Course:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.Course;
                case StructuredSnippetHeader.DegreeProgram:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.DegreeProgram;
                case StructuredSnippetHeader.ArrivalPoint:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.ArrivalPoint;
                case StructuredSnippetHeader.FeaturedHotel:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.FeaturedHotel;
                case StructuredSnippetHeader.InsuranceGuarantee:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.InsuranceGuarantee;
                case StructuredSnippetHeader.Model:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.Model;
                case StructuredSnippetHeader.SurroundingArea:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.SurroundingArea;
                case StructuredSnippetHeader.Service:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.Service;
                case StructuredSnippetHeader.Program:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.Program;
                case StructuredSnippetHeader.Style:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.Style;
                case StructuredSnippetHeader.Type:
                    return SponsoredSearch.Common.StructuredSnippetHeaderInfo.Type;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this KeywordSelection code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// The four KeywordSelection members listed map to KeywordSelectionInfo descriptors. Any
        /// other value throws.
        /// </summary>
        public static CodeItem<KeywordSelection> GetCodeItem(this KeywordSelection code)
        {
            switch (code)
            {
                case KeywordSelection.InsertKeyword:
                    return SponsoredSearch.Common.KeywordSelectionInfo.InsertKeyword;
                case KeywordSelection.InsertCountdown:
                    return SponsoredSearch.Common.KeywordSelectionInfo.InsertCountdown;
                case KeywordSelection.InsertAdModel:
                    return SponsoredSearch.Common.KeywordSelectionInfo.InsertAdModel;
                case KeywordSelection.InsertIf:
                    return SponsoredSearch.Common.KeywordSelectionInfo.InsertIf;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this NetworkCoverage code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// Like InputBiddingStrategyType, NetworkCoverage resolves through
        /// SponsoredSearch.Campaign. Only SearchOnly and All are mapped.
        /// </summary>
        public static CodeItem<NetworkCoverage> GetCodeItem(this NetworkCoverage code)
        {
            switch (code)
            {
                case NetworkCoverage.SearchOnly:
                    return SponsoredSearch.Campaign.NetworkCoverageInfo.SearchOnly;
                case NetworkCoverage.All:
                    return SponsoredSearch.Campaign.NetworkCoverageInfo.All;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this NegativeGeoTargetType code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// NegativeGeoTargetType also uses the Campaign holder. Only DontCare and
        /// LocationOfPresence resolve.
        /// </summary>
        public static CodeItem<NegativeGeoTargetType> GetCodeItem(this NegativeGeoTargetType code)
        {
            switch (code)
            {
                case NegativeGeoTargetType.DontCare:
                    return SponsoredSearch.Campaign.NegativeGeoTargetTypeInfo.DontCare;
                case NegativeGeoTargetType.LocationOfPresence:
                    return SponsoredSearch.Campaign.NegativeGeoTargetTypeInfo.LocationOfPresence;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this HelpUrl code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// HelpUrl has a single mapped member, Search, so every other value throws.
        /// </summary>
        public static CodeItem<HelpUrl> GetCodeItem(this HelpUrl code)
        {
            switch (code)
            {
                case HelpUrl.Search:
                    return SponsoredSearch.Common.HelpUrlInfo.Search;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        public static bool IsDisable(this EditPage code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// Standard, ParentCampaign, ParentAdGroup and Relation each resolve to the EditPageInfo
        /// descriptor of the same name. Other values throw.
        /// </summary>
        public static CodeItem<EditPage> GetCodeItem(this EditPage code)
        {
            switch (code)
            {
                case EditPage.Standard:
                    return SponsoredSearch.Common.EditPageInfo.Standard;
                case EditPage.ParentCampaign:
                    return SponsoredSearch.Common.EditPageInfo.ParentCampaign;
                case EditPage.ParentAdGroup:
                    return SponsoredSearch.Common.EditPageInfo.ParentAdGroup;
                case EditPage.Relation:
                    return SponsoredSearch.Common.EditPageInfo.Relation;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }

        /// <summary>
        /// Follows the same pattern as the other IsDisable extensions and reads Disable from the
        /// descriptor that GetCodeItem returns for the AccountAuthType value.
        /// </summary>
        public static bool IsDisable(this AccountAuthType code)
        {
            return GetCodeItem(code).Disable;
        }

        public static bool IsDisable(this LocalTrademarkStatus code)
        {
            return GetCodeItem(code).Disable;
        }

        /// <summary>
        /// NoRestriction and RestRicted map to the LocalTrademarkStatusInfo members of the same
        /// spelling. Other values throw.
        /// </summary>
        public static CodeItem<LocalTrademarkStatus> GetCodeItem(this LocalTrademarkStatus code)
        {
            switch (code)
            {
                case LocalTrademarkStatus.NoRestriction:
                    return SponsoredSearch.Common.LocalTrademarkStatusInfo.NoRestriction;
                case LocalTrademarkStatus.RestRicted:
                    return SponsoredSearch.Common.LocalTrademarkStatusInfo.RestRicted;
                default:
                    throw new ArgumentOutOfRangeException(nameof(code), code, null);
            }
        }
    }

}
