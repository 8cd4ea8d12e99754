/*
 * Describes rows that pair an account id with a shared list id and list name, plus download,
 * shape, status, reflected-date and error fields. AccountSharedEntitiesTableInfo lists the nine
 * columns of the AccountSharedEntities table, sets id as the row key and sharedListId as the
 * entity-id column, and makes AccountEntities the parent through accountId.
 * AccountSharedEntityType builds one typed descriptor per column, each pointing at the matching
 * column through TableInfos.Instance.AccountSharedEntities. The table description must therefore
 * exist before the entity type is constructed. SetParentRelation runs separately from the
 * constructor, because it needs the dictionary holding the other table descriptions.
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
    #region AccountSharedEntitiesTableInfo
    /// <summary>
    /// The third ColumnInfo argument counts 0 to 8 in the same order as the list. A column inserted
    /// in the middle leaves that count out of step with its position unless the later entries are
    /// updated.
    /// </summary>
    public class AccountSharedEntitiesTableInfo : TableInfo
    {

        /// <summary>
        /// The base constructor receives the table name. Each column is assigned to its property
        /// inside the array initializer, so every property is already set before PrimaryKey and
        /// EntityIdColumn read them below.
        /// </summary>
        internal AccountSharedEntitiesTableInfo() : base("AccountSharedEntities")
        {
            // Columns holds the nine ColumnInfo objects in declaration order. sharedListName is
            // the only VarChar column with non-zero size arguments, and errorBit is the only one
            // whose last argument is an empty string instead of its own name.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new[] {
                    id = new ColumnInfo(
                        this,
                        "id",
                        0,
                        false,
                        DbDataType.Int,
                        DataType.LongInteger,
                        true,
                        true,
                        false,
                        false,
                        0,
                        0,
                        0,
                        LengthCountType.Length,
                        "",
                        "",
                        "id"
                    ),
                    accountId = new ColumnInfo(
                        this,
                        "accountId",
                        1,
                        false,
                        DbDataType.Int,
                        DataType.LongInteger,
                        false,
                        false,
                        false,
                        false,
                        0,
                        0,
                        0,
                        LengthCountType.Length,
                        "",
                        "",
                        "accountId"
                    ),
                    sharedListId = new ColumnInfo(
                        this,
                        "sharedListId",
                        2,
                        false,
                        DbDataType.Int,
                        DataType.LongInteger,
                        false,
                        false,
                        true,
                        true,
                        0,
                        0,
                        0,
                        LengthCountType.Length,
                        "",
                        "",
                        "sharedListId"
                    ),
                    sharedListName = new ColumnInfo(
                        this,
                        "sharedListName",
                        3,
                        true,
                        DbDataType.VarChar,
                        DataType.String,
                        false,
                        false,
                        false,
                        false,
                        2000,
                        0,
                        2000,
                        LengthCountType.Length,
                        "",
                        "",
                        "sharedListName"
                    ),
                    dlDate = new ColumnInfo(
                        this,
                        "dlDate",
                        4,
                        true,
                        DbDataType.VarChar,
                        DataType.String,
                        false,
                        false,
                        false,
                        false,
                        0,
                        0,
                        0,
                        LengthCountType.Length,
                        "",
                        "",
                        "dlDate"
                    ),
                    shape = new ColumnInfo(
                        this,
                        "shape",
                        5,
                        true,
                        DbDataType.Int,
                        DataType.LongInteger,
                        false,
                        false,
                        false,
                        false,
                        0,
                        0,
                        0,
                        LengthCountType.Length,
                        "",
                        "",
                        "shape"
                    ),
                    status = new ColumnInfo(
                        this,
                        "status",
                        6,
                        true,
                        DbDataType.Int,
                        DataType.LongInteger,
                        false,
                        false,
                        false,
                        false,
                        0,
                        0,
                        0,
                        LengthCountType.Length,
                        "",
                        "",
                        "status"
                    ),
                    reflectedDate = new ColumnInfo(
                        this,
                        "reflectedDate",
                        7,
                        true,
                        DbDataType.VarChar,
                        DataType.String,
                        false,
                        false,
                        false,
                        false,
                        0,
                        0,
                        0,
                        LengthCountType.Length,
                        "",
                        "",
                        "reflectedDate"
                    ),
                    errorBit = new ColumnInfo(
                        this,
                        "errorBit",
                        8,
                        true,
                        DbDataType.Int,
                        DataType.LongInteger,
                        false,
                        false,
                        false,
                        false,
                        0,
                        0,
                        0,
                        LengthCountType.Length,
                        "",
                        "50",
                        ""
                    )}
                );

            // The row key (id) and the entity-id column (sharedListId) are different columns in
            // this table, so the two cannot stand in for each other.
            this.PrimaryKey = id;
            this.EntityIdColumn = sharedListId;
        }

        /// <summary>
        /// Declares AccountEntities as the only parent, joining its accountId column to this
        /// table's accountId. The IDictionary indexer throws KeyNotFoundException when infos has no
        /// AccountEntities entry, so that table must be registered before this runs. This method
        /// takes the full dictionary rather than looking tables up during construction, so it can
        /// be called once all table descriptions exist.
        /// </summary>
        internal override void SetParentRelation(System.Collections.Generic.IDictionary<string, TableInfo> infos)
        {
            this.Parents = new ReadOnlyNamedObjectList<Relation>(new[] {
                    new Relation(
                        infos["AccountEntities"],
                        this,
                        new [] {
                            new RelationColumn(
                                infos["AccountEntities"].Columns["accountId"],
                                this.accountId
                            )},
                        false)
                }
            );
        }

        /// <summary>
        /// Each column property is set once, inside the constructor's array initializer, and refers
        /// to the same object held in Columns.
        /// </summary>
        public ColumnInfo id { get; private set; }
        public ColumnInfo accountId { get; private set; }
        public ColumnInfo sharedListId { get; private set; }
        public ColumnInfo sharedListName { get; private set; }
        public ColumnInfo dlDate { get; private set; }
        public ColumnInfo shape { get; private set; }
        public ColumnInfo status { get; private set; }
        public ColumnInfo reflectedDate { get; private set; }
        public ColumnInfo errorBit { get; private set; }
    }
    #endregion
    #region AccountSharedEntityType
    public class AccountSharedEntityType : EntityType
    {
        /// <summary>
        /// As in the other entity types, all arguments except the property set pass through to
        /// EntityType. Each descriptor below reads its column from
        /// TableInfos.Instance.AccountSharedEntities, so that table description must be built
        /// before this constructor runs.
        /// </summary>
        internal AccountSharedEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Nine slots, one per column of the table. A slot left unset would make the Single
            // lookups at the end throw NullReferenceException.
            var p = new EntityPropertyInfo[9];

            #region Id
            // Display names come from EntityPropertyNames inside a lambda, so the resource string
            // is read each time the name is requested rather than once at construction. Id is
            // bound to the table's primary-key column, yet it passes false as the fifth argument.
            p[0] = Id = new EntityPropertyInfo<long>(
                this,
                EntityPropertyCode.AccountSharedId,
                DataType.LongInteger,
                typeof(long),
                false,
                0,
                "Id",
                () => EntityPropertyNames.SponsoredSearch_AccountShared_Id,
                false,
                false,
                false,
                false,
                0,
                true,
                true,
                TableInfos.Instance.AccountSharedEntities.id);
            #endregion

            #region AccountId
            // This descriptor uses the code AccountSharedAccountId, not the AccountId code that
            // AccountEntityType uses, so the two account-id descriptors can be told apart by code.
            p[1] = AccountId = new EntityPropertyInfo<long>(
                this,
                EntityPropertyCode.AccountSharedAccountId,
                DataType.LongInteger,
                typeof(long),
                false,
                0,
                "AccountId",
                () => EntityPropertyNames.SponsoredSearch_AccountShared_AccountId,
                false,
                false,
                false,
                false,
                0,
                true,
                true,
                TableInfos.Instance.AccountSharedEntities.accountId);
            #endregion

            #region SharedListId
            // SharedListId is the only descriptor in this type with true as the fifth argument.
            // That matches the table's choice of sharedListId as EntityIdColumn.
            p[2] = SharedListId = new EntityPropertyInfo<long>(
                this,
                EntityPropertyCode.AccountSharedSharedListId,
                DataType.LongInteger,
                typeof(long),
                true,
                0,
                "SharedListId",
                () => EntityPropertyNames.SponsoredSearch_AccountShared_SharedListId,
                false,
                false,
                false,
                false,
                0,
                true,
                true,
                TableInfos.Instance.AccountSharedEntities.sharedListId);
            #endregion

            #region SharedListName
            // SharedListName is the only descriptor here built with the longer argument list. It
            // passes Functions.None, an empty string, null, the default NormalizationRules and
            // four flags explicitly, while the other descriptors omit these trailing arguments.
            p[3] = SharedListName = new EntityPropertyInfo<string>(
                this,
                EntityPropertyCode.AccountSharedSharedListName,
                DataType.String,
                typeof(string),
                false,
                0,
                "SharedListName",
                () => EntityPropertyNames.SponsoredSearch_AccountShared_SharedListName,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.AccountSharedEntities.sharedListName,
                Functions.None,
                "",
                null,
                default(NormalizationRules),
                false,
                false,
                true,
                false);
            #endregion

            #region DlDate
            // DlDate is text, with null as its default, like the other date fields.
            p[4] = DlDate = new EntityPropertyInfo<string>(
                this,
                EntityPropertyCode.AccountSharedDlDate,
                DataType.String,
                typeof(string),
                false,
                0,
                "DlDate",
                () => EntityPropertyNames.SponsoredSearch_AccountShared_DlDate,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.AccountSharedEntities.dlDate);
            #endregion

            #region Shape
            // Shape is a nullable enum with a null default, so a missing value stays null instead
            // of falling back to the enum's zero value. Its stored form is numeric under
            // DataType.LongInteger.
            p[5] = Shape = new EntityPropertyInfo<EntityShape?>(
                this,
                EntityPropertyCode.AccountSharedShape,
                DataType.LongInteger,
                typeof(EntityShape?),
                false,
                0,
                "Shape",
                () => EntityPropertyNames.SponsoredSearch_AccountShared_Shape,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.AccountSharedEntities.shape);
            #endregion

            #region Status
            // The status is a nullable enum with a null default. Its stored form is numeric under
            // DataType.LongInteger.
            p[6] = Status = new EntityPropertyInfo<EntityStatus?>(
                this,
                EntityPropertyCode.AccountSharedStatus,
                DataType.LongInteger,
                typeof(EntityStatus?),
                false,
                0,
                "Status",
                () => EntityPropertyNames.SponsoredSearch_AccountShared_Status,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.AccountSharedEntities.status);
            #endregion

            #region ReflectedDate
            // ReflectedDate is declared as a string with a null default, matching the
            // reflectedDate VarChar column.
            p[7] = ReflectedDate = new EntityPropertyInfo<string>(
                this,
                EntityPropertyCode.AccountSharedReflectedDate,
                DataType.String,
                typeof(string),
                false,
                0,
                "ReflectedDate",
                () => EntityPropertyNames.SponsoredSearch_AccountShared_ReflectedDate,
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.AccountSharedEntities.reflectedDate);
            #endregion

            #region ErrorBit
            // ErrorBit is the only descriptor in this type whose display-name lambda returns an
            // empty string instead of an EntityPropertyNames resource. Like Shape and Status, it
            // is a nullable enum with a null default.
            p[8] = ErrorBit = new EntityPropertyInfo<ErrorBit?>(
                this,
                EntityPropertyCode.AccountSharedErrorBit,
                DataType.LongInteger,
                typeof(ErrorBit?),
                false,
                0,
                "ErrorBit",
                () => "",
                false,
                false,
                false,
                false,
                null,
                true,
                true,
                TableInfos.Instance.AccountSharedEntities.errorBit);
            #endregion

            // Properties is built only after all nine slots are filled. The lookups below depend
            // on it, so they must stay after this line.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(p);
            // Single throws InvalidOperationException unless exactly one descriptor in Properties
            // reports IsPrimaryKey.
            this.Pk = this.Properties.Single(x => x.IsPrimaryKey);
            // The same holds for IsEntityId: zero or several matching descriptors make
            // construction fail.
            EntityId = this.Properties.Single(x => x.IsEntityId);    
        }

        /// <summary>
        /// Typed view of the base table. Reading it throws InvalidCastException if the constructor
        /// was given a table that is not an AccountSharedEntitiesTableInfo.
        /// </summary>
        new public AccountSharedEntitiesTableInfo Table { get { return (AccountSharedEntitiesTableInfo)base.Table; } }

        #region EntityProperties

        /// <summary>
        /// Each descriptor property is assigned only in the constructor and is the same object held
        /// at its index in Properties.
        /// </summary>
        public EntityPropertyInfo<long> Id { get; private set; }

        public EntityPropertyInfo<long> AccountId { get; private set; }

        public EntityPropertyInfo<long> SharedListId { get; private set; }

        public EntityPropertyInfo<string> SharedListName { get; private set; }

        public EntityPropertyInfo<string> DlDate { get; private set; }

        public EntityPropertyInfo<EntityShape?> Shape { get; private set; }

        public EntityPropertyInfo<EntityStatus?> Status { get; private set; }

        public EntityPropertyInfo<string> ReflectedDate { get; private set; }

        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; private set; }

        #endregion
    }
    #endregion
}
