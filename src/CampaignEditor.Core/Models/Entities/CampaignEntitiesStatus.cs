/*
 * Holds one campaign's status record as a flat set of twelve numeric fields, and lets generic code
 * read and write them by string name or by descriptor. Property descriptors, column descriptors
 * and initial values all come from the type object
 * EntityInfo.SponsoredSearch.CampaignEntitiesStatus. The dictionary builders, GetDefault, Clone
 * and the three name switches must therefore list the same twelve members. Writes by name go
 * through SetPropertyValue, which converts the incoming object with Convert.ChangeType. Reads by
 * name go through GetPropertyValue, and HasProperty answers for the same names without throwing.
 * The add and update hooks inherited from EntityBase are empty here, so AdjustValuesForAdd and
 * SetValuesForUpdate leave every field unchanged.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Reactive.Subjects;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// クライアントのキャンペーン内エンティティステータス
    /// </summary>
    [EntityAttribute("SponsoredSearch", "CampaignEntitiesStatus")]
    public class CampaignEntitiesStatus : EntityBase, IEntity, IHasEntityId
    {
        /// <summary>
        /// Primary key used by generic entity code; it is the same value as Id, so changing Id
        /// through SetPropertyValue also changes Pk.
        /// </summary>
        public long Pk { get { return Id; } }

        /// <summary>
        /// ID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// キャンペーンID
        /// </summary>
        public long CampaignId { get; set; }

        /// <summary>
        /// 状態最大値
        /// </summary>
        public int MaxStatus { get; set; }

        /// <summary>
        /// 広告グループのの所属状態数
        /// </summary>
        public int BelongsAdGroupStatus { get; set; }

        /// <summary>
        /// キャンペーン条件の所属状態数
        /// </summary>
        public int BelongsCampaignCriterionStatus { get; set; }

        /// <summary>
        /// キャンペーンオーバーライドの所属状態数
        /// </summary>
        public int BelongsCampaignTargetStatus { get; set; }

        /// <summary>
        /// キャンペーン広告オプションの所属状態数
        /// </summary>
        public int BelongsCampaignAdOptionStatus { get; set; }

        /// <summary>
        /// 広告グループの状態数
        /// </summary>
        public int LowerAdGroupCount { get; set; }

        /// <summary>
        /// キャンペーン条件の状態数
        /// </summary>
        public int LowerCampaignCriterionCount { get; set; }

        /// <summary>
        /// キャンペーンオーバーライドの状態数
        /// </summary>
        public int LowerCampaignTargetCount { get; set; }

        /// <summary>
        /// キャンペーン広告オプションの状態数
        /// </summary>
        public int LowerCampaignAdOptionCount { get; set; }

        /// <summary>
        /// エンティティID
        /// </summary>
        public long EntityId
        {
            // Unlike Pk, the entity ID is the owning campaign's ID. Two records with different Id
            // but the same CampaignId report the same EntityId.
            get
            {
                // Returns CampaignId rather than Id, so lookups by EntityId find this record by
                // campaign.
                return this.CampaignId;
            }
        }

        /// <summary>
        /// エンティティタイプ
        /// </summary>
        public CampaignEditor.SponsoredSearch.CampaignEntitiesStatusEntityType EntityType
        {
            get
            {
                // Each call returns the shared type object, whose members are the per-property
                // descriptors used as dictionary keys and as the source of initial values below.
                return EntityInfo.SponsoredSearch.CampaignEntitiesStatus;
            }
        }

        /// <summary>
        /// エンティティタイプ(インタフェース用)
        /// </summary>
        EntityType IEntity.EntityType
        {
            get
            {
                // The explicit IEntity implementation forwards to the strongly typed property.
                // Code holding only an IEntity sees the same type object as code holding this
                // class.
                return this.EntityType;
            }
        }

        /// <summary>
        /// エンティティ属性値を取得する。
        /// </summary>
        /// <returns></returns>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            // Keys are the descriptor objects taken from EntityType, not strings. Each value is
            // the boxed current field: long for the three IDs, int for the nine status and count
            // fields. A property added to the class must be added here, in the next two methods,
            // and in all three switches.
            return new Dictionary<EntityPropertyInfo, object>()
            {
                { EntityType.Id, this.Id },
                { EntityType.AccountId, this.AccountId },
                { EntityType.CampaignId, this.CampaignId },
                { EntityType.MaxStatus, this.MaxStatus },
                { EntityType.BelongsAdGroupStatus, this.BelongsAdGroupStatus },
                { EntityType.BelongsCampaignCriterionStatus, this.BelongsCampaignCriterionStatus },
                { EntityType.BelongsCampaignTargetStatus, this.BelongsCampaignTargetStatus },
                { EntityType.BelongsCampaignAdOptionStatus, this.BelongsCampaignAdOptionStatus },
                { EntityType.LowerAdGroupCount, this.LowerAdGroupCount },
                { EntityType.LowerCampaignCriterionCount, this.LowerCampaignCriterionCount },
                { EntityType.LowerCampaignTargetCount, this.LowerCampaignTargetCount },
                { EntityType.LowerCampaignAdOptionCount, this.LowerCampaignAdOptionCount },
            };
        }

        /// <summary>
        /// 自身が保持するエンティティ属性値を取得する。
        /// </summary>
        /// <returns>エンティティ属性値(リッチ版)</returns>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
        {
            // Builds exactly the same twelve entries as GetPropertyValues, because this entity has
            // no values beyond its own fields. The two methods must be changed together.
            return new Dictionary<EntityPropertyInfo, object>()
            {
                { EntityType.Id, this.Id },
                { EntityType.AccountId, this.AccountId },
                { EntityType.CampaignId, this.CampaignId },
                { EntityType.MaxStatus, this.MaxStatus },
                { EntityType.BelongsAdGroupStatus, this.BelongsAdGroupStatus },
                { EntityType.BelongsCampaignCriterionStatus, this.BelongsCampaignCriterionStatus },
                { EntityType.BelongsCampaignTargetStatus, this.BelongsCampaignTargetStatus },
                { EntityType.BelongsCampaignAdOptionStatus, this.BelongsCampaignAdOptionStatus },
                { EntityType.LowerAdGroupCount, this.LowerAdGroupCount },
                { EntityType.LowerCampaignCriterionCount, this.LowerCampaignCriterionCount },
                { EntityType.LowerCampaignTargetCount, this.LowerCampaignTargetCount },
                { EntityType.LowerCampaignAdOptionCount, this.LowerCampaignAdOptionCount },
            };
        }

        /// <summary>
        /// エンティティ属性値を取得する(カラム情報付き)
        /// </summary>
        /// <returns></returns>
        public Dictionary<ColumnInfo, object> GetColumnValues()
        {
            // Same values as GetPropertyValues, keyed by each descriptor's Column instead of the
            // descriptor. Callers working at column level get one entry per field, twelve in all.
            return new Dictionary<ColumnInfo, object>()
            {
                { EntityType.Id.Column, this.Id },
                { EntityType.AccountId.Column, this.AccountId },
                { EntityType.CampaignId.Column, this.CampaignId },
                { EntityType.MaxStatus.Column, this.MaxStatus },
                { EntityType.BelongsAdGroupStatus.Column, this.BelongsAdGroupStatus },
                { EntityType.BelongsCampaignCriterionStatus.Column, this.BelongsCampaignCriterionStatus },
                { EntityType.BelongsCampaignTargetStatus.Column, this.BelongsCampaignTargetStatus },
                { EntityType.BelongsCampaignAdOptionStatus.Column, this.BelongsCampaignAdOptionStatus },
                { EntityType.LowerAdGroupCount.Column, this.LowerAdGroupCount },
                { EntityType.LowerCampaignCriterionCount.Column, this.LowerCampaignCriterionCount },
                { EntityType.LowerCampaignTargetCount.Column, this.LowerCampaignTargetCount },
                { EntityType.LowerCampaignAdOptionCount.Column, this.LowerCampaignAdOptionCount },
            };
        }

        /// <summary>
        /// エンティティ属性値を設定する。
        /// </summary>
        /// <param name="values">エンティティ属性値</param>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // Applies entries one at a time in the dictionary's enumeration order. An unknown key
            // or an unconvertible value throws partway through, and entries already applied stay
            // set. A null dictionary fails at the foreach.
            foreach (var kv in values)
            {
                // Each entry goes through the single-name setter, so conversion and name checks
                // are identical to calling it directly.
                this.SetPropertyValue(kv.Key, kv.Value);
            }
        }

        /// <summary>
        /// エンティティ属性値を設定する。
        /// </summary>
        /// <param name="propertyName">エンティティ属性名</param>
        /// <param name="value">値</param>
        public void SetPropertyValue(string propertyName, object value)
        {
            // Matching is exact and case-sensitive against the property names produced by nameof.
            // For example, "campaignId" falls to the default branch and throws.
            switch (propertyName)
            {
                case nameof(Id):
                    // Convert.ChangeType accepts any IConvertible value, so the string "42" or a
                    // boxed int 42 both become 42L. A null value throws InvalidCastException,
                    // because long cannot hold null.
                    Id = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case nameof(AccountId):
                    AccountId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case nameof(CampaignId):
                    CampaignId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case nameof(MaxStatus):
                    // Int fields go through the same conversion. For example, 5L becomes 5 and "7"
                    // becomes 7, while 3000000000L throws OverflowException because it exceeds
                    // int.MaxValue.
                    MaxStatus = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case nameof(BelongsAdGroupStatus):
                    BelongsAdGroupStatus = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case nameof(BelongsCampaignCriterionStatus):
                    BelongsCampaignCriterionStatus = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case nameof(BelongsCampaignTargetStatus):
                    BelongsCampaignTargetStatus = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case nameof(BelongsCampaignAdOptionStatus):
                    BelongsCampaignAdOptionStatus = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case nameof(LowerAdGroupCount):
                    LowerAdGroupCount = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case nameof(LowerCampaignCriterionCount):
                    LowerCampaignCriterionCount = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case nameof(LowerCampaignTargetCount):
                    LowerCampaignTargetCount = (int)Convert.ChangeType(value, typeof(int));
                    break;
                case nameof(LowerCampaignAdOptionCount):
                    LowerCampaignAdOptionCount = (int)Convert.ChangeType(value, typeof(int));
                    break;
                // Unknown names are rejected rather than ignored. The message is the name followed
                // by fixed Japanese text saying it cannot be set.
                default: throw new ArgumentException(propertyName + "は設定できません。");
            }
        }

        /// <summary>
        /// エンティティ属性値を取得する。
        /// </summary>
        /// <param name="propertyName">エンティティ属性名</param>
        /// <returns></returns>
        public object GetPropertyValue(string propertyName)
        {
            // Returns the field boxed as object, so callers must unbox to long or int to match the
            // field's type.
            switch (propertyName)
            {
                case nameof(Id):
                    return Id;
                case nameof(AccountId):
                    return AccountId;
                case nameof(CampaignId):
                    return CampaignId;
                case nameof(MaxStatus):
                    return MaxStatus;
                case nameof(BelongsAdGroupStatus):
                    return BelongsAdGroupStatus;
                case nameof(BelongsCampaignCriterionStatus):
                    return BelongsCampaignCriterionStatus;
                case nameof(BelongsCampaignTargetStatus):
                    return BelongsCampaignTargetStatus;
                case nameof(BelongsCampaignAdOptionStatus):
                    return BelongsCampaignAdOptionStatus;
                case nameof(LowerAdGroupCount):
                    return LowerAdGroupCount;
                case nameof(LowerCampaignCriterionCount):
                    return LowerCampaignCriterionCount;
                case nameof(LowerCampaignTargetCount):
                    return LowerCampaignTargetCount;
                case nameof(LowerCampaignAdOptionCount):
                    return LowerCampaignAdOptionCount;
                // Unknown names throw here, whereas HasProperty returns false for them. Callers
                // unsure of a name can check HasProperty first.
                default: throw new ArgumentException(propertyName);
            }
        }

        /// <summary>
        /// エンティティ属性値を指定しているかどうか
        /// </summary>
        /// <param name="propertyName">エンティティ属性名</param>
        /// <returns></returns>
        public bool HasProperty(string propertyName)
        {
            // The answer depends only on the name, not on the field's current value. Every field
            // is a non-nullable number, so all twelve names are always present.
            switch (propertyName)
            {
                case nameof(Id):
                case nameof(AccountId):
                case nameof(CampaignId):
                case nameof(MaxStatus):
                case nameof(BelongsAdGroupStatus):
                case nameof(BelongsCampaignCriterionStatus):
                case nameof(BelongsCampaignTargetStatus):
                case nameof(BelongsCampaignAdOptionStatus):
                case nameof(LowerAdGroupCount):
                case nameof(LowerCampaignCriterionCount):
                case nameof(LowerCampaignTargetCount):
                case nameof(LowerCampaignAdOptionCount):
                    return true;
                // Every name outside the twelve, including null or a differently cased name,
                // returns false instead of throwing.
                default: return false;
            }
        }

        /// <summary>
        /// エンティティを取得する。
        /// </summary>
        /// <returns>デフォルト値セットしたエンティティ</returns>
        public static CampaignEntitiesStatus GetDefault()
        {
            // Each field takes the InitialValue of its own descriptor on the shared type object.
            // Changing an initial value there changes what this method returns, with no edit here.
            return new CampaignEntitiesStatus()
            {
                Id = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.AccountId.InitialValue,
                CampaignId = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.CampaignId.InitialValue,
                MaxStatus = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.MaxStatus.InitialValue,
                BelongsAdGroupStatus = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.BelongsAdGroupStatus.InitialValue,
                BelongsCampaignCriterionStatus = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.BelongsCampaignCriterionStatus.InitialValue,
                BelongsCampaignTargetStatus = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.BelongsCampaignTargetStatus.InitialValue,
                BelongsCampaignAdOptionStatus = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.BelongsCampaignAdOptionStatus.InitialValue,
                LowerAdGroupCount = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.LowerAdGroupCount.InitialValue,
                LowerCampaignCriterionCount = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.LowerCampaignCriterionCount.InitialValue,
                LowerCampaignTargetCount = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.LowerCampaignTargetCount.InitialValue,
                LowerCampaignAdOptionCount = EntityInfo.SponsoredSearch.CampaignEntitiesStatus.LowerCampaignAdOptionCount.InitialValue,
            };
        }

        /// <summary>
        /// 複製する。
        /// </summary>
        /// <returns>複製したエンティティ</returns>
        public IEntity Clone()
        {
            // Copies all twelve fields. All of them are value types, so later changes to either
            // object never show in the other.
            return new CampaignEntitiesStatus()
            {
                Id = Id,
                AccountId = AccountId,
                CampaignId = CampaignId,
                MaxStatus = MaxStatus,
                BelongsAdGroupStatus = BelongsAdGroupStatus,
                BelongsCampaignCriterionStatus = BelongsCampaignCriterionStatus,
                BelongsCampaignTargetStatus = BelongsCampaignTargetStatus,
                BelongsCampaignAdOptionStatus = BelongsCampaignAdOptionStatus,
                LowerAdGroupCount = LowerAdGroupCount,
                LowerCampaignCriterionCount = LowerCampaignCriterionCount,
                LowerCampaignTargetCount = LowerCampaignTargetCount,
                LowerCampaignAdOptionCount = LowerCampaignAdOptionCount,
            };
        }

        /// <summary>
        /// 新規追加用に値を補正する(エンティティ属性はデフォルト値のない対象となる)。
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
        }

        /// <summary>
        /// 更新用に値を補正する(エンティティ属性はデフォルト値のない対象となる)。
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
