/*
 * Holds one campaign row as typed, mostly nullable properties and exposes the same values to
 * generic code in four ways: keyed by property descriptor, keyed by column descriptor, by name
 * string, and through a name test. The descriptors come from the single EntityType object, so the
 * dictionaries and the name switches must stay in step with the property list whenever a property
 * is added or renamed. SetPropertyValue converts loosely typed input with Convert.ChangeType or
 * Enum.ToObject before storing it. GetDefault builds an instance from the descriptors'
 * InitialValue settings, and Clone copies every property declared here.
 */
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using static CampaignEditor.EntityInfo;

namespace CampaignEditor.Models.Entities
{
	/// <summary>
	/// Ties the class to the SponsoredSearch group and Campaign name, the same pair used to reach
	/// its descriptor through EntityInfo.SponsoredSearch.Campaign in EntityType and GetDefault.
	/// </summary>
	[Entity("SponsoredSearch", "Campaign")]
	public class Campaign : EntityBase, IEntity, IHasEntityId
	{
		/// <summary>
		/// The key exposed as Pk is the row Id, not CampaignId; code that looks rows up by Pk and
		/// code that uses EntityId will see different numbers for the same campaign.
		/// </summary>
		public long Pk => Id;
		/// <summary>
		/// Non-nullable, so SetPropertyValue cannot store null here and throws instead of clearing
		/// it.
		/// </summary>
		public long Id { get; set; }
		public long AccountId { get; set; }
		/// <summary>
		/// Non-nullable like Id and AccountId; this is the value EntityId reports, separate from
		/// the Id used as Pk.
		/// </summary>
		public long CampaignId { get; set; }
		public string CampaignName { get; set; }
		/// <summary>
		/// Null here is distinct from the enum's zero member: SetPropertyValue keeps null as null
		/// and only runs Enum.ToObject on non-null input.
		/// </summary>
		public UserStatus? UserStatus { get; set; }
		public System.DateTime? StartDate { get; set; }
		public System.DateTime? EndDate { get; set; }
		public BudgetPeriod? Period { get; set; }
		public long? Amount { get; set; }
		public BudgetDeliveryMethod? DeliveryMethod { get; set; }
		public Campaign_BiddingStrategyType? BiddingStrategyType { get; set; }
		/// <summary>
		/// Held as int, while StandardBidCeiling is a long, so a value above int.MaxValue fits one
		/// but makes SetPropertyValue throw OverflowException for this one.
		/// </summary>
		public int? BidCeiling { get; set; }
		public SettingType? Settings { get; set; }
		public GeoTargetType? PositiveGeoTargetType { get; set; }
		/// <summary>
		/// The type is spelled out in full because the using directives import
		/// CampaignEditor.Code.SponsoredSearch but not its nested Campaign namespace, and inside
		/// this class the bare name Campaign means this class.
		/// </summary>
		public CampaignEditor.Code.SponsoredSearch.Campaign.NegativeGeoTargetType? NegativeGeoTargetType { get; set; }
		/// <summary>
		/// Stored as a nullable int rather than bool, so callers compare against numbers;
		/// SetPropertyValue accepts a bool here too, since Convert.ChangeType turns true into 1 and
		/// false into 0.
		/// </summary>
		public int? OptInBool { get; set; }
		public System.DateTime? DlDate { get; set; }
		public EntityShape? Shape { get; set; }
		public EntityStatus? Status { get; set; }
		public System.DateTime? ReflectedDate { get; set; }
		public System.DateTime? DlStartDate { get; set; }
		public CampaignServingStatus? ServingStatus { get; set; }
		public System.DateTime? DlEndDate { get; set; }
		/// <summary>
		/// An int flag: AdjustValuesForAddDefault writes Convert.ToInt32(false), which is 0, so a
		/// new row starts as not deleted.
		/// </summary>
		public int? DeleteFlag { get; set; }
		public int? ErrorColumnInfo { get; set; }
		public string PlatformTargetId { get; set; }
		/// <summary>
		/// The only decimal property; TabletBidMultiplier and DesktopBidMultiplier are ints, so
		/// fractional input is kept here but rounded there.
		/// </summary>
		public decimal? BidMultiplier { get; set; }
		public string NetworkTargetId { get; set; }
		public NetworkCoverageType? NetworkCoverageType { get; set; }
		public ErrorBit? ErrorBit { get; set; }
		public CampaignType? CampaignType { get; set; }
		public AppStore? AppStore { get; set; }
		public string AppId { get; set; }
		public long? CampaignTrackId { get; set; }
		public string TrackingUrl { get; set; }
		public string CustomParameters { get; set; }
		public UrlApprovalStatus? UrlApprovalStatus { get; set; }
		public string DisapprovalReasonCodes { get; set; }
		public long? BiddingStrategyId { get; set; }
		public string BiddingStrategyName { get; set; }
		public Campaign_BiddingStrategyType? DlBiddingStrategyType { get; set; }
		public string ReviewTrackingUrl { get; set; }
		public string ReviewCustomParameters { get; set; }
		/// <summary>
		/// Int, so SetPropertyValue rounds fractional input: 1.5 becomes 2 and 2.5 also becomes 2,
		/// because Convert rounds halves to the even neighbour.
		/// </summary>
		public int? TabletBidMultiplier { get; set; }
		public int? DesktopBidMultiplier { get; set; }
		public TargetAll? TargetAll { get; set; }
		public string PageFeedIds { get; set; }
		public string PageFeedName { get; set; }
		public string LabelName { get; set; }
		public long? StandardBidCeiling { get; set; }
		public long? TargetCpa { get; set; }
		public int? TargetRoas { get; set; }
		/// <summary>
		/// Reports CampaignId, not Id, as the entity's identity to IHasEntityId callers.
		/// </summary>
		public long EntityId => this.CampaignId;
		/// <summary>
		/// Returns the shared Campaign descriptor, whose members (Id, CampaignName and so on) are
		/// the keys used by GetPropertyValues, GetMyPropertyValues and GetColumnValues.
		/// </summary>
		public CampaignEditor.SponsoredSearch.CampaignEntityType EntityType => EntityInfo.SponsoredSearch.Campaign;
		/// <summary>
		/// Explicit interface member so callers holding an IEntity get the same descriptor object,
		/// typed as the base EntityType rather than CampaignEntityType.
		/// </summary>
		EntityType IEntity.EntityType => this.EntityType;
		/// <summary>
		/// Builds a snapshot of every property keyed by its descriptor, so generic code can read
		/// all values without knowing the property names as strings.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
		{
			// A new dictionary is built on each call; values are boxed at this moment, so a null
			// nullable becomes a null entry and a set one becomes its underlying value, for
			// example a UserStatus value rather than a Nullable. The collection initializer calls
			// Add, so if two descriptor keys compared equal the call would throw
			// ArgumentException.
			return new Dictionary<EntityPropertyInfo, object>()
			{
				{ this.EntityType.Id, this.Id },
				{ this.EntityType.AccountId, this.AccountId },
				{ this.EntityType.CampaignId, this.CampaignId },
				{ this.EntityType.CampaignName, this.CampaignName },
				{ this.EntityType.UserStatus, this.UserStatus },
				{ this.EntityType.StartDate, this.StartDate },
				{ this.EntityType.EndDate, this.EndDate },
				{ this.EntityType.Period, this.Period },
				{ this.EntityType.Amount, this.Amount },
				{ this.EntityType.DeliveryMethod, this.DeliveryMethod },
				{ this.EntityType.BiddingStrategyType, this.BiddingStrategyType },
				{ this.EntityType.BidCeiling, this.BidCeiling },
				{ this.EntityType.Settings, this.Settings },
				{ this.EntityType.PositiveGeoTargetType, this.PositiveGeoTargetType },
				{ this.EntityType.NegativeGeoTargetType, this.NegativeGeoTargetType },
				{ this.EntityType.OptInBool, this.OptInBool },
				{ this.EntityType.DlDate, this.DlDate },
				{ this.EntityType.Shape, this.Shape },
				{ this.EntityType.Status, this.Status },
				{ this.EntityType.ReflectedDate, this.ReflectedDate },
				{ this.EntityType.DlStartDate, this.DlStartDate },
				{ this.EntityType.ServingStatus, this.ServingStatus },
				{ this.EntityType.DlEndDate, this.DlEndDate },
				{ this.EntityType.DeleteFlag, this.DeleteFlag },
				{ this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo },
				{ this.EntityType.PlatformTargetId, this.PlatformTargetId },
				{ this.EntityType.BidMultiplier, this.BidMultiplier },
				{ this.EntityType.NetworkTargetId, this.NetworkTargetId },
				{ this.EntityType.NetworkCoverageType, this.NetworkCoverageType },
				{ this.EntityType.ErrorBit, this.ErrorBit },
				{ this.EntityType.CampaignType, this.CampaignType },
				{ this.EntityType.AppStore, this.AppStore },
				{ this.EntityType.AppId, this.AppId },
				{ this.EntityType.CampaignTrackId, this.CampaignTrackId },
				{ this.EntityType.TrackingUrl, this.TrackingUrl },
				{ this.EntityType.CustomParameters, this.CustomParameters },
				{ this.EntityType.UrlApprovalStatus, this.UrlApprovalStatus },
				{ this.EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes },
				{ this.EntityType.BiddingStrategyId, this.BiddingStrategyId },
				{ this.EntityType.BiddingStrategyName, this.BiddingStrategyName },
				{ this.EntityType.DlBiddingStrategyType, this.DlBiddingStrategyType },
				{ this.EntityType.ReviewTrackingUrl, this.ReviewTrackingUrl },
				{ this.EntityType.ReviewCustomParameters, this.ReviewCustomParameters },
				{ this.EntityType.TabletBidMultiplier, this.TabletBidMultiplier },
				{ this.EntityType.DesktopBidMultiplier, this.DesktopBidMultiplier },
				{ this.EntityType.TargetAll, this.TargetAll },
				{ this.EntityType.PageFeedIds, this.PageFeedIds },
				{ this.EntityType.PageFeedName, this.PageFeedName },
				{ this.EntityType.LabelName, this.LabelName },
				{ this.EntityType.StandardBidCeiling, this.StandardBidCeiling },
				{ this.EntityType.TargetCpa, this.TargetCpa },
				{ this.EntityType.TargetRoas, this.TargetRoas },
			};
		}
		/// <summary>
		/// Returns a fresh snapshot with the same keys and values as GetPropertyValues, one entry
		/// per declared property.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
		{
			// Each call allocates its own dictionary, so a caller may modify the result without
			// touching the entity or later snapshots.
			return new Dictionary<EntityPropertyInfo, object>()
			{
				{ this.EntityType.Id, this.Id },
				{ this.EntityType.AccountId, this.AccountId },
				{ this.EntityType.CampaignId, this.CampaignId },
				{ this.EntityType.CampaignName, this.CampaignName },
				{ this.EntityType.UserStatus, this.UserStatus },
				{ this.EntityType.StartDate, this.StartDate },
				{ this.EntityType.EndDate, this.EndDate },
				{ this.EntityType.Period, this.Period },
				{ this.EntityType.Amount, this.Amount },
				{ this.EntityType.DeliveryMethod, this.DeliveryMethod },
				{ this.EntityType.BiddingStrategyType, this.BiddingStrategyType },
				{ this.EntityType.BidCeiling, this.BidCeiling },
				{ this.EntityType.Settings, this.Settings },
				{ this.EntityType.PositiveGeoTargetType, this.PositiveGeoTargetType },
				{ this.EntityType.NegativeGeoTargetType, this.NegativeGeoTargetType },
				{ this.EntityType.OptInBool, this.OptInBool },
				{ this.EntityType.DlDate, this.DlDate },
				{ this.EntityType.Shape, this.Shape },
				{ this.EntityType.Status, this.Status },
				{ this.EntityType.ReflectedDate, this.ReflectedDate },
				{ this.EntityType.DlStartDate, this.DlStartDate },
				{ this.EntityType.ServingStatus, this.ServingStatus },
				{ this.EntityType.DlEndDate, this.DlEndDate },
				{ this.EntityType.DeleteFlag, this.DeleteFlag },
				{ this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo },
				{ this.EntityType.PlatformTargetId, this.PlatformTargetId },
				{ this.EntityType.BidMultiplier, this.BidMultiplier },
				{ this.EntityType.NetworkTargetId, this.NetworkTargetId },
				{ this.EntityType.NetworkCoverageType, this.NetworkCoverageType },
				{ this.EntityType.ErrorBit, this.ErrorBit },
				{ this.EntityType.CampaignType, this.CampaignType },
				{ this.EntityType.AppStore, this.AppStore },
				{ this.EntityType.AppId, this.AppId },
				{ this.EntityType.CampaignTrackId, this.CampaignTrackId },
				{ this.EntityType.TrackingUrl, this.TrackingUrl },
				{ this.EntityType.CustomParameters, this.CustomParameters },
				{ this.EntityType.UrlApprovalStatus, this.UrlApprovalStatus },
				{ this.EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes },
				{ this.EntityType.BiddingStrategyId, this.BiddingStrategyId },
				{ this.EntityType.BiddingStrategyName, this.BiddingStrategyName },
				{ this.EntityType.DlBiddingStrategyType, this.DlBiddingStrategyType },
				{ this.EntityType.ReviewTrackingUrl, this.ReviewTrackingUrl },
				{ this.EntityType.ReviewCustomParameters, this.ReviewCustomParameters },
				{ this.EntityType.TabletBidMultiplier, this.TabletBidMultiplier },
				{ this.EntityType.DesktopBidMultiplier, this.DesktopBidMultiplier },
				{ this.EntityType.TargetAll, this.TargetAll },
				{ this.EntityType.PageFeedIds, this.PageFeedIds },
				{ this.EntityType.PageFeedName, this.PageFeedName },
				{ this.EntityType.LabelName, this.LabelName },
				{ this.EntityType.StandardBidCeiling, this.StandardBidCeiling },
				{ this.EntityType.TargetCpa, this.TargetCpa },
				{ this.EntityType.TargetRoas, this.TargetRoas },
			};
		}
		/// <summary>
		/// Keys each value by the Column of its descriptor instead of the descriptor itself, giving
		/// a column-to-value map for code that works with columns.
		/// </summary>
		public Dictionary<ColumnInfo, object> GetColumnValues()
		{
			// Because this initializer also uses Add, two properties sharing the same Column
			// object would make the call throw ArgumentException rather than overwrite one value.
			return new Dictionary<ColumnInfo, object>()
			{
				{ this.EntityType.Id.Column, this.Id },
				{ this.EntityType.AccountId.Column, this.AccountId },
				{ this.EntityType.CampaignId.Column, this.CampaignId },
				{ this.EntityType.CampaignName.Column, this.CampaignName },
				{ this.EntityType.UserStatus.Column, this.UserStatus },
				{ this.EntityType.StartDate.Column, this.StartDate },
				{ this.EntityType.EndDate.Column, this.EndDate },
				{ this.EntityType.Period.Column, this.Period },
				{ this.EntityType.Amount.Column, this.Amount },
				{ this.EntityType.DeliveryMethod.Column, this.DeliveryMethod },
				{ this.EntityType.BiddingStrategyType.Column, this.BiddingStrategyType },
				{ this.EntityType.BidCeiling.Column, this.BidCeiling },
				{ this.EntityType.Settings.Column, this.Settings },
				{ this.EntityType.PositiveGeoTargetType.Column, this.PositiveGeoTargetType },
				{ this.EntityType.NegativeGeoTargetType.Column, this.NegativeGeoTargetType },
				{ this.EntityType.OptInBool.Column, this.OptInBool },
				{ this.EntityType.DlDate.Column, this.DlDate },
				{ this.EntityType.Shape.Column, this.Shape },
				{ this.EntityType.Status.Column, this.Status },
				{ this.EntityType.ReflectedDate.Column, this.ReflectedDate },
				{ this.EntityType.DlStartDate.Column, this.DlStartDate },
				{ this.EntityType.ServingStatus.Column, this.ServingStatus },
				{ this.EntityType.DlEndDate.Column, this.DlEndDate },
				{ this.EntityType.DeleteFlag.Column, this.DeleteFlag },
				{ this.EntityType.ErrorColumnInfo.Column, this.ErrorColumnInfo },
				{ this.EntityType.PlatformTargetId.Column, this.PlatformTargetId },
				{ this.EntityType.BidMultiplier.Column, this.BidMultiplier },
				{ this.EntityType.NetworkTargetId.Column, this.NetworkTargetId },
				{ this.EntityType.NetworkCoverageType.Column, this.NetworkCoverageType },
				{ this.EntityType.ErrorBit.Column, this.ErrorBit },
				{ this.EntityType.CampaignType.Column, this.CampaignType },
				{ this.EntityType.AppStore.Column, this.AppStore },
				{ this.EntityType.AppId.Column, this.AppId },
				{ this.EntityType.CampaignTrackId.Column, this.CampaignTrackId },
				{ this.EntityType.TrackingUrl.Column, this.TrackingUrl },
				{ this.EntityType.CustomParameters.Column, this.CustomParameters },
				{ this.EntityType.UrlApprovalStatus.Column, this.UrlApprovalStatus },
				{ this.EntityType.DisapprovalReasonCodes.Column, this.DisapprovalReasonCodes },
				{ this.EntityType.BiddingStrategyId.Column, this.BiddingStrategyId },
				{ this.EntityType.BiddingStrategyName.Column, this.BiddingStrategyName },
				{ this.EntityType.DlBiddingStrategyType.Column, this.DlBiddingStrategyType },
				{ this.EntityType.ReviewTrackingUrl.Column, this.ReviewTrackingUrl },
				{ this.EntityType.ReviewCustomParameters.Column, this.ReviewCustomParameters },
				{ this.EntityType.TabletBidMultiplier.Column, this.TabletBidMultiplier },
				{ this.EntityType.DesktopBidMultiplier.Column, this.DesktopBidMultiplier },
				{ this.EntityType.TargetAll.Column, this.TargetAll },
				{ this.EntityType.PageFeedIds.Column, this.PageFeedIds },
				{ this.EntityType.PageFeedName.Column, this.PageFeedName },
				{ this.EntityType.LabelName.Column, this.LabelName },
				{ this.EntityType.StandardBidCeiling.Column, this.StandardBidCeiling },
				{ this.EntityType.TargetCpa.Column, this.TargetCpa },
				{ this.EntityType.TargetRoas.Column, this.TargetRoas },
			};
		}
		/// <summary>
		/// Applies a name-to-value map by passing each pair to SetPropertyValue, so every key must
		/// be one of the names HasProperty accepts.
		/// </summary>
		public void SetPropertyValues(Dictionary<string, object> values)
		{
			// Pairs are applied one at a time with no rollback: if a later key is unknown or a
			// value fails to convert, the assignments already made stay on the entity. A null
			// dictionary fails in foreach before anything is set.
			foreach (var kvp in values)
			{
				// Conversion and the unknown-name exception both come from SetPropertyValue.
				this.SetPropertyValue(kvp.Key, kvp.Value);
			}
		}
		/// <summary>
		/// Converts an untyped value to the property's declared type and stores it. Numeric and
		/// date properties go through Convert.ChangeType, enum properties through Enum.ToObject,
		/// and nullable properties store null directly when given null.
		/// </summary>
		public void SetPropertyValue(string propertyName, object value)
		{
			// Matching is an exact, case-sensitive string comparison, so "campaignId" falls to the
			// default branch and throws.
			switch (propertyName)
			{
			case "Id":
				// No null check: Convert.ChangeType rejects null for a value type, so passing null
				// for Id, AccountId or CampaignId throws InvalidCastException.
				this.Id = (long)System.Convert.ChangeType(value, typeof(long));
				break;
			case "AccountId":
				this.AccountId = (long)System.Convert.ChangeType(value, typeof(long));
				break;
			case "CampaignId":
				this.CampaignId = (long)System.Convert.ChangeType(value, typeof(long));
				break;
			case "CampaignName":
				// String properties have no null check because Convert.ChangeType returns null for
				// a null input to a reference type; a non-string such as the int 42 is stored as
				// "42".
				this.CampaignName = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "UserStatus":
				// Enum.ToObject takes an integral number or an enum value and keeps its underlying
				// number, so 3 yields the member with value 3 even if none is defined; a string
				// input throws ArgumentException.
				this.UserStatus = value == null ? null : (UserStatus?)System.Enum.ToObject(typeof(UserStatus), value);
				break;
			case "StartDate":
				// A DateTime passes through unchanged, while a string is parsed with the current
				// culture, so the same text can give different dates or fail on machines with
				// different culture settings.
				this.StartDate = value == null ? null : (System.DateTime?)System.Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "EndDate":
				this.EndDate = value == null ? null : (System.DateTime?)System.Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "Period":
				this.Period = value == null ? null : (BudgetPeriod?)System.Enum.ToObject(typeof(BudgetPeriod), value);
				break;
			case "Amount":
				// Converting to long checks range, so a decimal like 1e20 throws
				// OverflowException; a fractional 10.5 becomes 10 because halves round to the even
				// neighbour.
				this.Amount = value == null ? null : (long?)System.Convert.ChangeType(value, typeof(long));
				break;
			case "DeliveryMethod":
				this.DeliveryMethod = value == null ? null : (BudgetDeliveryMethod?)System.Enum.ToObject(typeof(BudgetDeliveryMethod), value);
				break;
			case "BiddingStrategyType":
				this.BiddingStrategyType = value == null ? null : (Campaign_BiddingStrategyType?)System.Enum.ToObject(typeof(Campaign_BiddingStrategyType), value);
				break;
			case "BidCeiling":
				// Int conversion is checked: a long of 3000000000 throws OverflowException, and a
				// double 7.5 becomes 8 while 6.5 becomes 6.
				this.BidCeiling = value == null ? null : (int?)System.Convert.ChangeType(value, typeof(int));
				break;
			case "Settings":
				this.Settings = value == null ? null : (SettingType?)System.Enum.ToObject(typeof(SettingType), value);
				break;
			case "PositiveGeoTargetType":
				this.PositiveGeoTargetType = value == null ? null : (GeoTargetType?)System.Enum.ToObject(typeof(GeoTargetType), value);
				break;
			case "NegativeGeoTargetType":
				// Same Enum.ToObject path as the other enums, with the type named in full for the
				// reason given at its declaration.
				this.NegativeGeoTargetType = value == null ? null : (CampaignEditor.Code.SponsoredSearch.Campaign.NegativeGeoTargetType?)System.Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Campaign.NegativeGeoTargetType), value);
				break;
			case "OptInBool":
				this.OptInBool = value == null ? null : (int?)System.Convert.ChangeType(value, typeof(int));
				break;
			case "DlDate":
				this.DlDate = value == null ? null : (System.DateTime?)System.Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "Shape":
				this.Shape = value == null ? null : (EntityShape?)System.Enum.ToObject(typeof(EntityShape), value);
				break;
			case "Status":
				this.Status = value == null ? null : (EntityStatus?)System.Enum.ToObject(typeof(EntityStatus), value);
				break;
			case "ReflectedDate":
				this.ReflectedDate = value == null ? null : (System.DateTime?)System.Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "DlStartDate":
				this.DlStartDate = value == null ? null : (System.DateTime?)System.Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "ServingStatus":
				this.ServingStatus = value == null ? null : (CampaignServingStatus?)System.Enum.ToObject(typeof(CampaignServingStatus), value);
				break;
			case "DlEndDate":
				this.DlEndDate = value == null ? null : (System.DateTime?)System.Convert.ChangeType(value, typeof(System.DateTime));
				break;
			case "DeleteFlag":
				this.DeleteFlag = value == null ? null : (int?)System.Convert.ChangeType(value, typeof(int));
				break;
			case "ErrorColumnInfo":
				this.ErrorColumnInfo = value == null ? null : (int?)System.Convert.ChangeType(value, typeof(int));
				break;
			case "PlatformTargetId":
				// A null input stores null, as for every string property in this switch.
				this.PlatformTargetId = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "BidMultiplier":
				// Accepts double, int or numeric string input; a double such as 1.1 is converted
				// to its decimal form rather than kept as a binary fraction.
				this.BidMultiplier = value == null ? null : (decimal?)System.Convert.ChangeType(value, typeof(decimal));
				break;
			case "NetworkTargetId":
				this.NetworkTargetId = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "NetworkCoverageType":
				this.NetworkCoverageType = value == null ? null : (NetworkCoverageType?)System.Enum.ToObject(typeof(NetworkCoverageType), value);
				break;
			case "ErrorBit":
				this.ErrorBit = value == null ? null : (ErrorBit?)System.Enum.ToObject(typeof(ErrorBit), value);
				break;
			case "CampaignType":
				this.CampaignType = value == null ? null : (CampaignType?)System.Enum.ToObject(typeof(CampaignType), value);
				break;
			case "AppStore":
				this.AppStore = value == null ? null : (AppStore?)System.Enum.ToObject(typeof(AppStore), value);
				break;
			case "AppId":
				this.AppId = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "CampaignTrackId":
				this.CampaignTrackId = value == null ? null : (long?)System.Convert.ChangeType(value, typeof(long));
				break;
			case "TrackingUrl":
				this.TrackingUrl = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "CustomParameters":
				this.CustomParameters = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "UrlApprovalStatus":
				this.UrlApprovalStatus = value == null ? null : (UrlApprovalStatus?)System.Enum.ToObject(typeof(UrlApprovalStatus), value);
				break;
			case "DisapprovalReasonCodes":
				this.DisapprovalReasonCodes = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "BiddingStrategyId":
				this.BiddingStrategyId = value == null ? null : (long?)System.Convert.ChangeType(value, typeof(long));
				break;
			case "BiddingStrategyName":
				this.BiddingStrategyName = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "DlBiddingStrategyType":
				this.DlBiddingStrategyType = value == null ? null : (Campaign_BiddingStrategyType?)System.Enum.ToObject(typeof(Campaign_BiddingStrategyType), value);
				break;
			case "ReviewTrackingUrl":
				this.ReviewTrackingUrl = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "ReviewCustomParameters":
				this.ReviewCustomParameters = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "TabletBidMultiplier":
				// Int conversion here rounds fractional input the same way as BidCeiling, so 1.25
				// is stored as 1.
				this.TabletBidMultiplier = value == null ? null : (int?)System.Convert.ChangeType(value, typeof(int));
				break;
			case "DesktopBidMultiplier":
				this.DesktopBidMultiplier = value == null ? null : (int?)System.Convert.ChangeType(value, typeof(int));
				break;
			case "TargetAll":
				this.TargetAll = value == null ? null : (TargetAll?)System.Enum.ToObject(typeof(TargetAll), value);
				break;
			case "PageFeedIds":
				this.PageFeedIds = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "PageFeedName":
				this.PageFeedName = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "LabelName":
				this.LabelName = (string)System.Convert.ChangeType(value, typeof(string));
				break;
			case "StandardBidCeiling":
				this.StandardBidCeiling = value == null ? null : (long?)System.Convert.ChangeType(value, typeof(long));
				break;
			case "TargetCpa":
				this.TargetCpa = value == null ? null : (long?)System.Convert.ChangeType(value, typeof(long));
				break;
			case "TargetRoas":
				this.TargetRoas = value == null ? null : (int?)System.Convert.ChangeType(value, typeof(int));
				break;
			default:
				// Any name not listed above throws; the message is the property name followed by
				// fixed text saying it cannot be set.
				throw new System.ArgumentException(propertyName + "は設定できません。");
			}
		}
		/// <summary>
		/// Returns the current value boxed as object, using the same name list as SetPropertyValue,
		/// so the two switches must be kept in step.
		/// </summary>
		public object GetPropertyValue(string propertyName)
		{
			// A nullable property with no value returns null, and a set one returns the boxed
			// underlying value, so callers can test for null directly.
			switch (propertyName)
			{
			case "Id":
				return this.Id;
			case "AccountId":
				return this.AccountId;
			case "CampaignId":
				return this.CampaignId;
			case "CampaignName":
				return this.CampaignName;
			case "UserStatus":
				return this.UserStatus;
			case "StartDate":
				return this.StartDate;
			case "EndDate":
				return this.EndDate;
			case "Period":
				return this.Period;
			case "Amount":
				return this.Amount;
			case "DeliveryMethod":
				return this.DeliveryMethod;
			case "BiddingStrategyType":
				return this.BiddingStrategyType;
			case "BidCeiling":
				return this.BidCeiling;
			case "Settings":
				return this.Settings;
			case "PositiveGeoTargetType":
				return this.PositiveGeoTargetType;
			case "NegativeGeoTargetType":
				return this.NegativeGeoTargetType;
			case "OptInBool":
				return this.OptInBool;
			case "DlDate":
				return this.DlDate;
			case "Shape":
				return this.Shape;
			case "Status":
				return this.Status;
			case "ReflectedDate":
				return this.ReflectedDate;
			case "DlStartDate":
				return this.DlStartDate;
			case "ServingStatus":
				return this.ServingStatus;
			case "DlEndDate":
				return this.DlEndDate;
			case "DeleteFlag":
				return this.DeleteFlag;
			case "ErrorColumnInfo":
				return this.ErrorColumnInfo;
			case "PlatformTargetId":
				return this.PlatformTargetId;
			case "BidMultiplier":
				return this.BidMultiplier;
			case "NetworkTargetId":
				return this.NetworkTargetId;
			case "NetworkCoverageType":
				return this.NetworkCoverageType;
			case "ErrorBit":
				return this.ErrorBit;
			case "CampaignType":
				return this.CampaignType;
			case "AppStore":
				return this.AppStore;
			case "AppId":
				return this.AppId;
			case "CampaignTrackId":
				return this.CampaignTrackId;
			case "TrackingUrl":
				return this.TrackingUrl;
			case "CustomParameters":
				return this.CustomParameters;
			case "UrlApprovalStatus":
				return this.UrlApprovalStatus;
			case "DisapprovalReasonCodes":
				return this.DisapprovalReasonCodes;
			case "BiddingStrategyId":
				return this.BiddingStrategyId;
			case "BiddingStrategyName":
				return this.BiddingStrategyName;
			case "DlBiddingStrategyType":
				return this.DlBiddingStrategyType;
			case "ReviewTrackingUrl":
				return this.ReviewTrackingUrl;
			case "ReviewCustomParameters":
				return this.ReviewCustomParameters;
			case "TabletBidMultiplier":
				return this.TabletBidMultiplier;
			case "DesktopBidMultiplier":
				return this.DesktopBidMultiplier;
			case "TargetAll":
				return this.TargetAll;
			case "PageFeedIds":
				return this.PageFeedIds;
			case "PageFeedName":
				return this.PageFeedName;
			case "LabelName":
				return this.LabelName;
			case "StandardBidCeiling":
				return this.StandardBidCeiling;
			case "TargetCpa":
				return this.TargetCpa;
			case "TargetRoas":
				return this.TargetRoas;
			}
			// Reached only when no case matched; the exception message is just the unrecognised
			// name.
			throw new System.ArgumentException(propertyName);
		}
		/// <summary>
		/// Lets callers test a name before GetPropertyValue or SetPropertyValue, which both throw
		/// ArgumentException for a name that is not listed.
		/// </summary>
		public bool HasProperty(string propertyName)
		{
			switch (propertyName)
			{
			// These labels must match the case labels of GetPropertyValue and SetPropertyValue
			// exactly, or this method would report true for a name the others reject.
			case "Id":
			case "AccountId":
			case "CampaignId":
			case "CampaignName":
			case "UserStatus":
			case "StartDate":
			case "EndDate":
			case "Period":
			case "Amount":
			case "DeliveryMethod":
			case "BiddingStrategyType":
			case "BidCeiling":
			case "Settings":
			case "PositiveGeoTargetType":
			case "NegativeGeoTargetType":
			case "OptInBool":
			case "DlDate":
			case "Shape":
			case "Status":
			case "ReflectedDate":
			case "DlStartDate":
			case "ServingStatus":
			case "DlEndDate":
			case "DeleteFlag":
			case "ErrorColumnInfo":
			case "PlatformTargetId":
			case "BidMultiplier":
			case "NetworkTargetId":
			case "NetworkCoverageType":
			case "ErrorBit":
			case "CampaignType":
			case "AppStore":
			case "AppId":
			case "CampaignTrackId":
			case "TrackingUrl":
			case "CustomParameters":
			case "UrlApprovalStatus":
			case "DisapprovalReasonCodes":
			case "BiddingStrategyId":
			case "BiddingStrategyName":
			case "DlBiddingStrategyType":
			case "ReviewTrackingUrl":
			case "ReviewCustomParameters":
			case "TabletBidMultiplier":
			case "DesktopBidMultiplier":
			case "TargetAll":
			case "PageFeedIds":
			case "PageFeedName":
			case "LabelName":
			case "StandardBidCeiling":
			case "TargetCpa":
			case "TargetRoas":
				return true;
			default:
				// Unknown or differently cased names, including null, return false rather than
				// throwing.
				return false;
			}
		}
		/// <summary>
		/// Builds a new instance whose every property comes from the matching descriptor's
		/// InitialValue. It does not call AdjustValuesForAddDefault, so Shape, Status and the error
		/// fields keep whatever the descriptors supply.
		/// </summary>
		public static Campaign GetDefault() =>
			new Campaign()
			{
				Id = EntityInfo.SponsoredSearch.Campaign.Id.InitialValue,
				AccountId = EntityInfo.SponsoredSearch.Campaign.AccountId.InitialValue,
				CampaignId = EntityInfo.SponsoredSearch.Campaign.CampaignId.InitialValue,
				CampaignName = EntityInfo.SponsoredSearch.Campaign.CampaignName.InitialValue,
				UserStatus = EntityInfo.SponsoredSearch.Campaign.UserStatus.InitialValue,
				StartDate = EntityInfo.SponsoredSearch.Campaign.StartDate.InitialValue,
				EndDate = EntityInfo.SponsoredSearch.Campaign.EndDate.InitialValue,
				Period = EntityInfo.SponsoredSearch.Campaign.Period.InitialValue,
				Amount = EntityInfo.SponsoredSearch.Campaign.Amount.InitialValue,
				DeliveryMethod = EntityInfo.SponsoredSearch.Campaign.DeliveryMethod.InitialValue,
				BiddingStrategyType = EntityInfo.SponsoredSearch.Campaign.BiddingStrategyType.InitialValue,
				BidCeiling = EntityInfo.SponsoredSearch.Campaign.BidCeiling.InitialValue,
				Settings = EntityInfo.SponsoredSearch.Campaign.Settings.InitialValue,
				PositiveGeoTargetType = EntityInfo.SponsoredSearch.Campaign.PositiveGeoTargetType.InitialValue,
				NegativeGeoTargetType = EntityInfo.SponsoredSearch.Campaign.NegativeGeoTargetType.InitialValue,
				OptInBool = EntityInfo.SponsoredSearch.Campaign.OptInBool.InitialValue,
				DlDate = EntityInfo.SponsoredSearch.Campaign.DlDate.InitialValue,
				Shape = EntityInfo.SponsoredSearch.Campaign.Shape.InitialValue,
				Status = EntityInfo.SponsoredSearch.Campaign.Status.InitialValue,
				ReflectedDate = EntityInfo.SponsoredSearch.Campaign.ReflectedDate.InitialValue,
				DlStartDate = EntityInfo.SponsoredSearch.Campaign.DlStartDate.InitialValue,
				ServingStatus = EntityInfo.SponsoredSearch.Campaign.ServingStatus.InitialValue,
				DlEndDate = EntityInfo.SponsoredSearch.Campaign.DlEndDate.InitialValue,
				DeleteFlag = EntityInfo.SponsoredSearch.Campaign.DeleteFlag.InitialValue,
				ErrorColumnInfo = EntityInfo.SponsoredSearch.Campaign.ErrorColumnInfo.InitialValue,
				PlatformTargetId = EntityInfo.SponsoredSearch.Campaign.PlatformTargetId.InitialValue,
				BidMultiplier = EntityInfo.SponsoredSearch.Campaign.BidMultiplier.InitialValue,
				NetworkTargetId = EntityInfo.SponsoredSearch.Campaign.NetworkTargetId.InitialValue,
				NetworkCoverageType = EntityInfo.SponsoredSearch.Campaign.NetworkCoverageType.InitialValue,
				ErrorBit = EntityInfo.SponsoredSearch.Campaign.ErrorBit.InitialValue,
				CampaignType = EntityInfo.SponsoredSearch.Campaign.CampaignType.InitialValue,
				AppStore = EntityInfo.SponsoredSearch.Campaign.AppStore.InitialValue,
				AppId = EntityInfo.SponsoredSearch.Campaign.AppId.InitialValue,
				CampaignTrackId = EntityInfo.SponsoredSearch.Campaign.CampaignTrackId.InitialValue,
				TrackingUrl = EntityInfo.SponsoredSearch.Campaign.TrackingUrl.InitialValue,
				CustomParameters = EntityInfo.SponsoredSearch.Campaign.CustomParameters.InitialValue,
				UrlApprovalStatus = EntityInfo.SponsoredSearch.Campaign.UrlApprovalStatus.InitialValue,
				DisapprovalReasonCodes = EntityInfo.SponsoredSearch.Campaign.DisapprovalReasonCodes.InitialValue,
				BiddingStrategyId = EntityInfo.SponsoredSearch.Campaign.BiddingStrategyId.InitialValue,
				BiddingStrategyName = EntityInfo.SponsoredSearch.Campaign.BiddingStrategyName.InitialValue,
				DlBiddingStrategyType = EntityInfo.SponsoredSearch.Campaign.DlBiddingStrategyType.InitialValue,
				ReviewTrackingUrl = EntityInfo.SponsoredSearch.Campaign.ReviewTrackingUrl.InitialValue,
				ReviewCustomParameters = EntityInfo.SponsoredSearch.Campaign.ReviewCustomParameters.InitialValue,
				TabletBidMultiplier = EntityInfo.SponsoredSearch.Campaign.TabletBidMultiplier.InitialValue,
				DesktopBidMultiplier = EntityInfo.SponsoredSearch.Campaign.DesktopBidMultiplier.InitialValue,
				TargetAll = EntityInfo.SponsoredSearch.Campaign.TargetAll.InitialValue,
				PageFeedIds = EntityInfo.SponsoredSearch.Campaign.PageFeedIds.InitialValue,
				PageFeedName = EntityInfo.SponsoredSearch.Campaign.PageFeedName.InitialValue,
				LabelName = EntityInfo.SponsoredSearch.Campaign.LabelName.InitialValue,
				StandardBidCeiling = EntityInfo.SponsoredSearch.Campaign.StandardBidCeiling.InitialValue,
				TargetCpa = EntityInfo.SponsoredSearch.Campaign.TargetCpa.InitialValue,
				TargetRoas = EntityInfo.SponsoredSearch.Campaign.TargetRoas.InitialValue,
			}
		;
		/// <summary>
		/// Returns a new Campaign with every property declared here copied from this one; anything
		/// held by EntityBase is not assigned in this initializer.
		/// </summary>
		public IEntity Clone()
		{
			// All these properties are value types or strings, and strings cannot be changed in
			// place, so later edits to the copy or the source do not show up in the other.
			return new Campaign()
			{
				Id = this.Id,
				AccountId = this.AccountId,
				CampaignId = this.CampaignId,
				CampaignName = this.CampaignName,
				UserStatus = this.UserStatus,
				StartDate = this.StartDate,
				EndDate = this.EndDate,
				Period = this.Period,
				Amount = this.Amount,
				DeliveryMethod = this.DeliveryMethod,
				BiddingStrategyType = this.BiddingStrategyType,
				BidCeiling = this.BidCeiling,
				Settings = this.Settings,
				PositiveGeoTargetType = this.PositiveGeoTargetType,
				NegativeGeoTargetType = this.NegativeGeoTargetType,
				OptInBool = this.OptInBool,
				DlDate = this.DlDate,
				Shape = this.Shape,
				Status = this.Status,
				ReflectedDate = this.ReflectedDate,
				DlStartDate = this.DlStartDate,
				ServingStatus = this.ServingStatus,
				DlEndDate = this.DlEndDate,
				DeleteFlag = this.DeleteFlag,
				ErrorColumnInfo = this.ErrorColumnInfo,
				PlatformTargetId = this.PlatformTargetId,
				BidMultiplier = this.BidMultiplier,
				NetworkTargetId = this.NetworkTargetId,
				NetworkCoverageType = this.NetworkCoverageType,
				ErrorBit = this.ErrorBit,
				CampaignType = this.CampaignType,
				AppStore = this.AppStore,
				AppId = this.AppId,
				CampaignTrackId = this.CampaignTrackId,
				TrackingUrl = this.TrackingUrl,
				CustomParameters = this.CustomParameters,
				UrlApprovalStatus = this.UrlApprovalStatus,
				DisapprovalReasonCodes = this.DisapprovalReasonCodes,
				BiddingStrategyId = this.BiddingStrategyId,
				BiddingStrategyName = this.BiddingStrategyName,
				DlBiddingStrategyType = this.DlBiddingStrategyType,
				ReviewTrackingUrl = this.ReviewTrackingUrl,
				ReviewCustomParameters = this.ReviewCustomParameters,
				TabletBidMultiplier = this.TabletBidMultiplier,
				DesktopBidMultiplier = this.DesktopBidMultiplier,
				TargetAll = this.TargetAll,
				PageFeedIds = this.PageFeedIds,
				PageFeedName = this.PageFeedName,
				LabelName = this.LabelName,
				StandardBidCeiling = this.StandardBidCeiling,
				TargetCpa = this.TargetCpa,
				TargetRoas = this.TargetRoas,
			};
		}
		/// <summary>
		/// Resets the tracking fields for an entity that is about to be added: it is marked as an
		/// Add, not yet uploaded, not deleted and free of errors. Properties not named here keep
		/// their values.
		/// </summary>
		protected override void AdjustValuesForAddDefault()
		{
			this.Shape = EntityShape.Add;
			this.Status = EntityStatus.PreUpload;
			// Convert.ToInt32(false) is 0, the same not-deleted value DeleteFlag uses as an int.
			this.DeleteFlag = System.Convert.ToInt32(false);
			this.ErrorColumnInfo = 0;
			// Clears any error recorded earlier so an added row does not carry error state from
			// the values it was built from.
			this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
		}
		/// <summary>
		/// Overrides the base hook with no body, so preparing an update leaves every property as it
		/// is.
		/// </summary>
		protected override void AdjustValuesForUpdateDefault()
		{
		}
	}
}
