/*
 * Serves display text for sponsored-search code values as static string properties, each reading
 * one entry from the class's ResourceManager under resourceCulture. No property stores a result:
 * every read performs a fresh GetString call, so a change to resourceCulture or to the resource
 * set shows up on the next access. Entries mostly come in pairs, a base key and the same key with
 * "_Custom" appended, and both are fetched in exactly the same way. Groups follow a
 * Prefix_Entity_Field_Value naming, so the property a caller needs can be found by building that
 * name from the entity, field and value.
 */
namespace CampaignEditor.Code
{
	internal partial class CodeDisplayTextResourceManager
	{
		/// <summary>
		/// The key handed to GetString is the property name written out as a string literal rather
		/// than produced by nameof. Renaming the property therefore leaves the lookup key
		/// untouched, while editing only the literal silently points the property at a different
		/// resource entry. Keep the two in step when touching any member of this class.
		/// </summary>
		internal static string SponsoredSearch_TargetPositionType_PageOne_Custom => ResourceManager.GetString("SponsoredSearch_TargetPositionType_PageOne_Custom", resourceCulture);

		/// <summary>
		/// Base key and _Custom key differ only by the suffix, so each is a separate resource
		/// entry; supplying text for one does nothing for the other, and the lookup for each pair
		/// member is independent.
		/// </summary>
		internal static string SponsoredSearch_TargetPositionType_PageOnePromoted => ResourceManager.GetString("SponsoredSearch_TargetPositionType_PageOnePromoted", resourceCulture);

		/// <summary>
		/// Worked example of the pattern: reading this property calls
		/// GetString("SponsoredSearch_TargetPositionType_PageOnePromoted_Custom", resourceCulture).
		/// If resourceCulture is switched between two reads, the two reads can return different
		/// text, since nothing is cached here.
		/// </summary>
		internal static string SponsoredSearch_TargetPositionType_PageOnePromoted_Custom => ResourceManager.GetString("SponsoredSearch_TargetPositionType_PageOnePromoted_Custom", resourceCulture);

		/// <summary>
		/// Target type texts begin here and run through Platform: Location, Schedule, Network and
		/// Platform, each as a base and _Custom pair, four pairs in all.
		/// </summary>
		internal static string SponsoredSearch_TargetType_Location => ResourceManager.GetString("SponsoredSearch_TargetType_Location", resourceCulture);

		internal static string SponsoredSearch_TargetType_Location_Custom => ResourceManager.GetString("SponsoredSearch_TargetType_Location_Custom", resourceCulture);

		/// <summary>
		/// Schedule gets its own pair of keys, separate from Location, so the two values never
		/// share display text unless the resources give them the same strings.
		/// </summary>
		internal static string SponsoredSearch_TargetType_Schedule => ResourceManager.GetString("SponsoredSearch_TargetType_Schedule", resourceCulture);

		internal static string SponsoredSearch_TargetType_Schedule_Custom => ResourceManager.GetString("SponsoredSearch_TargetType_Schedule_Custom", resourceCulture);

		/// <summary>
		/// Network pair; like every other property it is expression-bodied, so the getter body runs
		/// on each access rather than once at type initialization.
		/// </summary>
		internal static string SponsoredSearch_TargetType_Network => ResourceManager.GetString("SponsoredSearch_TargetType_Network", resourceCulture);

		internal static string SponsoredSearch_TargetType_Network_Custom => ResourceManager.GetString("SponsoredSearch_TargetType_Network_Custom", resourceCulture);

		/// <summary>
		/// Last of the target type pairs; the URL approval status group that follows uses the same
		/// base and _Custom layout.
		/// </summary>
		internal static string SponsoredSearch_TargetType_Platform => ResourceManager.GetString("SponsoredSearch_TargetType_Platform", resourceCulture);

		internal static string SponsoredSearch_TargetType_Platform_Custom => ResourceManager.GetString("SponsoredSearch_TargetType_Platform_Custom", resourceCulture);

