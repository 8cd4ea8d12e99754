/*
 * Holds one account's data as twelve plain properties and exposes them to generic code by name and
 * by metadata key. Metadata comes from EntityInfo.SponsoredSearch.Account. GetPropertyValues and
 * GetMyPropertyValues key each value by its EntityPropertyInfo, GetColumnValues keys it by that
 * info's Column, and GetDefault seeds a new instance from each info's InitialValue. Access by name
 * goes through three parallel switches, SetPropertyValue, GetPropertyValue and HasProperty, which
 * list the same names. A new property must be added to every dictionary, every switch, GetDefault
 * and Clone, or it will be missing from whichever of them was skipped.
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
    /// アカウント
    /// </summary>
    [EntityAttribute("SponsoredSearch", "Account")]
    public class Account : EntityBase, IEntity, IHasEntityId
    {
/// <summary>
/// The primary key reads AccountId, so Pk and EntityId always report the same number and change
/// whenever AccountId is set.
/// </summary>
public long Pk {
	get { return AccountId; }
}
		#region Propertyの宣言

		/// <summary>アカウントID</summary>
		public long AccountId { get; set; }
		/// <summary>アカウント名</summary>
		public string AccountName { get; set; }
		/// <summary>アカウント種別</summary>
		public AccountType AccountType { get; set; }
		/// <summary>アカウントステータス</summary>
		public Account_AccountStatus AccountStatus { get; set; }
		/// <summary>配信ステータス</summary>
		public DeliveryStatus DeliveryStatus { get; set; }
		/// <summary>金額</summary>
		public long Amount { get; set; }
		/// <summary>限度額の種別</summary>
		public LimitChargeType LimitChargeType { get; set; }
		/// <summary>開始日</summary>
		public string StartDate { get; set; }
		/// <summary>終了日</summary>
		public string EndDate { get; set; }
		/// <summary>最終配信日</summary>
		public string DlDate { get; set; }
		/// <summary>アカウント状態</summary>
		public UserStatus Status { get; set; }
		/// <summary>トラッキングURL</summary>
		public string TrackingURL { get; set; }
		#endregion

		/// <summary>
		/// このエンティティのエンティティIDの値を取得します。
		/// </summary>
	    public long EntityId
		{
			get
			{
				// The entity ID is the account ID itself; no separate identifier is stored.
				return this.AccountId;
			}
		}

		/// <summary>
		/// このエンティティのエンティティ情報を取得します。
		/// </summary>
		public AccountEntityType EntityType
		{
			get
			{
				// Returns the metadata from EntityInfo.SponsoredSearch.Account, typed as
				// AccountEntityType so the members below can reach each property info, such as
				// AccountId or TrackingURL, without a cast.
				return EntityInfo.SponsoredSearch.Account;
			}
		}

        /// <summary>
        /// このエンティティのエンティティ情報を取得します。
        /// </summary>
        EntityType IEntity.EntityType
        {
            // Explicit IEntity implementation that forwards to the typed property above, so
            // callers holding only IEntity get the same metadata seen as the base EntityType.
            get { return this.EntityType; }
        }
				/// <summary>
		/// 各プロパティ値を返します。
		/// </summary>
        public Dictionary<EntityPropertyInfo, object> GetPropertyValues()
		{
			// Builds a new dictionary on each call; editing the returned map does not write back
			// to the properties.
			return new Dictionary<EntityPropertyInfo, object>() {
				{ this.EntityType.AccountId, AccountId },
				{ this.EntityType.AccountName, AccountName },
				{ this.EntityType.AccountType, AccountType },
				{ this.EntityType.AccountStatus, AccountStatus },
				{ this.EntityType.DeliveryStatus, DeliveryStatus },
				{ this.EntityType.Amount, Amount },
				{ this.EntityType.LimitChargeType, LimitChargeType },
				{ this.EntityType.StartDate, StartDate },
				{ this.EntityType.EndDate, EndDate },
				{ this.EntityType.DlDate, DlDate },
				{ this.EntityType.Status, Status },
				{ this.EntityType.TrackingURL, TrackingURL }
			};
		}

		/// <summary>
		/// Returns the same twelve entries as GetPropertyValues, so both lists must change together
		/// when a property is added or removed.
		/// </summary>
		public Dictionary<EntityPropertyInfo, object> GetMyPropertyValues()
		{
			return new Dictionary<EntityPropertyInfo, object>() {
				{ this.EntityType.AccountId, AccountId },
				{ this.EntityType.AccountName, AccountName },
				{ this.EntityType.AccountType, AccountType },
				{ this.EntityType.AccountStatus, AccountStatus },
				{ this.EntityType.DeliveryStatus, DeliveryStatus },
				{ this.EntityType.Amount, Amount },
				{ this.EntityType.LimitChargeType, LimitChargeType },
				{ this.EntityType.StartDate, StartDate },
				{ this.EntityType.EndDate, EndDate },
				{ this.EntityType.DlDate, DlDate },
				{ this.EntityType.Status, Status },
				{ this.EntityType.TrackingURL, TrackingURL }
			};
		}
		/// <summary>
		/// 各列値を返します。
		/// </summary>
        public Dictionary<ColumnInfo, object> GetColumnValues()
 		{
			// Holds the same values as GetPropertyValues but keyed by each property info's Column;
			// enum members such as AccountType stay boxed as their enum type and are not turned
			// into numbers here.
			return new Dictionary<ColumnInfo, object>() {
				{ this.EntityType.AccountId.Column, AccountId },
				{ this.EntityType.AccountName.Column, AccountName },
				{ this.EntityType.AccountType.Column, AccountType },
				{ this.EntityType.AccountStatus.Column, AccountStatus },
				{ this.EntityType.DeliveryStatus.Column, DeliveryStatus },
				{ this.EntityType.Amount.Column, Amount },
				{ this.EntityType.LimitChargeType.Column, LimitChargeType },
				{ this.EntityType.StartDate.Column, StartDate },
				{ this.EntityType.EndDate.Column, EndDate },
				{ this.EntityType.DlDate.Column, DlDate },
				{ this.EntityType.Status.Column, Status },
				{ this.EntityType.TrackingURL.Column, TrackingURL }
			};
		}
		/// <summary>
		/// プロパティ値を指定します。
		/// </summary>
		/// <param name="values"></param>
        public void SetPropertyValues(Dictionary<string, object> values)
		{
			// Applies entries in the dictionary's enumeration order; if one name is unknown or one
			// value fails to convert, the exception stops the loop and the entries already applied
			// stay set.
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
			// Names match case-sensitively; any unlisted name, including null, reaches the default
			// branch and throws ArgumentException.
			switch (propertyName)
			{
				case "AccountId":
					// Convert.ChangeType accepts any IConvertible value, so a boxed int 5 and the
					// string "5" both become 5L; a null value throws InvalidCastException because
					// long cannot hold null.
					this.AccountId = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "AccountName":
					// With a string target Convert.ChangeType returns null for a null value, so
					// AccountName can become null here.
					this.AccountName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "AccountType":
					// Enum.ToObject takes an integral or enum value; a null value throws
					// ArgumentNullException, and a number with no named member is stored without
					// error.
					this.AccountType = (CampaignEditor.Code.SponsoredSearch.AccountType)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.AccountType), value);
					break;
				case "AccountStatus":
					this.AccountStatus = (CampaignEditor.Code.SponsoredSearch.Account_AccountStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.Account_AccountStatus), value);
					break;
				case "DeliveryStatus":
					this.DeliveryStatus = (CampaignEditor.Code.SponsoredSearch.DeliveryStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.DeliveryStatus), value);
					break;
				case "Amount":
					this.Amount = (long)Convert.ChangeType(value, typeof(long));
					break;
				case "LimitChargeType":
					this.LimitChargeType = (CampaignEditor.Code.SponsoredSearch.LimitChargeType)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.LimitChargeType), value);
					break;
				case "StartDate":
					this.StartDate = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "EndDate":
					this.EndDate = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "DlDate":
					this.DlDate = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Status":
					this.Status = (CampaignEditor.Code.SponsoredSearch.UserStatus)Enum.ToObject(typeof(CampaignEditor.Code.SponsoredSearch.UserStatus), value);
					break;
				case "TrackingURL":
					this.TrackingURL = (string)Convert.ChangeType(value, typeof(string));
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
			// Returns the current value boxed; enum members come back as their enum type, and an
			// unknown name throws ArgumentException with the name as its message.
			switch (propertyName)
			{
				case "AccountId": return this.AccountId;
				case "AccountName": return this.AccountName;
				case "AccountType": return this.AccountType;
				case "AccountStatus": return this.AccountStatus;
				case "DeliveryStatus": return this.DeliveryStatus;
				case "Amount": return this.Amount;
				case "LimitChargeType": return this.LimitChargeType;
				case "StartDate": return this.StartDate;
				case "EndDate": return this.EndDate;
				case "DlDate": return this.DlDate;
				case "Status": return this.Status;
				case "TrackingURL": return this.TrackingURL;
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
			// Lists the same names as SetPropertyValue and GetPropertyValue, so a true result
			// means both of those accept the name.
			switch (propertyName)
			{
				case "AccountId":
				case "AccountName":
				case "AccountType":
				case "AccountStatus":
				case "DeliveryStatus":
				case "Amount":
				case "LimitChargeType":
				case "StartDate":
				case "EndDate":
				case "DlDate":
				case "Status":
				case "TrackingURL":
					return true;
			}
			// Unknown or null names give false instead of throwing, unlike the get and set
			// methods.
			return false;
		}
		/// <summary>
		/// デフォルト値を持たせたエンティティを返します。
		/// </summary>
		/// <returns></returns>
        public static Account GetDefault()
		{
			// Each property takes the InitialValue declared in the account metadata, so a default
			// is changed in that metadata rather than here.
			return new Account() {
				AccountId = EntityInfo.SponsoredSearch.Account.AccountId.InitialValue,
				AccountName = EntityInfo.SponsoredSearch.Account.AccountName.InitialValue,
				AccountType = EntityInfo.SponsoredSearch.Account.AccountType.InitialValue,
				AccountStatus = EntityInfo.SponsoredSearch.Account.AccountStatus.InitialValue,
				DeliveryStatus = EntityInfo.SponsoredSearch.Account.DeliveryStatus.InitialValue,
				Amount = EntityInfo.SponsoredSearch.Account.Amount.InitialValue,
				LimitChargeType = EntityInfo.SponsoredSearch.Account.LimitChargeType.InitialValue,
				StartDate = EntityInfo.SponsoredSearch.Account.StartDate.InitialValue,
				EndDate = EntityInfo.SponsoredSearch.Account.EndDate.InitialValue,
				DlDate = EntityInfo.SponsoredSearch.Account.DlDate.InitialValue,
				Status = EntityInfo.SponsoredSearch.Account.Status.InitialValue,
				TrackingURL = EntityInfo.SponsoredSearch.Account.TrackingURL.InitialValue
			};
		}
		/// <summary>
		/// このエンティティのクローンを返します。
		/// </summary>
		/// <returns></returns>
        public IEntity Clone()
		{
			// Copies every property into a new Account; .NET strings are immutable, so sharing the
			// string references means a later edit to either instance never shows in the other.
			return new Account() {
				AccountId = this.AccountId,
				AccountName = this.AccountName,
				AccountType = this.AccountType,
				AccountStatus = this.AccountStatus,
				DeliveryStatus = this.DeliveryStatus,
				Amount = this.Amount,
				LimitChargeType = this.LimitChargeType,
				StartDate = this.StartDate,
				EndDate = this.EndDate,
				DlDate = this.DlDate,
				Status = this.Status,
				TrackingURL = this.TrackingURL
			};
		}

		/// <summary>
		/// 追加モードでの初期値を指定するための仮想メソッドです。
		/// 初期値を変更したい場合はこのメソッドをオーバーライドしてください。
		/// </summary>
		protected override void AdjustValuesForAddDefault()
		{
			// なにもしない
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
