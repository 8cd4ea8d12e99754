/*
 * Holds one error record: an error text, a column name, an operation number, an error bit set and
 * nullable IDs for the items it refers to, such as campaign, ad group, ad or feed item. Its
 * members follow the same pattern as Account. Metadata from
 * EntityInfo.SponsoredSearch.ErrorInformation keys the dictionaries built by GetPropertyValues,
 * GetMyPropertyValues and GetColumnValues and supplies the InitialValue used by GetDefault, while
 * three string switches give access by name. Most members are nullable, so SetPropertyValue turns
 * a null input into null for them, and the add-mode hook sets ErrorBit to None. IEntity.AccountId
 * is stored apart from the nullable AccountId property, so the two can hold different values.
 */
using System;
using System.Collections.Generic;
using CampaignEditor;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;


namespace CampaignEditor.Models.Entities
{
    /// <summary>
    /// エラー情報
    /// </summary>
    [EntityAttribute("SponsoredSearch", "ErrorInformation")]
    public class ErrorInformation : EntityBase, IEntity, IHasEntityId
    {

/// <summary>
/// Explicit IEntity.AccountId with its own backing field, starting at 0 and separate from the
/// nullable AccountId below; a value set through an IEntity reference is not seen by AccountId, the
/// dictionary builders or Clone, and setting AccountId does not change it.
/// </summary>
long IEntity.AccountId
{
	get;
	set;
}
/// <summary>
/// The IHasEntityId view returns Id, matching the public EntityId and Pk, so all three always
/// report the same number.
/// </summary>
long IHasEntityId.EntityId
{
    get
    {
        return this.Id;
    }
}

/// <summary>
/// The primary key is the record's own Id, not any of the referenced IDs such as AccountId or
/// CampaignId.
/// </summary>
public long Pk {
	get { return Id; }
}
		
		#region Propertyの宣言

		/// <summary>ID</summary>
		public long Id { get; set; }
		/// <summary>コンポーネント</summary>
		public ComponentType Component { get; set; }
		/// <summary>アカウントID</summary>
		public long? AccountId { get; set; }
		/// <summary>キャンペーンID</summary>
		public long? CampaignId { get; set; }
		/// <summary>広告グループID</summary>
		public long? AdGroupId { get; set; }
		/// <summary>広告ID</summary>
		public long? AdId { get; set; }
		/// <summary>キーワードID</summary>
		public long? CriterionId { get; set; }
		/// <summary>列名</summary>
		public string ColName { get; set; }
		/// <summary>エラーテキスト</summary>
		public string ErrorText { get; set; }
		/// <summary>フィードアイテムID</summary>
		public long? FeedItemId { get; set; }
		/// <summary>対象種別</summary>
		public TargetType? TargetType { get; set; }
		/// <summary>対象ID</summary>
		public long? TargetId { get; set; }
		/// <summary>操作番号</summary>
		public string OperationNo { get; set; }
		/// <summary>コンポーネント行ID</summary>
		public int? ComponentRowId { get; set; }
		/// <summary>エラービット</summary>
		public ErrorBit? ErrorBit { get; set; }
		/// <summary>ターゲットリストID</summary>
		public int? TargetListId { get; set; }
		/// <summary>フィードフォルダID</summary>
		public long? FeedFolderId { get; set; }
		/// <summary>共有リストID</summary>
		public long? SharedListId { get; set; }
		#endregion

		/// <summary>
		/// このエンティティのエンティティIDの値を取得します。
		/// </summary>
	    public long EntityId
		{
			get
			{
				return this.Id;
			}
		}

		/// <summary>
		/// このエンティティのエンティティ情報を取得します。
		/// </summary>
		public ErrorInformationEntityType EntityType
		{
			get
			{
				// Typed as ErrorInformationEntityType so the dictionary builders below can reach
				// each property info directly.
				return EntityInfo.SponsoredSearch.ErrorInformation;
			}
		}