		/// <summary>
		/// URL approval status texts: None, Approved, Review, ApprovedWithReview and Disapproved,
		/// five pairs. None has its own key, so a "no status" value still gets display text of its
		/// own.
		/// </summary>
		internal static string SponsoredSearch_UrlApprovalStatus_None => ResourceManager.GetString("SponsoredSearch_UrlApprovalStatus_None", resourceCulture);

		internal static string SponsoredSearch_UrlApprovalStatus_None_Custom => ResourceManager.GetString("SponsoredSearch_UrlApprovalStatus_None_Custom", resourceCulture);

		internal static string SponsoredSearch_UrlApprovalStatus_Approved => ResourceManager.GetString("SponsoredSearch_UrlApprovalStatus_Approved", resourceCulture);

		internal static string SponsoredSearch_UrlApprovalStatus_Approved_Custom => ResourceManager.GetString("SponsoredSearch_UrlApprovalStatus_Approved_Custom", resourceCulture);

		/// <summary>
		/// Review and ApprovedWithReview are distinct keys; a caller must choose the exact
		/// property, since one key is not a prefix lookup for the other.
		/// </summary>
		internal static string SponsoredSearch_UrlApprovalStatus_Review => ResourceManager.GetString("SponsoredSearch_UrlApprovalStatus_Review", resourceCulture);

		internal static string SponsoredSearch_UrlApprovalStatus_Review_Custom => ResourceManager.GetString("SponsoredSearch_UrlApprovalStatus_Review_Custom", resourceCulture);

		/// <summary>
		/// ApprovedWithReview pair; the compound value name is carried into the key unchanged, so
		/// the resource entry must use this same spelling.
		/// </summary>
		internal static string SponsoredSearch_UrlApprovalStatus_ApprovedWithReview => ResourceManager.GetString("SponsoredSearch_UrlApprovalStatus_ApprovedWithReview", resourceCulture);

		internal static string SponsoredSearch_UrlApprovalStatus_ApprovedWithReview_Custom => ResourceManager.GetString("SponsoredSearch_UrlApprovalStatus_ApprovedWithReview_Custom", resourceCulture);

		/// <summary>
		/// Disapproved pair closes the URL approval status group.
		/// </summary>
		internal static string SponsoredSearch_UrlApprovalStatus_Disapproved => ResourceManager.GetString("SponsoredSearch_UrlApprovalStatus_Disapproved", resourceCulture);

		internal static string SponsoredSearch_UrlApprovalStatus_Disapproved_Custom => ResourceManager.GetString("SponsoredSearch_UrlApprovalStatus_Disapproved_Custom", resourceCulture);

		/// <summary>
		/// URL rule key texts: Url and RefferUrl, one pair each. Lookups match the key string
		/// exactly, so the resource entries must carry the RefferUrl spelling as written here.
		/// </summary>
		internal static string SponsoredSearch_UrlRuleKey_Url => ResourceManager.GetString("SponsoredSearch_UrlRuleKey_Url", resourceCulture);

		internal static string SponsoredSearch_UrlRuleKey_Url_Custom => ResourceManager.GetString("SponsoredSearch_UrlRuleKey_Url_Custom", resourceCulture);

		/// <summary>
		/// RefferUrl pair; its spelling in the literal and in the property name agree, and both
		/// must agree with the resource entry for text to be found.
		/// </summary>
		internal static string SponsoredSearch_UrlRuleKey_RefferUrl => ResourceManager.GetString("SponsoredSearch_UrlRuleKey_RefferUrl", resourceCulture);

		internal static string SponsoredSearch_UrlRuleKey_RefferUrl_Custom => ResourceManager.GetString("SponsoredSearch_UrlRuleKey_RefferUrl_Custom", resourceCulture);

		/// <summary>
		/// User status texts cover two values, Active and Paused, each with a base and _Custom key.
		/// </summary>
		internal static string SponsoredSearch_UserStatus_Active => ResourceManager.GetString("SponsoredSearch_UserStatus_Active", resourceCulture);

