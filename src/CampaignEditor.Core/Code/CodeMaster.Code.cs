/*
 * Maps values of the SponsoredSearch enums to their CodeItem entries and reports whether a value's
 * entry is flagged as disabled. Each GetCodeItem extension overload switches on named enum members
 * and returns the matching static entry from the sibling SponsoredSearch.*Info type. A value
 * outside its case list throws ArgumentOutOfRangeException. Each IsDisable overload first calls
 * the GetCodeItem overload for the same enum and then returns that entry's Disable flag, so it
 * throws in the same way for unknown values. Nothing here keeps state, so these methods can be
 * called in any order and any number of times.
 */
using System;

namespace CampaignEditor.Code
{
	#region CodeMaster

	/// <summary>
	/// 区分値処理マスタ
	/// </summary>
	/// <remarks>
	/// テンプレートから自動生成されています
	/// </remarks>
	public static partial class CodeMaster
	{
		#region FeedItemPlaceholderField

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField code)
		{
			// The switch matches named members, not numeric ranges. An integer cast to
			// FeedItemPlaceholderField that equals none of the thirteen listed members falls
			// through to default and throws rather than returning an entry.
			switch(code)
			{
				// Every arm returns the Info entry whose name matches the enum member, so LinkText
				// yields FeedItemPlaceholderFieldInfo.LinkText. A new enum member needs its own
				// arm here, or looking it up will throw.
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.LinkText:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.LinkText;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.LinkUrl:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.LinkUrl;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.AdvancedUrl:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.AdvancedUrl;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.AdvancedMobileUrl:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.AdvancedMobileUrl;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.TrackingUrl:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.TrackingUrl;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.CallPhoneNumber:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.CallPhoneNumber;
				// The four AdCustomizer arms return four separate Info entries. They are never
				// merged, so each customizer kind keeps its own CodeItem, including its own
				// Disable flag.
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.AdCustomizerInteger:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.AdCustomizerInteger;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.AdCustomizerPrice:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.AdCustomizerPrice;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.AdCustomizerDate:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.AdCustomizerDate;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.AdCustomizerString:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.AdCustomizerString;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.CalloutText:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.CalloutText;
				// The Additional* arms are distinct keys from AdvancedUrl and AdvancedMobileUrl,
				// and each maps to its own entry.
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.AdditionalAdvancedUrls:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.AdditionalAdvancedUrls;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderField.AdditionalAdvancedMobileUrls:
					return SponsoredSearch.FeedItemPlaceholderFieldInfo.AdditionalAdvancedMobileUrls;
				default:
					// The exception carries "code" as the parameter name and the rejected value as
					// ActualValue. Because the message argument is null, the framework's default
					// out-of-range text is used.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region FeedItemPlaceholderType

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderType code)
		{
			// Looks the value up through the FeedItemPlaceholderType overload of GetCodeItem and
			// returns its Disable flag. An unlisted value therefore throws
			// ArgumentOutOfRangeException here as well, rather than being reported as not
			// disabled.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderType code)
		{
			// Four members are accepted: Quicklink, Callextension, AdCustomizer and Callout. For
			// example, Callout resolves to FeedItemPlaceholderTypeInfo.Callout.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderType.Quicklink:
					return SponsoredSearch.FeedItemPlaceholderTypeInfo.Quicklink;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderType.Callextension:
					return SponsoredSearch.FeedItemPlaceholderTypeInfo.Callextension;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderType.AdCustomizer:
					return SponsoredSearch.FeedItemPlaceholderTypeInfo.AdCustomizer;
				case CampaignEditor.Code.SponsoredSearch.FeedItemPlaceholderType.Callout:
					return SponsoredSearch.FeedItemPlaceholderTypeInfo.Callout;
				default:
					// Reached by any value of this enum type that matches none of the four
					// members, such as an integer cast.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region GeographicLocationStatus

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.GeographicLocationStatus code)
		{
			// IsDisable(GeographicLocationStatus.PhasingOut) looks up
			// GeographicLocationStatusInfo.PhasingOut and returns whatever its Disable property
			// holds. The answer is fixed by the entry and is not computed from the status.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.GeographicLocationStatus> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.GeographicLocationStatus code)
		{
			// Three statuses are accepted. The compiler picks this overload from the static enum
			// type of the argument, so a value of another enum type binds to that type's own
			// overload instead.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.GeographicLocationStatus.Active:
					return SponsoredSearch.GeographicLocationStatusInfo.Active;
				case CampaignEditor.Code.SponsoredSearch.GeographicLocationStatus.Obsolete:
					return SponsoredSearch.GeographicLocationStatusInfo.Obsolete;
				case CampaignEditor.Code.SponsoredSearch.GeographicLocationStatus.PhasingOut:
					return SponsoredSearch.GeographicLocationStatusInfo.PhasingOut;
				default:
					// Reached when the value is none of Active, Obsolete or PhasingOut.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region GeoTargetType

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.GeoTargetType code)
		{
			// DontCare is looked up like any other member and has its own entry. It gets no
			// special treatment in the Disable check.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.GeoTargetType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.GeoTargetType code)
		{
			// The three targeting kinds map one to one onto GeoTargetTypeInfo entries. Arm order
			// does not affect results, because each arm matches exactly one constant.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.GeoTargetType.DontCare:
					return SponsoredSearch.GeoTargetTypeInfo.DontCare;
				case CampaignEditor.Code.SponsoredSearch.GeoTargetType.LocationOfPresence:
					return SponsoredSearch.GeoTargetTypeInfo.LocationOfPresence;
				case CampaignEditor.Code.SponsoredSearch.GeoTargetType.AreaOfIntent:
					return SponsoredSearch.GeoTargetTypeInfo.AreaOfIntent;
				default:
					// Reached when the value is none of the three listed members.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region IsAllVisitorRule

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.IsAllVisitorRule code)
		{
			// The returned flag belongs to the CodeItem for the enum member, not to the true/false
			// meaning of that member. IsDisable(IsAllVisitorRule.False) only reports whether the
			// False entry is disabled.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.IsAllVisitorRule> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.IsAllVisitorRule code)
		{
			// Only the named members True and False are handled. Unlike a bool, this enum can hold
			// other numeric values, and those reach the default arm.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.IsAllVisitorRule.False:
					return SponsoredSearch.IsAllVisitorRuleInfo.False;
				case CampaignEditor.Code.SponsoredSearch.IsAllVisitorRule.True:
					return SponsoredSearch.IsAllVisitorRuleInfo.True;
				default:
					// Reached when the value is neither True nor False.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region IsDateSpecificRule

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.IsDateSpecificRule code)
		{
			// Same shape as the IsAllVisitorRule check, but it reads IsDateSpecificRuleInfo
			// entries. The two enums never share entries even though their member names match.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.IsDateSpecificRule> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.IsDateSpecificRule code)
		{
			// Two members are accepted. For example, True resolves to IsDateSpecificRuleInfo.True.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.IsDateSpecificRule.False:
					return SponsoredSearch.IsDateSpecificRuleInfo.False;
				case CampaignEditor.Code.SponsoredSearch.IsDateSpecificRule.True:
					return SponsoredSearch.IsDateSpecificRuleInfo.True;
				default:
					// Reached when the value is neither True nor False.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region IsNegativeBool

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.IsNegativeBool code)
		{
			// Returns the Disable flag of the IsNegativeBoolInfo entry for the value. Unknown
			// values propagate the exception from GetCodeItem.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.IsNegativeBool> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.IsNegativeBool code)
		{
			// True is listed before False here, unlike the two rule enums above. The order is
			// harmless, since each case compares against one distinct constant.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.IsNegativeBool.True:
					return SponsoredSearch.IsNegativeBoolInfo.True;
				case CampaignEditor.Code.SponsoredSearch.IsNegativeBool.False:
					return SponsoredSearch.IsNegativeBoolInfo.False;
				default:
					// Reached when the value is neither True nor False.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region KeywordMatchType

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.KeywordMatchType code)
		{
			// IsDisable(KeywordMatchType.Phrase) resolves KeywordMatchTypeInfo.Phrase and returns
			// its Disable value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.KeywordMatchType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.KeywordMatchType code)
		{
			// Three match types are accepted: Exact, Phrase and Broad. No matching logic runs
			// here; the member only selects an entry.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.KeywordMatchType.Exact:
					return SponsoredSearch.KeywordMatchTypeInfo.Exact;
				case CampaignEditor.Code.SponsoredSearch.KeywordMatchType.Phrase:
					return SponsoredSearch.KeywordMatchTypeInfo.Phrase;
				case CampaignEditor.Code.SponsoredSearch.KeywordMatchType.Broad:
					return SponsoredSearch.KeywordMatchTypeInfo.Broad;
				default:
					// Reached when the value is none of the three match types.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region LimitChargeType

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.LimitChargeType code)
		{
			// Returns the Disable flag for the LimitChargeTypeInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.LimitChargeType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.LimitChargeType code)
		{
			// Only Sum and Monthly are recognised, and each maps to the entry of the same name.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.LimitChargeType.Sum:
					return SponsoredSearch.LimitChargeTypeInfo.Sum;
				case CampaignEditor.Code.SponsoredSearch.LimitChargeType.Monthly:
					return SponsoredSearch.LimitChargeTypeInfo.Monthly;
				default:
					// Reached when the value is neither Sum nor Monthly.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region LogicalCondition

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.LogicalCondition code)
		{
			// Returns the Disable flag for the LogicalConditionInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.LogicalCondition> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.LogicalCondition code)
		{
			// And, Or and Not are only keys into LogicalConditionInfo. The lookup does not combine
			// or evaluate conditions.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.LogicalCondition.And:
					return SponsoredSearch.LogicalConditionInfo.And;
				case CampaignEditor.Code.SponsoredSearch.LogicalCondition.Or:
					return SponsoredSearch.LogicalConditionInfo.Or;
				case CampaignEditor.Code.SponsoredSearch.LogicalCondition.Not:
					return SponsoredSearch.LogicalConditionInfo.Not;
				default:
					// Reached when the value is none of And, Or or Not.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region MarkupLanguageType

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.MarkupLanguageType code)
		{
			// Returns the Disable flag for the MarkupLanguageTypeInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.MarkupLanguageType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.MarkupLanguageType code)
		{
			// All is its own entry and not a combination of the other four. Looking it up returns
			// MarkupLanguageTypeInfo.All alone.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.MarkupLanguageType.Html:
					return SponsoredSearch.MarkupLanguageTypeInfo.Html;
				case CampaignEditor.Code.SponsoredSearch.MarkupLanguageType.Chtml:
					return SponsoredSearch.MarkupLanguageTypeInfo.Chtml;
				case CampaignEditor.Code.SponsoredSearch.MarkupLanguageType.Xhtml:
					return SponsoredSearch.MarkupLanguageTypeInfo.Xhtml;
				case CampaignEditor.Code.SponsoredSearch.MarkupLanguageType.Wml:
					return SponsoredSearch.MarkupLanguageTypeInfo.Wml;
				case CampaignEditor.Code.SponsoredSearch.MarkupLanguageType.All:
					return SponsoredSearch.MarkupLanguageTypeInfo.All;
				default:
					// Reached when the value is none of the five listed members.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region MinuteOfHour

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.MinuteOfHour code)
		{
			// Returns the Disable flag for the MinuteOfHourInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.MinuteOfHour> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.MinuteOfHour code)
		{
			// The switch compares named members and does no arithmetic on minutes. An in-between
			// value is never rounded to a nearby listed member; it throws instead.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.MinuteOfHour.Zero:
					return SponsoredSearch.MinuteOfHourInfo.Zero;
				case CampaignEditor.Code.SponsoredSearch.MinuteOfHour.Fifteen:
					return SponsoredSearch.MinuteOfHourInfo.Fifteen;
				case CampaignEditor.Code.SponsoredSearch.MinuteOfHour.Thirty:
					return SponsoredSearch.MinuteOfHourInfo.Thirty;
				case CampaignEditor.Code.SponsoredSearch.MinuteOfHour.FortyFive:
					return SponsoredSearch.MinuteOfHourInfo.FortyFive;
				default:
					// Reached when the value is none of Zero, Fifteen, Thirty or FortyFive.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region NetworkCoverageType

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.NetworkCoverageType code)
		{
			// Returns the Disable flag for the NetworkCoverageTypeInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.NetworkCoverageType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.NetworkCoverageType code)
		{
			// Two members are accepted. All has its own entry and is not built from the other
			// member.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.NetworkCoverageType.YahooSearch:
					return SponsoredSearch.NetworkCoverageTypeInfo.YahooSearch;
				case CampaignEditor.Code.SponsoredSearch.NetworkCoverageType.All:
					return SponsoredSearch.NetworkCoverageTypeInfo.All;
				default:
					// Reached when the value matches neither accepted member.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region PlatformType

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.PlatformType code)
		{
			// Returns the Disable flag for the PlatformTypeInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.PlatformType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.PlatformType code)
		{
			// Tablet, Desktop and SmartPhone each map to the Info entry of the same name.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.PlatformType.Tablet:
					return SponsoredSearch.PlatformTypeInfo.Tablet;
				case CampaignEditor.Code.SponsoredSearch.PlatformType.Desktop:
					return SponsoredSearch.PlatformTypeInfo.Desktop;
				case CampaignEditor.Code.SponsoredSearch.PlatformType.SmartPhone:
					return SponsoredSearch.PlatformTypeInfo.SmartPhone;
				default:
					// Reached when the value is none of the three platforms.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region RaiseBidWhenBudgetConstrained

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.RaiseBidWhenBudgetConstrained code)
		{
			// Active and Deactive are both ordinary keys here. IsDisable(Deactive) returns the
			// Disable flag of the Deactive entry, not simply true.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.RaiseBidWhenBudgetConstrained> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.RaiseBidWhenBudgetConstrained code)
		{
			// Two members are accepted, each mapping to the RaiseBidWhenBudgetConstrainedInfo
			// entry of the same name.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.RaiseBidWhenBudgetConstrained.Active:
					return SponsoredSearch.RaiseBidWhenBudgetConstrainedInfo.Active;
				case CampaignEditor.Code.SponsoredSearch.RaiseBidWhenBudgetConstrained.Deactive:
					return SponsoredSearch.RaiseBidWhenBudgetConstrainedInfo.Deactive;
				default:
					// Reached when the value is neither Active nor Deactive.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region RaiseBidWhenLowQualityScore

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.RaiseBidWhenLowQualityScore code)
		{
			// Same shape as the budget-constrained check, but it reads
			// RaiseBidWhenLowQualityScoreInfo. The two enums' entries are kept apart, so flags set
			// on one do not affect the other.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.RaiseBidWhenLowQualityScore> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.RaiseBidWhenLowQualityScore code)
		{
			// Two members are accepted: Active and Deactive.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.RaiseBidWhenLowQualityScore.Active:
					return SponsoredSearch.RaiseBidWhenLowQualityScoreInfo.Active;
				case CampaignEditor.Code.SponsoredSearch.RaiseBidWhenLowQualityScore.Deactive:
					return SponsoredSearch.RaiseBidWhenLowQualityScoreInfo.Deactive;
				default:
					// Reached when the value is neither Active nor Deactive.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReachStorageStatus

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReachStorageStatus code)
		{
			// Returns the Disable flag for the ReachStorageStatusInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReachStorageStatus> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReachStorageStatus code)
		{
			// Open and Closed are the only accepted statuses.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.ReachStorageStatus.Open:
					return SponsoredSearch.ReachStorageStatusInfo.Open;
				case CampaignEditor.Code.SponsoredSearch.ReachStorageStatus.Closed:
					return SponsoredSearch.ReachStorageStatusInfo.Closed;
				default:
					// Reached when the value is neither Open nor Closed.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReportCompressType

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportCompressType code)
		{
			// Returns the Disable flag for the ReportCompressTypeInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportCompressType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportCompressType code)
		{
			// None is a real member with its own ReportCompressTypeInfo.None entry. It is not
			// treated as a missing or null result.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.ReportCompressType.None:
					return SponsoredSearch.ReportCompressTypeInfo.None;
				case CampaignEditor.Code.SponsoredSearch.ReportCompressType.Zip:
					return SponsoredSearch.ReportCompressTypeInfo.Zip;
				default:
					// Reached when the value is neither None nor Zip.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReportDateRangeType

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportDateRangeType code)
		{
			// Returns the Disable flag for the ReportDateRangeTypeInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportDateRangeType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportDateRangeType code)
		{
			// Eleven range kinds are accepted. CustomDate returns only its entry; no dates are
			// calculated for any member here.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.ReportDateRangeType.Today:
					return SponsoredSearch.ReportDateRangeTypeInfo.Today;
				case CampaignEditor.Code.SponsoredSearch.ReportDateRangeType.Yesterday:
					return SponsoredSearch.ReportDateRangeTypeInfo.Yesterday;
				case CampaignEditor.Code.SponsoredSearch.ReportDateRangeType.Last7Days:
					return SponsoredSearch.ReportDateRangeTypeInfo.Last7Days;
				case CampaignEditor.Code.SponsoredSearch.ReportDateRangeType.LastWeek:
					return SponsoredSearch.ReportDateRangeTypeInfo.LastWeek;
				case CampaignEditor.Code.SponsoredSearch.ReportDateRangeType.Last14Days:
					return SponsoredSearch.ReportDateRangeTypeInfo.Last14Days;
				case CampaignEditor.Code.SponsoredSearch.ReportDateRangeType.Last30Days:
					return SponsoredSearch.ReportDateRangeTypeInfo.Last30Days;
				case CampaignEditor.Code.SponsoredSearch.ReportDateRangeType.LastBusinessWeek:
					return SponsoredSearch.ReportDateRangeTypeInfo.LastBusinessWeek;
				case CampaignEditor.Code.SponsoredSearch.ReportDateRangeType.ThisMonth:
					return SponsoredSearch.ReportDateRangeTypeInfo.ThisMonth;
				case CampaignEditor.Code.SponsoredSearch.ReportDateRangeType.LastMonth:
					return SponsoredSearch.ReportDateRangeTypeInfo.LastMonth;
				case CampaignEditor.Code.SponsoredSearch.ReportDateRangeType.AllTime:
					return SponsoredSearch.ReportDateRangeTypeInfo.AllTime;
				case CampaignEditor.Code.SponsoredSearch.ReportDateRangeType.CustomDate:
					return SponsoredSearch.ReportDateRangeTypeInfo.CustomDate;
				default:
					// Reached when the value is none of the eleven listed range kinds.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReportDownloadEncode

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportDownloadEncode code)
		{
			// Returns the Disable flag for the ReportDownloadEncodeInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportDownloadEncode> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportDownloadEncode code)
		{
			// Four encodings are accepted. The lookup returns CodeItem entries only and creates no
			// text encoding objects.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.ReportDownloadEncode.Utf8:
					return SponsoredSearch.ReportDownloadEncodeInfo.Utf8;
				case CampaignEditor.Code.SponsoredSearch.ReportDownloadEncode.Sjis:
					return SponsoredSearch.ReportDownloadEncodeInfo.Sjis;
				case CampaignEditor.Code.SponsoredSearch.ReportDownloadEncode.Euc:
					return SponsoredSearch.ReportDownloadEncodeInfo.Euc;
				case CampaignEditor.Code.SponsoredSearch.ReportDownloadEncode.Utf16le:
					return SponsoredSearch.ReportDownloadEncodeInfo.Utf16le;
				default:
					// Reached when the value is none of the four encodings.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReportDownloadFormat

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportDownloadFormat code)
		{
			// Returns the Disable flag for the ReportDownloadFormatInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportDownloadFormat> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportDownloadFormat code)
		{
			// Csv, Xml and Tsv are accepted, each mapping to the entry of the same name.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.ReportDownloadFormat.Csv:
					return SponsoredSearch.ReportDownloadFormatInfo.Csv;
				case CampaignEditor.Code.SponsoredSearch.ReportDownloadFormat.Xml:
					return SponsoredSearch.ReportDownloadFormatInfo.Xml;
				case CampaignEditor.Code.SponsoredSearch.ReportDownloadFormat.Tsv:
					return SponsoredSearch.ReportDownloadFormatInfo.Tsv;
				default:
					// Reached when the value is none of the three formats.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReportIncludeDeleted

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportIncludeDeleted code)
		{
			// Returns the Disable flag for the ReportIncludeDeletedInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportIncludeDeleted> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportIncludeDeleted code)
		{
			// Two members are accepted, True and False. As with the other enum-based booleans,
			// other numeric values throw.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.ReportIncludeDeleted.True:
					return SponsoredSearch.ReportIncludeDeletedInfo.True;
				case CampaignEditor.Code.SponsoredSearch.ReportIncludeDeleted.False:
					return SponsoredSearch.ReportIncludeDeletedInfo.False;
				default:
					// Reached when the value is neither True nor False.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReportIncludeZeroImpressions

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportIncludeZeroImpressions code)
		{
			// Returns the Disable flag for the ReportIncludeZeroImpressionsInfo entry of the
			// value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportIncludeZeroImpressions> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportIncludeZeroImpressions code)
		{
			// True and False are the only accepted members.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.ReportIncludeZeroImpressions.True:
					return SponsoredSearch.ReportIncludeZeroImpressionsInfo.True;
				case CampaignEditor.Code.SponsoredSearch.ReportIncludeZeroImpressions.False:
					return SponsoredSearch.ReportIncludeZeroImpressionsInfo.False;
				default:
					// Reached when the value is neither True nor False.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReportIntervalType

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportIntervalType code)
		{
			// Returns the Disable flag for the ReportIntervalTypeInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportIntervalType> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportIntervalType code)
		{
			// Ten members are accepted: Onetime, Daily, one member per weekday from Everysun to
			// Everysat, and Specifyday. Each maps to the entry of the same name.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.ReportIntervalType.Onetime:
					return SponsoredSearch.ReportIntervalTypeInfo.Onetime;
				case CampaignEditor.Code.SponsoredSearch.ReportIntervalType.Daily:
					return SponsoredSearch.ReportIntervalTypeInfo.Daily;
				case CampaignEditor.Code.SponsoredSearch.ReportIntervalType.Everysun:
					return SponsoredSearch.ReportIntervalTypeInfo.Everysun;
				case CampaignEditor.Code.SponsoredSearch.ReportIntervalType.Everymon:
					return SponsoredSearch.ReportIntervalTypeInfo.Everymon;
				case CampaignEditor.Code.SponsoredSearch.ReportIntervalType.Everytue:
					return SponsoredSearch.ReportIntervalTypeInfo.Everytue;
				case CampaignEditor.Code.SponsoredSearch.ReportIntervalType.Everywed:
					return SponsoredSearch.ReportIntervalTypeInfo.Everywed;
				case CampaignEditor.Code.SponsoredSearch.ReportIntervalType.Everythu:
					return SponsoredSearch.ReportIntervalTypeInfo.Everythu;
				case CampaignEditor.Code.SponsoredSearch.ReportIntervalType.Everyfri:
					return SponsoredSearch.ReportIntervalTypeInfo.Everyfri;
				case CampaignEditor.Code.SponsoredSearch.ReportIntervalType.Everysat:
					return SponsoredSearch.ReportIntervalTypeInfo.Everysat;
				case CampaignEditor.Code.SponsoredSearch.ReportIntervalType.Specifyday:
					return SponsoredSearch.ReportIntervalTypeInfo.Specifyday;
				default:
					// Reached when the value is none of the ten listed intervals.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReportIsTemplate

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportIsTemplate code)
		{
			// Returns the Disable flag for the ReportIsTemplateInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportIsTemplate> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportIsTemplate code)
		{
			// Two members are accepted, True and False.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.ReportIsTemplate.True:
					return SponsoredSearch.ReportIsTemplateInfo.True;
				case CampaignEditor.Code.SponsoredSearch.ReportIsTemplate.False:
					return SponsoredSearch.ReportIsTemplateInfo.False;
				default:
					// Reached when the value is neither True nor False.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReportJobStatus

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportJobStatus code)
		{
			// Returns the Disable flag for the ReportJobStatusInfo entry of the value. Failed is a
			// valid key, so it yields a flag rather than an exception.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportJobStatus> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportJobStatus code)
		{
			// Wait, Completed, InProgress and Failed are accepted. The lookup reads a fixed entry
			// and does not query any job.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.ReportJobStatus.Wait:
					return SponsoredSearch.ReportJobStatusInfo.Wait;
				case CampaignEditor.Code.SponsoredSearch.ReportJobStatus.Completed:
					return SponsoredSearch.ReportJobStatusInfo.Completed;
				case CampaignEditor.Code.SponsoredSearch.ReportJobStatus.InProgress:
					return SponsoredSearch.ReportJobStatusInfo.InProgress;
				case CampaignEditor.Code.SponsoredSearch.ReportJobStatus.Failed:
					return SponsoredSearch.ReportJobStatusInfo.Failed;
				default:
					// Reached when the value is none of the four job statuses.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReportLanguage

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportLanguage code)
		{
			// Returns the Disable flag for the ReportLanguageInfo entry of the value.
			return code.GetCodeItem().Disable;
		}

		/// <summary>
		/// 区分マスタから選択
		/// </summary>
		/// <param name="code">区分</param>
		/// <returns>区分値情報</returns>
		/// <exception cref="ArgumentOutOfRangeException">引数で与えられた区分値情報が存在しない場合</exception>
		public static CodeItem<CampaignEditor.Code.SponsoredSearch.ReportLanguage> GetCodeItem(this CampaignEditor.Code.SponsoredSearch.ReportLanguage code)
		{
			// Ja and En are the only accepted languages.
			switch(code)
			{
				case CampaignEditor.Code.SponsoredSearch.ReportLanguage.Ja:
					return SponsoredSearch.ReportLanguageInfo.Ja;
				case CampaignEditor.Code.SponsoredSearch.ReportLanguage.En:
					return SponsoredSearch.ReportLanguageInfo.En;
				default:
					// Reached when the value is neither Ja nor En.
					throw new ArgumentOutOfRangeException("code", code, null);
			}
		}

		#endregion

		#region ReportOperator

		/// <summary>
		/// 削除対象であるかどうかを確認.
		/// 
		/// </summary>
		/// <param name="code">対象値</param>
		/// <returns>削除対象かどうか</returns>
		public static bool IsDisable(this CampaignEditor.Code.SponsoredSearch.ReportOperator code)
		{
			// Looks the value up through the ReportOperator overload of GetCodeItem and returns
			// that entry's Disable flag. Any exception from that lookup propagates unchanged.
			return code.GetCodeItem().Disable;
		}
		#endregion
	}
	#endregion
}
