/*
 * Holds one sponsored-search campaign criterion row with its update kind, status, delete flag and
 * error fields, and exposes it to generic code both by property name and through metadata. The
 * metadata comes from the shared EntityInfo.SponsoredSearch.CampaignCriterion descriptor, which
 * supplies the keys for the property and column dictionaries and the initial values used by
 * GetDefault. SetPropertyValue, GetPropertyValue and HasProperty switch over the same seventeen
 * names. Adding a property therefore means touching each switch, the three dictionary builders,
 * GetDefault and Clone.
 */
using System;
using CampaignEditor.Data;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using System.Collections.Generic;
using CampaignEditor.SponsoredSearch;

namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// Two identities live side by side here. Pk returns Id, while EntityId returns CriterionId, so
    /// code keyed on one must not be fed the other.
    /// </summary>
    [Entity("SponsoredSearch", "CampaignCriterion")]
    public class CampaignCriterion : EntityBase, IEntity, IHasEntityId
    {
        /// <summary>
        /// MyPrecedingPk
        /// </summary>
        public long Pk
        {
            // Read-only alias with no backing field of its own, so setting Id changes Pk as well.
            get { return Id; }
        }
        /// <summary>
        /// 自社キーワードID
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 現在選択中の自社アカウントID
        /// </summary>
        public long AccountId { get; set; }

        /// <summary>
        /// キャンペーンID
        /// </summary>
        public long CampaignId { get; set; }

        /// <summary>
        /// キャンペーン名
        /// </summary>
        public string CampaignName { get; set; }

        /// <summary>
        /// 条件ID
        /// </summary>
        public long CriterionId { get; set; }

        /// <summary>
        /// 広告グループID
        /// </summary>
        public long? AdGroupId { get; set; }

        /// <summary>
        /// 広告グループ名
        /// </summary>
        public string AdGroupName { get; set; }

        /// <summary>
        /// キャンペーン条件の使い方
        /// </summary>
        public CampaignCriterionUse? CriterionUse { get; set; }

        /// <summary>
        /// テキスト
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// マッチタイプ
        /// </summary>
        public KeywordMatchType? Matchtype { get; set; }

        /// <summary>
        /// 取得日
        /// </summary>
        public string DlDate { get; set; }

        /// <summary>
        /// 更新区分
        /// </summary>
        public EntityShape? Shape { get; set; }

        /// <summary>
        /// 反映状態
        /// </summary>
        public EntityStatus? Status { get; set; }

        /// <summary>
        /// 反映日
        /// </summary>
        public string ReflectedDate { get; set; }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        public int? DeleteFlag { get; set; }

        /// <summary>
        /// エラーのある列
        /// </summary>
        public int? ErrorColumnInfo { get; set; }

        /// <summary>
        /// エラーの種類
        /// </summary>
        public ErrorBit? ErrorBit { get; set; }


        /// <summary>
        /// エンティティのID(プロパティ名はエンティティによって異なる)
        /// </summary>
        public long EntityId
        {
            // The interface-level entity id is the criterion id, not Id; a row whose CriterionId
            // is still 0 reports 0 here whatever its Id is.
            get { return CriterionId; }
        }

        /// <summary>
        /// エンティティの種類
        /// </summary>
        public CampaignCriterionEntityType EntityType
        {
            // Every instance returns the same shared descriptor object, so all property and column
            // keys built below are reference-identical across rows.
            get { return EntityInfo.SponsoredSearch.CampaignCriterion; }
        }

        EntityType IEntity.EntityType
        {
            // Explicit interface implementation that forwards to the strongly typed property, so
            // IEntity callers and direct callers get the same descriptor.
            get { return this.EntityType; }
        }

        /// <summary>
        /// プロパティとその値を取得する
        /// </summary>
        /// <returns></returns>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
        {
            // A new dictionary is built on each call, so callers may change it without affecting
            // the entity. Nullable members that hold null are stored as null values, not left out,
            // so the result always has seventeen entries.
            return new Dictionary<EntityPropertyInfo, object>()
                {
                   { this.EntityType.Id,Id },
                   { this.EntityType.AccountId,AccountId },
                   { this.EntityType.CampaignId,CampaignId },
                   { this.EntityType.CampaignName,CampaignName },
                   { this.EntityType.CriterionId,CriterionId },
                   { this.EntityType.AdGroupId,AdGroupId },
                   { this.EntityType.AdGroupName,AdGroupName },
                   { this.EntityType.CriterionUse,CriterionUse },
                   { this.EntityType.Text,Text },
                   { this.EntityType.Matchtype,Matchtype },
                   { this.EntityType.DlDate,DlDate },
                   { this.EntityType.Shape,Shape },
                   { this.EntityType.Status,Status },
                   { this.EntityType.ReflectedDate,ReflectedDate },
                   { this.EntityType.DeleteFlag,DeleteFlag },
                   { this.EntityType.ErrorColumnInfo,ErrorColumnInfo },
                   { this.EntityType.ErrorBit,ErrorBit }
                };
        }
        /// <summary>
        /// プロパティとその値を取得する
        /// </summary>
        /// <returns></returns>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
        {
            // Builds exactly the same seventeen key/value pairs as GetPropertyValues, so both
            // methods currently return equal content.
            return new Dictionary<EntityPropertyInfo, object>()
                {
                   { this.EntityType.Id,Id },
                   { this.EntityType.AccountId,AccountId },
                   { this.EntityType.CampaignId,CampaignId },
                   { this.EntityType.CampaignName,CampaignName },
                   { this.EntityType.CriterionId,CriterionId },
                   { this.EntityType.AdGroupId,AdGroupId },
                   { this.EntityType.AdGroupName,AdGroupName },
                   { this.EntityType.CriterionUse,CriterionUse },
                   { this.EntityType.Text,Text },
                   { this.EntityType.Matchtype,Matchtype },
                   { this.EntityType.DlDate,DlDate },
                   { this.EntityType.Shape,Shape },
                   { this.EntityType.Status,Status },
                   { this.EntityType.ReflectedDate,ReflectedDate },
                   { this.EntityType.DeleteFlag,DeleteFlag },
                   { this.EntityType.ErrorColumnInfo,ErrorColumnInfo },
                   { this.EntityType.ErrorBit,ErrorBit }
                };
        }

        public Dictionary<ColumnInfo, object> GetColumnValues()
        {
            // Keys are the Column of each property descriptor. The collection initializer calls
            // Add, so if two descriptors ever shared one ColumnInfo this would throw
            // ArgumentException on the repeated key.
            return new Dictionary<ColumnInfo, object>()
                {
                   { this.EntityType.Id.Column,Id },
                   { this.EntityType.AccountId.Column,AccountId },
                   { this.EntityType.CampaignId.Column,CampaignId },
                   { this.EntityType.CampaignName.Column,CampaignName },
                   { this.EntityType.CriterionId.Column,CriterionId },
                   { this.EntityType.AdGroupId.Column,AdGroupId },
                   { this.EntityType.AdGroupName.Column,AdGroupName },
                   { this.EntityType.CriterionUse.Column,CriterionUse },
                   { this.EntityType.Text.Column,Text },
                   { this.EntityType.Matchtype.Column,Matchtype },
                   { this.EntityType.DlDate.Column,DlDate },
                   { this.EntityType.Shape.Column,Shape },
                   { this.EntityType.Status.Column,Status },
                   { this.EntityType.ReflectedDate.Column,ReflectedDate },
                   { this.EntityType.DeleteFlag.Column,DeleteFlag },
                   { this.EntityType.ErrorColumnInfo.Column,ErrorColumnInfo },
                   { this.EntityType.ErrorBit.Column,ErrorBit }
                };
        }
        /// <summary>
        /// プロパティに値を設定する
        /// </summary>
        /// <param name="values"></param>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            // Assigns entries one at a time with no rollback. If a later key is unknown or a value
            // fails to convert, the assignments already made keep their new values.
            foreach (var v in values)
            {
                // Name matching is exact and case-sensitive, as in the switch of SetPropertyValue.
                this.SetPropertyValue(v.Key, v.Value);
            }
        }

        /// <summary>
        /// プロパティに値を設定する
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        public void SetPropertyValue(string propertyName, object value)
        {
            // Non-nullable long targets go straight through Convert.ChangeType, so a null value
            // throws InvalidCastException. A string such as "42" becomes 42L, "abc" throws
            // FormatException, and a double is rounded to even, so 2.5 gives 2.
            switch (propertyName)
            {
                case "Id":
                    // 自社キーワードID
                    this.Id = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "AccountId":
                    // 現在選択中の自社アカウントID
                    this.AccountId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "CampaignId":
                    // キャンペーンID
                    this.CampaignId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                case "CampaignName":
                    // キャンペーン名
                    this.CampaignName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "CriterionId":
                    // 条件ID
                    this.CriterionId = (long)Convert.ChangeType(value, typeof(long));
                    break;
                // Null is kept as null. Any other value is converted to long and then unboxed into
                // long?, so a boxed int 7 becomes 7L.
                case "AdGroupId":
                    // 広告グループID
                    this.AdGroupId = (long?)(value == null ? (long?)null : Convert.ChangeType(value, typeof(long)));
                    break;
                case "AdGroupName":
                    // 広告グループ名
                    this.AdGroupName = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // Enum.ToObject accepts only integral or enum values, so a string throws
                // ArgumentException. It does not check that the number is a defined member, so 99
                // is stored as an undefined CampaignCriterionUse.
                case "CriterionUse":
                    // キャンペーン条件の使い方
                    this.CriterionUse = (CampaignCriterionUse?)(value == null ? (CampaignCriterionUse?)null : Enum.ToObject(typeof(CampaignCriterionUse), value));
                    break;
                case "Text":
                    // テキスト
                    this.Text = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Matchtype":
                    // マッチタイプ
                    this.Matchtype = (KeywordMatchType?)(value == null ? (KeywordMatchType?)null : Enum.ToObject(typeof(KeywordMatchType), value));
                    break;
                case "DlDate":
                    // 取得日
                    this.DlDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                case "Shape":
                    // 更新区分
                    this.Shape = (EntityShape?)(value == null ? (EntityShape?)null : Enum.ToObject(typeof(EntityShape), value));
                    break;
                case "Status":
                    // 反映状態
                    this.Status = (EntityStatus?)(value == null ? (EntityStatus?)null : Enum.ToObject(typeof(EntityStatus), value));
                    break;
                case "ReflectedDate":
                    // 反映日
                    this.ReflectedDate = (string)Convert.ChangeType(value, typeof(string));
                    break;
                // Null stays null; false or 0 gives 0, and true gives 1 through
                // Convert.ChangeType.
                case "DeleteFlag":
                    // 削除フラグ
                    this.DeleteFlag = (int?)(value == null ? (int?)null : Convert.ChangeType(value, typeof(int)));
                    break;
                case "ErrorColumnInfo":
                    // エラーのある列
                    this.ErrorColumnInfo = (int?)(value == null ? (int?)null : Convert.ChangeType(value, typeof(int)));
                    break;
                case "ErrorBit":
                    // エラーの種類
                    this.ErrorBit = (ErrorBit?)(value == null ? (ErrorBit?)null : Enum.ToObject(typeof(ErrorBit), value));
                    break;
                default:
                    // Names outside the seventeen, including Pk, EntityId and EntityType, are
                    // rejected with the name at the front of the message.
                    throw new ArgumentException(propertyName + "は設定できません。");
            }
        }

        public object GetPropertyValue(string propertyName)
        {
            // Values come back boxed. A nullable member with a value boxes as its underlying type,
            // so AdGroupId = 5 returns a boxed long 5, and one without a value returns null.
            switch (propertyName)
            {
                case "Id":
                    // 自社キーワードID
                    return this.Id;
                case "AccountId":
                    // 現在選択中の自社アカウントID
                    return this.AccountId;
                case "CampaignId":
                    // キャンペーンID
                    return this.CampaignId;
                case "CampaignName":
                    // キャンペーン名
                    return this.CampaignName;
                case "CriterionId":
                    // 条件ID
                    return this.CriterionId;
                case "AdGroupId":
                    // 広告グループID
                    return this.AdGroupId;
                case "AdGroupName":
                    // 広告グループ名
                    return this.AdGroupName;
                case "CriterionUse":
                    // キャンペーン条件の使い方
                    return this.CriterionUse;
                case "Text":
                    // テキスト
                    return this.Text;
                case "Matchtype":
                    // マッチタイプ
                    return this.Matchtype;
                case "DlDate":
                    // 取得日
                    return this.DlDate;
                case "Shape":
                    // 更新区分
                    return this.Shape;
                case "Status":
                    // 反映状態
                    return this.Status;
                case "ReflectedDate":
                    // 反映日
                    return this.ReflectedDate;
                case "DeleteFlag":
                    // 削除フラグ
                    return this.DeleteFlag;
                case "ErrorColumnInfo":
                    // エラーのある列
                    return this.ErrorColumnInfo;
                case "ErrorBit":
                    // エラーの種類
                    return this.ErrorBit;
                default:
                    // Here the exception message is just the bare property name, unlike the longer
                    // message from SetPropertyValue.
                    throw new ArgumentException(propertyName);
            }
        }

        public bool HasProperty(string propertyName)
        {
            // Lists the same seventeen names accepted by SetPropertyValue and GetPropertyValue, so
            // a true result here means both will accept the name. The match is case-sensitive, so
            // "id" returns false.
            switch (propertyName)
            {
                case "Id":
                case "AccountId":
                case "CampaignId":
                case "CampaignName":
                case "CriterionId":
                case "AdGroupId":
                case "AdGroupName":
                case "CriterionUse":
                case "Text":
                case "Matchtype":
                case "DlDate":
                case "Shape":
                case "Status":
                case "ReflectedDate":
                case "DeleteFlag":
                case "ErrorColumnInfo":
                case "ErrorBit":
                    return true;
                default:
                    return false;

            }
        }


        /// <summary>
        /// Each member takes the InitialValue of its descriptor on the shared CampaignCriterion
        /// metadata. No hook such as AdjustValuesForAddDefault is called here, so the result
        /// carries exactly those initial values.
        /// </summary>
        public static CampaignCriterion GetDefault()
        {
            return new CampaignCriterion()
            {
                Id = EntityInfo.SponsoredSearch.CampaignCriterion.Id.InitialValue,
                AccountId = EntityInfo.SponsoredSearch.CampaignCriterion.AccountId.InitialValue,
                CampaignId = EntityInfo.SponsoredSearch.CampaignCriterion.CampaignId.InitialValue,
                CampaignName = EntityInfo.SponsoredSearch.CampaignCriterion.CampaignName.InitialValue,
                CriterionId = EntityInfo.SponsoredSearch.CampaignCriterion.CriterionId.InitialValue,
                AdGroupId = EntityInfo.SponsoredSearch.CampaignCriterion.AdGroupId.InitialValue,
                AdGroupName = EntityInfo.SponsoredSearch.CampaignCriterion.AdGroupName.InitialValue,
                CriterionUse = EntityInfo.SponsoredSearch.CampaignCriterion.CriterionUse.InitialValue,
                Text = EntityInfo.SponsoredSearch.CampaignCriterion.Text.InitialValue,
                Matchtype = EntityInfo.SponsoredSearch.CampaignCriterion.Matchtype.InitialValue,
                DlDate = EntityInfo.SponsoredSearch.CampaignCriterion.DlDate.InitialValue,
                Shape = EntityInfo.SponsoredSearch.CampaignCriterion.Shape.InitialValue,
                Status = EntityInfo.SponsoredSearch.CampaignCriterion.Status.InitialValue,
                ReflectedDate = EntityInfo.SponsoredSearch.CampaignCriterion.ReflectedDate.InitialValue,
                DeleteFlag = EntityInfo.SponsoredSearch.CampaignCriterion.DeleteFlag.InitialValue,
                ErrorColumnInfo = EntityInfo.SponsoredSearch.CampaignCriterion.ErrorColumnInfo.InitialValue,
                ErrorBit = EntityInfo.SponsoredSearch.CampaignCriterion.ErrorBit.InitialValue,
            };
        }

        /// <summary>
        /// Member-wise copy of the seventeen properties declared in this class. All of them are
        /// value types, nullable value types or immutable strings, so later edits to the clone do
        /// not show through on the original.
        /// </summary>
        public IEntity Clone()
        {
            return new CampaignCriterion()
            {
                Id = Id,
                AccountId = AccountId,
                CampaignId = CampaignId,
                CampaignName = CampaignName,
                CriterionId = CriterionId,
                AdGroupId = AdGroupId,
                AdGroupName = AdGroupName,
                CriterionUse = CriterionUse,
                Text = Text,
                Matchtype = Matchtype,
                DlDate = DlDate,
                Shape = Shape,
                Status = Status,
                ReflectedDate = ReflectedDate,
                DeleteFlag = DeleteFlag,
                ErrorColumnInfo = ErrorColumnInfo,
                ErrorBit = ErrorBit,
            };
        }

        /// <summary>
        /// Turns a defaulted row into an unsynced insert: New for both update kind and sync status,
        /// delete flag off, and no error column marked. The error kind is set to the ErrorBit.None
        /// member rather than left null, so new rows do not keep whatever error kind the defaults
        /// carried.
        /// </summary>
        protected override void AdjustValuesForAddDefault()
        {
            // Marks the row as an addition; the three assignments after it fix its state for a
            // freshly added row.
            this.Shape = EntityShape.Add;
            this.Status = EntityStatus.PreUpload;
            // Convert.ToInt32(false) is 0, so the delete flag starts cleared.
            this.DeleteFlag = Convert.ToInt32(false);
            // 0 means no error column is marked; a null here would differ from 0 when compared.
            this.ErrorColumnInfo = 0;
            // Fully qualified because the property ErrorBit has the same name as its enum type;
            // the short name would bind to the property.
            this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
            
        }

        /// <summary>
        /// The update hook is left empty, so update defaults keep every value exactly as it was.
        /// </summary>
        protected override void AdjustValuesForUpdateDefault()
        {
        }
    }
}