		internal static string SponsoredSearch_UserStatus_Active_Custom => ResourceManager.GetString("SponsoredSearch_UserStatus_Active_Custom", resourceCulture);

		/// <summary>
		/// Paused pair; reading SponsoredSearch_UserStatus_Paused_Custom passes that exact string
		/// and resourceCulture to GetString and returns whatever that call yields.
		/// </summary>
		internal static string SponsoredSearch_UserStatus_Paused => ResourceManager.GetString("SponsoredSearch_UserStatus_Paused", resourceCulture);

		internal static string SponsoredSearch_UserStatus_Paused_Custom => ResourceManager.GetString("SponsoredSearch_UserStatus_Paused_Custom", resourceCulture);

		/// <summary>
		/// AccountAuth account status texts: Inprogress, WaitDecide, Suspended, Serving and Ended,
		/// five pairs. This group has no Canceled entry, while the AccountCompany and Account
		/// groups below have six values including Canceled.
		/// </summary>
		internal static string SponsoredSearch_AccountAuth_AccountStatus_Inprogress => ResourceManager.GetString("SponsoredSearch_AccountAuth_AccountStatus_Inprogress", resourceCulture);

		internal static string SponsoredSearch_AccountAuth_AccountStatus_Inprogress_Custom => ResourceManager.GetString("SponsoredSearch_AccountAuth_AccountStatus_Inprogress_Custom", resourceCulture);

		/// <summary>
		/// WaitDecide uses the same casing in every account status group here, and each group still
		/// needs its own resource entry because the entity segment differs.
		/// </summary>
		internal static string SponsoredSearch_AccountAuth_AccountStatus_WaitDecide => ResourceManager.GetString("SponsoredSearch_AccountAuth_AccountStatus_WaitDecide", resourceCulture);

		internal static string SponsoredSearch_AccountAuth_AccountStatus_WaitDecide_Custom => ResourceManager.GetString("SponsoredSearch_AccountAuth_AccountStatus_WaitDecide_Custom", resourceCulture);

		internal static string SponsoredSearch_AccountAuth_AccountStatus_Suspended => ResourceManager.GetString("SponsoredSearch_AccountAuth_AccountStatus_Suspended", resourceCulture);

		internal static string SponsoredSearch_AccountAuth_AccountStatus_Suspended_Custom => ResourceManager.GetString("SponsoredSearch_AccountAuth_AccountStatus_Suspended_Custom", resourceCulture);

		/// <summary>
		/// Serving pair for AccountAuth; the same status name under AccountCompany and Account
		/// below reads different keys, so the three texts can differ.
		/// </summary>
		internal static string SponsoredSearch_AccountAuth_AccountStatus_Serving => ResourceManager.GetString("SponsoredSearch_AccountAuth_AccountStatus_Serving", resourceCulture);

		internal static string SponsoredSearch_AccountAuth_AccountStatus_Serving_Custom => ResourceManager.GetString("SponsoredSearch_AccountAuth_AccountStatus_Serving_Custom", resourceCulture);

		/// <summary>
		/// Ended pair closes the AccountAuth group.
		/// </summary>
		internal static string SponsoredSearch_AccountAuth_AccountStatus_Ended => ResourceManager.GetString("SponsoredSearch_AccountAuth_AccountStatus_Ended", resourceCulture);

		internal static string SponsoredSearch_AccountAuth_AccountStatus_Ended_Custom => ResourceManager.GetString("SponsoredSearch_AccountAuth_AccountStatus_Ended_Custom", resourceCulture);

		/// <summary>
		/// AccountCompany account status texts: the same five values as AccountAuth plus Canceled,
		/// six pairs in total.
		/// </summary>
		internal static string SponsoredSearch_AccountCompany_AccountStatus_Inprogress => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_Inprogress", resourceCulture);

		internal static string SponsoredSearch_AccountCompany_AccountStatus_Inprogress_Custom => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_Inprogress_Custom", resourceCulture);

		internal static string SponsoredSearch_AccountCompany_AccountStatus_WaitDecide => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_WaitDecide", resourceCulture);