        /// <summary>
        /// このエンティティのエンティティ情報を取得します。
        /// </summary>
        EntityType IEntity.EntityType
        {
            // Forwards to the typed property so code holding only IEntity sees the same metadata.
            get { return this.EntityType; }
        }
				/// <summary>
		/// 各プロパティ値を返します。
		/// </summary>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
		{
			// Builds a new dictionary per call with all eighteen entries; an unset nullable member
			// such as CampaignId appears as a null value, a set one as a boxed long.
			return new Dictionary<EntityPropertyInfo, object>() {
				{ this.EntityType.Id, Id },
				{ this.EntityType.Component, Component },
				{ this.EntityType.AccountId, AccountId },
				{ this.EntityType.CampaignId, CampaignId },
				{ this.EntityType.AdGroupId, AdGroupId },
				{ this.EntityType.AdId, AdId },
				{ this.EntityType.CriterionId, CriterionId },
				{ this.EntityType.ColName, ColName },
				{ this.EntityType.ErrorText, ErrorText },
				{ this.EntityType.FeedItemId, FeedItemId },
				{ this.EntityType.TargetType, TargetType },
				{ this.EntityType.TargetId, TargetId },
				{ this.EntityType.OperationNo, OperationNo },
				{ this.EntityType.ComponentRowId, ComponentRowId },
				{ this.EntityType.ErrorBit, ErrorBit },
				{ this.EntityType.TargetListId, TargetListId },
				{ this.EntityType.FeedFolderId, FeedFolderId },
				{ this.EntityType.SharedListId, SharedListId }
			};
		}

