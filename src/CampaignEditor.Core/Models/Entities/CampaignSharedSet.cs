/*
 * Models the link between a shared list and a campaign, holding IDs, names, a keyword, two date
 * strings and three nullable state fields. Like the other entities, it exposes its twelve fields
 * through descriptor-keyed dictionaries and string-keyed get and set switches. Those rely on the
 * type object EntityInfo.SponsoredSearch.CampaignSharedSet for descriptors, columns and initial
 * values. SetPropertyValue converts strings with Convert.ChangeType and enums with Enum.ToObject,
 * passing null through for the nullable ones. When EntityBase.AdjustValuesForAdd runs, this class
 * stamps Shape, Status and ErrorBit with their new-entity values. The update hook does nothing.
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
	/// キャンペーン共有リスト
	/// </summary>
    [EntityAttribute("SponsoredSearch", "CampaignSharedSet")]
    public class CampaignSharedSet : EntityBase, IEntity, IHasEntityId
    {
		/// <summary>
		/// Primary key for generic entity code. It mirrors Id, not SharedListId.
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
		/// 共有リストID
		/// </summary>
		public long SharedListId { get; set; }

		/// <summary>
		/// 共有リスト名
		/// </summary>
		public string SharedListName { get; set; }

		/// <summary>
		/// キャンペーンID
		/// </summary>
		public long CampaignId { get; set; }

		/// <summary>
		/// キャンペーン名
		/// </summary>
		public string CampaignName { get; set; }

		/// <summary>
		/// キーワード
		/// </summary>
		public string Keyword { get; set; }

		/// <summary>
		/// DL化日付
		/// </summary>
		public string DlDate { get; set; }

		/// <summary>
		/// シェイプ
		/// </summary>
		public EntityShape? Shape { get; set; }

		/// <summary>
		/// ステータス
		/// </summary>
		public EntityStatus? Status { get; set; }

		/// <summary>
		/// アップ済み日付
		/// </summary>
		public string ReflectedDate { get; set; }

		/// <summary>
		/// エラーフラグ
		/// </summary>
		public ErrorBit? ErrorBit { get; set; }

        /// <summary>
        /// エンティティID
        /// </summary>
        public long EntityId
        {
            // The entity ID here is the shared list's ID, so several campaign links to one list
            // share the same EntityId.
            get
            {
                // Returns SharedListId, not Id or CampaignId. Code keyed on EntityId groups these
                // records by shared list.
                return this.SharedListId;
            }
        }

        /// <summary>
        /// エンティティタイプ
        /// </summary>
        public CampaignEditor.SponsoredSearch.CampaignSharedSetEntityType EntityType
        {
            get
            {
                // Returns the shared type object whose member descriptors key the dictionaries and
                // supply GetDefault's initial values.
                return EntityInfo.SponsoredSearch.CampaignSharedSet;
            }
        }

        /// <summary>
        /// エンティティタイプ(インタフェース用)
        /// </summary>
        EntityType IEntity.EntityType
        {
            get
            {
                // Forwards to the strongly typed property, so callers holding only an IEntity see
                // the same type object.
                return this.EntityType;
            }
        }

        /// <summary>
        /// エンティティ属性値を取得する。
        /// </summary>
        /// <returns></returns>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            // Values may be null for the four strings and the three nullable enums. Consumers must
            // accept null entries as well as boxed long values and boxed enum values.
            return new Dictionary<EntityPropertyInfo, object>()
            {
                { EntityType.Id, this.Id },
                { EntityType.AccountId, this.AccountId },
                { EntityType.SharedListId, this.SharedListId },
                { EntityType.SharedListName, this.SharedListName },
                { EntityType.CampaignId, this.CampaignId },
                { EntityType.CampaignName, this.CampaignName },
                { EntityType.Keyword, this.Keyword },
                { EntityType.DlDate, this.DlDate },
                { EntityType.Shape, this.Shape },
                { EntityType.Status, this.Status },
                { EntityType.ReflectedDate, this.ReflectedDate },
                { EntityType.ErrorBit, this.ErrorBit },
            };
        }

        /// <summary>
        /// 自身が保持するエンティティ属性値を取得する。
        /// </summary>
        /// <returns>エンティティ属性値(リッチ版)</returns>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
        {
            // Produces the same twelve entries as GetPropertyValues. Any property added to the
            // class must be added to both methods, to GetColumnValues and to the three switches.
            return new Dictionary<EntityPropertyInfo, object>()
            {
                { EntityType.Id, this.Id },
                { EntityType.AccountId, this.AccountId },
                { EntityType.SharedListId, this.SharedListId },
                { EntityType.SharedListName, this.SharedListName },
                { EntityType.CampaignId, this.CampaignId },
                { EntityType.CampaignName, this.CampaignName },
                { EntityType.Keyword, this.Keyword },
                { EntityType.DlDate, this.DlDate },
                { EntityType.Shape, this.Shape },
                { EntityType.Status, this.Status },
                { EntityType.ReflectedDate, this.ReflectedDate },
                { EntityType.ErrorBit, this.ErrorBit },
            };
        }

        /// <summary>
        /// エンティティ属性値を取得する(カラム情報付き)
        /// </summary>
        /// <returns></returns>
        public Dictionary<ColumnInfo, object> GetColumnValues()
        {
            // Same values as GetPropertyValues, keyed by each descriptor's Column. Null values are
            // kept as entries, not dropped.
            return new Dictionary<ColumnInfo, object>()
            {
                { EntityType.Id.Column, this.Id },
                { EntityType.AccountId.Column, this.AccountId },
                { EntityType.SharedListId.Column, this.SharedListId },
                { EntityType.SharedListName.Column, this.SharedListName },
                { EntityType.CampaignId.Column, this.CampaignId },
                { EntityType.CampaignName.Column, this.CampaignName },
                { EntityType.Keyword.Column, this.Keyword },
                { EntityType.DlDate.Column, this.DlDate },
                { EntityType.Shape.Column, this.Shape },
                { EntityType.Status.Column, this.Status },
                { EntityType.ReflectedDate.Column, this.ReflectedDate },
                { EntityType.ErrorBit.Column, this.ErrorBit },
            };
        }

        /// <summary>
        /// エンティティ属性値を設定する。
        /// </summary>
        /// <param name="values">エンティティ属性値</param>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // Entries are applied one by one in enumeration order. A bad name or value throws and
            // leaves the earlier entries already written.
            foreach (var kv in values)
            {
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
            // Names must match the property names exactly, including case. Anything else reaches
            // the default branch and throws.
            switch (propertyName)
            {
                case nameof(Id):
                    Id = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case nameof(AccountId):
                    AccountId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case nameof(SharedListId):
                    SharedListId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case nameof(SharedListName):
                    // For a string target, Convert.ChangeType returns null when given null and
                    // otherwise converts through IConvertible. For example, the number 123 is
                    // stored as "123".
                    SharedListName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case nameof(CampaignId):
                    CampaignId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case nameof(CampaignName):
                    CampaignName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case nameof(Keyword):
                    Keyword = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case nameof(DlDate):
                    // The date is stored as the given text with no parsing, so any string,
                    // including an empty one, is accepted.
                    DlDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case nameof(Shape):
                    // Null clears Shape. Otherwise Enum.ToObject takes an integral or enum value,
                    // so a boxed int such as 1 maps to the member with that value. Values with no
                    // named member are still stored, and a string argument throws
                    // ArgumentException.
                    Shape = (value == null) ? (EntityShape?)null : (EntityShape)Enum.ToObject(typeof(EntityShape), value);
                    break;
                case nameof(Status):
                    // Status follows the same rule as Shape: null clears it, and an integral value
                    // is turned into the enum without checking that it is a defined member.
                    Status = (value == null) ? (EntityStatus?)null : (EntityStatus)Enum.ToObject(typeof(EntityStatus), value);
                    break;
                case nameof(ReflectedDate):
                    // ReflectedDate is plain text like DlDate. Null is kept as null.
                    ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case nameof(ErrorBit):
                    // ErrorBit uses the same null-or-Enum.ToObject path. Any integral value is
                    // accepted, so combined or undefined bit values are stored unchanged.
                    ErrorBit = (value == null) ? (ErrorBit?)null : (ErrorBit)Enum.ToObject(typeof(ErrorBit), value);
                    break;
                // Unknown names throw with the name followed by fixed Japanese text saying it
                // cannot be set.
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
            // Nullable enums come back boxed. A null Shape, Status or ErrorBit is returned as a
            // plain null, and a value is returned as the boxed enum.
            switch (propertyName)
            {
                case nameof(Id):
                    return Id;
                case nameof(AccountId):
                    return AccountId;
                case nameof(SharedListId):
                    return SharedListId;
                case nameof(SharedListName):
                    return SharedListName;
                case nameof(CampaignId):
                    return CampaignId;
                case nameof(CampaignName):
                    return CampaignName;
                case nameof(Keyword):
                    return Keyword;
                case nameof(DlDate):
                    return DlDate;
                case nameof(Shape):
                    return Shape;
                case nameof(Status):
                    return Status;
                case nameof(ReflectedDate):
                    return ReflectedDate;
                case nameof(ErrorBit):
                    return ErrorBit;
                // Unknown names throw, while HasProperty returns false for them.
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
            // The result depends only on the name. A null field such as Keyword still counts as
            // present.
            switch (propertyName)
            {
                case nameof(Id):
                case nameof(AccountId):
                case nameof(SharedListId):
                case nameof(SharedListName):
                case nameof(CampaignId):
                case nameof(CampaignName):
                case nameof(Keyword):
                case nameof(DlDate):
                case nameof(Shape):
                case nameof(Status):
                case nameof(ReflectedDate):
                case nameof(ErrorBit):
                    return true;
                // Any other name, including null, yields false without an exception.
                default: return false;
            }
        }

        /// <summary>
        /// エンティティを取得する。
        /// </summary>
        /// <returns>デフォルト値セットしたエンティティ</returns>
        public static CampaignSharedSet GetDefault()
        {
            // Every field, including the nullable enums and strings, takes its descriptor's
            // InitialValue from the shared type object.
            return new CampaignSharedSet()
            {
                Id = EntityInfo.SponsoredSearch.CampaignSharedSet.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.CampaignSharedSet.AccountId.InitialValue,
                SharedListId = EntityInfo.SponsoredSearch.CampaignSharedSet.SharedListId.InitialValue,
                SharedListName = EntityInfo.SponsoredSearch.CampaignSharedSet.SharedListName.InitialValue,
                CampaignId = EntityInfo.SponsoredSearch.CampaignSharedSet.CampaignId.InitialValue,
                CampaignName = EntityInfo.SponsoredSearch.CampaignSharedSet.CampaignName.InitialValue,
                Keyword = EntityInfo.SponsoredSearch.CampaignSharedSet.Keyword.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.CampaignSharedSet.DlDate.InitialValue,
                Shape = EntityInfo.SponsoredSearch.CampaignSharedSet.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.CampaignSharedSet.Status.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.CampaignSharedSet.ReflectedDate.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.CampaignSharedSet.ErrorBit.InitialValue,
            };
        }

        /// <summary>
        /// 複製する。
        /// </summary>
        /// <returns>複製したエンティティ</returns>
        public IEntity Clone()
        {
            // Strings are shared by reference, but they are immutable. The enums and numbers are
            // values, so no later change to one object shows in the other.
            return new CampaignSharedSet()
            {
                Id = Id,
                AccountId = AccountId,
                SharedListId = SharedListId,
                SharedListName = SharedListName,
                CampaignId = CampaignId,
                CampaignName = CampaignName,
                Keyword = Keyword,
                DlDate = DlDate,
                Shape = Shape,
                Status = Status,
                ReflectedDate = ReflectedDate,
                ErrorBit = ErrorBit,
            };
        }

        /// <summary>
        /// 新規追加用に値を補正する(エンティティ属性はデフォルト値のない対象となる)。
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
            // Runs from EntityBase.AdjustValuesForAdd and overwrites whatever Shape the caller
            // set, marking the record as an addition.
            Shape = EntityShape.Add;
            // A new record starts as not yet uploaded, whatever Status it carried before.
            Status = EntityStatus.PreUpload;
            // Clears any error flag. Code.SponsoredSearch.Common.ErrorBit names the enum type, not
            // this class's property of the same name.
            ErrorBit = Code.SponsoredSearch.Common.ErrorBit.None;
        }

        /// <summary>
        /// 更新用に値を補正する(エンティティ属性はデフォルト値のない対象となる)。
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