		internal static string SponsoredSearch_AccountCompany_AccountStatus_WaitDecide_Custom => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_WaitDecide_Custom", resourceCulture);

		/// <summary>
		/// Suspended pair for AccountCompany; its key differs from the AccountAuth one only in the
		/// entity segment.
		/// </summary>
		internal static string SponsoredSearch_AccountCompany_AccountStatus_Suspended => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_Suspended", resourceCulture);

		internal static string SponsoredSearch_AccountCompany_AccountStatus_Suspended_Custom => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_Suspended_Custom", resourceCulture);

		internal static string SponsoredSearch_AccountCompany_AccountStatus_Serving => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_Serving", resourceCulture);

		internal static string SponsoredSearch_AccountCompany_AccountStatus_Serving_Custom => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_Serving_Custom", resourceCulture);

		internal static string SponsoredSearch_AccountCompany_AccountStatus_Ended => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_Ended", resourceCulture);

		internal static string SponsoredSearch_AccountCompany_AccountStatus_Ended_Custom => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_Ended_Custom", resourceCulture);

		/// <summary>
		/// Canceled appears for AccountCompany and again for Account below, but not for
		/// AccountAuth.
		/// </summary>
		internal static string SponsoredSearch_AccountCompany_AccountStatus_Canceled => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_Canceled", resourceCulture);

		internal static string SponsoredSearch_AccountCompany_AccountStatus_Canceled_Custom => ResourceManager.GetString("SponsoredSearch_AccountCompany_AccountStatus_Canceled_Custom", resourceCulture);

		/// <summary>
		/// Account account status texts: Inprogress, WaitDecide, Suspended, Serving, Ended and
		/// Canceled, six pairs, parallel to the AccountCompany group but read from separate keys.
		/// </summary>
		internal static string SponsoredSearch_Account_AccountStatus_Inprogress => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_Inprogress", resourceCulture);

		internal static string SponsoredSearch_Account_AccountStatus_Inprogress_Custom => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_Inprogress_Custom", resourceCulture);

		internal static string SponsoredSearch_Account_AccountStatus_WaitDecide => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_WaitDecide", resourceCulture);

		internal static string SponsoredSearch_Account_AccountStatus_WaitDecide_Custom => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_WaitDecide_Custom", resourceCulture);

		internal static string SponsoredSearch_Account_AccountStatus_Suspended => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_Suspended", resourceCulture);

		internal static string SponsoredSearch_Account_AccountStatus_Suspended_Custom => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_Suspended_Custom", resourceCulture);

		/// <summary>
		/// Serving pair for Account; callers showing an account status must choose the property
		/// from this group, not the AccountAuth or AccountCompany one.
		/// </summary>
		internal static string SponsoredSearch_Account_AccountStatus_Serving => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_Serving", resourceCulture);

		internal static string SponsoredSearch_Account_AccountStatus_Serving_Custom => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_Serving_Custom", resourceCulture);

		internal static string SponsoredSearch_Account_AccountStatus_Ended => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_Ended", resourceCulture);

		internal static string SponsoredSearch_Account_AccountStatus_Ended_Custom => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_Ended_Custom", resourceCulture);

		/// <summary>
		/// Canceled pair closes the Account status group.
		/// </summary>
		internal static string SponsoredSearch_Account_AccountStatus_Canceled => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_Canceled", resourceCulture);

		internal static string SponsoredSearch_Account_AccountStatus_Canceled_Custom => ResourceManager.GetString("SponsoredSearch_Account_AccountStatus_Canceled_Custom", resourceCulture);

		/// <summary>
		/// Operator texts for Account: Add, Set and Remove, each with a base and _Custom key. The
		/// AccountShared, AdGroupAd, AdGroupCriterion, AdGroupRetargetingList and AdGroup groups
		/// below use the same three operators.
		/// </summary>
		internal static string SponsoredSearch_Account_Operator_Add => ResourceManager.GetString("SponsoredSearch_Account_Operator_Add", resourceCulture);

