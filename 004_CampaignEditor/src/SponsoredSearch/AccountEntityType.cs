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
    /// <summary>
    /// Describes the columns of one advertising account as typed property descriptors. Each
    /// descriptor ties a property code, data type, default value and display name to a column of
    /// the AccountEntities table.
    /// </summary>
    public class AccountEntityType : EntityType
    {
        /// <summary>
        /// All arguments go straight to the base type. The constructor body then builds the
        /// descriptors, and each one reads its column from TableInfos.Instance.AccountEntities, so
        /// that table info must already exist.
        /// </summary>
        internal AccountEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // The array size must equal the number of descriptors assigned below. If a slot is
            // left unfilled, a null goes into Properties; if there are more descriptors than
            // slots, the code throws IndexOutOfRangeException.
            var p = new EntityPropertyInfo[12];

            #region AccountId
            // Each assignment stores the descriptor in the array and in its typed property in one
            // step, so both always refer to the same object.
            p[0] = AccountId = new EntityPropertyInfo<long>(
                entityType: this,
                code: EntityPropertyCode.AccountId,
                dataType: DataType.LongInteger,
                type: typeof(long),
                isNullable: true,
                sortValue: 0,
                name: "AccountId",
                getDisplayName: () => "",
                isPrimaryKey: false,
                isEntityId: false,
                isLog: false,
                isReferenceList: false,
                defaultValue: 0,
                isSetRegisterRequired: true,
                isGetRegisterRequired: true,
                column: TableInfos.Instance.AccountEntities.accountId);
            #endregion

            #region AccountName
            // A null default means a new account starts with no name until one is set.
            p[1] = AccountName = new EntityPropertyInfo<string>(
                entityType: this,
                code: EntityPropertyCode.AccountName,
                dataType: DataType.String,
                type: typeof(string),
                isNullable: false,
                sortValue: 0,
                name: "AccountName",
                getDisplayName: () => "",
                isPrimaryKey: false,
                isEntityId: false,
                isLog: false,
                isReferenceList: false,
                defaultValue: null,
                isSetRegisterRequired: true,
                isGetRegisterRequired: true,
                column: TableInfos.Instance.AccountEntities.accountName);
            #endregion

            #region AccountType
            // The enum is stored as DataType.LongInteger, so the numeric enum values are what go into the
            // column. Renumbering AccountType would change how stored rows are read back.
            p[2] = AccountType = new EntityPropertyInfo<AccountType>(
                    entityType: this,
                    code: EntityPropertyCode.AccountType,
                    dataType: DataType.LongInteger,
                    type: typeof(AccountType),
                    isNullable: false,
                    sortValue: 0,
                    name: "AccountType",
                    getDisplayName: () => "",
                    isPrimaryKey: false,
                    isEntityId: false,
                    isLog: false,
                    isReferenceList: false,
                    defaultValue: CampaignEditor.Code.SponsoredSearch.AccountType.Prepay,
                    isSetRegisterRequired: true,
                    isGetRegisterRequired: true,
                    column: TableInfos.Instance.AccountEntities.accountType);
            #endregion

            #region AccountStatus
            // New accounts default to Account_AccountStatus.Inprogress. As with the other enum
            // properties, the column keeps the numeric value.
            p[3] = AccountStatus = new EntityPropertyInfo<Account_AccountStatus>(
                entityType: this,
                code: EntityPropertyCode.AccountStatus,
                dataType: DataType.LongInteger,
                type: typeof(Account_AccountStatus),
                isNullable: false,
                sortValue: 0,
                name: "AccountStatus",
                getDisplayName: () => "",
                isPrimaryKey: false,
                isEntityId: false,
                isLog: false,
                isReferenceList: false,
                defaultValue: Account_AccountStatus.Inprogress,
                isSetRegisterRequired: true,
                isGetRegisterRequired: true,
                column: TableInfos.Instance.AccountEntities.accountStatus);
            #endregion

            #region DeliveryStatus
            // The enum is stored as a number under DataType.LongInteger, and the default for a new
            // account is Active.
            p[4] = DeliveryStatus = new EntityPropertyInfo<DeliveryStatus>(
                entityType: this,
                code: EntityPropertyCode.DeliveryStatus,
                dataType: DataType.LongInteger,
                type: typeof(DeliveryStatus),
                isNullable: false,
                sortValue: 0,
                name: "DeliveryStatus",
                getDisplayName: () => "",
                isPrimaryKey: false,
                isEntityId: false,
                isLog: false,
                isReferenceList: false,
                defaultValue: CampaignEditor.Code.SponsoredSearch.DeliveryStatus.Active,
                isSetRegisterRequired: true,
                isGetRegisterRequired: true,
                column: TableInfos.Instance.AccountEntities.deliveryStatus);
            #endregion

            #region Amount
            // The amount is a whole number of type long with a default of 0, so the column holds
            // no fractional part.
            p[5] = Amount = new EntityPropertyInfo<long>(
                 entityType: this,
                 code: EntityPropertyCode.Amount,
                 dataType: DataType.LongInteger,
                 type: typeof(long),
                 isNullable: false,
                 sortValue: 0,
                 name: "Amount",
                 getDisplayName: () => "",
                 isPrimaryKey: false,
                 isEntityId: false,
                 isLog: false,
                 isReferenceList: false,
                 defaultValue: 0,
                 isSetRegisterRequired: true,
                 isGetRegisterRequired: true,
                 column: TableInfos.Instance.AccountEntities.amount);
            #endregion

            #region LimitChargeType
            // The default is LimitChargeType.Sum, and the numeric enum value is what gets stored.
            p[6] = LimitChargeType = new EntityPropertyInfo<LimitChargeType>(
                 entityType: this,
                 code: EntityPropertyCode.LimitChargeType,
                 dataType: DataType.LongInteger,
                 type: typeof(LimitChargeType),
                 isNullable: false,
                 sortValue: 0,
                 name: "LimitChargeType",
                 getDisplayName: () => "",
                 isPrimaryKey: false,
                 isEntityId: false,
                 isLog: false,
                 isReferenceList: false,
                 defaultValue: CampaignEditor.Code.SponsoredSearch.LimitChargeType.Sum,
                 isSetRegisterRequired: true,
                 isGetRegisterRequired: true,
                 column: TableInfos.Instance.AccountEntities.limitChargeType);
            #endregion

            #region StartDate
            // Dates are kept as strings rather than DateTime values, so the column itself enforces
            // no format and no ordering check against EndDate.
            p[7] = StartDate = new EntityPropertyInfo<string>(
                 entityType: this,
                 code: EntityPropertyCode.StartDate,
                 dataType: DataType.String,
                 type: typeof(string),
                 isNullable: false,
                 sortValue: 0,
                 name: "StartDate",
                 getDisplayName: () => "",
                 isPrimaryKey: false,
                 isEntityId: false,
                 isLog: false,
                 isReferenceList: false,
                 defaultValue: null,
                 isSetRegisterRequired: true,
                 isGetRegisterRequired: true,
                 column: TableInfos.Instance.AccountEntities.startDate);
            #endregion

            #region EndDate
            // This is stored as a string in the same way as StartDate, with a null default.
            p[8] = EndDate = new EntityPropertyInfo<string>(
                entityType: this,
                code: EntityPropertyCode.EndDate,
                dataType: DataType.String,
                type: typeof(string),
                isNullable: false,
                sortValue: 0,
                name: "EndDate",
                getDisplayName: () => "",
                isPrimaryKey: false,
                isEntityId: false,
                isLog: false,
                isReferenceList: false,
                defaultValue: null,
                isSetRegisterRequired: true,
                isGetRegisterRequired: true,
                column: TableInfos.Instance.AccountEntities.endDate);
            #endregion

            #region DlDate
            // This is a string column with a null default, kept like the other date fields.
            p[9] = DlDate = new EntityPropertyInfo<string>(
                 entityType: this,
                 code: EntityPropertyCode.DlDate,
                 dataType: DataType.String,
                 type: typeof(string),
                 isNullable: false,
                 sortValue: 0,
                 name: "DlDate",
                 getDisplayName: () => "",
                 isPrimaryKey: false,
                 isEntityId: false,
                 isLog: false,
                 isReferenceList: false,
                 defaultValue: null,
                 isSetRegisterRequired: true,
                 isGetRegisterRequired: true,
                 column: TableInfos.Instance.AccountEntities.dlDate);
            #endregion

            #region Status
            // default(UserStatus) is the enum member with numeric value 0. Whatever UserStatus
            // defines as 0 becomes the starting status.
            p[10] = Status = new EntityPropertyInfo<UserStatus>(
                 entityType: this,
                 code: EntityPropertyCode.Status,
                 dataType: DataType.LongInteger,
                 type: typeof(UserStatus),
                 isNullable: false,
                 sortValue: 0,
                 name: "Status",
                 getDisplayName: () => "",
                 isPrimaryKey: false,
                 isEntityId: false,
                 isLog: false,
                 isReferenceList: false,
                 defaultValue: default(UserStatus),
                 isSetRegisterRequired: true,
                 isGetRegisterRequired: true,
                 column: TableInfos.Instance.AccountEntities.status);
            #endregion

            #region TrackingURL
            // The tracking URL is stored as plain text with a null default. This descriptor
            // applies no format check of its own.
            p[11] = TrackingURL = new EntityPropertyInfo<string>(
                 entityType: this,
                 code: EntityPropertyCode.TrackingURL,
                 dataType: DataType.String,
                 type: typeof(string),
                 isNullable: false,
                 sortValue: 0,
                 name: "TrackingURL",
                 getDisplayName: () => "",
                 isPrimaryKey: false,
                 isEntityId: false,
                 isLog: false,
                 isReferenceList: false,
                 defaultValue: null,
                 isSetRegisterRequired: true,
                 isGetRegisterRequired: true,
                 column: TableInfos.Instance.AccountEntities.trackingURL);
            #endregion
            // The list keeps the array order, and slot index follows the order of the assignments
            // above. Pk and EntityId are looked up in this list.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(p);
            // Single throws unless exactly one descriptor has the flag set. Changing isPrimaryKey
            // on any descriptor changes what this line finds.
            this.Pk = this.Properties.Single(x => x.IsPrimaryKey);
            // Single has the same exactly-one rule here, applied to descriptors flagged
            // isEntityId.
            EntityId = this.Properties.Single(x => x.IsEntityId);    
        }

        /// <summary>
        /// Hides the base Table with the concrete type so callers can reach the named columns. The
        /// cast throws InvalidCastException if a different TableInfo was passed to the constructor.
        /// </summary>
        new public AccountEntitiesTableInfo Table { get { return (AccountEntitiesTableInfo)base.Table; } }

        #region EntityProperties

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
