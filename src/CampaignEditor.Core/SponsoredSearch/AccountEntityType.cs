/*
 * Describes the account entity by building one typed property descriptor per account field. Each
 * descriptor is tied to a column of TableInfos.Instance.AccountEntities and is published twice: as
 * a named property and in the Properties list. The constructor fills twelve array slots, wraps
 * them into Properties, and only then picks out the primary-key and entity-id descriptors from
 * that list. Those two lookups therefore depend on every slot being filled first. Table narrows
 * the base table to AccountEntitiesTableInfo, so callers can reach its columns by name.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using CampaignEditor.Code;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Resources;

namespace CampaignEditor.SponsoredSearch
{
    public class AccountEntityType : EntityType
    {
        /// <summary>
        /// Every argument except the property set goes straight to the base EntityType. Each
        /// descriptor below reads its column object from TableInfos.Instance.AccountEntities, so
        /// that singleton must already hold those columns when an AccountEntityType is created.
        /// Nothing here checks that the table argument really is the AccountEntities table; the
        /// Table property below assumes it.
        /// </summary>
        internal AccountEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // The array size must match the slots filled below. A slot left null would make the
            // Single lookups at the end throw NullReferenceException when they read its flags. A
            // thirteenth assignment would throw IndexOutOfRangeException.
            var p = new EntityPropertyInfo[12];

            #region AccountId
            // Each assignment stores the descriptor in its named property and in its array slot,
            // so both refer to the same object. AccountId is the only descriptor in this type with
            // true as the fifth argument, and its default is 0. Every display-name lambda in this
            // type returns an empty string.
            p[0] = AccountId = new EntityPropertyInfo<long>(
                this,
                EntityPropertyCode.AccountId,
                DataType.LongInteger,
                typeof(long),
                true,
                0,
                "AccountId",
                () => "",
                false,
                false,
                false,
                false,
                0,
                true,
                true,
                TableInfos.Instance.AccountEntities.accountId);
            #endregion

            #region AccountName
            // String descriptors here pass null as their default value rather than an empty
            // string.
            p[1] = AccountName = new EntityPropertyInfo<string>(
                this,
                EntityPropertyCode.AccountName,
                DataType.String,
                typeof(string),
                false,
                0,
                "AccountName",
                () => "",
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.AccountEntities.accountName);
            #endregion

            #region AccountType
            // The enum is stored as DataType.LongInteger, so the numeric enum values are what go into the
            // column. Renumbering AccountType would change how stored rows are read back.
            p[2] = AccountType = new EntityPropertyInfo<AccountType>(
                    this,
                    EntityPropertyCode.AccountType,
                    DataType.LongInteger,
                    typeof(AccountType),
                    false,
                    0,
                    "AccountType",
                    () => "",
                    false,
                    false,
                    false,
                    false,
                    CampaignEditor.Code.SponsoredSearch.AccountType.Prepay,
                    true,
                    true,
                    TableInfos.Instance.AccountEntities.accountType);
            #endregion

            #region AccountStatus
            // As with AccountType, this enum is declared under DataType.LongInteger, so its
            // numeric values are what the column holds. The default passed is Inprogress.
            p[3] = AccountStatus = new EntityPropertyInfo<Account_AccountStatus>(
                this,
                EntityPropertyCode.AccountStatus,
                DataType.LongInteger,
                typeof(Account_AccountStatus),
                false,
                0,
                "AccountStatus",
                () => "",
                false,
                false,
                false,
                false,
                Account_AccountStatus.Inprogress,
                true,
                true,
                TableInfos.Instance.AccountEntities.accountStatus);
            #endregion

            #region DeliveryStatus
            // The enum is stored as a number under DataType.LongInteger, and the default for a new
            // account is Active.
            p[4] = DeliveryStatus = new EntityPropertyInfo<DeliveryStatus>(
                this,
                EntityPropertyCode.DeliveryStatus,
                DataType.LongInteger,
                typeof(DeliveryStatus),
                false,
                0,
                "DeliveryStatus",
                () => "",
                false,
                false,
                false,
                false,
                CampaignEditor.Code.SponsoredSearch.DeliveryStatus.Active,
                true,
                true,
                TableInfos.Instance.AccountEntities.deliveryStatus);
            #endregion

            #region Amount
            // Amount is a plain long declared under DataType.LongInteger, with 0 as its default.
            p[5] = Amount = new EntityPropertyInfo<long>(
                 this,
                 EntityPropertyCode.Amount,
                 DataType.LongInteger,
                 typeof(long),
                 false,
                 0,
                 "Amount",
                 () => "",
                 false,
                 false,
                 false,
                 false,
                 0,
                 true,
                 true,
                 TableInfos.Instance.AccountEntities.amount);
            #endregion

            #region LimitChargeType
            // Stored numerically like the other enum descriptors, with Sum as the default.
            // Renumbering LimitChargeType would change how existing values map back.
            p[6] = LimitChargeType = new EntityPropertyInfo<LimitChargeType>(
                 this,
                 EntityPropertyCode.LimitChargeType,
                 DataType.LongInteger,
                 typeof(LimitChargeType),
                 false,
                 0,
                 "LimitChargeType",
                 () => "",
                 false,
                 false,
                 false,
                 false,
                 CampaignEditor.Code.SponsoredSearch.LimitChargeType.Sum,
                 true,
                 true,
                 TableInfos.Instance.AccountEntities.limitChargeType);
            #endregion

            #region StartDate
            // The date fields are declared with DataType.String and typeof(string), so callers
            // read and write them as text, not as DateTime values. Their default is null.
            p[7] = StartDate = new EntityPropertyInfo<string>(
                 this,
                 EntityPropertyCode.StartDate,
                 DataType.String,
                 typeof(string),
                 false,
                 0,
                 "StartDate",
                 () => "",
                 false,
                 false,
                 false,
                 false,
                 null,
                 true,
                 true,
                 TableInfos.Instance.AccountEntities.startDate);
            #endregion

            #region EndDate
            p[8] = EndDate = new EntityPropertyInfo<string>(
                this,
                EntityPropertyCode.EndDate,
                DataType.String,
                typeof(string),
                false,
                0,
                "EndDate",
                () => "",
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.AccountEntities.endDate);
            #endregion

            #region DlDate
            // DlDate follows the same text form as StartDate and EndDate.
            p[9] = DlDate = new EntityPropertyInfo<string>(
                 this,
                 EntityPropertyCode.DlDate,
                 DataType.String,
                 typeof(string),
                 false,
                 0,
                 "DlDate",
                 () => "",
                 false,
                 false,
                 false,
                 false,
                 null,
                 true,
                 true,
                 TableInfos.Instance.AccountEntities.dlDate);
            #endregion

            #region Status
            // default(UserStatus) is the enum value zero, which need not be a named member of
            // UserStatus. If the member that carries zero changes, this default changes with it.
            p[10] = Status = new EntityPropertyInfo<UserStatus>(
                 this,
                 EntityPropertyCode.Status,
                 DataType.LongInteger,
                 typeof(UserStatus),
                 false,
                 0,
                 "Status",
                 () => "",
                 false,
                 false,
                 false,
                 false,
                 default(UserStatus),
                 true,
                 true,
                 TableInfos.Instance.AccountEntities.status);
            #endregion

            #region TrackingURL
            // This fills the last slot, index 11, which completes the twelve-element array.
            p[11] = TrackingURL = new EntityPropertyInfo<string>(
                 this,
                 EntityPropertyCode.TrackingURL,
                 DataType.String,
                 typeof(string),
                 false,
                 0,
                 "TrackingURL",
                 () => "",
                 false,
                 false,
                 false,
                 false,
                 null,
                 true,
                 true,
                 TableInfos.Instance.AccountEntities.trackingURL);
            #endregion
            // Properties is built only after all twelve slots are set. The two lookups below read
            // from it, so they must stay after this line.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(p);
            // Single throws InvalidOperationException when no descriptor, or more than one,
            // reports IsPrimaryKey. Exactly one descriptor must carry that flag.
            this.Pk = this.Properties.Single(x => x.IsPrimaryKey);
            // The same rule holds for IsEntityId: construction fails unless exactly one descriptor
            // reports it.
            EntityId = this.Properties.Single(x => x.IsEntityId);    
        }

        /// <summary>
        /// Hides the base Table with a typed view. The cast throws InvalidCastException on access
        /// if the table given to the constructor is not an AccountEntitiesTableInfo.
        /// </summary>
        new public AccountEntitiesTableInfo Table { get { return (AccountEntitiesTableInfo)base.Table; } }

        #region EntityProperties

        /// <summary>
        /// Like every descriptor property below, this is set only in the constructor, and the same
        /// object also sits in Properties.
        /// </summary>
        public EntityPropertyInfo<long> AccountId { get; private set; }

        public EntityPropertyInfo<string> AccountName { get; private set; }

        public EntityPropertyInfo<AccountType> AccountType { get; private set; }

        public EntityPropertyInfo<Account_AccountStatus> AccountStatus { get; private set; }

        public EntityPropertyInfo<DeliveryStatus> DeliveryStatus { get; private set; }

        public EntityPropertyInfo<long> Amount { get; private set; }

        public EntityPropertyInfo<LimitChargeType> LimitChargeType { get; private set; }

        public EntityPropertyInfo<string> StartDate { get; private set; }

        public EntityPropertyInfo<string> EndDate { get; private set; }

        public EntityPropertyInfo<string> DlDate { get; private set; }

        public EntityPropertyInfo<UserStatus> Status { get; private set; }

        public EntityPropertyInfo<string> TrackingURL { get; private set; }

        #endregion
    }
}
