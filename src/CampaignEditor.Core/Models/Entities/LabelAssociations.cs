/*
 * Maps one row of the SponsoredSearch LabelAssociations table to an object with fifteen column
 * properties, linking a label to a component entity within an account. Metadata in
 * EntityInfo.SponsoredSearch.LabelAssociations drives every keyed view: property values, column
 * values and default initial values are all looked up through that descriptor. SetPropertyValue,
 * GetPropertyValue and HasProperty each repeat the same fifteen name strings, so a new column must
 * be added to all three switches, to the three dictionary builders, to GetDefault and to Clone.
 * Generic callers can read and write any column by name without knowing the concrete type.
 */
namespace CampaignEditor.Models.Entities
{
    using System.Collections.Generic;
    using CampaignEditor.Data;
    using CampaignEditor.SponsoredSearch;
    using CampaignEditor.Code.SponsoredSearch.Common;

    /// <summary>
    /// ラベルの付いているエンティティのデータ
    /// </summary>
    [Entity("SponsoredSearch", "LabelAssociations")]
    public class LabelAssociations : EntityBase, IEntity, IHasEntityId
    {
        /// <summary>
        /// プライマリキーを返します。
        /// </summary>
        public long Pk => Id;

        #region 列の値のプロパティ

        /// <summary>
        /// 関連オブジェクトID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// コンポーネントタイプ
        /// </summary>
        public ComponentType? ComponentType { get; set; }

        /// <summary>
        /// コンポーネントエンティティID
        /// </summary>
        public long ComponentEntityId { get; set; }

        /// <summary>
        /// ラベルID
        /// </summary>
        public long LabelId { get; set; }

        /// <summary>
        /// データ形態
        /// </summary>
        public EntityShape? Shape { get; set; }

        /// <summary>
        /// データ状態
        /// </summary>
        public EntityStatus? Status { get; set; }

        /// <summary>
        /// エラービット
        /// </summary>
        public ErrorBit? ErrorBit { get; set; }

        /// <summary>
        /// ダウンロード日時
        /// </summary>
        public string DlDate { get; set; }

        /// <summary>
        /// 反映日時
        /// </summary>
        public string ReflectedDate { get; set; }

        /// <summary>
        /// ラベル名
        /// </summary>
        public string LabelNames { get; set; }

        /// <summary>
        /// キャンペーンID
        /// </summary>
        public long? CampaignId { get; set; }

        /// <summary>
        /// 広告グループID
        /// </summary>
        public long? AdGroupId { get; set; }

        /// <summary>
        /// 広告ID
        /// </summary>
        public long? AdId { get; set; }

        /// <summary>
        /// キーワードID
        /// </summary>
        public long? CriterionId { get; set; }

        #endregion

        /// <summary>エンティティ ID</summary>
        public long EntityId => LabelId;

        #region IEntity members

        /// <summary>
        /// エンティティタイプを返します。
        /// </summary>
        public LabelAssociationsEntityType EntityType => EntityInfo.SponsoredSearch.LabelAssociations;

        /// <summary>
        /// Explicit IEntity implementation that hands callers holding only the interface the same
        /// LabelAssociations descriptor that the strongly typed EntityType property returns.
        /// </summary>
        EntityType IEntity.EntityType => this.EntityType;

        /// <summary>
        /// エンティティのプロパティ(カラムに設定された値および算出プロパティを含む全プロパティ)の値を取得します。
        /// </summary>
        /// <returns>プロパティ名と値のマップ</returns>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            // Builds one entry per column property, keyed by the descriptor's property metadata.
            // Values are boxed, so an unset nullable such as CampaignId is stored as null rather
            // than omitted. An indexer initializer overwrites on an equal key instead of throwing,
            // so two equal descriptor entries would keep only the later value.
            return new Dictionary<EntityPropertyInfo, object>
            {
                [this.EntityType.Id] = this.Id,
                [this.EntityType.AccountId] = this.AccountId,
                [this.EntityType.ComponentType] = this.ComponentType,
                [this.EntityType.ComponentEntityId] = this.ComponentEntityId,
                [this.EntityType.LabelId] = this.LabelId,
                [this.EntityType.Shape] = this.Shape,
                [this.EntityType.Status] = this.Status,
                [this.EntityType.ErrorBit] = this.ErrorBit,
                [this.EntityType.DlDate] = this.DlDate,
                [this.EntityType.ReflectedDate] = this.ReflectedDate,
                [this.EntityType.LabelNames] = this.LabelNames,
                [this.EntityType.CampaignId] = this.CampaignId,
                [this.EntityType.AdGroupId] = this.AdGroupId,
                [this.EntityType.AdId] = this.AdId,
                [this.EntityType.CriterionId] = this.CriterionId,
            };
        }

