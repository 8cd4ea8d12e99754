/*
 * Holds one shared page feed record for sponsored search: its ids, name, representative URL,
 * nullable review counts, and its shape, status and error fields. Every member reads its keys from
 * the metadata object EntityInfo.SponsoredSearch.SharedPageFeed, so that object and the twenty
 * properties here must list the same fields. Generic code can read the fields as dictionaries
 * keyed by property metadata or by column, or get, set and test them by their exact string names
 * through parallel switch statements. GetDefault seeds a new record from the metadata's initial
 * values, Clone copies one field by field, and the two Adjust overrides are the hooks that set
 * values for the add and update cases.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Models;
using CampaignEditor.Code;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
namespace CampaignEditor.Models.Entities {
    /// <summary>
    /// Tags the class with the names "SponsoredSearch" and "SharedPageFeed", the same pair that
    /// names the EntityInfo metadata used throughout the class.
    /// </summary>
    [Entity("SponsoredSearch", "SharedPageFeed")]
    public class SharedPageFeed : EntityBase, IEntity, IHasEntityId {
        /// <summary>
        /// Read-only alias of Id, so any change to Id also changes Pk. It is not the same value as
        /// EntityId, which follows PageFeedId.
        /// </summary>
        public long Pk {
            get {
                return this.Id;
            }
        }
        public long Id {
            get;set;
        }
        public long AccountId {
            get;set;
        }
        /// <summary>
        /// Returned by EntityId. Code that asks the entity for its id through that property gets
        /// this value rather than Id.
        /// </summary>
        public long PageFeedId {
            get;set;
        }
        public string PageFeedName {
            get;set;
        }
        public string RepresentativeUrl {
            get;set;
        }
        /// <summary>
        /// The counts are nullable. SetPropertyValue stores null as null rather than 0, so
        /// "unknown" and "zero" stay distinct.
        /// </summary>
        public Int32? EntityCount {
            get;set;
        }
        public Int32? ApprovedCount {
            get;set;
        }
        public Int32? PendingCount {
            get;set;
        }
        public Int32? ApprovedWithReviewCount {
            get;set;
        }
        public Int32? ReviewCount {
            get;set;
        }
        public Int32? DisapprovedCount {
            get;set;
        }
        public Int32? PreDisapprovedCount {
            get;set;
        }
        public Int32? PostDisapprovedCount {
            get;set;
        }
        /// <summary>
        /// Unlike the counts, this id is a non-nullable long, so passing null through
        /// SetPropertyValue fails in Convert.ChangeType with an InvalidCastException instead of
        /// clearing it.
        /// </summary>
        public long PageFeedTrackId {
            get;set;
        }
        /// <summary>
        /// Kept as a string, not a DateTime. Whatever text is set is stored and returned without
        /// parsing.
        /// </summary>
        public string DlDate {
            get;set;
        }
        /// <summary>
        /// Shape, Status and ErrorBit are nullable enums. SetPropertyValue builds them from
        /// integral values with Enum.ToObject.
        /// </summary>
        public EntityShape? Shape {
            get;set;
        }
        public EntityStatus? Status {
            get;set;
        }
        public string ReflectedDate {
            get;set;
        }
        public ErrorBit? ErrorBit {
            get;set;
        }
        public Int32? ErrorColumnInfo {
            get;set;
        }
        /// <summary>
        /// Follows PageFeedId, not the row key Id.
        /// </summary>
        public long EntityId {
            get {
                return this.PageFeedId;
            }
        }
        /// <summary>
        /// Returns the shared metadata instance. Every dictionary key, column and initial value in
        /// this class is read from it.
        /// </summary>
        public SharedPageFeedEntityType EntityType {
            get {
                return EntityInfo.SponsoredSearch.SharedPageFeed;
            }
        }
        /// <summary>
        /// The explicit interface member hands IEntity callers the same metadata object, typed as
        /// the general EntityType, while direct callers keep the specific type and its named
        /// properties.
        /// </summary>
        EntityType IEntity.EntityType {
            get {
                return this.EntityType;
            }
        }
        /// <summary>
        /// Builds a new dictionary on each call with one entry per property, twenty in all, keyed
        /// by that property's metadata. Value-type fields are boxed, and a nullable field with no
        /// value is stored as null.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues() {
            return new Dictionary<EntityPropertyInfo, object> {
                { this.EntityType.Id, this.Id },
                { this.EntityType.AccountId, this.AccountId },
                { this.EntityType.PageFeedId, this.PageFeedId },
                { this.EntityType.PageFeedName, this.PageFeedName },
                { this.EntityType.RepresentativeUrl, this.RepresentativeUrl },
                { this.EntityType.EntityCount, this.EntityCount },
                { this.EntityType.ApprovedCount, this.ApprovedCount },
                { this.EntityType.PendingCount, this.PendingCount },
                { this.EntityType.ApprovedWithReviewCount, this.ApprovedWithReviewCount },
                { this.EntityType.ReviewCount, this.ReviewCount },
                { this.EntityType.DisapprovedCount, this.DisapprovedCount },
                { this.EntityType.PreDisapprovedCount, this.PreDisapprovedCount },
                { this.EntityType.PostDisapprovedCount, this.PostDisapprovedCount },
                { this.EntityType.PageFeedTrackId, this.PageFeedTrackId },
                { this.EntityType.DlDate, this.DlDate },
                { this.EntityType.Shape, this.Shape },
                { this.EntityType.Status, this.Status },
                { this.EntityType.ReflectedDate, this.ReflectedDate },
                { this.EntityType.ErrorBit, this.ErrorBit },
                { this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo }
            };
        }

        /// <summary>
        /// Holds exactly the same twenty entries as GetPropertyValues. When a property is added or
        /// removed, both methods and GetColumnValues must be changed together.
        /// </summary>
        public  Dictionary<EntityPropertyInfo, object> GetMyPropertyValues() {
            return new Dictionary<EntityPropertyInfo, object> {
                { this.EntityType.Id, this.Id },
                { this.EntityType.AccountId, this.AccountId },
                { this.EntityType.PageFeedId, this.PageFeedId },
                { this.EntityType.PageFeedName, this.PageFeedName },
                { this.EntityType.RepresentativeUrl, this.RepresentativeUrl },
                { this.EntityType.EntityCount, this.EntityCount },
                { this.EntityType.ApprovedCount, this.ApprovedCount },
                { this.EntityType.PendingCount, this.PendingCount },
                { this.EntityType.ApprovedWithReviewCount, this.ApprovedWithReviewCount },
                { this.EntityType.ReviewCount, this.ReviewCount },
                { this.EntityType.DisapprovedCount, this.DisapprovedCount },
                { this.EntityType.PreDisapprovedCount, this.PreDisapprovedCount },
                { this.EntityType.PostDisapprovedCount, this.PostDisapprovedCount },
                { this.EntityType.PageFeedTrackId, this.PageFeedTrackId },
                { this.EntityType.DlDate, this.DlDate },
                { this.EntityType.Shape, this.Shape },
                { this.EntityType.Status, this.Status },
                { this.EntityType.ReflectedDate, this.ReflectedDate },
                { this.EntityType.ErrorBit, this.ErrorBit },
                { this.EntityType.ErrorColumnInfo, this.ErrorColumnInfo }
            };
        }

        /// <summary>
        /// Same values, keyed by each property's Column instead of its metadata. The collection
        /// initializer calls Add, so if two properties ever mapped to the same column, this would
        /// throw ArgumentException.
        /// </summary>
        public Dictionary<ColumnInfo, object> GetColumnValues() {
            return new Dictionary<ColumnInfo, object> {
                { this.EntityType.Id.Column, this.Id },
                { this.EntityType.AccountId.Column, this.AccountId },
                { this.EntityType.PageFeedId.Column, this.PageFeedId },
                { this.EntityType.PageFeedName.Column, this.PageFeedName },
                { this.EntityType.RepresentativeUrl.Column, this.RepresentativeUrl },
                { this.EntityType.EntityCount.Column, this.EntityCount },
                { this.EntityType.ApprovedCount.Column, this.ApprovedCount },
                { this.EntityType.PendingCount.Column, this.PendingCount },
                { this.EntityType.ApprovedWithReviewCount.Column, this.ApprovedWithReviewCount },
                { this.EntityType.ReviewCount.Column, this.ReviewCount },
                { this.EntityType.DisapprovedCount.Column, this.DisapprovedCount },
                { this.EntityType.PreDisapprovedCount.Column, this.PreDisapprovedCount },
                { this.EntityType.PostDisapprovedCount.Column, this.PostDisapprovedCount },
                { this.EntityType.PageFeedTrackId.Column, this.PageFeedTrackId },
                { this.EntityType.DlDate.Column, this.DlDate },
                { this.EntityType.Shape.Column, this.Shape },
                { this.EntityType.Status.Column, this.Status },
                { this.EntityType.ReflectedDate.Column, this.ReflectedDate },
                { this.EntityType.ErrorBit.Column, this.ErrorBit },
                { this.EntityType.ErrorColumnInfo.Column, this.ErrorColumnInfo }
            };
        }

        /// <summary>
        /// Applies the entries one at a time in the dictionary's enumeration order. An unknown name
        /// throws partway through, and entries already applied stay set, so the update is not
        /// all-or-nothing.
        /// </summary>
        public void SetPropertyValues(Dictionary<string, object> values) {
            foreach (var kv in values) {
                this.SetPropertyValue(kv.Key, kv.Value);
            }
        }

        /// <summary>
        /// Matches names exactly and case-sensitively against the same twenty names used by
        /// GetPropertyValue and HasProperty. Loosely typed input is converted per field. For
        /// example, "42" for AccountId becomes 42L through Convert.ChangeType.
        /// </summary>
        public void SetPropertyValue(string propertyName, object value) {
            switch (propertyName) {
            
                case "Id": {
                    // Convert.ChangeType throws on null for this non-nullable long, and throws
                    // FormatException on text that isn't a number.
                    this.Id = (long)Convert.ChangeType(value, typeof(long));
                    break;
                }
            
                case "AccountId": {
                    this.AccountId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                }
            
                case "PageFeedId": {
                    this.PageFeedId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                }
            
                case "PageFeedName": {
                    // For a string target, Convert.ChangeType returns null when given null, so the
                    // name can be cleared. Other values become their ToString form, for example 7
                    // becomes "7".
                    this.PageFeedName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                }
            
                case "RepresentativeUrl": {
                    this.RepresentativeUrl = (string)Convert.ChangeType(value, typeof(string));
                    break;
                }
            
                case "EntityCount": {
                    // Null clears the count. Otherwise the value is converted to int, so 5L
                    // becomes 5, while a long above Int32.MaxValue throws OverflowException.
                    this.EntityCount = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                }
            
                case "ApprovedCount": {
                    this.ApprovedCount = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                }
            
                case "PendingCount": {
                    this.PendingCount = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                }
            
                case "ApprovedWithReviewCount": {
                    this.ApprovedWithReviewCount = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                }
            
                case "ReviewCount": {
                    this.ReviewCount = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                }
            
                case "DisapprovedCount": {
                    this.DisapprovedCount = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                }
            
                case "PreDisapprovedCount": {
                    this.PreDisapprovedCount = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                }
            
                case "PostDisapprovedCount": {
                    this.PostDisapprovedCount = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                }
            
                case "PageFeedTrackId": {
                    this.PageFeedTrackId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                }
            
                case "DlDate": {
                    this.DlDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                }
            
                case "Shape": {
                    // Enum.ToObject takes an integral value or an enum and does not check that the
                    // number is a defined member, so an undefined number is stored as is. A string
                    // value throws ArgumentException.
                    this.Shape = value == null ? (EntityShape?)null : (EntityShape?)Enum.ToObject(typeof(EntityShape), value);
                    break;
                }
            
                case "Status": {
                    this.Status = value == null ? (EntityStatus?)null : (EntityStatus?)Enum.ToObject(typeof(EntityStatus), value);
                    break;
                }
            
                case "ReflectedDate": {
                    this.ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                }
            
                case "ErrorBit": {
                    this.ErrorBit = value == null ? (ErrorBit?)null : (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value);
                    break;
                }
            
                case "ErrorColumnInfo": {
                    // Same conversion as the counts. AdjustValuesForAddDefault sets this field to
                    // 0 rather than null.
                    this.ErrorColumnInfo = value == null ? (int?)null : (int)Convert.ChangeType(value, typeof(int));
                    break;
                }
            
                // The message is the property name followed by fixed text, so callers can see
                // which key was rejected.
                default: throw new ArgumentException(propertyName + "は設定できません。");
            }
        }

        /// <summary>
        /// Returns the field boxed as object. A nullable field with no value comes back as null,
        /// not as a boxed default.
        /// </summary>
        public object GetPropertyValue(string propertyName) {
            switch (propertyName) {
            
                case "Id": {
                    return this.Id;
                }
            
                case "AccountId": {
                    return this.AccountId;
                }
            
                case "PageFeedId": {
                    return this.PageFeedId;
                }
            
                case "PageFeedName": {
                    return this.PageFeedName;
                }
            
                case "RepresentativeUrl": {
                    return this.RepresentativeUrl;
                }
            
                case "EntityCount": {
                    return this.EntityCount;
                }
            
                case "ApprovedCount": {
                    return this.ApprovedCount;
                }
            
                case "PendingCount": {
                    return this.PendingCount;
                }
            
                case "ApprovedWithReviewCount": {
                    return this.ApprovedWithReviewCount;
                }
            
                case "ReviewCount": {
                    return this.ReviewCount;
                }
            
                case "DisapprovedCount": {
                    return this.DisapprovedCount;
                }
            
                case "PreDisapprovedCount": {
                    return this.PreDisapprovedCount;
                }
            
                case "PostDisapprovedCount": {
                    return this.PostDisapprovedCount;
                }
            
                case "PageFeedTrackId": {
                    return this.PageFeedTrackId;
                }
            
                case "DlDate": {
                    return this.DlDate;
                }
            
                case "Shape": {
                    return this.Shape;
                }
            
                case "Status": {
                    return this.Status;
                }
            
                case "ReflectedDate": {
                    return this.ReflectedDate;
                }
            
                case "ErrorBit": {
                    return this.ErrorBit;
                }
            
                case "ErrorColumnInfo": {
                    return this.ErrorColumnInfo;
                }
            
                // Unlike the setter, the message here is only the bare property name.
                default: throw new ArgumentException(propertyName);
            }
        }

        /// <summary>
        /// Lets callers test a name before calling GetPropertyValue or SetPropertyValue, which
        /// throw on unknown names. The twenty cases here match both switches exactly, so a true
        /// result means both calls accept the name.
        /// </summary>
        public bool HasProperty(string propertyName) {
            switch (propertyName) {
            
                case "Id":
            
                case "AccountId":
            
                case "PageFeedId":
            
                case "PageFeedName":
            
                case "RepresentativeUrl":
            
                case "EntityCount":
            
                case "ApprovedCount":
            
                case "PendingCount":
            
                case "ApprovedWithReviewCount":
            
                case "ReviewCount":
            
                case "DisapprovedCount":
            
                case "PreDisapprovedCount":
            
                case "PostDisapprovedCount":
            
                case "PageFeedTrackId":
            
                case "DlDate":
            
                case "Shape":
            
                case "Status":
            
                case "ReflectedDate":
            
                case "ErrorBit":
            
                case "ErrorColumnInfo":
                    return true;
                default: return false;
            }
        }
        /// <summary>
        /// Takes every field from the metadata's InitialValue, so default values are defined in one
        /// place. It does not call AdjustValuesForAddDefault, so any add-specific values must be
        /// applied separately.
        /// </summary>
        public static SharedPageFeed GetDefault() {
            return new SharedPageFeed {
                Id = EntityInfo.SponsoredSearch.SharedPageFeed.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.SharedPageFeed.AccountId.InitialValue,
                PageFeedId = EntityInfo.SponsoredSearch.SharedPageFeed.PageFeedId.InitialValue,
                PageFeedName = EntityInfo.SponsoredSearch.SharedPageFeed.PageFeedName.InitialValue,
                RepresentativeUrl = EntityInfo.SponsoredSearch.SharedPageFeed.RepresentativeUrl.InitialValue,
                EntityCount = EntityInfo.SponsoredSearch.SharedPageFeed.EntityCount.InitialValue,
                ApprovedCount = EntityInfo.SponsoredSearch.SharedPageFeed.ApprovedCount.InitialValue,
                PendingCount = EntityInfo.SponsoredSearch.SharedPageFeed.PendingCount.InitialValue,
                ApprovedWithReviewCount = EntityInfo.SponsoredSearch.SharedPageFeed.ApprovedWithReviewCount.InitialValue,
                ReviewCount = EntityInfo.SponsoredSearch.SharedPageFeed.ReviewCount.InitialValue,
                DisapprovedCount = EntityInfo.SponsoredSearch.SharedPageFeed.DisapprovedCount.InitialValue,
                PreDisapprovedCount = EntityInfo.SponsoredSearch.SharedPageFeed.PreDisapprovedCount.InitialValue,
                PostDisapprovedCount = EntityInfo.SponsoredSearch.SharedPageFeed.PostDisapprovedCount.InitialValue,
                PageFeedTrackId = EntityInfo.SponsoredSearch.SharedPageFeed.PageFeedTrackId.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.SharedPageFeed.DlDate.InitialValue,
                Shape = EntityInfo.SponsoredSearch.SharedPageFeed.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.SharedPageFeed.Status.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.SharedPageFeed.ReflectedDate.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.SharedPageFeed.ErrorBit.InitialValue,
                ErrorColumnInfo = EntityInfo.SponsoredSearch.SharedPageFeed.ErrorColumnInfo.InitialValue
            };
        }
        /// <summary>
        /// Copies field by field into a new instance. Every field is a value type, a nullable value
        /// type or an immutable string, so editing the copy never changes the original. State held
        /// in EntityBase is not set by this method.
        /// </summary>
        public IEntity Clone() {
            return new SharedPageFeed {
                Id = this.Id,
                AccountId = this.AccountId,
                PageFeedId = this.PageFeedId,
                PageFeedName = this.PageFeedName,
                RepresentativeUrl = this.RepresentativeUrl,
                EntityCount = this.EntityCount,
                ApprovedCount = this.ApprovedCount,
                PendingCount = this.PendingCount,
                ApprovedWithReviewCount = this.ApprovedWithReviewCount,
                ReviewCount = this.ReviewCount,
                DisapprovedCount = this.DisapprovedCount,
                PreDisapprovedCount = this.PreDisapprovedCount,
                PostDisapprovedCount = this.PostDisapprovedCount,
                PageFeedTrackId = this.PageFeedTrackId,
                DlDate = this.DlDate,
                Shape = this.Shape,
                Status = this.Status,
                ReflectedDate = this.ReflectedDate,
                ErrorBit = this.ErrorBit,
                ErrorColumnInfo = this.ErrorColumnInfo
            };
        }

        /// <summary>
        /// Hook for the add case. It marks the record as an Add in PreUpload status, with ErrorBit
        /// None and ErrorColumnInfo 0, overriding whatever GetDefault or a caller had placed in
        /// those four fields.
        /// </summary>
        protected override void AdjustValuesForAddDefault() {
            this.Shape = EntityShape.Add;
            this.Status = EntityStatus.PreUpload;
            this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
            this.ErrorColumnInfo = 0;
        }
        /// <summary>
        /// Hook for the update case. It changes nothing, so a record being updated keeps every
        /// value it already holds.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault() {
        }
    }
}
