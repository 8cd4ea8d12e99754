/*
 * Holds one shared-list record of an account for sponsored search and exposes its fields through
 * several parallel views: keyed by property metadata, by column metadata, or by plain property
 * name. Every view covers the same nine properties, so adding a field means updating each
 * dictionary and switch together. CampaignCount and KeywordCount are outside all of these views,
 * so they are not read or set by name, not cloned and not given defaults. Values set by name are
 * converted with Convert.ChangeType or Enum.ToObject, and values read by name are returned boxed
 * as they are. Initial values come from the EntityInfo metadata, and the add-default hook fixes
 * the state for new records.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Data;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.Models.Entities
{
	[Entity("SponsoredSearch","AccountShared")]
	public class AccountShared : EntityBase, IEntity, IHasEntityId
	{
		/// <summary>
		/// キャンペーン数
		/// </summary>
		public string CampaignCount { get; set; }
		/// <summary>
		/// キーワード数
		/// </summary>
		public string KeywordCount { get; set; }
		/// <summary>
		/// Pk returns Id, while EntityId below returns SharedListId, so the two identifiers differ.
		/// </summary>
		public long Pk => Id;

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
		/// 共有リスト名称
		/// </summary>
		public string SharedListName { get; set; }
    
		/// <summary>
		/// 取得日
		/// </summary>
		public string DlDate { get; set; }
    
		/// <summary>
		/// 供給状態
		/// </summary>
		public CampaignEditor.Code.SponsoredSearch.Common.EntityShape? Shape { get; set; }
    
		/// <summary>
		/// 状態
		/// </summary>
		public CampaignEditor.Code.SponsoredSearch.Common.EntityStatus? Status { get; set; }
    
		/// <summary>
		/// 反映日
		/// </summary>
		public string ReflectedDate { get; set; }
    
		/// <summary>
		/// エラー区分
		/// </summary>
		public CampaignEditor.Code.SponsoredSearch.Common.ErrorBit? ErrorBit { get; set; }
    
        public long EntityId => SharedListId;

		/// <summary>
		/// Returns the AccountShared metadata from EntityInfo; the explicit implementation below
		/// exposes the same object as the general EntityType for IEntity callers.
		/// </summary>
		public CampaignEditor.SponsoredSearch.AccountSharedEntityType EntityType => EntityInfo.SponsoredSearch.AccountShared;
        EntityType IEntity.EntityType => EntityType;

        /// <summary>
        /// Builds a new dictionary on each call, so callers may change it freely; nullable enum
        /// values are stored as boxed values or null.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues() => new Dictionary<EntityPropertyInfo, object>
        {
                { EntityType.Id, Id },
                { EntityType.AccountId, AccountId },
                { EntityType.SharedListId, SharedListId },
                { EntityType.SharedListName, SharedListName },
                { EntityType.DlDate, DlDate },
                { EntityType.Shape, Shape },
                { EntityType.Status, Status },
                { EntityType.ReflectedDate, ReflectedDate },
                { EntityType.ErrorBit, ErrorBit },
        };
        /// <summary>
        /// Returns the same nine entries as GetPropertyValues.
        /// </summary>
        public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues() => new Dictionary<EntityPropertyInfo, object>
        {
                { EntityType.Id, Id },
                { EntityType.AccountId, AccountId },
                { EntityType.SharedListId, SharedListId },
                { EntityType.SharedListName, SharedListName },
                { EntityType.DlDate, DlDate },
                { EntityType.Shape, Shape },
                { EntityType.Status, Status },
                { EntityType.ReflectedDate, ReflectedDate },
                { EntityType.ErrorBit, ErrorBit },
        };
        /// <summary>
        /// Same values and order as GetPropertyValues, but keyed by each property's Column for
        /// column-based mapping.
        /// </summary>
        public Dictionary<ColumnInfo, object> GetColumnValues() => new Dictionary<ColumnInfo, object>
        {
                { EntityType.Id.Column, Id },
                { EntityType.AccountId.Column, AccountId },
                { EntityType.SharedListId.Column, SharedListId },
                { EntityType.SharedListName.Column, SharedListName },
                { EntityType.DlDate.Column, DlDate },
                { EntityType.Shape.Column, Shape },
                { EntityType.Status.Column, Status },
                { EntityType.ReflectedDate.Column, ReflectedDate },
                { EntityType.ErrorBit.Column, ErrorBit },
        };
        /// <summary>
        /// Applies entries one at a time in enumeration order; an unknown key throws partway,
        /// leaving earlier entries already applied.
        /// </summary>
        public void SetPropertyValues(Dictionary<string, object> values)
        {
            foreach (var p in values) SetPropertyValue(p.Key, p.Value);
        }
        public void SetPropertyValue(string propertyName, object value)
        {
            switch (propertyName)
            {
                // Convert.ChangeType turns an int 5 or the string "5" into long 5; a null value
                // cannot become a long and throws.
                case "Id": Id = (long)Convert.ChangeType(value, typeof(long)); break;
                case "AccountId": AccountId = (long)Convert.ChangeType(value, typeof(long)); break;
                case "SharedListId": SharedListId = (long)Convert.ChangeType(value, typeof(long)); break;
                // For string targets a null value passes through as null.
                case "SharedListName": SharedListName = (string)Convert.ChangeType(value, typeof(string)); break;
                case "DlDate": DlDate = (string)Convert.ChangeType(value, typeof(string)); break;
                // Null clears the nullable enum; otherwise Enum.ToObject takes an integral value,
                // such as a boxed int 1, and does not check that it names a defined member.
                case "Shape": Shape = value == null ? (CampaignEditor.Code.SponsoredSearch.Common.EntityShape?)null : (CampaignEditor.Code.SponsoredSearch.Common.EntityShape)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityShape), value); break;
                case "Status": Status = value == null ? (CampaignEditor.Code.SponsoredSearch.Common.EntityStatus?)null : (CampaignEditor.Code.SponsoredSearch.Common.EntityStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.EntityStatus), value); break;
                case "ReflectedDate": ReflectedDate = (string)Convert.ChangeType(value, typeof(string)); break;
                case "ErrorBit": ErrorBit = value == null ? (CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?)null : (CampaignEditor.Code.SponsoredSearch.Common.ErrorBit)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit), value); break;
                // The message says the named property cannot be set; names are matched
                // case-sensitively.
                default: throw new ArgumentException(propertyName + "は設定できません。");
            }
        }
        public object GetPropertyValue(string propertyName)
        {
            switch (propertyName)
            {
                case "Id": return Id;
                case "AccountId": return AccountId;
                case "SharedListId": return SharedListId;
                case "SharedListName": return SharedListName;
                case "DlDate": return DlDate;
                case "Shape": return Shape;
                case "Status": return Status;
                case "ReflectedDate": return ReflectedDate;
                case "ErrorBit": return ErrorBit;
                // Unknown names throw here, so callers unsure of a name should test it with
                // HasProperty first.
                default: throw new ArgumentException(propertyName);
            }
        }
        /// <summary>
        /// This name list must stay in step with the cases in SetPropertyValue and
        /// GetPropertyValue, or HasProperty will disagree with them.
        /// </summary>
        bool propertyNameCheck(string propertyName)
        {
            switch (propertyName)
            {
                case "Id":
                case "AccountId":
                case "SharedListId":
                case "SharedListName":
                case "DlDate":
                case "Shape":
                case "Status":
                case "ReflectedDate":
                case "ErrorBit":
                    return true;
                default:
                    return false;
            }
        }
        public bool HasProperty(string propertyName) => propertyNameCheck(propertyName);
        /// <summary>
        /// Each initial value is taken from the property metadata; CampaignCount and KeywordCount
        /// are left null.
        /// </summary>
        public static AccountShared GetDefault() => new AccountShared
        {
            Id = EntityInfo.SponsoredSearch.AccountShared.Id.InitialValue,
            AccountId = EntityInfo.SponsoredSearch.AccountShared.AccountId.InitialValue,
            SharedListId = EntityInfo.SponsoredSearch.AccountShared.SharedListId.InitialValue,
            SharedListName = EntityInfo.SponsoredSearch.AccountShared.SharedListName.InitialValue,
            DlDate = EntityInfo.SponsoredSearch.AccountShared.DlDate.InitialValue,
            Shape = EntityInfo.SponsoredSearch.AccountShared.Shape.InitialValue,
            Status = EntityInfo.SponsoredSearch.AccountShared.Status.InitialValue,
            ReflectedDate = EntityInfo.SponsoredSearch.AccountShared.ReflectedDate.InitialValue,
            ErrorBit = EntityInfo.SponsoredSearch.AccountShared.ErrorBit.InitialValue,
        };
        /// <summary>
        /// Copies the nine mapped fields one by one; these are strings, value types or nullable
        /// enums, so later changes to the copy do not reach the source. CampaignCount and
        /// KeywordCount stay null in the clone.
        /// </summary>
        public IEntity Clone() => new AccountShared
        {
            Id = Id,
            AccountId = AccountId,
            SharedListId = SharedListId,
            SharedListName = SharedListName,
            DlDate = DlDate,
            Shape = Shape,
            Status = Status,
            ReflectedDate = ReflectedDate,
            ErrorBit = ErrorBit,
        };
		/// <summary>
		/// Marks a newly added record as an addition awaiting upload with no error flags, replacing
		/// whatever Shape, Status and ErrorBit held.
		/// </summary>
		protected override void AdjustValuesForAddDefault() { this.Shape = EntityShape.Add; this.Status = EntityStatus.PreUpload; this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None; }
		/// <summary>
		/// Updates leave every value as it is.
		/// </summary>
		protected override void AdjustValuesForUpdateDefault() { }
	}
}