        /// <summary>
        /// エンティティのプロパティ(カラムに設定された値のみ)の値を取得します。
        /// </summary>
        /// <returns>プロパティ名と値のマップ</returns>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
        {
            // This entity has no calculated properties, so this map holds exactly the same fifteen
            // entries as GetPropertyValues. Only one of the two would change if a derived property
            // were added.
            return new Dictionary<EntityPropertyInfo, object>
            {
                [this.EntityType.Id] = this.Id,
                [this.EntityType.AccountId] = this.AccountId,
                [this.EntityType.ComponentType] = this.ComponentType,
                [this.EntityType.ComponentEntityId] = this.ComponentEntityId,
                [this.EntityType.LabelId] = this.LabelId,
                [this.EntityType.Shape] = this.Shape,
                [this.EntityType.Status] = this.Status,
                [this.EntityType.ErrorBit] = this.ErrorBit,
                [this.EntityType.DlDate] = this.DlDate,
                [this.EntityType.ReflectedDate] = this.ReflectedDate,
                [this.EntityType.LabelNames] = this.LabelNames,
                [this.EntityType.CampaignId] = this.CampaignId,
                [this.EntityType.AdGroupId] = this.AdGroupId,
                [this.EntityType.AdId] = this.AdId,
                [this.EntityType.CriterionId] = this.CriterionId,
            };
        }

        /// <summary>
        /// エンティティのカラムに設定されている値を取得します。
        /// </summary>
        /// <returns>カラム情報と値のマップ</returns>
        public Dictionary<ColumnInfo, object> GetColumnValues()
        {
            // Same values as the property maps but keyed by each property's Column metadata, for
            // code that works at the table-column level rather than the property level.
            return new Dictionary<ColumnInfo, object>
            {
                [this.EntityType.Id.Column] = this.Id,
                [this.EntityType.AccountId.Column] = this.AccountId,
                [this.EntityType.ComponentType.Column] = this.ComponentType,
                [this.EntityType.ComponentEntityId.Column] = this.ComponentEntityId,
                [this.EntityType.LabelId.Column] = this.LabelId,
                [this.EntityType.Shape.Column] = this.Shape,
                [this.EntityType.Status.Column] = this.Status,
                [this.EntityType.ErrorBit.Column] = this.ErrorBit,
                [this.EntityType.DlDate.Column] = this.DlDate,
                [this.EntityType.ReflectedDate.Column] = this.ReflectedDate,
                [this.EntityType.LabelNames.Column] = this.LabelNames,
                [this.EntityType.CampaignId.Column] = this.CampaignId,
                [this.EntityType.AdGroupId.Column] = this.AdGroupId,
                [this.EntityType.AdId.Column] = this.AdId,
                [this.EntityType.CriterionId.Column] = this.CriterionId,
            };
        }

