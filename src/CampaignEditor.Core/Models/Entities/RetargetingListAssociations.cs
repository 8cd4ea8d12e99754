/*
 * Holds one record of ids and names for a campaign, an ad group and a target list, together with
 * status, reach and date fields, and exposes its 29 stored properties by name, by property
 * descriptor and by column descriptor. Every descriptor and default value is read from the single
 * static EntityInfo entry that EntityType returns, so all the dictionaries and the factory share
 * that metadata object. SetPropertyValue, GetPropertyValue and HasProperty each switch over the
 * same 29 names. Adding a property therefore means touching every switch, every dictionary,
 * GetDefault and Clone together. Writes pass through Convert.ChangeType or Enum.ToObject, which
 * coerce loosely typed input into the property types.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.Data;
using Code = CampaignEditor.Code.SponsoredSearch;
using EntityInfo = CampaignEditor.EntityInfo;
using Common = CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// Implements IEntity and IHasEntityId on top of EntityBase; the identity members Pk and
    /// EntityId both read Id, and the two overrides at the end supply values for EntityBase hooks.
    /// </summary>
    [Entity("SponsoredSearch", "RetargetingListAssociations")]
    public class RetargetingListAssociations : EntityBase, IEntity, IHasEntityId
    {
        /// <summary>
        /// Read-only alias of Id; it is not among the names the string switches accept, so
        /// SetPropertyValue with "Pk" throws and HasProperty("Pk") is false.
        /// </summary>
        public long Pk
        {
        	get { return Id; }
        }

        /// <summary>
        /// Non-nullable, like AccountId and ComponentType, so SetPropertyValue rejects null here:
        /// Convert.ChangeType(null, typeof(long)) throws InvalidCastException rather than storing
        /// 0.
        /// </summary>
        public long Id { get; set; }

        public long AccountId { get; set; }

        /// <summary>
        /// Nullable ids such as this one, AdGroupId, TargetListId and RetargetingTrackId store null
        /// when SetPropertyValue receives null, because the setter tests for null before
        /// converting.
        /// </summary>
        public long? CampaignId { get; set; }

        /// <summary>
        /// String properties are set through Convert.ChangeType to string, which passes null
        /// through and turns other IConvertible values into text, so the number 42 is stored as
        /// "42".
        /// </summary>
        public string? CampaignName { get; set; }

        public long? AdGroupId { get; set; }

        public string? AdGroupName { get; set; }

        public long? TargetListId { get; set; }

        public string? TargetListName { get; set; }

        /// <summary>
        /// Non-nullable enum; its setter calls Enum.ToObject without a null test, so a null value
        /// throws ArgumentNullException instead of leaving the current value.
        /// </summary>
        public Common.ComponentType ComponentType { get; set; }

        public Code.SponsoredSearch.ExcludedType? Excluded { get; set; }

        /// <summary>
        /// Stored as a whole number; a fractional input is rounded by Convert.ChangeType to the
        /// nearest even integer on ties, so 1.5 becomes 2 and 2.5 also becomes 2.
        /// </summary>
        public long? BidMultiplier { get; set; }

        public Code.SponsoredSearch.TargetAll? TargetAll { get; set; }

        public Common.EntityShape? Shape { get; set; }

        public Common.EntityStatus? Status { get; set; }

        public Common.ErrorBit? ErrorBit { get; set; }

        /// <summary>
        /// Held as text, unlike StartDate and EndDate; a DateTime passed to SetPropertyValue for
        /// this name is turned into a string in the current culture's format.
        /// </summary>
        public string? DlDate { get; set; }

        public string? ReflectedDate { get; set; }

        public Code.SponsoredSearch.TargetListOwner? Owner { get; set; }

        public long? RetargetingTrackId { get; set; }

        public Code.SponsoredSearch.ClosingReason? ClosingReason { get; set; }

        public Code.SponsoredSearch.ReachStorageStatus? ReachStorageStatus { get; set; }

        /// <summary>
        /// The int? properties here and below convert through Convert.ChangeType to int, so a long
        /// such as 3000000000, or a numeric string outside the int range, throws OverflowException.
        /// </summary>
        public int? ReachStorageSpan { get; set; }

        public int? RulesCombinations { get; set; }

        public int? Reach { get; set; }

        public Code.SponsoredSearch.TargetListType? TargetListType { get; set; }

        public string? TargetListDescription { get; set; }

        public Code.SponsoredSearch.IsDateSpecificRule? IsDateSpecific { get; set; }

        /// <summary>
        /// Set through Convert.ChangeType to DateTime, so a string input is parsed with the current
        /// culture and a text that culture cannot read throws FormatException.
        /// </summary>
        public System.DateTime? StartDate { get; set; }

        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Satisfies IHasEntityId with the same Id value that Pk returns, so the two identity
        /// members can never disagree.
        /// </summary>
        public long EntityId
        {
            get { return this.Id; }
        }

        /// <summary>
        /// Hides the base member with a strongly typed descriptor taken from the static EntityInfo
        /// table; every dictionary, lookup and default below reads its per-property descriptors
        /// from this one object.
        /// </summary>
        public new CampaignEditor.SponsoredSearch.RetargetingListAssociationsEntityType EntityType
        {
            get { return EntityInfo.SponsoredSearch.RetargetingListAssociations; }
        }

        /// <summary>
        /// Explicit IEntity implementation that returns the typed descriptor, so code holding the
        /// interface and code holding the class see the same object.
        /// </summary>
        EntityType IEntity.EntityType
        {
            get { return this.EntityType; }
        }

        /// <summary>
        /// Builds a new dictionary on each call, keyed by each property's descriptor, with unset
        /// nullable values boxed as null; the collection initializer calls Add, so two descriptors
        /// that compare equal would throw ArgumentException.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object?> GetPropertyValues()
        {
            // The dictionary belongs to the caller: changing its values does not write back into
            // this entity, and later changes to the entity do not appear in it.
            return new Dictionary<EntityPropertyInfo, object?>()
            {
                { this.EntityType.Id, Id },
				{ this.EntityType.AccountId, AccountId },
				{ this.EntityType.CampaignId, CampaignId },
				{ this.EntityType.CampaignName, CampaignName },
				{ this.EntityType.AdGroupId, AdGroupId },
				{ this.EntityType.AdGroupName, AdGroupName },
				{ this.EntityType.TargetListId, TargetListId },
				{ this.EntityType.TargetListName, TargetListName },
				{ this.EntityType.ComponentType, ComponentType },
				{ this.EntityType.Excluded, Excluded },
				{ this.EntityType.BidMultiplier, BidMultiplier },
				{ this.EntityType.TargetAll, TargetAll },
				{ this.EntityType.Shape, Shape },
				{ this.EntityType.Status, Status },
				{ this.EntityType.ErrorBit, ErrorBit },
				{ this.EntityType.DlDate, DlDate },
				{ this.EntityType.ReflectedDate, ReflectedDate },
				{ this.EntityType.Owner, Owner },
				{ this.EntityType.RetargetingTrackId, RetargetingTrackId },
				{ this.EntityType.ClosingReason, ClosingReason },
				{ this.EntityType.ReachStorageStatus, ReachStorageStatus },
				{ this.EntityType.ReachStorageSpan, ReachStorageSpan },
				{ this.EntityType.RulesCombinations, RulesCombinations },
				{ this.EntityType.Reach, Reach },
				{ this.EntityType.TargetListType, TargetListType },
				{ this.EntityType.TargetListDescription, TargetListDescription },
				{ this.EntityType.IsDateSpecific, IsDateSpecific },
				{ this.EntityType.StartDate, StartDate },
				{ this.EntityType.EndDate, EndDate },
            };
        }

        /// <summary>
        /// Returns exactly the same 29 entries as GetPropertyValues in this class, so both lists
        /// must be kept in step whenever a property is added or removed.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object?> GetMyPropertyValues()
        {
            return new Dictionary<EntityPropertyInfo, object?>()
            {
                { this.EntityType.Id, Id },
				{ this.EntityType.AccountId, AccountId },
				{ this.EntityType.CampaignId, CampaignId },
				{ this.EntityType.CampaignName, CampaignName },
				{ this.EntityType.AdGroupId, AdGroupId },
				{ this.EntityType.AdGroupName, AdGroupName },
				{ this.EntityType.TargetListId, TargetListId },
				{ this.EntityType.TargetListName, TargetListName },
				{ this.EntityType.ComponentType, ComponentType },
				{ this.EntityType.Excluded, Excluded },
				{ this.EntityType.BidMultiplier, BidMultiplier },
				{ this.EntityType.TargetAll, TargetAll },
				{ this.EntityType.Shape, Shape },
				{ this.EntityType.Status, Status },
				{ this.EntityType.ErrorBit, ErrorBit },
				{ this.EntityType.DlDate, DlDate },
				{ this.EntityType.ReflectedDate, ReflectedDate },
				{ this.EntityType.Owner, Owner },
				{ this.EntityType.RetargetingTrackId, RetargetingTrackId },
				{ this.EntityType.ClosingReason, ClosingReason },
				{ this.EntityType.ReachStorageStatus, ReachStorageStatus },
				{ this.EntityType.ReachStorageSpan, ReachStorageSpan },
				{ this.EntityType.RulesCombinations, RulesCombinations },
				{ this.EntityType.Reach, Reach },
				{ this.EntityType.TargetListType, TargetListType },
				{ this.EntityType.TargetListDescription, TargetListDescription },
				{ this.EntityType.IsDateSpecific, IsDateSpecific },
				{ this.EntityType.StartDate, StartDate },
				{ this.EntityType.EndDate, EndDate },
            };
        }

        /// <summary>
        /// Same values as GetPropertyValues, but keyed by the Column of each descriptor, for code
        /// that works with column metadata instead of property metadata.
        /// </summary>
        public Dictionary<ColumnInfo, object?> GetColumnValues()
        {
            // As with the property dictionaries, two descriptors sharing one Column object would
            // make Add throw here.
            return new Dictionary<ColumnInfo, object?>()
            {
                { this.EntityType.Id.Column, Id },
				{ this.EntityType.AccountId.Column, AccountId },
				{ this.EntityType.CampaignId.Column, CampaignId },
				{ this.EntityType.CampaignName.Column, CampaignName },
				{ this.EntityType.AdGroupId.Column, AdGroupId },
				{ this.EntityType.AdGroupName.Column, AdGroupName },
				{ this.EntityType.TargetListId.Column, TargetListId },
				{ this.EntityType.TargetListName.Column, TargetListName },
				{ this.EntityType.ComponentType.Column, ComponentType },
				{ this.EntityType.Excluded.Column, Excluded },
				{ this.EntityType.BidMultiplier.Column, BidMultiplier },
				{ this.EntityType.TargetAll.Column, TargetAll },
				{ this.EntityType.Shape.Column, Shape },
				{ this.EntityType.Status.Column, Status },
				{ this.EntityType.ErrorBit.Column, ErrorBit },
				{ this.EntityType.DlDate.Column, DlDate },
				{ this.EntityType.ReflectedDate.Column, ReflectedDate },
				{ this.EntityType.Owner.Column, Owner },
				{ this.EntityType.RetargetingTrackId.Column, RetargetingTrackId },
				{ this.EntityType.ClosingReason.Column, ClosingReason },
				{ this.EntityType.ReachStorageStatus.Column, ReachStorageStatus },
				{ this.EntityType.ReachStorageSpan.Column, ReachStorageSpan },
				{ this.EntityType.RulesCombinations.Column, RulesCombinations },
				{ this.EntityType.Reach.Column, Reach },
				{ this.EntityType.TargetListType.Column, TargetListType },
				{ this.EntityType.TargetListDescription.Column, TargetListDescription },
				{ this.EntityType.IsDateSpecific.Column, IsDateSpecific },
				{ this.EntityType.StartDate.Column, StartDate },
				{ this.EntityType.EndDate.Column, EndDate },
            };
        }

        /// <summary>
        /// Applies entries in the dictionary's enumeration order with no rollback, so if one entry
        /// throws, the entries already applied stay set; an empty dictionary changes nothing.
        /// </summary>
        public void SetPropertyValues(Dictionary<string, object?> values)
        {
            foreach (var entry in values)
            {
                SetPropertyValue(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// Matches the name case-sensitively against the 29 property names and converts the value
        /// to that property's type; for example the long 5 set on Reach is stored as the int 5.
        /// </summary>
        public void SetPropertyValue(string propertyName, object? value)
        {
            switch (propertyName)
            {
                case nameof(this.Id):
                    // Convert.ChangeType needs the value to implement IConvertible; other objects
                    // throw InvalidCastException, and a string such as "abc" throws
                    // FormatException.
                    this.Id = (long)Convert.ChangeType(value, typeof(long));
                    break;
				case nameof(this.AccountId):
                    this.AccountId = (long)Convert.ChangeType(value, typeof(long));
                    break;
				case nameof(this.CampaignId):
                    this.CampaignId = value == null ? default(long?) : (long)Convert.ChangeType(value, typeof(long));
                    break;
				case nameof(this.CampaignName):
                    this.CampaignName = (string?)Convert.ChangeType(value, typeof(string));
                    break;
				case nameof(this.AdGroupId):
                    this.AdGroupId = value == null ? default(long?) : (long)Convert.ChangeType(value, typeof(long));
                    break;
				case nameof(this.AdGroupName):
                    this.AdGroupName = (string?)Convert.ChangeType(value, typeof(string));
                    break;
				case nameof(this.TargetListId):
                    this.TargetListId = value == null ? default(long?) : (long)Convert.ChangeType(value, typeof(long));
                    break;
				case nameof(this.TargetListName):
                    this.TargetListName = (string?)Convert.ChangeType(value, typeof(string));
                    break;
				case nameof(this.ComponentType):
                    // Enum.ToObject accepts any integral or enum value and does not check that the
                    // number is a defined member, so an integer such as 99 is stored as-is; a
                    // string value throws ArgumentException.
                    this.ComponentType = (Common.ComponentType)Enum.ToObject(typeof(Common.ComponentType), value);
                    break;
				case nameof(this.Excluded):
                    // Nullable enum setters test for null first, so null clears the property
                    // instead of reaching Enum.ToObject.
                    this.Excluded = value == null ? default(Code.SponsoredSearch.ExcludedType?) : (Code.SponsoredSearch.ExcludedType)Enum.ToObject(typeof(Code.SponsoredSearch.ExcludedType), value);
                    break;
				case nameof(this.BidMultiplier):
                    this.BidMultiplier = value == null ? default(long?) : (long)Convert.ChangeType(value, typeof(long));
                    break;
				case nameof(this.TargetAll):
                    this.TargetAll = value == null ? default(Code.SponsoredSearch.TargetAll?) : (Code.SponsoredSearch.TargetAll)Enum.ToObject(typeof(Code.SponsoredSearch.TargetAll), value);
                    break;
				case nameof(this.Shape):
                    this.Shape = value == null ? default(Common.EntityShape?) : (Common.EntityShape)Enum.ToObject(typeof(Common.EntityShape), value);
                    break;
				case nameof(this.Status):
                    this.Status = value == null ? default(Common.EntityStatus?) : (Common.EntityStatus)Enum.ToObject(typeof(Common.EntityStatus), value);
                    break;
				case nameof(this.ErrorBit):
                    this.ErrorBit = value == null ? default(Common.ErrorBit?) : (Common.ErrorBit)Enum.ToObject(typeof(Common.ErrorBit), value);
                    break;
				case nameof(this.DlDate):
                    this.DlDate = (string?)Convert.ChangeType(value, typeof(string));
                    break;
				case nameof(this.ReflectedDate):
                    this.ReflectedDate = (string?)Convert.ChangeType(value, typeof(string));
                    break;
				case nameof(this.Owner):
                    this.Owner = value == null ? default(Code.SponsoredSearch.TargetListOwner?) : (Code.SponsoredSearch.TargetListOwner)Enum.ToObject(typeof(Code.SponsoredSearch.TargetListOwner), value);
                    break;
				case nameof(this.RetargetingTrackId):
                    this.RetargetingTrackId = value == null ? default(long?) : (long)Convert.ChangeType(value, typeof(long));
                    break;
				case nameof(this.ClosingReason):
                    this.ClosingReason = value == null ? default(Code.SponsoredSearch.ClosingReason?) : (Code.SponsoredSearch.ClosingReason)Enum.ToObject(typeof(Code.SponsoredSearch.ClosingReason), value);
                    break;
				case nameof(this.ReachStorageStatus):
                    this.ReachStorageStatus = value == null ? default(Code.SponsoredSearch.ReachStorageStatus?) : (Code.SponsoredSearch.ReachStorageStatus)Enum.ToObject(typeof(Code.SponsoredSearch.ReachStorageStatus), value);
                    break;
				case nameof(this.ReachStorageSpan):
                    this.ReachStorageSpan = value == null ? default(int?) : (int)Convert.ChangeType(value, typeof(int));
                    break;
				case nameof(this.RulesCombinations):
                    this.RulesCombinations = value == null ? default(int?) : (int)Convert.ChangeType(value, typeof(int));
                    break;
				case nameof(this.Reach):
                    this.Reach = value == null ? default(int?) : (int)Convert.ChangeType(value, typeof(int));
                    break;
				case nameof(this.TargetListType):
                    this.TargetListType = value == null ? default(Code.SponsoredSearch.TargetListType?) : (Code.SponsoredSearch.TargetListType)Enum.ToObject(typeof(Code.SponsoredSearch.TargetListType), value);
                    break;
				case nameof(this.TargetListDescription):
                    this.TargetListDescription = (string?)Convert.ChangeType(value, typeof(string));
                    break;
				case nameof(this.IsDateSpecific):
                    this.IsDateSpecific = value == null ? default(Code.SponsoredSearch.IsDateSpecificRule?) : (Code.SponsoredSearch.IsDateSpecificRule)Enum.ToObject(typeof(Code.SponsoredSearch.IsDateSpecificRule), value);
                    break;
				case nameof(this.StartDate):
                    this.StartDate = value == null ? default(System.DateTime?) : (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
				case nameof(this.EndDate):
                    this.EndDate = value == null ? default(System.DateTime?) : (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;

                default:
                    // Any name outside the list, including Pk, EntityId and EntityType, throws
                    // ArgumentException; the message is the name followed by a fixed Japanese
                    // suffix.
                    throw new System.ArgumentException(propertyName + "は設定できません。");
            }
        }

        /// <summary>
        /// Returns the current value boxed as object, with unset nullable properties returned as
        /// null and enums returned as their enum type rather than as numbers.
        /// </summary>
        public object? GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case nameof(this.Id):
                    // Id and AccountId are non-nullable, so they are returned as a boxed long,
                    // never null.
                    return this.Id;
				case nameof(this.AccountId):
                    return this.AccountId;
				case nameof(this.CampaignId):
                    return this.CampaignId;
				case nameof(this.CampaignName):
                    return this.CampaignName;
				case nameof(this.AdGroupId):
                    return this.AdGroupId;
				case nameof(this.AdGroupName):
                    return this.AdGroupName;
				case nameof(this.TargetListId):
                    return this.TargetListId;
				case nameof(this.TargetListName):
                    return this.TargetListName;
				case nameof(this.ComponentType):
                    return this.ComponentType;
				case nameof(this.Excluded):
                    return this.Excluded;
				case nameof(this.BidMultiplier):
                    return this.BidMultiplier;
				case nameof(this.TargetAll):
                    return this.TargetAll;
				case nameof(this.Shape):
                    return this.Shape;
				case nameof(this.Status):
                    return this.Status;
				case nameof(this.ErrorBit):
                    return this.ErrorBit;
				case nameof(this.DlDate):
                    return this.DlDate;
				case nameof(this.ReflectedDate):
                    return this.ReflectedDate;
				case nameof(this.Owner):
                    return this.Owner;
				case nameof(this.RetargetingTrackId):
                    return this.RetargetingTrackId;
				case nameof(this.ClosingReason):
                    return this.ClosingReason;
				case nameof(this.ReachStorageStatus):
                    return this.ReachStorageStatus;
				case nameof(this.ReachStorageSpan):
                    return this.ReachStorageSpan;
				case nameof(this.RulesCombinations):
                    return this.RulesCombinations;
				case nameof(this.Reach):
                    return this.Reach;
				case nameof(this.TargetListType):
                    return this.TargetListType;
				case nameof(this.TargetListDescription):
                    return this.TargetListDescription;
				case nameof(this.IsDateSpecific):
                    return this.IsDateSpecific;
				case nameof(this.StartDate):
                    return this.StartDate;
				case nameof(this.EndDate):
                    return this.EndDate;
                
                default:
                    // Unlike SetPropertyValue, the exception message here is only the name itself.
                    throw new System.ArgumentException(propertyName);
            }
        }

        /// <summary>
        /// Accepts exactly the names that GetPropertyValue and SetPropertyValue handle, so a caller
        /// can test a name first and avoid the ArgumentException those methods throw.
        /// </summary>
        public bool HasProperty(string propertyName)
        {
            switch (propertyName)
            {
                case nameof(this.Id):
				case nameof(this.AccountId):
				case nameof(this.CampaignId):
				case nameof(this.CampaignName):
				case nameof(this.AdGroupId):
				case nameof(this.AdGroupName):
				case nameof(this.TargetListId):
				case nameof(this.TargetListName):
				case nameof(this.ComponentType):
				case nameof(this.Excluded):
				case nameof(this.BidMultiplier):
				case nameof(this.TargetAll):
				case nameof(this.Shape):
				case nameof(this.Status):
				case nameof(this.ErrorBit):
				case nameof(this.DlDate):
				case nameof(this.ReflectedDate):
				case nameof(this.Owner):
				case nameof(this.RetargetingTrackId):
				case nameof(this.ClosingReason):
				case nameof(this.ReachStorageStatus):
				case nameof(this.ReachStorageSpan):
				case nameof(this.RulesCombinations):
				case nameof(this.Reach):
				case nameof(this.TargetListType):
				case nameof(this.TargetListDescription):
				case nameof(this.IsDateSpecific):
				case nameof(this.StartDate):
				case nameof(this.EndDate):
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Static factory that copies each property's InitialValue from the EntityInfo descriptors;
        /// it does not call AdjustValuesForAddDefault, so Shape, Status and ErrorBit come from the
        /// descriptors unless that hook runs afterwards.
        /// </summary>
        public static RetargetingListAssociations GetDefault()
        {
            // Each assignment reads an independent descriptor and the properties are plain
            // auto-properties, so the order of these assignments has no effect on the result.
            return new RetargetingListAssociations()
            {
            	Id = EntityInfo.SponsoredSearch.RetargetingListAssociations.Id.InitialValue,
				AccountId = EntityInfo.SponsoredSearch.RetargetingListAssociations.AccountId.InitialValue,
				CampaignId = EntityInfo.SponsoredSearch.RetargetingListAssociations.CampaignId.InitialValue,
				CampaignName = EntityInfo.SponsoredSearch.RetargetingListAssociations.CampaignName.InitialValue,
				AdGroupId = EntityInfo.SponsoredSearch.RetargetingListAssociations.AdGroupId.InitialValue,
				AdGroupName = EntityInfo.SponsoredSearch.RetargetingListAssociations.AdGroupName.InitialValue,
				TargetListId = EntityInfo.SponsoredSearch.RetargetingListAssociations.TargetListId.InitialValue,
				TargetListName = EntityInfo.SponsoredSearch.RetargetingListAssociations.TargetListName.InitialValue,
				ComponentType = EntityInfo.SponsoredSearch.RetargetingListAssociations.ComponentType.InitialValue,
				Excluded = EntityInfo.SponsoredSearch.RetargetingListAssociations.Excluded.InitialValue,
				BidMultiplier = EntityInfo.SponsoredSearch.RetargetingListAssociations.BidMultiplier.InitialValue,
				TargetAll = EntityInfo.SponsoredSearch.RetargetingListAssociations.TargetAll.InitialValue,
				Shape = EntityInfo.SponsoredSearch.RetargetingListAssociations.Shape.InitialValue,
				Status = EntityInfo.SponsoredSearch.RetargetingListAssociations.Status.InitialValue,
				ErrorBit = EntityInfo.SponsoredSearch.RetargetingListAssociations.ErrorBit.InitialValue,
				DlDate = EntityInfo.SponsoredSearch.RetargetingListAssociations.DlDate.InitialValue,
				ReflectedDate = EntityInfo.SponsoredSearch.RetargetingListAssociations.ReflectedDate.InitialValue,
				Owner = EntityInfo.SponsoredSearch.RetargetingListAssociations.Owner.InitialValue,
				RetargetingTrackId = EntityInfo.SponsoredSearch.RetargetingListAssociations.RetargetingTrackId.InitialValue,
				ClosingReason = EntityInfo.SponsoredSearch.RetargetingListAssociations.ClosingReason.InitialValue,
				ReachStorageStatus = EntityInfo.SponsoredSearch.RetargetingListAssociations.ReachStorageStatus.InitialValue,
				ReachStorageSpan = EntityInfo.SponsoredSearch.RetargetingListAssociations.ReachStorageSpan.InitialValue,
				RulesCombinations = EntityInfo.SponsoredSearch.RetargetingListAssociations.RulesCombinations.InitialValue,
				Reach = EntityInfo.SponsoredSearch.RetargetingListAssociations.Reach.InitialValue,
				TargetListType = EntityInfo.SponsoredSearch.RetargetingListAssociations.TargetListType.InitialValue,
				TargetListDescription = EntityInfo.SponsoredSearch.RetargetingListAssociations.TargetListDescription.InitialValue,
				IsDateSpecific = EntityInfo.SponsoredSearch.RetargetingListAssociations.IsDateSpecific.InitialValue,
				StartDate = EntityInfo.SponsoredSearch.RetargetingListAssociations.StartDate.InitialValue,
				EndDate = EntityInfo.SponsoredSearch.RetargetingListAssociations.EndDate.InitialValue,
            };
        }

        /// <summary>
        /// Copies every stored property into a new instance; all of them are value types or
        /// strings, so the copy shares no mutable state with the original and later changes to one
        /// do not show in the other.
        /// </summary>
        public IEntity Clone()
        {
            return new RetargetingListAssociations()
            {
            	Id = this.Id,
				AccountId = this.AccountId,
				CampaignId = this.CampaignId,
				CampaignName = this.CampaignName,
				AdGroupId = this.AdGroupId,
				AdGroupName = this.AdGroupName,
				TargetListId = this.TargetListId,
				TargetListName = this.TargetListName,
				ComponentType = this.ComponentType,
				Excluded = this.Excluded,
				BidMultiplier = this.BidMultiplier,
				TargetAll = this.TargetAll,
				Shape = this.Shape,
				Status = this.Status,
				ErrorBit = this.ErrorBit,
				DlDate = this.DlDate,
				ReflectedDate = this.ReflectedDate,
				Owner = this.Owner,
				RetargetingTrackId = this.RetargetingTrackId,
				ClosingReason = this.ClosingReason,
				ReachStorageStatus = this.ReachStorageStatus,
				ReachStorageSpan = this.ReachStorageSpan,
				RulesCombinations = this.RulesCombinations,
				Reach = this.Reach,
				TargetListType = this.TargetListType,
				TargetListDescription = this.TargetListDescription,
				IsDateSpecific = this.IsDateSpecific,
				StartDate = this.StartDate,
				EndDate = this.EndDate,
            };
        }

        /// <summary>
        /// Prepares the entity for addition: Shape becomes Add, Status PreUpload and ErrorBit None,
        /// while every other property keeps its value.
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
			Shape = Common.EntityShape.Add;
			Status = Common.EntityStatus.PreUpload;
			ErrorBit = Common.ErrorBit.None;
        }

        /// <summary>
        /// Leaves every value unchanged when the update hook runs.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