		/// <summary>
		/// Same content as GetPropertyValues; both lists must change together when a property
		/// changes.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
		{
			return new Dictionary<EntityPropertyInfo, object>() {
				{ this.EntityType.Id, Id },
				{ this.EntityType.Component, Component },
				{ this.EntityType.AccountId, AccountId },
				{ this.EntityType.CampaignId, CampaignId },
				{ this.EntityType.AdGroupId, AdGroupId },
				{ this.EntityType.AdId, AdId },
				{ this.EntityType.CriterionId, CriterionId },
				{ this.EntityType.ColName, ColName },
				{ this.EntityType.ErrorText, ErrorText },
				{ this.EntityType.FeedItemId, FeedItemId },
				{ this.EntityType.TargetType, TargetType },
				{ this.EntityType.TargetId, TargetId },
				{ this.EntityType.OperationNo, OperationNo },
				{ this.EntityType.ComponentRowId, ComponentRowId },
				{ this.EntityType.ErrorBit, ErrorBit },
				{ this.EntityType.TargetListId, TargetListId },
				{ this.EntityType.FeedFolderId, FeedFolderId },
				{ this.EntityType.SharedListId, SharedListId }
			};
		}
		/// <summary>
		/// 各列値を返します。
		/// </summary>
        public Dictionary<ColumnInfo, object> GetColumnValues()
 		{
			// Keyed by each property info's Column; null values mark columns whose nullable member
			// is unset, and the separate IEntity.AccountId value is never included.
			return new Dictionary<ColumnInfo, object>() {
				{ this.EntityType.Id.Column, Id },
				{ this.EntityType.Component.Column, Component },
				{ this.EntityType.AccountId.Column, AccountId },
				{ this.EntityType.CampaignId.Column, CampaignId },
				{ this.EntityType.AdGroupId.Column, AdGroupId },
				{ this.EntityType.AdId.Column, AdId },
				{ this.EntityType.CriterionId.Column, CriterionId },
				{ this.EntityType.ColName.Column, ColName },
				{ this.EntityType.ErrorText.Column, ErrorText },
				{ this.EntityType.FeedItemId.Column, FeedItemId },
				{ this.EntityType.TargetType.Column, TargetType },
				{ this.EntityType.TargetId.Column, TargetId },
				{ this.EntityType.OperationNo.Column, OperationNo },
				{ this.EntityType.ComponentRowId.Column, ComponentRowId },
				{ this.EntityType.ErrorBit.Column, ErrorBit },
				{ this.EntityType.TargetListId.Column, TargetListId },
				{ this.EntityType.FeedFolderId.Column, FeedFolderId },
				{ this.EntityType.SharedListId.Column, SharedListId }
			};
		}
		/// <summary>
		/// プロパティ値を指定します。
		/// </summary>
		/// <param name="values"></param>
        public void SetPropertyValues(Dictionary<string, object> values)
		{
			// Entries apply in enumeration order; the first unknown name or failed conversion
			// throws and leaves the earlier entries already set.
			foreach (var val in values)
			{
				this.SetPropertyValue(val.Key, val.Value);
			}
		}
		/// <summary>
		/// 指定されたプロパティに対して値を設定します。
		/// </summary>
		/// <param name="propertyName"></param>
		/// <param name="value"></param>
        public void SetPropertyValue(string propertyName, object value)
		{
			// Names match case-sensitively; an unmatched or null name reaches the default branch
			// and throws ArgumentException.
			switch (propertyName)
			{
				case "Id":
					// Id is not nullable: a null value makes Convert.ChangeType throw
					// InvalidCastException, while the string "12" or a boxed int 12 becomes 12L.
					this.Id = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "Component":
					// Component is a non-nullable enum, so null throws ArgumentNullException from
					// Enum.ToObject; an integral value such as 3 is stored as it is, even if no
					// member has that number.
					this.Component = (CampaignEditor.Code.SponsoredSearch.Common.ComponentType)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.ComponentType), value);
					break;
				case "AccountId":
					// Nullable form: null stays null, and anything else is converted to long and
					// unboxed into long?, so a boxed int 7 becomes 7; the other long? IDs below
					// use the same form.
					this.AccountId = (long?)(value == null ? (long?)null : Convert.ChangeType(value, typeof(long)));
					break;
				case "CampaignId":
					this.CampaignId = (long?)(value == null ? (long?)null : Convert.ChangeType(value, typeof(long)));
					break;
				case "AdGroupId":
					this.AdGroupId = (long?)(value == null ? (long?)null : Convert.ChangeType(value, typeof(long)));
					break;
				case "AdId":
					this.AdId = (long?)(value == null ? (long?)null : Convert.ChangeType(value, typeof(long)));
					break;
				case "CriterionId":
					this.CriterionId = (long?)(value == null ? (long?)null : Convert.ChangeType(value, typeof(long)));
					break;
				case "ColName":
					// String members need no null check, since Convert.ChangeType returns null for
					// a null value with a string target; an IConvertible value such as the int 5
					// becomes "5".
					this.ColName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ErrorText":
					this.ErrorText = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "FeedItemId":
					this.FeedItemId = (long?)(value == null ? (long?)null : Convert.ChangeType(value, typeof(long)));
					break;
				case "TargetType":
					// Nullable enum: null clears TargetType, and otherwise Enum.ToObject turns the
					// integral value into a TargetType before the nullable cast; ErrorBit below
					// uses the same form.
					this.TargetType = (CampaignEditor.Code.SponsoredSearch.TargetType?)(value == null ? (CampaignEditor.Code.SponsoredSearch.TargetType?)null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.TargetType), value));
					break;
				case "TargetId":
					this.TargetId = (long?)(value == null ? (long?)null : Convert.ChangeType(value, typeof(long)));
					break;
				case "OperationNo":
					this.OperationNo = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "ComponentRowId":
					// Converted to int, not long, so a value outside the int range, such as a long
					// 3000000000, throws OverflowException; TargetListId below has the same limit.
					this.ComponentRowId = (int?)(value == null ? (int?)null : Convert.ChangeType(value, typeof(int)));
					break;
				case "ErrorBit":
					this.ErrorBit = (CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?)(value == null ? (CampaignEditor.Code.SponsoredSearch.Common.ErrorBit?)null : Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Common.ErrorBit), value));
					break;
				case "TargetListId":
					this.TargetListId = (int?)(value == null ? (int?)null : Convert.ChangeType(value, typeof(int)));
					break;
				case "FeedFolderId":
					this.FeedFolderId = (long?)(value == null ? (long?)null : Convert.ChangeType(value, typeof(long)));
					break;
				case "SharedListId":
					this.SharedListId = (long?)(value == null ? (long?)null : Convert.ChangeType(value, typeof(long)));
					break;
				default:
					throw new ArgumentException(propertyName + "は設定できません。");
			}
		}
		/// <summary>
		/// 指定されたプロパティの値を取得します。
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		public object GetPropertyValue(string propertyName)
		{
			// Returns the value boxed; a nullable member with no value comes back as a null
			// reference, and one with a value as a plain boxed long, int or enum, not as a boxed
			// nullable.
			switch (propertyName)
			{
				case "Id": return this.Id;
				case "Component": return this.Component;
				case "AccountId": return this.AccountId;
				case "CampaignId": return this.CampaignId;
				case "AdGroupId": return this.AdGroupId;
				case "AdId": return this.AdId;
				case "CriterionId": return this.CriterionId;
				case "ColName": return this.ColName;
				case "ErrorText": return this.ErrorText;
				case "FeedItemId": return this.FeedItemId;
				case "TargetType": return this.TargetType;
				case "TargetId": return this.TargetId;
				case "OperationNo": return this.OperationNo;
				case "ComponentRowId": return this.ComponentRowId;
				case "ErrorBit": return this.ErrorBit;
				case "TargetListId": return this.TargetListId;
				case "FeedFolderId": return this.FeedFolderId;
				case "SharedListId": return this.SharedListId;
				default: throw new ArgumentException(propertyName);
			}
		}
		/// <summary>
		/// 指定したプロパティをこのエンティティが持つかどうか
		/// </summary>
		/// <param name="propertyName"></param>
		/// <returns></returns>
		public bool HasProperty(string propertyName)
		{
			// Lists the same eighteen names as the get and set switches, so true means both of
			// them accept the name.
			switch (propertyName)
			{
				case "Id":
				case "Component":
				case "AccountId":
				case "CampaignId":
				case "AdGroupId":
				case "AdId":
				case "CriterionId":
				case "ColName":
				case "ErrorText":
				case "FeedItemId":
				case "TargetType":
				case "TargetId":
				case "OperationNo":
				case "ComponentRowId":
				case "ErrorBit":
				case "TargetListId":
				case "FeedFolderId":
				case "SharedListId":
					return true;
			}
			// Null or unknown names give false rather than an exception.
			return false;
		}
		/// <summary>
		/// デフォルト値を持たせたエンティティを返します。
		/// </summary>
		/// <returns></returns>
        public static ErrorInformation GetDefault()
		{
			// Seeds every property from the InitialValue declared in the ErrorInformation
			// metadata; the add-mode override below sets ErrorBit to None apart from this
			// InitialValue.
			return new ErrorInformation() {
				Id = EntityInfo.SponsoredSearch.ErrorInformation.Id.InitialValue,
				Component = EntityInfo.SponsoredSearch.ErrorInformation.Component.InitialValue,
				AccountId = EntityInfo.SponsoredSearch.ErrorInformation.AccountId.InitialValue,
				CampaignId = EntityInfo.SponsoredSearch.ErrorInformation.CampaignId.InitialValue,
				AdGroupId = EntityInfo.SponsoredSearch.ErrorInformation.AdGroupId.InitialValue,
				AdId = EntityInfo.SponsoredSearch.ErrorInformation.AdId.InitialValue,
				CriterionId = EntityInfo.SponsoredSearch.ErrorInformation.CriterionId.InitialValue,
				ColName = EntityInfo.SponsoredSearch.ErrorInformation.ColName.InitialValue,
				ErrorText = EntityInfo.SponsoredSearch.ErrorInformation.ErrorText.InitialValue,
				FeedItemId = EntityInfo.SponsoredSearch.ErrorInformation.FeedItemId.InitialValue,
				TargetType = EntityInfo.SponsoredSearch.ErrorInformation.TargetType.InitialValue,
				TargetId = EntityInfo.SponsoredSearch.ErrorInformation.TargetId.InitialValue,
				OperationNo = EntityInfo.SponsoredSearch.ErrorInformation.OperationNo.InitialValue,
				ComponentRowId = EntityInfo.SponsoredSearch.ErrorInformation.ComponentRowId.InitialValue,
				ErrorBit = EntityInfo.SponsoredSearch.ErrorInformation.ErrorBit.InitialValue,
				TargetListId = EntityInfo.SponsoredSearch.ErrorInformation.TargetListId.InitialValue,
				FeedFolderId = EntityInfo.SponsoredSearch.ErrorInformation.FeedFolderId.InitialValue,
				SharedListId = EntityInfo.SponsoredSearch.ErrorInformation.SharedListId.InitialValue
			};
		}
		/// <summary>
		/// このエンティティのクローンを返します。
		/// </summary>
		/// <returns></returns>
        public IEntity Clone()
		{
			// Copies the eighteen listed properties into a new instance; the explicit
			// IEntity.AccountId value is not among them, so the clone's copy starts at 0.
			return new ErrorInformation() {
				Id = this.Id,
				Component = this.Component,
				AccountId = this.AccountId,
				CampaignId = this.CampaignId,
				AdGroupId = this.AdGroupId,
				AdId = this.AdId,
				CriterionId = this.CriterionId,
				ColName = this.ColName,
				ErrorText = this.ErrorText,
				FeedItemId = this.FeedItemId,
				TargetType = this.TargetType,
				TargetId = this.TargetId,
				OperationNo = this.OperationNo,
				ComponentRowId = this.ComponentRowId,
				ErrorBit = this.ErrorBit,
				TargetListId = this.TargetListId,
				FeedFolderId = this.FeedFolderId,
				SharedListId = this.SharedListId
			};
		}

		/// <summary>
		/// 追加モードでの初期値を指定するための仮想メソッドです。
		/// 初期値を変更したい場合はこのメソッドをオーバーライドしてください。
		/// </summary>
		protected override void AdjustValuesForAddDefault()
		{
			// Add mode replaces whatever ErrorBit held with ErrorBit.None and leaves every other
			// property unchanged, while update mode changes nothing.
			this.ErrorBit = CampaignEditor.Code.SponsoredSearch.Common.ErrorBit.None;
		}
		/// <summary>
		/// 更新モードでの初期値を指定するための仮想メソッドです。
		/// 初期値を変更したい場合はこのメソッドをオーバーライドしてください。
		/// </summary>
		protected override void AdjustValuesForUpdateDefault()
		{
			// なにもしない
		}
	}
}
