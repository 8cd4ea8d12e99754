/*
 * Holds one ad group criterion record as 38 flat properties and lets generic code read and write
 * them by property name, by property metadata or by database column. Every dictionary method,
 * GetDefault and each name switch lists the same 38 properties in the same order, and the
 * EntityType members supply the keys and initial values, so a new property has to be added to each
 * of these places to stay reachable. SetPropertyValue turns loosely typed input, such as
 * spreadsheet cell values, into the declared types, while GetPropertyValue and HasProperty answer
 * for exactly the same names. Clone copies every property into a new instance. Before a record is
 * added, the AdjustValuesForAddDefault override marks it as a new, pre-upload row with no errors;
 * the update override changes nothing.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Models.Entities
{
    #region EntityAttribute
    // The two strings name the same group and entity as the
    // EntityInfo.SponsoredSearch.AdGroupCriterion metadata that EntityType and GetDefault read
    // from.
    [Entity("SponsoredSearch", "AdGroupCriterion")]
    #endregion
    public class AdGroupCriterion : EntityBase, CampaignEditor.IEntity, CampaignEditor.IHasEntityId
    {
        #region GeneratedProperties
        /// <summary>
        /// Read-only alias of Id, so setting "Id" through SetPropertyValue also changes Pk;
        /// EntityId further down follows CriterionId instead, so Pk and EntityId can differ for the
        /// same row.
        /// </summary>
        public long Pk { get { return Id; } }

        /// <summary>
        /// キーワードID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// 広告グループ所属キャンペーンの内部ID
        /// </summary>
        public long CampaignId { get; set; }

        /// <summary>
        /// 広告グループ所属キャンペーン名
        /// </summary>
        public string CampaignName { get; set; }

        /// <summary>
        /// 広告グループ内部ID
        /// </summary>
        public long AdGroupId { get; set; }

        /// <summary>
        /// 広告広告グループ名
        /// </summary>
        public string AdGroupName { get; set; }

        /// <summary>
        /// EntityId returns this value rather than Id, so two rows with different Id values but the
        /// same CriterionId report the same EntityId.
        /// </summary>
        public long CriterionId { get; set; }

        /// <summary>
        /// Nullable like every enum property in this class: null means no value, and
        /// SetPropertyValue maps a null input to null rather than to the enum's zero member.
        /// </summary>
        public AdGroupCriterionUse? CriterionUse { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// Spelled Matchtype in the property, the metadata member and every name switch, and the
        /// switches compare names case-sensitively, so a lookup with "MatchType" falls to the
        /// default branch.
        /// </summary>
        public KeywordMatchType? Matchtype { get; set; }

        /// <summary>
        /// The property shares its enum's name; in type positions such as the casts and typeof
        /// calls in SetPropertyValue the name still resolves to the enum.
        /// </summary>
        public UserStatus? UserStatus { get; set; }

        public ApprovalStatus? ApprovalStatus { get; set; }

        public string DestinationUrl { get; set; }

        /// <summary>
        /// キーワード入札金額（単位：円）
        /// </summary>
        public long? MaxCpc { get; set; }

        /// <summary>
        /// Filled by SetPropertyValue through Enum.ToObject, so an integer input is stored even
        /// when no enum member has that value.
        /// </summary>
        public AdGroupCriterion_BidSource? BidSource { get; set; }

        /// <summary>
        /// キーワードごとの事前審査結果です。参考情報です。
        /// </summary>
        public string DisapprovalReasonCodes { get; set; }

        /// <summary>
        /// 最終変更日時（YYYY/MM/DD hh:mm:ss）
        /// </summary>
        public string DlDate { get; set; }

        /// <summary>
        /// AdjustValuesForAddDefault sets this to EntityShape.Add; otherwise it keeps whatever
        /// GetDefault or SetPropertyValue gave it.
        /// </summary>
        public EntityShape? Shape { get; set; }

        /// <summary>
        /// AdjustValuesForAddDefault sets this to EntityStatus.PreUpload for a new row.
        /// </summary>
        public EntityStatus? Status { get; set; }

        /// <summary>
        /// Kept as text like DlDate; SetPropertyValue converts the input with Convert.ChangeType,
        /// so a DateTime value would be stored as its string form in the current culture rather
        /// than parsed or validated.
        /// </summary>
        public string ReflectedDate { get; set; }

        /// <summary>
        /// Stored as an int rather than a bool: the add adjustment writes Convert.ToInt32(false),
        /// which is 0, and SetPropertyValue turns a bool true into 1 through Convert.ChangeType.
        /// </summary>
        public int? DeleteFlag { get; set; }

        /// <summary>
        /// Reset to 0 by the add adjustment; null and 0 are distinct states, because the property
        /// is nullable and only an explicit null input yields null.
        /// </summary>
        public int? ErrorColumnInfo { get; set; }

        /// <summary>
        /// Because this property's type is ErrorBit? and not ErrorBit, the bare name ErrorBit in an
        /// expression inside this class binds to the property, which is why
        /// AdjustValuesForAddDefault reaches the enum member through its global:: qualified name.
        /// </summary>
        public ErrorBit? ErrorBit { get; set; }

        /// <summary>
        /// The three track ids are nullable, unlike CampaignId and AdGroupId; SetPropertyValue
        /// accepts null for them but throws for a null on the non-nullable long properties.
        /// </summary>
        public long? CampaignTrackId { get; set; }

        public long? AdGroupTrackId { get; set; }

        public long? CriterionTrackId { get; set; }

        public string AdvancedUrl { get; set; }

        public string AdvancedMobileUrl { get; set; }

        public string TrackingUrl { get; set; }

        public string CustomParameters { get; set; }

        /// <summary>
        /// Advanced and DlAdvanced share the AdGroupCriterion_Advanced enum and SetPropertyValue
        /// converts both the same way.
        /// </summary>
        public AdGroupCriterion_Advanced? Advanced { get; set; }

        /// <summary>
        /// The Review* strings pair by name with DestinationUrl, AdvancedUrl, AdvancedMobileUrl,
        /// TrackingUrl and CustomParameters, but they are separate properties and nothing in this
        /// class copies one into the other.
        /// </summary>
        public string ReviewDestinationUrl { get; set; }

        public string ReviewAdvancedUrl { get; set; }

        public string ReviewAdvancedMobileUrl { get; set; }

        public string ReviewTrackingUrl { get; set; }

        public string ReviewCustomParameters { get; set; }

        public AdGroupCriterion_Advanced? DlAdvanced { get; set; }

        /// <summary>
        /// キーワードに付与されているラベルの一覧
        /// </summary>
        public string LabelName { get; set; }


        #region Common Properties
        //以下を実装する上で要件が足りないので
        //プロパティ名が不適なので  EntityIdとする

        //ADGROUPCRITERION は KeywordIdがない
        public long EntityId { get { return CriterionId; } }

        /// <summary>
        /// Returns the specific metadata type, which the dictionary methods use to reach
        /// per-property entries such as EntityType.Id and EntityType.Id.Column.
        /// </summary>
        public CampaignEditor.SponsoredSearch.AdGroupCriterionEntityType EntityType { get { return EntityInfo.SponsoredSearch.AdGroupCriterion; } }

        /// <summary>
        /// Explicit interface implementation: callers holding an IEntity see the general
        /// CampaignEditor.EntityType, while code using AdGroupCriterion directly gets the specific
        /// type with its per-property members.
        /// </summary>
        CampaignEditor.EntityType CampaignEditor.IEntity.EntityType { get { return this.EntityType; } }


        /// <summary>
        /// プロパティ, 属性値を返す
        /// </summary>
        /// <returns></returns>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            // Built with a collection initializer, which calls Add for each entry, so two metadata
            // members that compare equal would throw ArgumentException here; nullable properties
            // that hold no value are stored as null entries, not left out, so the result always
            // has 38 entries.
            return new Dictionary<EntityPropertyInfo, object>
            {
                {EntityType.Id, this.Id },
                {EntityType.AccountId, this.AccountId },
                {EntityType.CampaignId, this.CampaignId },
                {EntityType.CampaignName, this.CampaignName },
                {EntityType.AdGroupId, this.AdGroupId },
                {EntityType.AdGroupName, this.AdGroupName },
                {EntityType.CriterionId, this.CriterionId },
                {EntityType.CriterionUse, this.CriterionUse },
                {EntityType.Text, this.Text },
                {EntityType.Matchtype, this.Matchtype },
                {EntityType.UserStatus, this.UserStatus },
                {EntityType.ApprovalStatus, this.ApprovalStatus },
                {EntityType.DestinationUrl, this.DestinationUrl },
                {EntityType.MaxCpc, this.MaxCpc },
                {EntityType.BidSource, this.BidSource },
                {EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes },
                {EntityType.DlDate, this.DlDate },
                {EntityType.Shape, this.Shape },
                {EntityType.Status, this.Status },
                {EntityType.ReflectedDate, this.ReflectedDate },
                {EntityType.DeleteFlag, this.DeleteFlag },
                {EntityType.ErrorColumnInfo, this.ErrorColumnInfo },
                {EntityType.ErrorBit, this.ErrorBit },
                {EntityType.CampaignTrackId, this.CampaignTrackId },
                {EntityType.AdGroupTrackId, this.AdGroupTrackId },
                {EntityType.CriterionTrackId, this.CriterionTrackId },
                {EntityType.AdvancedUrl, this.AdvancedUrl },
                {EntityType.AdvancedMobileUrl, this.AdvancedMobileUrl },
                {EntityType.TrackingUrl, this.TrackingUrl },
                {EntityType.CustomParameters, this.CustomParameters },
                {EntityType.Advanced, this.Advanced },
                {EntityType.ReviewDestinationUrl, this.ReviewDestinationUrl },
                {EntityType.ReviewAdvancedUrl, this.ReviewAdvancedUrl },
                {EntityType.ReviewAdvancedMobileUrl, this.ReviewAdvancedMobileUrl },
                {EntityType.ReviewTrackingUrl, this.ReviewTrackingUrl },
                {EntityType.ReviewCustomParameters, this.ReviewCustomParameters },
                {EntityType.DlAdvanced, this.DlAdvanced },
                {EntityType.LabelName, this.LabelName },
            };
        }

        /// <summary>
        /// Returns the same 38 entries, in the same order and with the same keys, as
        /// GetPropertyValues; only the key type is written with its namespace.
        /// </summary>
        public Dictionary<CampaignEditor.EntityPropertyInfo, object> GetMyPropertyValues()
        {
            // A new dictionary is built on each call, so changing it does not change this entity.
            return new Dictionary<CampaignEditor.EntityPropertyInfo, object>
            {
                {EntityType.Id, this.Id },
                {EntityType.AccountId, this.AccountId },
                {EntityType.CampaignId, this.CampaignId },
                {EntityType.CampaignName, this.CampaignName },
                {EntityType.AdGroupId, this.AdGroupId },
                {EntityType.AdGroupName, this.AdGroupName },
                {EntityType.CriterionId, this.CriterionId },
                {EntityType.CriterionUse, this.CriterionUse },
                {EntityType.Text, this.Text },
                {EntityType.Matchtype, this.Matchtype },
                {EntityType.UserStatus, this.UserStatus },
                {EntityType.ApprovalStatus, this.ApprovalStatus },
                {EntityType.DestinationUrl, this.DestinationUrl },
                {EntityType.MaxCpc, this.MaxCpc },
                {EntityType.BidSource, this.BidSource },
                {EntityType.DisapprovalReasonCodes, this.DisapprovalReasonCodes },
                {EntityType.DlDate, this.DlDate },
                {EntityType.Shape, this.Shape },
                {EntityType.Status, this.Status },
                {EntityType.ReflectedDate, this.ReflectedDate },
                {EntityType.DeleteFlag, this.DeleteFlag },
                {EntityType.ErrorColumnInfo, this.ErrorColumnInfo },
                {EntityType.ErrorBit, this.ErrorBit },
                {EntityType.CampaignTrackId, this.CampaignTrackId },
                {EntityType.AdGroupTrackId, this.AdGroupTrackId },
                {EntityType.CriterionTrackId, this.CriterionTrackId },
                {EntityType.AdvancedUrl, this.AdvancedUrl },
                {EntityType.AdvancedMobileUrl, this.AdvancedMobileUrl },
                {EntityType.TrackingUrl, this.TrackingUrl },
                {EntityType.CustomParameters, this.CustomParameters },
                {EntityType.Advanced, this.Advanced },
                {EntityType.ReviewDestinationUrl, this.ReviewDestinationUrl },
                {EntityType.ReviewAdvancedUrl, this.ReviewAdvancedUrl },
                {EntityType.ReviewAdvancedMobileUrl, this.ReviewAdvancedMobileUrl },
                {EntityType.ReviewTrackingUrl, this.ReviewTrackingUrl },
                {EntityType.ReviewCustomParameters, this.ReviewCustomParameters },
                {EntityType.DlAdvanced, this.DlAdvanced },
                {EntityType.LabelName, this.LabelName },
            };
        }

        /// <summary>
        /// Keys each value by the column of its property metadata instead of by the metadata
        /// itself, giving a column-to-value map for the data layer.
        /// </summary>
        public Dictionary<CampaignEditor.Data.ColumnInfo, object> GetColumnValues()
        {
            // If two properties ever shared one ColumnInfo, the second Add in this initializer
            // would throw ArgumentException.
            return new Dictionary<CampaignEditor.Data.ColumnInfo, object>
            {
                {EntityType.Id.Column, this.Id },
                {EntityType.AccountId.Column, this.AccountId },
                {EntityType.CampaignId.Column, this.CampaignId },
                {EntityType.CampaignName.Column, this.CampaignName },
                {EntityType.AdGroupId.Column, this.AdGroupId },
                {EntityType.AdGroupName.Column, this.AdGroupName },
                {EntityType.CriterionId.Column, this.CriterionId },
                {EntityType.CriterionUse.Column, this.CriterionUse },
                {EntityType.Text.Column, this.Text },
                {EntityType.Matchtype.Column, this.Matchtype },
                {EntityType.UserStatus.Column, this.UserStatus },
                {EntityType.ApprovalStatus.Column, this.ApprovalStatus },
                {EntityType.DestinationUrl.Column, this.DestinationUrl },
                {EntityType.MaxCpc.Column, this.MaxCpc },
                {EntityType.BidSource.Column, this.BidSource },
                {EntityType.DisapprovalReasonCodes.Column, this.DisapprovalReasonCodes },
                {EntityType.DlDate.Column, this.DlDate },
                {EntityType.Shape.Column, this.Shape },
                {EntityType.Status.Column, this.Status },
                {EntityType.ReflectedDate.Column, this.ReflectedDate },
                {EntityType.DeleteFlag.Column, this.DeleteFlag },
                {EntityType.ErrorColumnInfo.Column, this.ErrorColumnInfo },
                {EntityType.ErrorBit.Column, this.ErrorBit },
                {EntityType.CampaignTrackId.Column, this.CampaignTrackId },
                {EntityType.AdGroupTrackId.Column, this.AdGroupTrackId },
                {EntityType.CriterionTrackId.Column, this.CriterionTrackId },
                {EntityType.AdvancedUrl.Column, this.AdvancedUrl },
                {EntityType.AdvancedMobileUrl.Column, this.AdvancedMobileUrl },
                {EntityType.TrackingUrl.Column, this.TrackingUrl },
                {EntityType.CustomParameters.Column, this.CustomParameters },
                {EntityType.Advanced.Column, this.Advanced },
                {EntityType.ReviewDestinationUrl.Column, this.ReviewDestinationUrl },
                {EntityType.ReviewAdvancedUrl.Column, this.ReviewAdvancedUrl },
                {EntityType.ReviewAdvancedMobileUrl.Column, this.ReviewAdvancedMobileUrl },
                {EntityType.ReviewTrackingUrl.Column, this.ReviewTrackingUrl },
                {EntityType.ReviewCustomParameters.Column, this.ReviewCustomParameters },
                {EntityType.DlAdvanced.Column, this.DlAdvanced },
                {EntityType.LabelName.Column, this.LabelName },
            };
        }

        /// <summary>
        /// プロパティ名をキーにプロパティに値をセットする
        /// </summary>
        /// <param name="values"></param>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // Applies the pairs in the dictionary's enumeration order and stops at the first
            // failing pair, leaving the earlier properties already changed; a null dictionary
            // throws from the foreach itself.
            foreach (var pair in values)
            {
                // Each key must be one of the exact, case-sensitive names handled by
                // SetPropertyValue, otherwise that call throws.
                SetPropertyValue(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// プロパティに値をセットする
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        public void SetPropertyValue(string propertyName, object value)
        {
            // The case labels match property names exactly and case-sensitively, and they are the
            // same 38 names accepted by GetPropertyValue and HasProperty.
            switch (propertyName)
            {
                case "Id":
                    // Convert.ChangeType does the conversion: "1234" becomes 1234, the double 2.5
                    // rounds to 2, "abc" throws FormatException, and null throws
                    // InvalidCastException because the target is a non-nullable long.
                    this.Id = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "AccountId":
                    this.AccountId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "CampaignId":
                    this.CampaignId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "CampaignName":
                    // For string targets a null input stays null and other IConvertible values
                    // take their string form, so the integer 42 is stored as "42".
                    this.CampaignName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "AdGroupId":
                    this.AdGroupId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "AdGroupName":
                    this.AdGroupName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "CriterionId":
                    this.CriterionId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "CriterionUse":
                    // The null check keeps a null input as null; otherwise Enum.ToObject maps an
                    // integral value to the enum, so 1 becomes the member whose value is 1 and an
                    // undefined number is stored unchanged, while a string input throws
                    // ArgumentException.
                    this.CriterionUse = value == null ? (AdGroupCriterionUse?)null 
                        : (AdGroupCriterionUse?)Enum.ToObject(typeof(AdGroupCriterionUse), value);
                    break;
                case "Text":
                    this.Text = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Matchtype":
                    this.Matchtype = value == null ? (KeywordMatchType?)null 
                        : (KeywordMatchType?)Enum.ToObject(typeof(KeywordMatchType), value);
                    break;
                case "UserStatus":
                    this.UserStatus = value == null ? (UserStatus?)null 
                        : (UserStatus?)Enum.ToObject(typeof(UserStatus), value);
                    break;
                case "ApprovalStatus":
                    this.ApprovalStatus = value == null ? (ApprovalStatus?)null 
                        : (ApprovalStatus?)Enum.ToObject(typeof(ApprovalStatus), value);
                    break;
                case "DestinationUrl":
                    this.DestinationUrl = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "MaxCpc":
                    // Unlike Id, a null input is allowed here and clears the bid; "1500" becomes
                    // 1500 and an empty string throws FormatException.
                    this.MaxCpc = value == null ? (long?)null 
                        : (long?)Convert.ChangeType(value, typeof(long));
                    break;
                case "BidSource":
                    this.BidSource = value == null ? (AdGroupCriterion_BidSource?)null 
                        : (AdGroupCriterion_BidSource?)Enum.ToObject(typeof(AdGroupCriterion_BidSource), value);
                    break;
                case "DisapprovalReasonCodes":
                    this.DisapprovalReasonCodes = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DlDate":
                    this.DlDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Shape":
                    this.Shape = value == null ? (EntityShape?)null 
                        : (EntityShape?)Enum.ToObject(typeof(EntityShape), value);
                    break;
                case "Status":
                    this.Status = value == null ? (EntityStatus?)null 
                        : (EntityStatus?)Enum.ToObject(typeof(EntityStatus), value);
                    break;
                case "ReflectedDate":
                    this.ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DeleteFlag":
                    // Converted to int, so true becomes 1, and a long such as 3000000000 throws
                    // OverflowException because it exceeds the int range.
                    this.DeleteFlag = value == null ? (int?)null 
                        : (int?)Convert.ChangeType(value, typeof(int));
                    break;
                case "ErrorColumnInfo":
                    this.ErrorColumnInfo = value == null ? (int?)null 
                        : (int?)Convert.ChangeType(value, typeof(int));
                    break;
                case "ErrorBit":
                    this.ErrorBit = value == null ? (ErrorBit?)null 
                        : (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value);
                    break;
                case "CampaignTrackId":
                    this.CampaignTrackId = value == null ? (long?)null 
                        : (long?)Convert.ChangeType(value, typeof(long));
                    break;
                case "AdGroupTrackId":
                    this.AdGroupTrackId = value == null ? (long?)null 
                        : (long?)Convert.ChangeType(value, typeof(long));
                    break;
                case "CriterionTrackId":
                    this.CriterionTrackId = value == null ? (long?)null 
                        : (long?)Convert.ChangeType(value, typeof(long));
                    break;
                case "AdvancedUrl":
                    this.AdvancedUrl = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "AdvancedMobileUrl":
                    this.AdvancedMobileUrl = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "TrackingUrl":
                    this.TrackingUrl = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "CustomParameters":
                    this.CustomParameters = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Advanced":
                    this.Advanced = value == null ? (AdGroupCriterion_Advanced?)null 
                        : (AdGroupCriterion_Advanced?)Enum.ToObject(typeof(AdGroupCriterion_Advanced), value);
                    break;
                case "ReviewDestinationUrl":
                    this.ReviewDestinationUrl = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReviewAdvancedUrl":
                    this.ReviewAdvancedUrl = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReviewAdvancedMobileUrl":
                    this.ReviewAdvancedMobileUrl = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReviewTrackingUrl":
                    this.ReviewTrackingUrl = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "ReviewCustomParameters":
                    this.ReviewCustomParameters = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "DlAdvanced":
                    this.DlAdvanced = value == null ? (AdGroupCriterion_Advanced?)null 
                        : (AdGroupCriterion_Advanced?)Enum.ToObject(typeof(AdGroupCriterion_Advanced), value);
                    break;
                case "LabelName":
                    this.LabelName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                default:
                    // An unknown or wrongly cased name throws here; when this is reached from
                    // SetPropertyValues, any properties set earlier in that loop keep their new
                    // values.
                    throw new ArgumentException(propertyName + "は設定できません。");
            }
        }

        /// <summary>
        /// プロパティの値を返す
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public object GetPropertyValue(string propertyName)
        {
            // Returns the property boxed as object; a nullable property without a value comes back
            // as null, so callers cannot tell an unset value from a null string by the result
            // alone.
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
                case "AdGroupId":
                    return this.AdGroupId;
                case "AdGroupName":
                    return this.AdGroupName;
                case "CriterionId":
                    return this.CriterionId;
                case "CriterionUse":
                    return this.CriterionUse;
                case "Text":
                    return this.Text;
                case "Matchtype":
                    return this.Matchtype;
                case "UserStatus":
                    return this.UserStatus;
                case "ApprovalStatus":
                    return this.ApprovalStatus;
                case "DestinationUrl":
                    return this.DestinationUrl;
                case "MaxCpc":
                    return this.MaxCpc;
                case "BidSource":
                    return this.BidSource;
                case "DisapprovalReasonCodes":
                    return this.DisapprovalReasonCodes;
                case "DlDate":
                    return this.DlDate;
                case "Shape":
                    return this.Shape;
                case "Status":
                    return this.Status;
                case "ReflectedDate":
                    return this.ReflectedDate;
                case "DeleteFlag":
                    return this.DeleteFlag;
                case "ErrorColumnInfo":
                    return this.ErrorColumnInfo;
                case "ErrorBit":
                    return this.ErrorBit;
                case "CampaignTrackId":
                    return this.CampaignTrackId;
                case "AdGroupTrackId":
                    return this.AdGroupTrackId;
                case "CriterionTrackId":
                    return this.CriterionTrackId;
                case "AdvancedUrl":
                    return this.AdvancedUrl;
                case "AdvancedMobileUrl":
                    return this.AdvancedMobileUrl;
                case "TrackingUrl":
                    return this.TrackingUrl;
                case "CustomParameters":
                    return this.CustomParameters;
                case "Advanced":
                    return this.Advanced;
                case "ReviewDestinationUrl":
                    return this.ReviewDestinationUrl;
                case "ReviewAdvancedUrl":
                    return this.ReviewAdvancedUrl;
                case "ReviewAdvancedMobileUrl":
                    return this.ReviewAdvancedMobileUrl;
                case "ReviewTrackingUrl":
                    return this.ReviewTrackingUrl;
                case "ReviewCustomParameters":
                    return this.ReviewCustomParameters;
                case "DlAdvanced":
                    return this.DlAdvanced;
                case "LabelName":
                    return this.LabelName;
                default:
                    // Unlike SetPropertyValue, the exception message is only the unknown name
                    // itself.
                    throw new ArgumentException(propertyName);
            }
        }

        /// <summary>
        /// Returns true for exactly the names that GetPropertyValue and SetPropertyValue handle, so
        /// checking this first avoids their ArgumentException.
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            // The comparison is case-sensitive: "Id" returns true while "id" returns false.
            switch (propertyName)
            {
                case "Id": return true;
                case "AccountId": return true;
                case "CampaignId": return true;
                case "CampaignName": return true;
                case "AdGroupId": return true;
                case "AdGroupName": return true;
                case "CriterionId": return true;
                case "CriterionUse": return true;
                case "Text": return true;
                case "Matchtype": return true;
                case "UserStatus": return true;
                case "ApprovalStatus": return true;
                case "DestinationUrl": return true;
                case "MaxCpc": return true;
                case "BidSource": return true;
                case "DisapprovalReasonCodes": return true;
                case "DlDate": return true;
                case "Shape": return true;
                case "Status": return true;
                case "ReflectedDate": return true;
                case "DeleteFlag": return true;
                case "ErrorColumnInfo": return true;
                case "ErrorBit": return true;
                case "CampaignTrackId": return true;
                case "AdGroupTrackId": return true;
                case "CriterionTrackId": return true;
                case "AdvancedUrl": return true;
                case "AdvancedMobileUrl": return true;
                case "TrackingUrl": return true;
                case "CustomParameters": return true;
                case "Advanced": return true;
                case "ReviewDestinationUrl": return true;
                case "ReviewAdvancedUrl": return true;
                case "ReviewAdvancedMobileUrl": return true;
                case "ReviewTrackingUrl": return true;
                case "ReviewCustomParameters": return true;
                case "DlAdvanced": return true;
                case "LabelName": return true;
                default: return false;
            }
        }
        #endregion

        /// <summary>
        /// 初期値で初期化したインスタンスを作る
        /// </summary>
        /// <returns></returns>
        public static AdGroupCriterion GetDefault()
        {
            // Each property takes the InitialValue of its own metadata member, so the defaults are
            // set by the metadata and not by this class.
            return new AdGroupCriterion
            {
                Id = EntityInfo.SponsoredSearch.AdGroupCriterion.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.AdGroupCriterion.AccountId.InitialValue,
                CampaignId = EntityInfo.SponsoredSearch.AdGroupCriterion.CampaignId.InitialValue,
                CampaignName = EntityInfo.SponsoredSearch.AdGroupCriterion.CampaignName.InitialValue,
                AdGroupId = EntityInfo.SponsoredSearch.AdGroupCriterion.AdGroupId.InitialValue,
                AdGroupName = EntityInfo.SponsoredSearch.AdGroupCriterion.AdGroupName.InitialValue,
                CriterionId = EntityInfo.SponsoredSearch.AdGroupCriterion.CriterionId.InitialValue,
                CriterionUse = EntityInfo.SponsoredSearch.AdGroupCriterion.CriterionUse.InitialValue,
                Text = EntityInfo.SponsoredSearch.AdGroupCriterion.Text.InitialValue,
                Matchtype = EntityInfo.SponsoredSearch.AdGroupCriterion.Matchtype.InitialValue,
                UserStatus = EntityInfo.SponsoredSearch.AdGroupCriterion.UserStatus.InitialValue,
                ApprovalStatus = EntityInfo.SponsoredSearch.AdGroupCriterion.ApprovalStatus.InitialValue,
                DestinationUrl = EntityInfo.SponsoredSearch.AdGroupCriterion.DestinationUrl.InitialValue,
                MaxCpc = EntityInfo.SponsoredSearch.AdGroupCriterion.MaxCpc.InitialValue,
                BidSource = EntityInfo.SponsoredSearch.AdGroupCriterion.BidSource.InitialValue,
                DisapprovalReasonCodes = EntityInfo.SponsoredSearch.AdGroupCriterion.DisapprovalReasonCodes.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.AdGroupCriterion.DlDate.InitialValue,
                Shape = EntityInfo.SponsoredSearch.AdGroupCriterion.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.AdGroupCriterion.Status.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.AdGroupCriterion.ReflectedDate.InitialValue,
                DeleteFlag = EntityInfo.SponsoredSearch.AdGroupCriterion.DeleteFlag.InitialValue,
                ErrorColumnInfo = EntityInfo.SponsoredSearch.AdGroupCriterion.ErrorColumnInfo.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.AdGroupCriterion.ErrorBit.InitialValue,
                CampaignTrackId = EntityInfo.SponsoredSearch.AdGroupCriterion.CampaignTrackId.InitialValue,
                AdGroupTrackId = EntityInfo.SponsoredSearch.AdGroupCriterion.AdGroupTrackId.InitialValue,
                CriterionTrackId = EntityInfo.SponsoredSearch.AdGroupCriterion.CriterionTrackId.InitialValue,
                AdvancedUrl = EntityInfo.SponsoredSearch.AdGroupCriterion.AdvancedUrl.InitialValue,
                AdvancedMobileUrl = EntityInfo.SponsoredSearch.AdGroupCriterion.AdvancedMobileUrl.InitialValue,
                TrackingUrl = EntityInfo.SponsoredSearch.AdGroupCriterion.TrackingUrl.InitialValue,
                CustomParameters = EntityInfo.SponsoredSearch.AdGroupCriterion.CustomParameters.InitialValue,
                Advanced = EntityInfo.SponsoredSearch.AdGroupCriterion.Advanced.InitialValue,
                ReviewDestinationUrl = EntityInfo.SponsoredSearch.AdGroupCriterion.ReviewDestinationUrl.InitialValue,
                ReviewAdvancedUrl = EntityInfo.SponsoredSearch.AdGroupCriterion.ReviewAdvancedUrl.InitialValue,
                ReviewAdvancedMobileUrl = EntityInfo.SponsoredSearch.AdGroupCriterion.ReviewAdvancedMobileUrl.InitialValue,
                ReviewTrackingUrl = EntityInfo.SponsoredSearch.AdGroupCriterion.ReviewTrackingUrl.InitialValue,
                ReviewCustomParameters = EntityInfo.SponsoredSearch.AdGroupCriterion.ReviewCustomParameters.InitialValue,
                DlAdvanced = EntityInfo.SponsoredSearch.AdGroupCriterion.DlAdvanced.InitialValue,
                LabelName = EntityInfo.SponsoredSearch.AdGroupCriterion.LabelName.InitialValue,
            };
        }

        /// <summary>
        /// コピーする
        /// </summary>
        /// <returns></returns>
        public CampaignEditor.IEntity Clone()
        {
            // Copies all 38 properties one by one into a new instance; they are all values,
            // nullable values or strings, so the copy can be changed without affecting the source,
            // and state held in EntityBase is left as a new instance's constructor sets it.
            return new AdGroupCriterion
            {
                Id = Id,
                AccountId = AccountId,
                CampaignId = CampaignId,
                CampaignName = CampaignName,
                AdGroupId = AdGroupId,
                AdGroupName = AdGroupName,
                CriterionId = CriterionId,
                CriterionUse = CriterionUse,
                Text = Text,
                Matchtype = Matchtype,
                UserStatus = UserStatus,
                ApprovalStatus = ApprovalStatus,
                DestinationUrl = DestinationUrl,
                MaxCpc = MaxCpc,
                BidSource = BidSource,
                DisapprovalReasonCodes = DisapprovalReasonCodes,
                DlDate = DlDate,
                Shape = Shape,
                Status = Status,
                ReflectedDate = ReflectedDate,
                DeleteFlag = DeleteFlag,
                ErrorColumnInfo = ErrorColumnInfo,
                ErrorBit = ErrorBit,
                CampaignTrackId = CampaignTrackId,
                AdGroupTrackId = AdGroupTrackId,
                CriterionTrackId = CriterionTrackId,
                AdvancedUrl = AdvancedUrl,
                AdvancedMobileUrl = AdvancedMobileUrl,
                TrackingUrl = TrackingUrl,
                CustomParameters = CustomParameters,
                Advanced = Advanced,
                ReviewDestinationUrl = ReviewDestinationUrl,
                ReviewAdvancedUrl = ReviewAdvancedUrl,
                ReviewAdvancedMobileUrl = ReviewAdvancedMobileUrl,
                ReviewTrackingUrl = ReviewTrackingUrl,
                ReviewCustomParameters = ReviewCustomParameters,
                DlAdvanced = DlAdvanced,
                LabelName = LabelName,

            };
        }


        #region Specific Methods


        #region "スプレッドシートデータを Entity にコピー"

        /// <summary>
        /// SpreadSheetのデータを登録用に加工/変換する
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
            // Marks the row as one to be added, overwriting any shape taken from the input.
            Shape = EntityShape.Add;
            // A new row starts in the pre-upload state whatever status it was given before.
            Status = EntityStatus.PreUpload;
            // Convert.ToInt32(false) is 0, so a new row is never flagged as deleted.
            DeleteFlag = Convert.ToInt32(false);
            // Clears any column error marker carried over from the input.
            ErrorColumnInfo = 0;
            // Qualified with global:: because the bare name ErrorBit here would bind to this
            // class's ErrorBit property, whose type is ErrorBit? rather than the enum.
            ErrorBit = global::CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
        }

        /// <summary>
        /// The update override is empty, so every property keeps the value it was given before an
        /// update.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
            
        }

        #endregion

        #endregion

        #endregion



    }
}