        /// <summary>
        /// エンティティのプロパティの値を変更します。
        /// プロパティの値が変更したときにそのプロパティに依存しているプロパティの値も変更されます(カスケードによる変更)。
        /// </summary>
        /// <param name="values">プロパティ名と値のマップ</param>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // Applies entries in dictionary enumeration order through SetPropertyValue. An unknown
            // key throws partway through, and any entries already applied stay set; a null map
            // fails at the foreach.
            foreach (var v in values)
            {
                // Each entry is converted and assigned on its own, with no further step between
                // entries.
                this.SetPropertyValue(v.Key, v.Value);
            }
        }

        /// <summary>
        /// エンティティのプロパティの値を変更します。
        /// プロパティの値が変更したときにそのプロパティに依存しているプロパティの値も変更されます(カスケードによる変更)。
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <param name="value">値</param>
        public void SetPropertyValue(string propertyName, object value)
        {
            // Matching is exact and case-sensitive against the C# property names. Any other name,
            // including a differently cased one, throws ArgumentException with the name in the
            // message.
            switch (propertyName)
            {
                case "Id":
                    // Convert.ChangeType widens or parses the incoming value: a boxed int 5
                    // becomes 5L, and the string "42" becomes 42. Because long is not nullable, a
                    // null value throws InvalidCastException, and an out-of-range value throws
                    // OverflowException.
                    this.Id = (long)System.Convert.ChangeType(value, typeof(long));
                    break;
                case "AccountId":
                    this.AccountId = (long)System.Convert.ChangeType(value, typeof(long));
                    break;
                case "ComponentType":
                    // Enum.ToObject accepts a boxed integral or enum value and does not check that
                    // the number is a defined member. A string value throws. Null is handled
                    // separately and clears the property.
                    this.ComponentType = value == null ? (ComponentType?)null : (ComponentType)System.Enum.ToObject(typeof(ComponentType), value);
                    break;
                case "ComponentEntityId":
                    this.ComponentEntityId = (long)System.Convert.ChangeType(value, typeof(long));
                    break;
                case "LabelId":
                    this.LabelId = (long)System.Convert.ChangeType(value, typeof(long));
                    break;
                case "Shape":
                    // Same null-then-Enum.ToObject pattern as ComponentType, used here for the
                    // record's shape.
                    this.Shape = value == null ? (EntityShape?)null : (EntityShape)System.Enum.ToObject(typeof(EntityShape), value);
                    break;
                case "Status":
                    this.Status = value == null ? (EntityStatus?)null : (EntityStatus)System.Enum.ToObject(typeof(EntityStatus), value);
                    break;
                case "ErrorBit":
                    // The casts and typeof here name the enum type, so they bind to it even though
                    // the property shares the name ErrorBit.
                    this.ErrorBit = value == null ? (ErrorBit?)null : (ErrorBit)System.Enum.ToObject(typeof(ErrorBit), value);
                    break;
                case "DlDate":
                    // ChangeType to string passes null through as null and turns other convertible
                    // values into text, so the integer 20 becomes "20".
                    this.DlDate = (string)System.Convert.ChangeType(value, typeof(string));
                    break;
                case "ReflectedDate":
                    this.ReflectedDate = (string)System.Convert.ChangeType(value, typeof(string));
                    break;
                case "LabelNames":
                    this.LabelNames = (string)System.Convert.ChangeType(value, typeof(string));
                    break;
                case "CampaignId":
                    // The null check must come first because ChangeType cannot yield a null long.
                    // A double value is rounded to even, so 2.5 becomes 2.
                    this.CampaignId = value == null ? (long?)null : (long)System.Convert.ChangeType(value, typeof(long));
                    break;
                case "AdGroupId":
                    this.AdGroupId = value == null ? (long?)null : (long)System.Convert.ChangeType(value, typeof(long));
                    break;
                case "AdId":
                    this.AdId = value == null ? (long?)null : (long)System.Convert.ChangeType(value, typeof(long));
                    break;
                case "CriterionId":
                    this.CriterionId = value == null ? (long?)null : (long)System.Convert.ChangeType(value, typeof(long));
                    break;
                default:
                    // Unlike GetPropertyValue, this message appends text to the name, so the two
                    // methods raise ArgumentException with differently formed messages.
                    throw new System.ArgumentException(propertyName + "は設定できません。");
            }
        }

        /// <summary>
        /// エンティティのプロパティ(カラムに設定された値および算出プロパティを含む全プロパティ)の値を取得します。
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns>値</returns>
        public object GetPropertyValue(string propertyName)
        {
            // Returns each value boxed, so an enum comes back as its enum type and an unset
            // nullable comes back as null. An unknown name throws ArgumentException whose message
            // is only the name.
            switch (propertyName)
            {
                case "Id":
                    return this.Id;
                case "AccountId":
                    return this.AccountId;
                case "ComponentType":
                    return this.ComponentType;
                case "ComponentEntityId":
                    return this.ComponentEntityId;
                case "LabelId":
                    return this.LabelId;
                case "Shape":
                    return this.Shape;
                case "Status":
                    return this.Status;
                case "ErrorBit":
                    return this.ErrorBit;
                case "DlDate":
                    return this.DlDate;
                case "ReflectedDate":
                    return this.ReflectedDate;
                case "LabelNames":
                    return this.LabelNames;
                case "CampaignId":
                    return this.CampaignId;
                case "AdGroupId":
                    return this.AdGroupId;
                case "AdId":
                    return this.AdId;
                case "CriterionId":
                    return this.CriterionId;
                default:
                    throw new System.ArgumentException(propertyName);
            }
        }

        /// <summary>
        /// プロパティを持っている場合は真値を返します。
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <returns>真値(true/false)</returns>
        public bool HasProperty(string propertyName)
        {
            // Lists the same fifteen names that the setter and getter accept, so a true result
            // means both SetPropertyValue and GetPropertyValue will take the name.
            switch (propertyName)
            {
                case "Id":
                case "AccountId":
                case "ComponentType":
                case "ComponentEntityId":
                case "LabelId":
                case "Shape":
                case "Status":
                case "ErrorBit":
                case "DlDate":
                case "ReflectedDate":
                case "LabelNames":
                case "CampaignId":
                case "AdGroupId":
                case "AdId":
                case "CriterionId":
                    return true;
                default:
                    return false;
            }
        }
        #endregion

        /// <summary>
        /// 新規に作成した場合の初期値を返します。
        /// </summary>
        /// <returns>エンティティ</returns>
        public static LabelAssociations GetDefault()
        {
            // Takes each property's InitialValue from the entity metadata rather than the C# type
            // defaults. It does not apply the add-time adjustments below, so Shape, Status and
            // ErrorBit keep their metadata initial values.
            return new LabelAssociations
            {
                Id = EntityInfo.SponsoredSearch.LabelAssociations.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.LabelAssociations.AccountId.InitialValue,
                ComponentType = EntityInfo.SponsoredSearch.LabelAssociations.ComponentType.InitialValue,
                ComponentEntityId = EntityInfo.SponsoredSearch.LabelAssociations.ComponentEntityId.InitialValue,
                LabelId = EntityInfo.SponsoredSearch.LabelAssociations.LabelId.InitialValue,
                Shape = EntityInfo.SponsoredSearch.LabelAssociations.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.LabelAssociations.Status.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.LabelAssociations.ErrorBit.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.LabelAssociations.DlDate.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.LabelAssociations.ReflectedDate.InitialValue,
                LabelNames = EntityInfo.SponsoredSearch.LabelAssociations.LabelNames.InitialValue,
                CampaignId = EntityInfo.SponsoredSearch.LabelAssociations.CampaignId.InitialValue,
                AdGroupId = EntityInfo.SponsoredSearch.LabelAssociations.AdGroupId.InitialValue,
                AdId = EntityInfo.SponsoredSearch.LabelAssociations.AdId.InitialValue,
                CriterionId = EntityInfo.SponsoredSearch.LabelAssociations.CriterionId.InitialValue,
            };
        }

        /// <summary>
        /// エンティティを複製します。
        /// </summary>
        /// <returns>複製したエンティティ</returns>
        public IEntity Clone()
        {
            // Copies only the fifteen column properties onto a new instance. Strings and nullable
            // values are shared or copied as-is, which is harmless because they are immutable.
            return new LabelAssociations
            {
                Id = this.Id,
                AccountId = this.AccountId,
                ComponentType = this.ComponentType,
                ComponentEntityId = this.ComponentEntityId,
                LabelId = this.LabelId,
                Shape = this.Shape,
                Status = this.Status,
                ErrorBit = this.ErrorBit,
                DlDate = this.DlDate,
                ReflectedDate = this.ReflectedDate,
                LabelNames = this.LabelNames,
                CampaignId = this.CampaignId,
                AdGroupId = this.AdGroupId,
                AdId = this.AdId,
                CriterionId = this.CriterionId,
            };
        }

        /// <summary>
        /// データ追加時の初期化処理
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
            // Marks a newly added record as an addition waiting for upload, overwriting whatever
            // Shape held before.
            this.Shape = EntityShape.Add;
            // Sets the record to PreUpload regardless of any earlier status, including the
            // metadata initial value from GetDefault.
            this.Status = EntityStatus.PreUpload;
            // Fully qualified because, inside this class, the simple name ErrorBit in an
            // expression binds to the nullable ErrorBit property and not to the enum type.
            this.ErrorBit = Code.SponsoredSearch.Common.ErrorBit.None;
        }

        /// <summary>
        /// データ更新時の初期化処理
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
