/*
 * Holds one feed association as fourteen typed properties and lets generic code reach them in
 * several ways: dictionaries keyed by property metadata or by column, and get, set and existence
 * checks by property name. Every map and switch takes its keys from
 * EntityInfo.SponsoredSearch.FeedAssociations and lists the same fourteen properties, so adding a
 * property means changing GetPropertyValues, GetMyPropertyValues, GetColumnValues,
 * SetPropertyValue, GetPropertyValue, HasProperty, GetDefault and Clone together. GetDefault
 * builds an instance from the metadata's initial values, and the two AdjustValues overrides set or
 * keep state for the add and update cases.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Models.Entities
{
    [Entity("SponsoredSearch", "FeedAssociations")]
    public class FeedAssociations : EntityBase, IEntity, IHasEntityId
    {
        /// <summary>
        /// Pk is Id, while EntityId further down is FeedItemId, so the two keys of the same row are
        /// different values.
        /// </summary>
        public long Pk => Id;
        public long Id { get; set; }
        public long AccountId { get; set; }
        public long CampaignId { get; set; }
        /// <summary>
        /// Nullable, unlike CampaignId; SetPropertyValue stores null for a null input instead of
        /// converting it.
        /// </summary>
        public long? AdGroupId { get; set; }
        public long FeedItemId { get; set; }
        public ComponentType ComponentType { get; set; }
        public int? PlaceholderType { get; set; }
        /// <summary>
        /// Kept as text; SetPropertyValue converts any input with Convert.ChangeType to string, so
        /// a number such as 5 is stored as "5" and null stays null.
        /// </summary>
        public string DlDate { get; set; }
        public EntityShape Shape { get; set; }
        public EntityStatus Status { get; set; }
        public string ReflectedDate { get; set; }
        public int? ErrorColumnInfo { get; set; }
        public DevicePlatform? DevicePlatform { get; set; }
        public ErrorBit? ErrorBit { get; set; }
        public long EntityId => FeedItemId;
        /// <summary>
        /// The public EntityType returns the concrete FeedAssociationsEntityType, whose property
        /// infos the dictionaries below use as keys; the explicit IEntity member hands the same
        /// object to callers that know only the base type.
        /// </summary>
        public FeedAssociationsEntityType EntityType => EntityInfo.SponsoredSearch.FeedAssociations;
        EntityType IEntity.EntityType => EntityType;

        /// <summary>
        /// Builds a new dictionary on each call, mapping each property's metadata to its current
        /// value; nullable properties without a value map to null.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            return new Dictionary<EntityPropertyInfo, object>
            {
                { EntityType.Id, Id},
                { EntityType.AccountId, AccountId},
                { EntityType.CampaignId, CampaignId},
                { EntityType.AdGroupId, AdGroupId},
                { EntityType.FeedItemId, FeedItemId},
                { EntityType.ComponentType, ComponentType},
                { EntityType.PlaceholderType, PlaceholderType},
                { EntityType.DlDate, DlDate},
                { EntityType.Shape, Shape},
                { EntityType.Status, Status},
                { EntityType.ReflectedDate, ReflectedDate},
                { EntityType.ErrorColumnInfo, ErrorColumnInfo},
                { EntityType.DevicePlatform, DevicePlatform},
                { EntityType.ErrorBit, ErrorBit}
            };
        }

        /// <summary>
        /// Returns the same fourteen metadata-to-value pairs as GetPropertyValues, again in a new
        /// dictionary on each call.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
        {
            return new Dictionary<EntityPropertyInfo, object>
            {
                { EntityType.Id, Id},
                { EntityType.AccountId, AccountId},
                { EntityType.CampaignId, CampaignId},
                { EntityType.AdGroupId, AdGroupId},
                { EntityType.FeedItemId, FeedItemId},
                { EntityType.ComponentType, ComponentType},
                { EntityType.PlaceholderType, PlaceholderType},
                { EntityType.DlDate, DlDate},
                { EntityType.Shape, Shape},
                { EntityType.Status, Status},
                { EntityType.ReflectedDate, ReflectedDate},
                { EntityType.ErrorColumnInfo, ErrorColumnInfo},
                { EntityType.DevicePlatform, DevicePlatform},
                { EntityType.ErrorBit, ErrorBit}
            };
        }

        /// <summary>
        /// Same values as GetPropertyValues, but keyed by each property info's Column, for code
        /// that works in terms of stored columns.
        /// </summary>
        public Dictionary<ColumnInfo, object> GetColumnValues()
        {
            return new Dictionary<ColumnInfo, object>
            {
                { EntityType.Id.Column, Id},
                { EntityType.AccountId.Column, AccountId},
                { EntityType.CampaignId.Column, CampaignId},
                { EntityType.AdGroupId.Column, AdGroupId},
                { EntityType.FeedItemId.Column, FeedItemId},
                { EntityType.ComponentType.Column, ComponentType},
                { EntityType.PlaceholderType.Column, PlaceholderType},
                { EntityType.DlDate.Column, DlDate},
                { EntityType.Shape.Column, Shape},
                { EntityType.Status.Column, Status},
                { EntityType.ReflectedDate.Column, ReflectedDate},
                { EntityType.ErrorColumnInfo.Column, ErrorColumnInfo},
                { EntityType.DevicePlatform.Column, DevicePlatform},
                { EntityType.ErrorBit.Column, ErrorBit}
            };
        }

        /// <summary>
        /// Applies the entries in the dictionary's enumeration order; an unknown name throws part
        /// way through, and the properties set before it keep their new values.
        /// </summary>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            foreach (var keyValue in values)
            {
                SetPropertyValue(keyValue.Key, keyValue.Value);
            }
        }

        /// <summary>
        /// Non-nullable numbers and enums have no null check, so a null value makes
        /// Convert.ChangeType or Enum.ToObject throw; the nullable properties test for null first
        /// and store null.
        /// </summary>
        public void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "Id":
                    // Convert.ChangeType widens or parses the input, so an int 7 or the string "7"
                    // both give Id 7; text that is not a number throws.
                    Id = (long) Convert.ChangeType(value, typeof(long)); break;
                case "AccountId":
                    AccountId = (long) Convert.ChangeType(value, typeof(long)); break;
                case "CampaignId":
                    CampaignId = (long) Convert.ChangeType(value, typeof(long)); break;
                case "AdGroupId":
                    // The ternary yields an object, which the cast unboxes: an input of 42 becomes
                    // a boxed long 42 and then AdGroupId 42.
                    this.AdGroupId = (long?)(value != null ? Convert.ChangeType(value, typeof(long)) : null); break;
                case "FeedItemId":
                    FeedItemId = (long) Convert.ChangeType(value, typeof(long)); break;
                case "ComponentType":
                    // Enum.ToObject takes an enum or integral value and keeps it even if no named
                    // member has that number; a string input throws.
                    ComponentType = (ComponentType)Enum.ToObject(typeof(ComponentType), value); break;
                case "PlaceholderType":
                    this.PlaceholderType = (int?)(value != null ? Convert.ChangeType(value, typeof(int)) : null); break;
                case "DlDate":
                    DlDate = (string) Convert.ChangeType(value, typeof(string)); break;
                case "Shape":
                    Shape = (EntityShape)Enum.ToObject(typeof(EntityShape), value); break;
                case "Status":
                    Status = (EntityStatus)Enum.ToObject(typeof(EntityStatus), value); break;
                case "ReflectedDate":
                    ReflectedDate = (string) Convert.ChangeType(value, typeof(string)); break;
                case "ErrorColumnInfo":
                    this.ErrorColumnInfo = (int?)(value != null ? Convert.ChangeType(value, typeof(int)) : null); break;
                case "DevicePlatform":
                    DevicePlatform = value != null ? (DevicePlatform?)Enum.ToObject(typeof(DevicePlatform), value) : null; break;
                case "ErrorBit":
                    ErrorBit = value != null ? (ErrorBit?)Enum.ToObject(typeof(ErrorBit), value) : null; break;
                default:
                    // Names are matched case-sensitively, so "id" ends up here as well as any name
                    // outside the fourteen listed.
                    throw new ArgumentException(propertyName + "は設定できません。");
            }
        }

        /// <summary>
        /// Returns the value boxed, so a nullable property without a value comes back as null
        /// rather than as an empty nullable.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "Id":
                    return Id;
                case "AccountId":
                    return AccountId;
                case "CampaignId":
                    return CampaignId;
                case "AdGroupId":
                    return AdGroupId;
                case "FeedItemId":
                    return FeedItemId;
                case "ComponentType":
                    return ComponentType;
                case "PlaceholderType":
                    return PlaceholderType;
                case "DlDate":
                    return DlDate;
                case "Shape":
                    return Shape;
                case "Status":
                    return Status;
                case "ReflectedDate":
                    return ReflectedDate;
                case "ErrorColumnInfo":
                    return ErrorColumnInfo;
                case "DevicePlatform":
                    return DevicePlatform;
                case "ErrorBit":
                    return ErrorBit;
                default:
                    throw new ArgumentException(propertyName);
            }
        }

        /// <summary>
        /// Accepts exactly the fourteen names handled by SetPropertyValue and GetPropertyValue, so
        /// callers can test a name before those would throw; Pk, EntityId and EntityType are not
        /// included.
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            switch (propertyName)
            {
                case "Id":
                case "AccountId":
                case "CampaignId":
                case "AdGroupId":
                case "FeedItemId":
                case "ComponentType":
                case "PlaceholderType":
                case "DlDate":
                case "Shape":
                case "Status":
                case "ReflectedDate":
                case "ErrorColumnInfo":
                case "DevicePlatform":
                case "ErrorBit":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Each property takes the InitialValue from its own entry in
        /// EntityInfo.SponsoredSearch.FeedAssociations, so defaults are changed in that metadata
        /// and not here.
        /// </summary>
        public static FeedAssociations GetDefault()
        {
            return new FeedAssociations
            {
                Id = EntityInfo.SponsoredSearch.FeedAssociations.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.FeedAssociations.AccountId.InitialValue,
                CampaignId = EntityInfo.SponsoredSearch.FeedAssociations.CampaignId.InitialValue,
                AdGroupId = EntityInfo.SponsoredSearch.FeedAssociations.AdGroupId.InitialValue,
                FeedItemId = EntityInfo.SponsoredSearch.FeedAssociations.FeedItemId.InitialValue,
                ComponentType = EntityInfo.SponsoredSearch.FeedAssociations.ComponentType.InitialValue,
                PlaceholderType = EntityInfo.SponsoredSearch.FeedAssociations.PlaceholderType.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.FeedAssociations.DlDate.InitialValue,
                Shape = EntityInfo.SponsoredSearch.FeedAssociations.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.FeedAssociations.Status.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.FeedAssociations.ReflectedDate.InitialValue,
                ErrorColumnInfo = EntityInfo.SponsoredSearch.FeedAssociations.ErrorColumnInfo.InitialValue,
                DevicePlatform = EntityInfo.SponsoredSearch.FeedAssociations.DevicePlatform.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.FeedAssociations.ErrorBit.InitialValue
            };
        }

        /// <summary>
        /// Copies every property into a new instance; the two date strings are shared references,
        /// which is harmless because strings are immutable. Callers get an IEntity and must cast to
        /// use FeedAssociations members.
        /// </summary>
        public IEntity Clone()
        {
            return new FeedAssociations
            {
                Id = Id,
                AccountId = AccountId,
                CampaignId = CampaignId,
                AdGroupId = AdGroupId,
                FeedItemId = FeedItemId,
                ComponentType = ComponentType,
                PlaceholderType = PlaceholderType,
                DlDate = DlDate,
                Shape = Shape,
                Status = Status,
                ReflectedDate = ReflectedDate,
                ErrorColumnInfo = ErrorColumnInfo,
                DevicePlatform = DevicePlatform,
                ErrorBit = ErrorBit
            };
        }

        /// <summary>
        /// Marks the row as a new addition waiting for upload and clears both error fields:
        /// ErrorColumnInfo to 0 and ErrorBit to None.
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
            Shape = EntityShape.Add;
            Status = EntityStatus.PreUpload;
            ErrorColumnInfo = 0;
            ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
        }

        /// <summary>
        /// Leaves every property unchanged in the update case.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
