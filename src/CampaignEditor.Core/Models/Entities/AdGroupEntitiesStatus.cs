/*
 * Holds one record of account, campaign and ad group ids plus four EntityStatus values and four
 * int counts, and exposes them three ways: as dictionaries keyed by the property descriptors of
 * EntityInfo.SponsoredSearch.AdGroupEntitiesStatus, as dictionaries keyed by those descriptors'
 * columns, and by plain string name through get, set and has checks. The string path converts
 * incoming values, so loosely typed input such as a string or int can be stored into the long, int
 * and enum properties. GetDefault seeds every property from the descriptors' initial values, and
 * Clone copies them. The same thirteen property names are listed separately in GetPropertyValues,
 * GetMyPropertyValues, GetColumnValues, SetPropertyValue, GetPropertyValue, HasProperty,
 * GetDefault and Clone, so adding or renaming a property means editing all eight.
 */
using CampaignEditor.Data;
using System;
using System.Collections.Generic;
using CampaignEditor.Models;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// The two strings mirror the EntityInfo.SponsoredSearch.AdGroupEntitiesStatus path that the
    /// EntityType property below returns.
    /// </summary>
    [Entity("SponsoredSearch", "AdGroupEntitiesStatus")]
    public class AdGroupEntitiesStatus : EntityBase, IEntity, IHasEntityId
    {
        #region Property

        /// <summary>
        /// Primary key is the row Id, while EntityId below is the AdGroupId, so the two identities
        /// differ and must not be swapped.
        /// </summary>
        public long Pk { get { return Id; } }
        public long Id { get; set; }

        public long AccountId { get; set; }

        public long CampaignId { get; set; }

        public long AdGroupId { get; set; }

        public EntityStatus MaxStatus { get; set; }

        public EntityStatus BelongsAdStatus { get; set; }

        public EntityStatus BelongsCriterionStatus { get; set; }

        public EntityStatus BelongsAdGroupAdOptionStatus { get; set; }

        public int LowerAdCount { get; set; }

        public int LowerCriterionCount { get; set; }

        public int LowerAdGroupAdOptionCount { get; set; }

        public EntityStatus BelongsAdGroupAdTargetStatus { get; set; }

        public int LowerAdGroupAdTargetCount { get; set; }

        #endregion Property

        /// <summary>
        /// The IHasEntityId identity is the owning ad group rather than this row's Id, so lookups
        /// by entity id find this record through its ad group.
        /// </summary>
        public long EntityId { get { return AdGroupId; } }

        /// <summary>
        /// Returns the specific descriptor type so members such as EntityType.Id and
        /// EntityType.Id.Column are reachable in the dictionary builders below.
        /// </summary>
        public SponsoredSearch.AdGroupEntitiesStatusEntityType EntityType { get { return EntityInfo.SponsoredSearch.AdGroupEntitiesStatus; } }
        /// <summary>
        /// Explicit implementation hands the same descriptor to callers holding only IEntity, typed
        /// as the base EntityType.
        /// </summary>
        EntityType IEntity.EntityType { get { return EntityType; } }

        #region GetPropertyValues

        /// <summary>
        /// Values are boxed as stored, so status entries come back as EntityStatus enum values, not
        /// integers; Pk and EntityId are not included.
        /// </summary>
        public System.Collections.Generic.Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            return new Dictionary<EntityPropertyInfo, object>
            {
                { EntityType.Id, Id },
                { EntityType.AccountId, AccountId },
                { EntityType.CampaignId, CampaignId },
                { EntityType.AdGroupId, AdGroupId },
                { EntityType.MaxStatus, MaxStatus },
                { EntityType.BelongsAdStatus, BelongsAdStatus },
                { EntityType.BelongsCriterionStatus, BelongsCriterionStatus },
                { EntityType.BelongsAdGroupAdOptionStatus, BelongsAdGroupAdOptionStatus },
                { EntityType.LowerAdCount, LowerAdCount },
                { EntityType.LowerCriterionCount, LowerCriterionCount },
                { EntityType.LowerAdGroupAdOptionCount, LowerAdGroupAdOptionCount },
                { EntityType.BelongsAdGroupAdTargetStatus, BelongsAdGroupAdTargetStatus },
                { EntityType.LowerAdGroupAdTargetCount, LowerAdGroupAdTargetCount }
            };
        }
        /// <summary>
        /// Builds the same thirteen descriptor and value pairs as GetPropertyValues; keep both
        /// lists in step when properties change.
        /// </summary>
        public System.Collections.Generic.Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
        {
            return new Dictionary<EntityPropertyInfo, object>
            {
                { EntityType.Id, Id },
                { EntityType.AccountId, AccountId },
                { EntityType.CampaignId, CampaignId },
                { EntityType.AdGroupId, AdGroupId },
                { EntityType.MaxStatus, MaxStatus },
                { EntityType.BelongsAdStatus, BelongsAdStatus },
                { EntityType.BelongsCriterionStatus, BelongsCriterionStatus },
                { EntityType.BelongsAdGroupAdOptionStatus, BelongsAdGroupAdOptionStatus },
                { EntityType.LowerAdCount, LowerAdCount },
                { EntityType.LowerCriterionCount, LowerCriterionCount },
                { EntityType.LowerAdGroupAdOptionCount, LowerAdGroupAdOptionCount },
                { EntityType.BelongsAdGroupAdTargetStatus, BelongsAdGroupAdTargetStatus },
                { EntityType.LowerAdGroupAdTargetCount, LowerAdGroupAdTargetCount }
            };
        }
        /// <summary>
        /// Same values as GetPropertyValues but keyed by each descriptor's Column, for code that
        /// works at column level; enum entries are still boxed EntityStatus values.
        /// </summary>
        public Dictionary<ColumnInfo, object> GetColumnValues()
        {
            return new Dictionary<ColumnInfo, object>
            {
                { EntityType.Id.Column, Id },
                { EntityType.AccountId.Column, AccountId },
                { EntityType.CampaignId.Column, CampaignId },
                { EntityType.AdGroupId.Column, AdGroupId },
                { EntityType.MaxStatus.Column, MaxStatus },
                { EntityType.BelongsAdStatus.Column, BelongsAdStatus },
                { EntityType.BelongsCriterionStatus.Column, BelongsCriterionStatus },
                { EntityType.BelongsAdGroupAdOptionStatus.Column, BelongsAdGroupAdOptionStatus },
                { EntityType.LowerAdCount.Column, LowerAdCount },
                { EntityType.LowerCriterionCount.Column, LowerCriterionCount },
                { EntityType.LowerAdGroupAdOptionCount.Column, LowerAdGroupAdOptionCount },
                { EntityType.BelongsAdGroupAdTargetStatus.Column, BelongsAdGroupAdTargetStatus },
                { EntityType.LowerAdGroupAdTargetCount.Column, LowerAdGroupAdTargetCount }
            };
        }
        #endregion GetPropertyValues

        /// <summary>
        /// Applies entries one by one in dictionary order, so an unknown key throws partway through
        /// and leaves the keys already applied in place; a null dictionary fails at the foreach.
        /// </summary>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            foreach (var kvp in values)
            {
                SetPropertyValue(kvp.Key, kvp.Value);
            }
        }

        /// <summary>
        /// Names match case-sensitively, so "adGroupId" falls to the default branch and throws.
        /// </summary>
        public void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                case "Id":
                    // Convert.ChangeType accepts any IConvertible value, so the string "42" or the
                    // int 42 both become 42L; a null value throws InvalidCastException because
                    // long is a value type.
                    Id = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "AccountId":
                    AccountId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "CampaignId":
                    CampaignId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "AdGroupId":
                    AdGroupId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "MaxStatus":
                    // Enum.ToObject takes an integral or enum value and does not check that it
                    // names a defined member, so 99 is stored as (EntityStatus)99; a string value
                    // throws ArgumentException and null throws ArgumentNullException.
                    MaxStatus = (CampaignEditor.Code.SponsoredSearch.Common.EntityStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus),value);
                    break;
                case "BelongsAdStatus":
                    BelongsAdStatus = (CampaignEditor.Code.SponsoredSearch.Common.EntityStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus),value);
                    break;
                case "BelongsCriterionStatus":
                    BelongsCriterionStatus = (CampaignEditor.Code.SponsoredSearch.Common.EntityStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus),value);
                    break;
                case "BelongsAdGroupAdOptionStatus":
                    BelongsAdGroupAdOptionStatus = (CampaignEditor.Code.SponsoredSearch.Common.EntityStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus),value);
                    break;
                case "LowerAdCount":
                    // Narrowing to int can overflow: a long of 3000000000 throws OverflowException
                    // instead of being truncated.
                    LowerAdCount = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "LowerCriterionCount":
                    LowerCriterionCount = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "LowerAdGroupAdOptionCount":
                    LowerAdGroupAdOptionCount = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case "BelongsAdGroupAdTargetStatus":
                    BelongsAdGroupAdTargetStatus = (CampaignEditor.Code.SponsoredSearch.Common.EntityStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus),value);
                    break;
                case "LowerAdGroupAdTargetCount":
                    LowerAdGroupAdTargetCount = (int)Convert.ChangeType(value, typeof(int));
                    break;
                default:
                    // The message holds the rejected name, so the caller can see which key in a
                    // SetPropertyValues batch stopped the update.
                    throw new ArgumentException($"{propertyName}は設定できません。");
            }
        }
        
        /// <summary>
        /// Returns the boxed current value, with longs and ints boxed as such and statuses as
        /// EntityStatus, so a caller casting to another numeric type must unbox to the exact type
        /// first.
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
                case "MaxStatus":
                    return MaxStatus;
                case "BelongsAdStatus":
                    return BelongsAdStatus;
                case "BelongsCriterionStatus":
                    return BelongsCriterionStatus;
                case "BelongsAdGroupAdOptionStatus":
                    return BelongsAdGroupAdOptionStatus;
                case "LowerAdCount":
                    return LowerAdCount;
                case "LowerCriterionCount":
                    return LowerCriterionCount;
                case "LowerAdGroupAdOptionCount":
                    return LowerAdGroupAdOptionCount;
                case "BelongsAdGroupAdTargetStatus":
                    return BelongsAdGroupAdTargetStatus;
                case "LowerAdGroupAdTargetCount":
                    return LowerAdGroupAdTargetCount;
                default:
                    // Unlike the setter, the message is only the name itself; call HasProperty
                    // first to avoid the exception.
                    throw new ArgumentException(propertyName);
            }
        }

        
        /// <summary>
        /// Accepts exactly the thirteen names that GetPropertyValue and SetPropertyValue handle,
        /// and returns false for Pk and EntityId even though they are readable properties.
        /// </summary>
        public bool HasProperty(string propertyName)
            {
                switch (propertyName)
                {
                    case "Id":
                    case "AccountId":
                    case "CampaignId":
                    case "AdGroupId":
                    case "MaxStatus":
                    case "BelongsAdStatus":
                    case "BelongsCriterionStatus":
                    case "BelongsAdGroupAdOptionStatus":
                    case "LowerAdCount":
                    case "LowerCriterionCount":
                    case "LowerAdGroupAdOptionCount":
                    case "BelongsAdGroupAdTargetStatus":
                    case "LowerAdGroupAdTargetCount":
                        return true;
                    default:
                        return false;
                }
            }

        /// <summary>
        /// Each descriptor's InitialValue is assigned directly, so it must already have the
        /// property's type (long, int or EntityStatus); no conversion happens here.
        /// </summary>
        public static AdGroupEntitiesStatus GetDefault()
        {
            return new AdGroupEntitiesStatus
            {
                Id = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.AccountId.InitialValue,
                CampaignId = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.CampaignId.InitialValue,
                AdGroupId = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.AdGroupId.InitialValue,
                MaxStatus = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.MaxStatus.InitialValue,
                BelongsAdStatus = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.BelongsAdStatus.InitialValue,
                BelongsCriterionStatus = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.BelongsCriterionStatus.InitialValue,
                BelongsAdGroupAdOptionStatus = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.BelongsAdGroupAdOptionStatus.InitialValue,
                LowerAdCount = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.LowerAdCount.InitialValue,
                LowerCriterionCount = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.LowerCriterionCount.InitialValue,
                LowerAdGroupAdOptionCount = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.LowerAdGroupAdOptionCount.InitialValue,
                BelongsAdGroupAdTargetStatus = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.BelongsAdGroupAdTargetStatus.InitialValue,
                LowerAdGroupAdTargetCount = EntityInfo.SponsoredSearch.AdGroupEntitiesStatus.LowerAdGroupAdTargetCount.InitialValue
            };
        }

        /// <summary>
        /// Every property is a long, int or enum, so this copy shares no mutable state with the
        /// source and either can be edited without affecting the other.
        /// </summary>
        public IEntity Clone()
        {
            return new AdGroupEntitiesStatus
            {
                Id = Id,
                AccountId = AccountId,
                CampaignId = CampaignId,
                AdGroupId = AdGroupId,
                MaxStatus = MaxStatus,
                BelongsAdStatus = BelongsAdStatus,
                BelongsCriterionStatus = BelongsCriterionStatus,
                BelongsAdGroupAdOptionStatus = BelongsAdGroupAdOptionStatus,
                LowerAdCount = LowerAdCount,
                LowerCriterionCount = LowerCriterionCount,
                LowerAdGroupAdOptionCount = LowerAdGroupAdOptionCount,
                BelongsAdGroupAdTargetStatus = BelongsAdGroupAdTargetStatus,
                LowerAdGroupAdTargetCount = LowerAdGroupAdTargetCount
            };
        }
        
        /// <summary>
        /// Override with an empty body, so values set for an add are left as they are when the base
        /// class calls this hook.
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
        }

        /// <summary>
        /// Likewise empty, so the values pass unchanged through the hook for updates.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