		internal static string SponsoredSearch_Account_Operator_Add_Custom => ResourceManager.GetString("SponsoredSearch_Account_Operator_Add_Custom", resourceCulture);

		/// <summary>
		/// Set pair for Account operators; the value segment is the last part of the key before any
		/// _Custom suffix.
		/// </summary>
		internal static string SponsoredSearch_Account_Operator_Set => ResourceManager.GetString("SponsoredSearch_Account_Operator_Set", resourceCulture);

		internal static string SponsoredSearch_Account_Operator_Set_Custom => ResourceManager.GetString("SponsoredSearch_Account_Operator_Set_Custom", resourceCulture);

		/// <summary>
		/// Remove pair closes the Account operator group.
		/// </summary>
		internal static string SponsoredSearch_Account_Operator_Remove => ResourceManager.GetString("SponsoredSearch_Account_Operator_Remove", resourceCulture);

		internal static string SponsoredSearch_Account_Operator_Remove_Custom => ResourceManager.GetString("SponsoredSearch_Account_Operator_Remove_Custom", resourceCulture);

		/// <summary>
		/// AccountShared operator texts: Add, Set and Remove, kept apart from the Account operator
		/// keys above.
		/// </summary>
		internal static string SponsoredSearch_AccountShared_Operator_Add => ResourceManager.GetString("SponsoredSearch_AccountShared_Operator_Add", resourceCulture);

		internal static string SponsoredSearch_AccountShared_Operator_Add_Custom => ResourceManager.GetString("SponsoredSearch_AccountShared_Operator_Add_Custom", resourceCulture);

		internal static string SponsoredSearch_AccountShared_Operator_Set => ResourceManager.GetString("SponsoredSearch_AccountShared_Operator_Set", resourceCulture);

		internal static string SponsoredSearch_AccountShared_Operator_Set_Custom => ResourceManager.GetString("SponsoredSearch_AccountShared_Operator_Set_Custom", resourceCulture);

		/// <summary>
		/// Remove pair closes the AccountShared operator group.
		/// </summary>
		internal static string SponsoredSearch_AccountShared_Operator_Remove => ResourceManager.GetString("SponsoredSearch_AccountShared_Operator_Remove", resourceCulture);

		internal static string SponsoredSearch_AccountShared_Operator_Remove_Custom => ResourceManager.GetString("SponsoredSearch_AccountShared_Operator_Remove_Custom", resourceCulture);

		/// <summary>
		/// Boolean fields get one key per value: Advanced_True and Advanced_False here, so a caller
		/// turning a bool into text selects one of the two properties instead of formatting the
		/// bool.
		/// </summary>
		internal static string SponsoredSearch_AdGroupAd_Advanced_True => ResourceManager.GetString("SponsoredSearch_AdGroupAd_Advanced_True", resourceCulture);

		internal static string SponsoredSearch_AdGroupAd_Advanced_True_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupAd_Advanced_True_Custom", resourceCulture);

		internal static string SponsoredSearch_AdGroupAd_Advanced_False => ResourceManager.GetString("SponsoredSearch_AdGroupAd_Advanced_False", resourceCulture);

		internal static string SponsoredSearch_AdGroupAd_Advanced_False_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupAd_Advanced_False_Custom", resourceCulture);

		/// <summary>
		/// AdGroupAd IsRemove texts, again one pair per bool value, True listed first.
		/// </summary>
		internal static string SponsoredSearch_AdGroupAd_IsRemove_True => ResourceManager.GetString("SponsoredSearch_AdGroupAd_IsRemove_True", resourceCulture);

		internal static string SponsoredSearch_AdGroupAd_IsRemove_True_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupAd_IsRemove_True_Custom", resourceCulture);

		/// <summary>
		/// False pair of AdGroupAd IsRemove; declaration order has no effect on lookups, as each
		/// property names its key directly.
		/// </summary>
		internal static string SponsoredSearch_AdGroupAd_IsRemove_False => ResourceManager.GetString("SponsoredSearch_AdGroupAd_IsRemove_False", resourceCulture);

