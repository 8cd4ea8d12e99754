/*
 * Holds one sponsored-search ad row as a flat record of 45 properties and gives the rest of the
 * editor uniform, name-keyed access to it. Values go out three ways: as dictionaries keyed by the
 * entity's property descriptors, as a dictionary keyed by each descriptor's column, or one at a
 * time by property name string. Values come in by name through SetPropertyValue, which converts
 * loosely typed input to each property's own type. Every per-property list, switch and initializer
 * below covers the same 45 properties, so adding or renaming a property means editing all of them
 * together. GetDefault builds a fresh instance from the descriptors' initial values, Clone copies
 * an existing one, and the two Adjust overrides fill in the add and update hooks declared by
 * EntityBase.
 */
using CampaignEditor;
using CampaignEditor.Data;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace CampaignEditor.Models.Entities {
  /// <summary>
  /// The two strings name the same group and entity as the descriptor set
  /// EntityInfo.SponsoredSearch.AdGroupAd, which EntityType returns below.
  /// </summary>
  [Entity("SponsoredSearch", "AdGroupAd")]
  public class AdGroupAd:EntityBase, CampaignEditor.IEntity, IHasEntityId	{
    /// <summary>
    /// Pk is a read-only alias of Id, so setting Id also changes Pk; it is separate from EntityId,
    /// which follows AdId instead.
    /// </summary>
    public long Pk { get { return Id; } }
    public long Id { get; set; }
    public long AccountId { get; set; }
    public long CampaignId { get; set; }
    /// <summary>
    /// The campaign and ad group names are stored next to their ids as independent values; nothing
    /// in this class keeps a name consistent with its id.
    /// </summary>
    public string CampaignName { get; set; }
    public long AdGroupId { get; set; }
    public string AdGroupName { get; set; }
    public long AdId { get; set; }
    /// <summary>
    /// Nullable, unlike AdId, so SetPropertyValue maps null to no value here instead of throwing.
    /// </summary>
    public long? AdTrackId { get; set; }
    public string AdName { get; set; }
    /// <summary>
    /// The nullable enum properties are filled from raw numbers by Enum.ToObject in
    /// SetPropertyValue, so any integral value is accepted even if the enum has no member for it.
    /// </summary>
    public UserStatus? UserStatus { get; set; }
    public ApprovalStatus? ApprovalStatus { get; set; }
    public AdType? Type { get; set; }
    public string Url { get; set; }
    public string DisplayUrl { get; set; }
    public string Headline { get; set; }
    public string Description1 { get; set; }
    public string Description2 { get; set; }
    public int? MarkupLanguages { get; set; }
    public int? MobileCarriers { get; set; }
    public InputDevicePreference? DevicePreference { get; set; }
    public string DisapprovalReasonCodes { get; set; }
    /// <summary>
    /// DlDate and ReflectedDate are plain strings and pass through ChangeType to string, so no date
    /// parsing or format check happens in this class.
    /// </summary>
    public string DlDate { get; set; }
    public EntityShape? Shape { get; set; }
    public EntityStatus? Status { get; set; }
    public string ReflectedDate { get; set; }
    public AppStore? AppStore { get; set; }
    public string AppId { get; set; }
    /// <summary>
    /// DeleteFlag is an int? rather than a bool; the add default stores 0 here.
    /// </summary>
    public int? DeleteFlag { get; set; }
    public int? ErrorColumnInfo { get; set; }
    public ErrorBit? ErrorBit { get; set; }
    public string AdvancedUrl { get; set; }
    public string AdvancedMobileUrl { get; set; }
    public string TrackingUrl { get; set; }
    public string CustomParameters { get; set; }
    public AdGroupAd_Advanced? Advanced { get; set; }
    public long? CampaignTrackId { get; set; }
    public long? AdGroupTrackId { get; set; }
    public string Headline1 { get; set; }
    public string Headline2 { get; set; }
    public string Description { get; set; }
    public string Path1 { get; set; }
    public string Path2 { get; set; }
    public string LabelName { get; set; }
    public LocalTrademarkStatus? TrademarkStatus { get; set; }
    public string InvalidedTrademarks { get; set; }

    /// <summary>
    /// EntityId reports AdId, not Id, so two rows with the same AdId have the same EntityId even
    /// when their Id values differ.
    /// </summary>
    public long EntityId { get { return AdId; } }

    /// <summary>
    /// Expression-bodied, so each read returns whatever EntityInfo.SponsoredSearch.AdGroupAd holds
    /// at that moment; its members are the property descriptors used as dictionary keys below.
    /// </summary>
    public CampaignEditor.SponsoredSearch.AdGroupAdEntityType EntityType => EntityInfo.SponsoredSearch.AdGroupAd;

    /// <summary>
    /// Explicit IEntity implementation: code holding the object as IEntity gets the same descriptor
    /// object, typed as CampaignEditor.EntityType, while code holding an AdGroupAd gets it as
    /// AdGroupAdEntityType.
    /// </summary>
    CampaignEditor.EntityType CampaignEditor.IEntity.EntityType => EntityType;

    /// <summary>
    /// Builds a new dictionary on every call with one entry per property, 45 in all, keyed by the
    /// descriptor from EntityType. Values are boxed, so an unset nullable appears as null and a set
    /// one as its underlying value; for example AdTrackId = 7 appears as a boxed long 7. The
    /// collection initializer calls Add, so two descriptors that compared equal would throw
    /// ArgumentException here.
    /// </summary>
    public Dictionary<CampaignEditor.EntityPropertyInfo, object> GetPropertyValues() {
      return new Dictionary<CampaignEditor.EntityPropertyInfo, object> {
        { EntityType.Id, this.Id },
        { EntityType.AccountId, this.AccountId },
        { EntityType.CampaignId, this.CampaignId },
        { EntityType.CampaignName, this.CampaignName },
        { EntityType.AdGroupId, this.AdGroupId },
        { EntityType.AdGroupName, this.AdGroupName },
        { EntityType.AdId, this.AdId },
        { EntityType.AdTrackId, this.AdTrackId },
        { EntityType.AdName, this.AdName },
        { EntityType.UserStatus, this.UserStatus },
        { EntityType.ApprovalStatus, this.ApprovalStatus },
        { EntityType.Type, this.Type },
        { EntityType.Url, this.Url },
        { EntityType.DisplayUrl, this.DisplayUrl },
        { EntityType.Headline, this.Headline },
        { EntityType.Description1, this.Description1 },
        { EntityType.Description2, this.Description2 },
        { EntityType.MarkupLanguages, this.MarkupLanguages },
        { EntityType.MobileCarriers, this.MobileCarriers },
        { EntityType.DevicePreference, this.DevicePreference },
        { EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes },
        { EntityType.DlDate, this.DlDate },
        { EntityType.Shape, this.Shape },
        { EntityType.Status, this.Status },
        { EntityType.ReflectedDate, this.ReflectedDate },
        { EntityType.AppStore, this.AppStore },
        { EntityType.AppId, this.AppId },
        { EntityType.DeleteFlag, this.DeleteFlag },
        { EntityType.ErrorColumnInfo, this.ErrorColumnInfo },
        { EntityType.ErrorBit, this.ErrorBit },
        { EntityType.AdvancedUrl, this.AdvancedUrl },
        { EntityType.AdvancedMobileUrl, this.AdvancedMobileUrl },
        { EntityType.TrackingUrl, this.TrackingUrl },
        { EntityType.CustomParameters, this.CustomParameters },
        { EntityType.Advanced, this.Advanced },
        { EntityType.CampaignTrackId, this.CampaignTrackId },
        { EntityType.AdGroupTrackId, this.AdGroupTrackId },
        { EntityType.Headline1, this.Headline1 },
        { EntityType.Headline2, this.Headline2 },
        { EntityType.Description, this.Description },
        { EntityType.Path1, this.Path1 },
        { EntityType.Path2, this.Path2 },
        { EntityType.LabelName, this.LabelName },
        { EntityType.TrademarkStatus, this.TrademarkStatus },
        { EntityType.InvalidedTrademarks, this.InvalidedTrademarks },
      };
    }

    /// <summary>
    /// Returns the same 45 descriptor-value pairs as GetPropertyValues. Each call makes a separate
    /// dictionary, so editing the result changes neither the entity nor any other returned
    /// dictionary.
    /// </summary>
    public Dictionary<CampaignEditor.EntityPropertyInfo, object> GetMyPropertyValues() {
      return new Dictionary<CampaignEditor.EntityPropertyInfo, object> {
        { EntityType.Id, this.Id },
        { EntityType.AccountId, this.AccountId },
        { EntityType.CampaignId, this.CampaignId },
        { EntityType.CampaignName, this.CampaignName },
        { EntityType.AdGroupId, this.AdGroupId },
        { EntityType.AdGroupName, this.AdGroupName },
        { EntityType.AdId, this.AdId },
        { EntityType.AdTrackId, this.AdTrackId },
        { EntityType.AdName, this.AdName },
        { EntityType.UserStatus, this.UserStatus },
        { EntityType.ApprovalStatus, this.ApprovalStatus },
        { EntityType.Type, this.Type },
        { EntityType.Url, this.Url },
        { EntityType.DisplayUrl, this.DisplayUrl },
        { EntityType.Headline, this.Headline },
        { EntityType.Description1, this.Description1 },
        { EntityType.Description2, this.Description2 },
        { EntityType.MarkupLanguages, this.MarkupLanguages },
        { EntityType.MobileCarriers, this.MobileCarriers },
        { EntityType.DevicePreference, this.DevicePreference },
        { EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes },
        { EntityType.DlDate, this.DlDate },
        { EntityType.Shape, this.Shape },
        { EntityType.Status, this.Status },
        { EntityType.ReflectedDate, this.ReflectedDate },
        { EntityType.AppStore, this.AppStore },
        { EntityType.AppId, this.AppId },
        { EntityType.DeleteFlag, this.DeleteFlag },
        { EntityType.ErrorColumnInfo, this.ErrorColumnInfo },
        { EntityType.ErrorBit, this.ErrorBit },
        { EntityType.AdvancedUrl, this.AdvancedUrl },
        { EntityType.AdvancedMobileUrl, this.AdvancedMobileUrl },
        { EntityType.TrackingUrl, this.TrackingUrl },
        { EntityType.CustomParameters, this.CustomParameters },
        { EntityType.Advanced, this.Advanced },
        { EntityType.CampaignTrackId, this.CampaignTrackId },
        { EntityType.AdGroupTrackId, this.AdGroupTrackId },
        { EntityType.Headline1, this.Headline1 },
        { EntityType.Headline2, this.Headline2 },
        { EntityType.Description, this.Description },
        { EntityType.Path1, this.Path1 },
        { EntityType.Path2, this.Path2 },
        { EntityType.LabelName, this.LabelName },
        { EntityType.TrademarkStatus, this.TrademarkStatus },
        { EntityType.InvalidedTrademarks, this.InvalidedTrademarks },
      };
    }

    /// <summary>
    /// Same values, keyed by each descriptor's Column instead of the descriptor itself, for code
    /// that works in column terms. If two descriptors shared one ColumnInfo, Add would throw
    /// ArgumentException while the dictionary is built.
    /// </summary>
    public Dictionary<ColumnInfo, object> GetColumnValues() {
      return new Dictionary<ColumnInfo, object> {
        { EntityType.Id.Column, this.Id },
        { EntityType.AccountId.Column, this.AccountId },
        { EntityType.CampaignId.Column, this.CampaignId },
        { EntityType.CampaignName.Column, this.CampaignName },
        { EntityType.AdGroupId.Column, this.AdGroupId },
        { EntityType.AdGroupName.Column, this.AdGroupName },
        { EntityType.AdId.Column, this.AdId },
        { EntityType.AdTrackId.Column, this.AdTrackId },
        { EntityType.AdName.Column, this.AdName },
        { EntityType.UserStatus.Column, this.UserStatus },
        { EntityType.ApprovalStatus.Column, this.ApprovalStatus },
        { EntityType.Type.Column, this.Type },
        { EntityType.Url.Column, this.Url },
        { EntityType.DisplayUrl.Column, this.DisplayUrl },
        { EntityType.Headline.Column, this.Headline },
        { EntityType.Description1.Column, this.Description1 },
        { EntityType.Description2.Column, this.Description2 },
        { EntityType.MarkupLanguages.Column, this.MarkupLanguages },
        { EntityType.MobileCarriers.Column, this.MobileCarriers },
        { EntityType.DevicePreference.Column, this.DevicePreference },
        { EntityType.DisapprovalReasonCodes.Column, this.DisapprovalReasonCodes },
        { EntityType.DlDate.Column, this.DlDate },
        { EntityType.Shape.Column, this.Shape },
        { EntityType.Status.Column, this.Status },
        { EntityType.ReflectedDate.Column, this.ReflectedDate },
        { EntityType.AppStore.Column, this.AppStore },
        { EntityType.AppId.Column, this.AppId },
        { EntityType.DeleteFlag.Column, this.DeleteFlag },
        { EntityType.ErrorColumnInfo.Column, this.ErrorColumnInfo },
        { EntityType.ErrorBit.Column, this.ErrorBit },
        { EntityType.AdvancedUrl.Column, this.AdvancedUrl },
        { EntityType.AdvancedMobileUrl.Column, this.AdvancedMobileUrl },
        { EntityType.TrackingUrl.Column, this.TrackingUrl },
        { EntityType.CustomParameters.Column, this.CustomParameters },
        { EntityType.Advanced.Column, this.Advanced },
        { EntityType.CampaignTrackId.Column, this.CampaignTrackId },
        { EntityType.AdGroupTrackId.Column, this.AdGroupTrackId },
        { EntityType.Headline1.Column, this.Headline1 },
        { EntityType.Headline2.Column, this.Headline2 },
        { EntityType.Description.Column, this.Description },
        { EntityType.Path1.Column, this.Path1 },
        { EntityType.Path2.Column, this.Path2 },
        { EntityType.LabelName.Column, this.LabelName },
        { EntityType.TrademarkStatus.Column, this.TrademarkStatus },
        { EntityType.InvalidedTrademarks.Column, this.InvalidedTrademarks },
      };
    }

    /// <summary>
    /// Applies each pair, in the dictionary's enumeration order, through SetPropertyValue. Nothing
    /// is rolled back: if a name is unknown or a value fails to convert, the exception ends the
    /// loop and properties set by earlier pairs keep their new values. A null dictionary throws as
    /// soon as foreach starts.
    /// </summary>
    public void SetPropertyValues(Dictionary<string, object> values) {
      foreach (var dic in values) {
        SetPropertyValue(dic.Key, dic.Value);
      }
    }

    /// <summary>
    /// Dispatches on the exact, case-sensitive property name, so "adId" falls to the default and
    /// throws. Three conversion patterns are used: non-nullable longs and strings pass the value
    /// straight to Convert.ChangeType, nullable numbers first turn null into no value and then
    /// convert, and nullable enums first turn null into no value and then go through Enum.ToObject.
    /// </summary>
    public void SetPropertyValue( string propertyName, object value ) {
      switch (propertyName) {
        // Convert.ChangeType cannot turn null into a long and throws InvalidCastException, so Id,
        // AccountId, CampaignId, AdGroupId and AdId must never receive null. A string such as
        // "123" is parsed with the current culture and stored as 123L.
        case "Id": this.Id = (long)Convert.ChangeType(value, typeof(long)); break;
        case "AccountId": this.AccountId = (long)Convert.ChangeType(value, typeof(long)); break;
        case "CampaignId": this.CampaignId = (long)Convert.ChangeType(value, typeof(long)); break;
        // For a string target ChangeType returns null for null and converts any IConvertible value
        // to text, so an int 5 becomes "5". A value that is neither a string nor IConvertible
        // throws InvalidCastException.
        case "CampaignName": this.CampaignName = (string)Convert.ChangeType(value, typeof(string)); break;
        case "AdGroupId": this.AdGroupId = (long)Convert.ChangeType(value, typeof(long)); break;
        case "AdGroupName": this.AdGroupName = (string)Convert.ChangeType(value, typeof(string)); break;
        case "AdId": this.AdId = (long)Convert.ChangeType(value, typeof(long)); break;
        // Null is checked first because ChangeType would throw for null with a long target;
        // otherwise the boxed long is unboxed into long?, so an int 42 ends up as AdTrackId = 42.
        case "AdTrackId": this.AdTrackId = value == null ? (long?)null : (long?)Convert.ChangeType(value, typeof(long)); break;
        case "AdName": this.AdName = (string)Convert.ChangeType(value, typeof(string)); break;
        // Enum.ToObject takes an integral number or an enum value and returns the UserStatus with
        // that numeric value; for example 1 becomes the member whose value is 1. A number with no
        // named member is still stored, and a string value throws ArgumentException.
        case "UserStatus": this.UserStatus = value != null ? (UserStatus?)Enum.ToObject(typeof(UserStatus), value) : (UserStatus?)null; break;
        case "ApprovalStatus": this.ApprovalStatus = value != null ? (ApprovalStatus?)Enum.ToObject(typeof(ApprovalStatus), value) : (ApprovalStatus?)null; break;
        case "Type": this.Type = value != null ? (AdType?)Enum.ToObject(typeof(AdType), value) : (AdType?)null; break;
        case "Url": this.Url = (string)Convert.ChangeType(value, typeof(string)); break;
        case "DisplayUrl": this.DisplayUrl = (string)Convert.ChangeType(value, typeof(string)); break;
        case "Headline": this.Headline = (string)Convert.ChangeType(value, typeof(string)); break;
        case "Description1": this.Description1 = (string)Convert.ChangeType(value, typeof(string)); break;
        case "Description2": this.Description2 = (string)Convert.ChangeType(value, typeof(string)); break;
        // Converting to int throws OverflowException for values outside the int range, such as a
        // long 3000000000, and FormatException for text that is not a number.
        case "MarkupLanguages": this.MarkupLanguages = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int)); break;
        case "MobileCarriers": this.MobileCarriers = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int)); break;
        case "DevicePreference": this.DevicePreference = value != null ? (InputDevicePreference?)Enum.ToObject(typeof(InputDevicePreference), value) : (InputDevicePreference?)null; break;
        case "DisapprovalReasonCodes": this.DisapprovalReasonCodes = (string)Convert.ChangeType(value, typeof(string)); break;
        case "DlDate": this.DlDate = (string)Convert.ChangeType(value, typeof(string)); break;
        case "Shape": this.Shape = value != null ? (EntityShape?)Enum.ToObject(typeof(EntityShape), value) : (EntityShape?)null; break;
        case "Status": this.Status = value != null ? (EntityStatus?)Enum.ToObject(typeof(EntityStatus), value) : (EntityStatus?)null; break;
        case "ReflectedDate": this.ReflectedDate = (string)Convert.ChangeType(value, typeof(string)); break;
        case "AppStore": this.AppStore = value != null ? (AppStore?)Enum.ToObject(typeof(AppStore), value) : (AppStore?)null; break;
        case "AppId": this.AppId = (string)Convert.ChangeType(value, typeof(string)); break;
        // A bool converts through ChangeType as well, true giving 1 and false giving 0, which
        // matches the Convert.ToInt32(false) used by the add default.
        case "DeleteFlag": this.DeleteFlag = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int)); break;
        case "ErrorColumnInfo": this.ErrorColumnInfo = value == null ? (int?)null : (int?)Convert.ChangeType(value, typeof(int)); break;
        case "ErrorBit": this.ErrorBit = value != null ? (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value) : (ErrorBit?)null; break;
        case "AdvancedUrl": this.AdvancedUrl = (string)Convert.ChangeType(value, typeof(string)); break;
        case "AdvancedMobileUrl": this.AdvancedMobileUrl = (string)Convert.ChangeType(value, typeof(string)); break;
        case "TrackingUrl": this.TrackingUrl = (string)Convert.ChangeType(value, typeof(string)); break;
        case "CustomParameters": this.CustomParameters = (string)Convert.ChangeType(value, typeof(string)); break;
        // Advanced takes the same null check and Enum.ToObject path as the other enum properties,
        // so it is set from a number and not from a name string.
        case "Advanced": this.Advanced = value != null ? (AdGroupAd_Advanced?)Enum.ToObject(typeof(AdGroupAd_Advanced), value) : (AdGroupAd_Advanced?)null; break;
        case "CampaignTrackId": this.CampaignTrackId = value == null ? (long?)null : (long?)Convert.ChangeType(value, typeof(long)); break;
        case "AdGroupTrackId": this.AdGroupTrackId = value == null ? (long?)null : (long?)Convert.ChangeType(value, typeof(long)); break;
        case "Headline1": this.Headline1 = (string)Convert.ChangeType(value, typeof(string)); break;
        case "Headline2": this.Headline2 = (string)Convert.ChangeType(value, typeof(string)); break;
        case "Description": this.Description = (string)Convert.ChangeType(value, typeof(string)); break;
        case "Path1": this.Path1 = (string)Convert.ChangeType(value, typeof(string)); break;
        case "Path2": this.Path2 = (string)Convert.ChangeType(value, typeof(string)); break;
        case "LabelName": this.LabelName = (string)Convert.ChangeType(value, typeof(string)); break;
        case "TrademarkStatus": this.TrademarkStatus = value != null ? (LocalTrademarkStatus?)Enum.ToObject(typeof(LocalTrademarkStatus), value) : (LocalTrademarkStatus?)null; break;
        case "InvalidedTrademarks": this.InvalidedTrademarks = (string)Convert.ChangeType(value, typeof(string)); break;

        // Any name not listed above, including null, lands here and throws ArgumentException whose
        // message begins with the name. HasProperty accepts exactly the same names, so checking it
        // first avoids the exception.
        default:
          throw new ArgumentException( propertyName + "は設定できません。" );
      }
    }

    /// <summary>
    /// Returns the stored value boxed as object: a non-nullable long comes back as a boxed long, an
    /// unset nullable as null, and a set nullable as its plain number or enum value, never as a
    /// boxed Nullable. Names are matched case-sensitively, as in SetPropertyValue.
    /// </summary>
    public object GetPropertyValue(string propertyName) {
      switch (propertyName) {
        case "Id": return this.Id;
        case "AccountId": return this.AccountId;
        case "CampaignId": return this.CampaignId;
        case "CampaignName": return this.CampaignName;
        case "AdGroupId": return this.AdGroupId;
        case "AdGroupName": return this.AdGroupName;
        case "AdId": return this.AdId;
        case "AdTrackId": return this.AdTrackId;
        case "AdName": return this.AdName;
        case "UserStatus": return this.UserStatus;
        case "ApprovalStatus": return this.ApprovalStatus;
        case "Type": return this.Type;
        case "Url": return this.Url;
        case "DisplayUrl": return this.DisplayUrl;
        case "Headline": return this.Headline;
        case "Description1": return this.Description1;
        case "Description2": return this.Description2;
        case "MarkupLanguages": return this.MarkupLanguages;
        case "MobileCarriers": return this.MobileCarriers;
        case "DevicePreference": return this.DevicePreference;
        case "DisapprovalReasonCodes": return this.DisapprovalReasonCodes;
        case "DlDate": return this.DlDate;
        case "Shape": return this.Shape;
        case "Status": return this.Status;
        case "ReflectedDate": return this.ReflectedDate;
        case "AppStore": return this.AppStore;
        case "AppId": return this.AppId;
        case "DeleteFlag": return this.DeleteFlag;
        case "ErrorColumnInfo": return this.ErrorColumnInfo;
        case "ErrorBit": return this.ErrorBit;
        case "AdvancedUrl": return this.AdvancedUrl;
        case "AdvancedMobileUrl": return this.AdvancedMobileUrl;
        case "TrackingUrl": return this.TrackingUrl;
        case "CustomParameters": return this.CustomParameters;
        case "Advanced": return this.Advanced;
        case "CampaignTrackId": return this.CampaignTrackId;
        case "AdGroupTrackId": return this.AdGroupTrackId;
        case "Headline1": return this.Headline1;
        case "Headline2": return this.Headline2;
        case "Description": return this.Description;
        case "Path1": return this.Path1;
        case "Path2": return this.Path2;
        case "LabelName": return this.LabelName;
        case "TrademarkStatus": return this.TrademarkStatus;
        case "InvalidedTrademarks": return this.InvalidedTrademarks;

        // Unknown or null names throw ArgumentException whose message is the name alone, unlike
        // the longer message SetPropertyValue builds.
        default:
          throw new ArgumentException(propertyName);
      }
    }

    /// <summary>
    /// Accepts exactly the 45 names handled by the Get and Set switches and returns false for
    /// anything else, including null and differently cased names. It reports only that a property
    /// exists, not that a value is set.
    /// </summary>
    public bool HasProperty( string propertyName ) {
      switch (propertyName) {
        case "Id":
        case "AccountId":
        case "CampaignId":
        case "CampaignName":
        case "AdGroupId":
        case "AdGroupName":
        case "AdId":
        case "AdTrackId":
        case "AdName":
        case "UserStatus":
        case "ApprovalStatus":
        case "Type":
        case "Url":
        case "DisplayUrl":
        case "Headline":
        case "Description1":
        case "Description2":
        case "MarkupLanguages":
        case "MobileCarriers":
        case "DevicePreference":
        case "DisapprovalReasonCodes":
        case "DlDate":
        case "Shape":
        case "Status":
        case "ReflectedDate":
        case "AppStore":
        case "AppId":
        case "DeleteFlag":
        case "ErrorColumnInfo":
        case "ErrorBit":
        case "AdvancedUrl":
        case "AdvancedMobileUrl":
        case "TrackingUrl":
        case "CustomParameters":
        case "Advanced":
        case "CampaignTrackId":
        case "AdGroupTrackId":
        case "Headline1":
        case "Headline2":
        case "Description":
        case "Path1":
        case "Path2":
        case "LabelName":
        case "TrademarkStatus":
        case "InvalidedTrademarks":
          return true;

        default:
          return false;
      }
    }

    /// <summary>
    /// Builds a new instance whose every property comes from the matching descriptor's
    /// InitialValue. Each cast unboxes, so InitialValue must hold a value boxed as exactly the
    /// target type: a boxed int where a long is expected throws InvalidCastException, and null for
    /// Id, AccountId, CampaignId, AdGroupId or AdId throws NullReferenceException, while null is
    /// fine for the nullable and string properties. AdjustValuesForAddDefault is not called here,
    /// so Shape, Status and the error fields keep their initial values.
    /// </summary>
    public static AdGroupAd GetDefault() {
      return new AdGroupAd() {
        Id = (long)EntityInfo.SponsoredSearch.AdGroupAd.Id.InitialValue,
        AccountId = (long)EntityInfo.SponsoredSearch.AdGroupAd.AccountId.InitialValue,
        CampaignId = (long)EntityInfo.SponsoredSearch.AdGroupAd.CampaignId.InitialValue,
        CampaignName = (string)EntityInfo.SponsoredSearch.AdGroupAd.CampaignName.InitialValue,
        AdGroupId = (long)EntityInfo.SponsoredSearch.AdGroupAd.AdGroupId.InitialValue,
        AdGroupName = (string)EntityInfo.SponsoredSearch.AdGroupAd.AdGroupName.InitialValue,
        AdId = (long)EntityInfo.SponsoredSearch.AdGroupAd.AdId.InitialValue,
        AdTrackId = (long?)EntityInfo.SponsoredSearch.AdGroupAd.AdTrackId.InitialValue,
        AdName = (string)EntityInfo.SponsoredSearch.AdGroupAd.AdName.InitialValue,
        UserStatus = (UserStatus?)EntityInfo.SponsoredSearch.AdGroupAd.UserStatus.InitialValue,
        ApprovalStatus = (ApprovalStatus?)EntityInfo.SponsoredSearch.AdGroupAd.ApprovalStatus.InitialValue,
        Type = (AdType?)EntityInfo.SponsoredSearch.AdGroupAd.Type.InitialValue,
        Url = (string)EntityInfo.SponsoredSearch.AdGroupAd.Url.InitialValue,
        DisplayUrl = (string)EntityInfo.SponsoredSearch.AdGroupAd.DisplayUrl.InitialValue,
        Headline = (string)EntityInfo.SponsoredSearch.AdGroupAd.Headline.InitialValue,
        Description1 = (string)EntityInfo.SponsoredSearch.AdGroupAd.Description1.InitialValue,
        Description2 = (string)EntityInfo.SponsoredSearch.AdGroupAd.Description2.InitialValue,
        MarkupLanguages = (int?)EntityInfo.SponsoredSearch.AdGroupAd.MarkupLanguages.InitialValue,
        MobileCarriers = (int?)EntityInfo.SponsoredSearch.AdGroupAd.MobileCarriers.InitialValue,
        DevicePreference = (InputDevicePreference?)EntityInfo.SponsoredSearch.AdGroupAd.DevicePreference.InitialValue,
        DisapprovalReasonCodes = (string)EntityInfo.SponsoredSearch.AdGroupAd.DisapprovalReasonCodes.InitialValue,
        DlDate = (string)EntityInfo.SponsoredSearch.AdGroupAd.DlDate.InitialValue,
        Shape = (EntityShape?)EntityInfo.SponsoredSearch.AdGroupAd.Shape.InitialValue,
        Status = (EntityStatus?)EntityInfo.SponsoredSearch.AdGroupAd.Status.InitialValue,
        ReflectedDate = (string)EntityInfo.SponsoredSearch.AdGroupAd.ReflectedDate.InitialValue,
        AppStore = (AppStore?)EntityInfo.SponsoredSearch.AdGroupAd.AppStore.InitialValue,
        AppId = (string)EntityInfo.SponsoredSearch.AdGroupAd.AppId.InitialValue,
        DeleteFlag = (int?)EntityInfo.SponsoredSearch.AdGroupAd.DeleteFlag.InitialValue,
        ErrorColumnInfo = (int?)EntityInfo.SponsoredSearch.AdGroupAd.ErrorColumnInfo.InitialValue,
        ErrorBit = (ErrorBit?)EntityInfo.SponsoredSearch.AdGroupAd.ErrorBit.InitialValue,
        AdvancedUrl = (string)EntityInfo.SponsoredSearch.AdGroupAd.AdvancedUrl.InitialValue,
        AdvancedMobileUrl = (string)EntityInfo.SponsoredSearch.AdGroupAd.AdvancedMobileUrl.InitialValue,
        TrackingUrl = (string)EntityInfo.SponsoredSearch.AdGroupAd.TrackingUrl.InitialValue,
        CustomParameters = (string)EntityInfo.SponsoredSearch.AdGroupAd.CustomParameters.InitialValue,
        Advanced = (AdGroupAd_Advanced?)EntityInfo.SponsoredSearch.AdGroupAd.Advanced.InitialValue,
        CampaignTrackId = (long?)EntityInfo.SponsoredSearch.AdGroupAd.CampaignTrackId.InitialValue,
        AdGroupTrackId = (long?)EntityInfo.SponsoredSearch.AdGroupAd.AdGroupTrackId.InitialValue,
        Headline1 = (string)EntityInfo.SponsoredSearch.AdGroupAd.Headline1.InitialValue,
        Headline2 = (string)EntityInfo.SponsoredSearch.AdGroupAd.Headline2.InitialValue,
        Description = (string)EntityInfo.SponsoredSearch.AdGroupAd.Description.InitialValue,
        Path1 = (string)EntityInfo.SponsoredSearch.AdGroupAd.Path1.InitialValue,
        Path2 = (string)EntityInfo.SponsoredSearch.AdGroupAd.Path2.InitialValue,
        LabelName = (string)EntityInfo.SponsoredSearch.AdGroupAd.LabelName.InitialValue,
        TrademarkStatus = (LocalTrademarkStatus?)EntityInfo.SponsoredSearch.AdGroupAd.TrademarkStatus.InitialValue,
        InvalidedTrademarks = (string)EntityInfo.SponsoredSearch.AdGroupAd.InvalidedTrademarks.InitialValue,
      };
    }

    /// <summary>
    /// Copies the 45 properties into a new AdGroupAd. Each one is a string, number, nullable or
    /// enum, and strings are immutable, so the copy shares no mutable state with the source through
    /// these properties. State held by EntityBase is not copied by this method, and the result is
    /// typed as IEntity, so callers cast it back to AdGroupAd to reach the specific properties.
    /// </summary>
    public IEntity Clone() {
      return new AdGroupAd() {
        Id = this.Id,
        AccountId = this.AccountId,
        CampaignId = this.CampaignId,
        CampaignName = this.CampaignName,
        AdGroupId = this.AdGroupId,
        AdGroupName = this.AdGroupName,
        AdId = this.AdId,
        AdTrackId = this.AdTrackId,
        AdName = this.AdName,
        UserStatus = this.UserStatus,
        ApprovalStatus = this.ApprovalStatus,
        Type = this.Type,
        Url = this.Url,
        DisplayUrl = this.DisplayUrl,
        Headline = this.Headline,
        Description1 = this.Description1,
        Description2 = this.Description2,
        MarkupLanguages = this.MarkupLanguages,
        MobileCarriers = this.MobileCarriers,
        DevicePreference = this.DevicePreference,
        DisapprovalReasonCodes = this.DisapprovalReasonCodes,
        DlDate = this.DlDate,
        Shape = this.Shape,
        Status = this.Status,
        ReflectedDate = this.ReflectedDate,
        AppStore = this.AppStore,
        AppId = this.AppId,
        DeleteFlag = this.DeleteFlag,
        ErrorColumnInfo = this.ErrorColumnInfo,
        ErrorBit = this.ErrorBit,
        AdvancedUrl = this.AdvancedUrl,
        AdvancedMobileUrl = this.AdvancedMobileUrl,
        TrackingUrl = this.TrackingUrl,
        CustomParameters = this.CustomParameters,
        Advanced = this.Advanced,
        CampaignTrackId = this.CampaignTrackId,
        AdGroupTrackId = this.AdGroupTrackId,
        Headline1 = this.Headline1,
        Headline2 = this.Headline2,
        Description = this.Description,
        Path1 = this.Path1,
        Path2 = this.Path2,
        LabelName = this.LabelName,
        TrademarkStatus = this.TrademarkStatus,
        InvalidedTrademarks = this.InvalidedTrademarks,
      };
    }

    /// <summary>
    /// Marks the row as a new addition waiting to upload and clears its deletion and error markers:
    /// Shape becomes Add, Status PreUpload, DeleteFlag 0, ErrorColumnInfo 0 and ErrorBit None. No
    /// other property is changed.
    /// </summary>
    protected override void AdjustValuesForAddDefault() {
      this.Shape = EntityShape.Add;
      this.Status = EntityStatus.PreUpload;
      // Stores the int form of false, which is 0, because DeleteFlag is an int? and not a bool.
      this.DeleteFlag = Convert.ToInt32(false);
      this.ErrorColumnInfo = 0;
      // Qualified with its namespace because the property ErrorBit has the same name as its enum
      // type.
      this.ErrorBit = Code.SponsoredSearch.Common.ErrorBit.None;
    }
    /// <summary>
    /// Overrides the update hook with an empty body, so no property changes in the update case.
    /// </summary>
    protected override void AdjustValuesForUpdateDefault() {
    }
  }
}