		internal static string SponsoredSearch_AdGroupAd_IsRemove_False_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupAd_IsRemove_False_Custom", resourceCulture);

		/// <summary>
		/// AdGroupAd operator texts: Add, Set and Remove pairs.
		/// </summary>
		internal static string SponsoredSearch_AdGroupAd_Operator_Add => ResourceManager.GetString("SponsoredSearch_AdGroupAd_Operator_Add", resourceCulture);

		internal static string SponsoredSearch_AdGroupAd_Operator_Add_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupAd_Operator_Add_Custom", resourceCulture);

		internal static string SponsoredSearch_AdGroupAd_Operator_Set => ResourceManager.GetString("SponsoredSearch_AdGroupAd_Operator_Set", resourceCulture);

		internal static string SponsoredSearch_AdGroupAd_Operator_Set_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupAd_Operator_Set_Custom", resourceCulture);

		/// <summary>
		/// Remove pair closes the AdGroupAd operator group.
		/// </summary>
		internal static string SponsoredSearch_AdGroupAd_Operator_Remove => ResourceManager.GetString("SponsoredSearch_AdGroupAd_Operator_Remove", resourceCulture);

		internal static string SponsoredSearch_AdGroupAd_Operator_Remove_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupAd_Operator_Remove_Custom", resourceCulture);

		/// <summary>
		/// AdGroupBidMultiplier operator texts cover only Set and Remove; there is no Add property
		/// for this entity.
		/// </summary>
		internal static string SponsoredSearch_AdGroupBidMultiplier_Operator_Set => ResourceManager.GetString("SponsoredSearch_AdGroupBidMultiplier_Operator_Set", resourceCulture);

		internal static string SponsoredSearch_AdGroupBidMultiplier_Operator_Set_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupBidMultiplier_Operator_Set_Custom", resourceCulture);

		/// <summary>
		/// Remove pair for AdGroupBidMultiplier; its key follows the same Entity_Operator_Value
		/// form as the other operator groups.
		/// </summary>
		internal static string SponsoredSearch_AdGroupBidMultiplier_Operator_Remove => ResourceManager.GetString("SponsoredSearch_AdGroupBidMultiplier_Operator_Remove", resourceCulture);

		internal static string SponsoredSearch_AdGroupBidMultiplier_Operator_Remove_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupBidMultiplier_Operator_Remove_Custom", resourceCulture);

		/// <summary>
		/// AdGroupCriterion Advanced texts, one pair per bool value, parallel to the AdGroupAd
		/// Advanced keys but read separately.
		/// </summary>
		internal static string SponsoredSearch_AdGroupCriterion_Advanced_True => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Advanced_True", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_Advanced_True_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Advanced_True_Custom", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_Advanced_False => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Advanced_False", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_Advanced_False_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Advanced_False_Custom", resourceCulture);

		/// <summary>
		/// AdGroupCriterion bidding strategy source has three values, Campaign, Adgroup and
		/// Criterion, while the AdGroup group further down has only Campaign and Adgroup. Note the
		/// "Adgroup" casing in these keys, which differs from "AdGroup" in the entity segment;
		/// lookups are by exact string.
		/// </summary>
		internal static string SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Campaign => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Campaign", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Campaign_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Campaign_Custom", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Adgroup => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Adgroup", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Adgroup_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Adgroup_Custom", resourceCulture);

		/// <summary>
		/// Criterion pair closes the bidding strategy source group for AdGroupCriterion.
		/// </summary>
		internal static string SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Criterion => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Criterion", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Criterion_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_BiddingStrategySource_Criterion_Custom", resourceCulture);

		/// <summary>
		/// AdGroupCriterion bid source texts: Adgroup and Criterion, two pairs, with no Campaign
		/// value unlike the bidding strategy source group above.
		/// </summary>
		internal static string SponsoredSearch_AdGroupCriterion_BidSource_Adgroup => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_BidSource_Adgroup", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_BidSource_Adgroup_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_BidSource_Adgroup_Custom", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_BidSource_Criterion => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_BidSource_Criterion", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_BidSource_Criterion_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_BidSource_Criterion_Custom", resourceCulture);

		/// <summary>
		/// Criterion type texts for AdGroupCriterion hold a single value, Keyword.
		/// </summary>
		internal static string SponsoredSearch_AdGroupCriterion_CriterionType_Keyword => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_CriterionType_Keyword", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_CriterionType_Keyword_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_CriterionType_Keyword_Custom", resourceCulture);

		/// <summary>
		/// AdGroupCriterion IsRemove texts, one pair per bool value.
		/// </summary>
		internal static string SponsoredSearch_AdGroupCriterion_IsRemove_True => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_IsRemove_True", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_IsRemove_True_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_IsRemove_True_Custom", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_IsRemove_False => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_IsRemove_False", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_IsRemove_False_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_IsRemove_False_Custom", resourceCulture);

		/// <summary>
		/// AdGroupCriterion operator texts: Add, Set and Remove pairs.
		/// </summary>
		internal static string SponsoredSearch_AdGroupCriterion_Operator_Add => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Operator_Add", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_Operator_Add_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Operator_Add_Custom", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_Operator_Set => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Operator_Set", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_Operator_Set_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Operator_Set_Custom", resourceCulture);

		/// <summary>
		/// Remove pair closes the AdGroupCriterion operator group.
		/// </summary>
		internal static string SponsoredSearch_AdGroupCriterion_Operator_Remove => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Operator_Remove", resourceCulture);

		internal static string SponsoredSearch_AdGroupCriterion_Operator_Remove_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupCriterion_Operator_Remove_Custom", resourceCulture);

		/// <summary>
		/// AdGroupFeed has only a Set operator pair; no Add or Remove property exists for it.
		/// </summary>
		internal static string SponsoredSearch_AdGroupFeed_Operator_Set => ResourceManager.GetString("SponsoredSearch_AdGroupFeed_Operator_Set", resourceCulture);

		internal static string SponsoredSearch_AdGroupFeed_Operator_Set_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupFeed_Operator_Set_Custom", resourceCulture);

		/// <summary>
		/// AdGroupRetargetingList operator texts: Add, Set and Remove pairs.
		/// </summary>
		internal static string SponsoredSearch_AdGroupRetargetingList_Operator_Add => ResourceManager.GetString("SponsoredSearch_AdGroupRetargetingList_Operator_Add", resourceCulture);

		internal static string SponsoredSearch_AdGroupRetargetingList_Operator_Add_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupRetargetingList_Operator_Add_Custom", resourceCulture);

		internal static string SponsoredSearch_AdGroupRetargetingList_Operator_Set => ResourceManager.GetString("SponsoredSearch_AdGroupRetargetingList_Operator_Set", resourceCulture);

		internal static string SponsoredSearch_AdGroupRetargetingList_Operator_Set_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupRetargetingList_Operator_Set_Custom", resourceCulture);

		/// <summary>
		/// Remove pair closes the AdGroupRetargetingList operator group.
		/// </summary>
		internal static string SponsoredSearch_AdGroupRetargetingList_Operator_Remove => ResourceManager.GetString("SponsoredSearch_AdGroupRetargetingList_Operator_Remove", resourceCulture);

		internal static string SponsoredSearch_AdGroupRetargetingList_Operator_Remove_Custom => ResourceManager.GetString("SponsoredSearch_AdGroupRetargetingList_Operator_Remove_Custom", resourceCulture);

		/// <summary>
		/// AdGroup bidding strategy source texts: Campaign and Adgroup, two pairs, a subset of the
		/// three values in the AdGroupCriterion group.
		/// </summary>
		internal static string SponsoredSearch_AdGroup_BiddingStrategySource_Campaign => ResourceManager.GetString("SponsoredSearch_AdGroup_BiddingStrategySource_Campaign", resourceCulture);

		internal static string SponsoredSearch_AdGroup_BiddingStrategySource_Campaign_Custom => ResourceManager.GetString("SponsoredSearch_AdGroup_BiddingStrategySource_Campaign_Custom", resourceCulture);

		internal static string SponsoredSearch_AdGroup_BiddingStrategySource_Adgroup => ResourceManager.GetString("SponsoredSearch_AdGroup_BiddingStrategySource_Adgroup", resourceCulture);

		internal static string SponsoredSearch_AdGroup_BiddingStrategySource_Adgroup_Custom => ResourceManager.GetString("SponsoredSearch_AdGroup_BiddingStrategySource_Adgroup_Custom", resourceCulture);

		/// <summary>
		/// AdGroup bid source has the single value Adgroup, whereas AdGroupCriterion adds
		/// Criterion.
		/// </summary>
		internal static string SponsoredSearch_AdGroup_BidSource_Adgroup => ResourceManager.GetString("SponsoredSearch_AdGroup_BidSource_Adgroup", resourceCulture);

		internal static string SponsoredSearch_AdGroup_BidSource_Adgroup_Custom => ResourceManager.GetString("SponsoredSearch_AdGroup_BidSource_Adgroup_Custom", resourceCulture);

		/// <summary>
		/// AdGroup criterion type texts hold a single value, TargetList, distinct from the Keyword
		/// value used for AdGroupCriterion.
		/// </summary>
		internal static string SponsoredSearch_AdGroup_CriterionType_TargetList => ResourceManager.GetString("SponsoredSearch_AdGroup_CriterionType_TargetList", resourceCulture);

		internal static string SponsoredSearch_AdGroup_CriterionType_TargetList_Custom => ResourceManager.GetString("SponsoredSearch_AdGroup_CriterionType_TargetList_Custom", resourceCulture);

		/// <summary>
		/// AdGroup IsRemove lists False before True, the reverse of the AdGroupAd and
		/// AdGroupCriterion groups; the order changes nothing, since each property reads its own
		/// key.
		/// </summary>
		internal static string SponsoredSearch_AdGroup_IsRemove_False => ResourceManager.GetString("SponsoredSearch_AdGroup_IsRemove_False", resourceCulture);

		internal static string SponsoredSearch_AdGroup_IsRemove_False_Custom => ResourceManager.GetString("SponsoredSearch_AdGroup_IsRemove_False_Custom", resourceCulture);

		internal static string SponsoredSearch_AdGroup_IsRemove_True => ResourceManager.GetString("SponsoredSearch_AdGroup_IsRemove_True", resourceCulture);

		internal static string SponsoredSearch_AdGroup_IsRemove_True_Custom => ResourceManager.GetString("SponsoredSearch_AdGroup_IsRemove_True_Custom", resourceCulture);

		/// <summary>
		/// AdGroup operator texts: Add, Set and Remove.
		/// </summary>
		internal static string SponsoredSearch_AdGroup_Operator_Add => ResourceManager.GetString("SponsoredSearch_AdGroup_Operator_Add", resourceCulture);

		internal static string SponsoredSearch_AdGroup_Operator_Add_Custom => ResourceManager.GetString("SponsoredSearch_AdGroup_Operator_Add_Custom", resourceCulture);

		internal static string SponsoredSearch_AdGroup_Operator_Set => ResourceManager.GetString("SponsoredSearch_AdGroup_Operator_Set", resourceCulture);

		internal static string SponsoredSearch_AdGroup_Operator_Set_Custom => ResourceManager.GetString("SponsoredSearch_AdGroup_Operator_Set_Custom", resourceCulture);

		/// <summary>
		/// Like every property here, it returns whatever GetString yields for this key under
		/// resourceCulture at the moment it is read.
		/// </summary>
		internal static string SponsoredSearch_AdGroup_Operator_Remove => ResourceManager.GetString("SponsoredSearch_AdGroup_Operator_Remove", resourceCulture);
	}
}
