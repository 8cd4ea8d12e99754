/*
 * Describes how campaign-to-shared-list link records are stored and exposed. A table description
 * for CampaignSharedSetEntities has ten columns, and an entity type has twelve properties: ten map
 * onto those columns and two read a name column from other tables. The table's constructor fixes
 * its columns, primary key and entity-id column. SetParentRelation is called separately with the
 * registry of all tables, so it can link campaignId and sharedListId to their parent tables. The
 * entity type reads its columns through TableInfos.Instance, so the table descriptions must exist
 * before it is built, and it derives its key properties from the finished property list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using CampaignEditor.Resources;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>共有リスト紐づけ情報テーブル</summary>
    public class CampaignSharedSetEntitiesTableInfo : TableInfo
    {
        /// <summary>
        /// Internal, so instances are created only inside this assembly; the physical table name
        /// goes to the base constructor and the column list is built in the body.
        /// </summary>
        internal CampaignSharedSetEntitiesTableInfo()
            : base("CampaignSharedSetEntities")
        {
            // Each ColumnInfo is assigned to its property inside the array initializer, so the
            // property and its Columns entry are the same object. The third argument is the
            // ordinal, 0 through 9 in declaration order. Unlike the others, keyword passes
            // "listingKeywordCount" as its last argument instead of nameof. errorBit passes "50"
            // and "" in the last two positions. Copy these two entries with care.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new[]
            {
                id = new ColumnInfo(this, "id", 0, false, DbDataType.NVarChar, DataType.String, true, true,
                    false, false, 0, 0, 0, LengthCountType.Length, "", "", nameof(id)),
                accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.NVarChar, DataType.String, false,
                    false, false, false, 0, 0, 0, LengthCountType.Length, "", "", nameof(accountId)),
                sharedListId = new ColumnInfo(this, "sharedListId", 2, false, DbDataType.NVarChar, DataType.String, false,
                    false, true, false, 0, 0, 0, LengthCountType.Length, "", "", nameof(sharedListId)),
                campaignId = new ColumnInfo(this, "campaignId", 3, false, DbDataType.NVarChar, DataType.String, false,
                    false, false, false, 0, 0, 0, LengthCountType.Length, "", "", nameof(campaignId)),
                keyword = new ColumnInfo(this, "keyword", 4, true, DbDataType.Int, DataType.Number, false, false,
                    false, false, 0, 0, 0, LengthCountType.Length, "", "", "listingKeywordCount"),
                dlDate = new ColumnInfo(this, "dlDate", 5, true, DbDataType.Int, DataType.Number, false, false, false,
                    false, 0, 0, 0, LengthCountType.Length, "", "", nameof(dlDate)),
                shape = new ColumnInfo(this, "shape", 6, true, DbDataType.NVarChar, DataType.String, false, false, false,
                    false, 0, 0, 0, LengthCountType.Length, "", "", nameof(shape)),
                status = new ColumnInfo(this, "status", 7, true, DbDataType.NVarChar, DataType.String, false, false, false,
                    false, 0, 0, 0, LengthCountType.Length, "", "", nameof(status)),
                reflectedDate = new ColumnInfo(this, "reflectedDate", 8, true, DbDataType.Int, DataType.Number, false,
                    false, false, false, 0, 0, 0, LengthCountType.Length, "", "", nameof(reflectedDate)),
                errorBit = new ColumnInfo(this, "errorBit", 9, true, DbDataType.NVarChar, DataType.String, false, false,
                    false, false, 0, 0, 0, LengthCountType.Length, "", "50", ""),
            });

            // The row key is id, a different column from the entity-id column set next. It is set
            // after Columns so it points at an object already in that list.
            PrimaryKey = id;

            // Marks sharedListId as the entity-id column; it is also the column the
            // AccountSharedEntities parent relation joins on in SetParentRelation.
            EntityIdColumn = sharedListId;
        }

        /// <summary>
        /// Runs after construction because it needs other tables' descriptions. infos must already
        /// contain "CampaignEntities" and "AccountSharedEntities", or the dictionary indexer throws
        /// KeyNotFoundException. Calling it again replaces Parents with a new list.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // Two parents, each joined on one column: this table's campaignId to the campaign
            // table's campaignId, and sharedListId to the shared-list table's sharedListId. The
            // entity type's CampaignName and SharedListName properties read columns of these same
            // two tables.
            Parents = new ReadOnlyNamedObjectList<Relation>(new[]
            {
                new Relation(infos["CampaignEntities"], this,
                    new[]
                    {
                        new RelationColumn(infos["CampaignEntities"].Columns["campaignId"], campaignId)
                    }, false),
                new Relation(infos["AccountSharedEntities"], this,
                    new[]
                    {
                        new RelationColumn(infos["AccountSharedEntities"].Columns["sharedListId"], sharedListId)
                    }, false)
            });
        }

        /// <summary>リスト品ID</summary>
        public ColumnInfo id { get; }

        /// <summary>アカウントID</summary>
        public ColumnInfo accountId { get; }

        /// <summary>リスト品ID</summary>
        public ColumnInfo sharedListId { get; }

        /// <summary>キャンペーンID</summary>
        public ColumnInfo campaignId { get; }

        /// <summary>一致したキーワード</summary>
        public ColumnInfo keyword { get; }

        /// <summary>日時</summary>
        public ColumnInfo dlDate { get; }

        /// <summary>操作情報</summary>
        public ColumnInfo shape { get; }

        /// <summary>処理結果情報</summary>
        public ColumnInfo status { get; }

        /// <summary>反映日時</summary>
        public ColumnInfo reflectedDate { get; }

        /// <summary>エラー情報</summary>
        public ColumnInfo errorBit { get; }
    }

    /// <summary>キャンペーン−共有リスト紐づけ情報エンティティ</summary>
    public class CampaignSharedSetEntityType : EntityType
    {
        /// <summary>
        /// The Table property below casts base.Table to CampaignSharedSetEntitiesTableInfo, so it
        /// throws InvalidCastException whenever that base value is some other TableInfo. The
        /// attribute only silences the complexity warning for the long property initializer.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "プロパティの数が概ね100を超える為、拡張を予定しているため")]
        internal CampaignSharedSetEntityType(int id, EntityTypeCode code, string text, string displayText, int sortValue, TableInfo table, bool isEditable, Func<string> getDisplayName)
            : base(id, code, text, displayText, sortValue, table, isEditable, getDisplayName)
        {
            // Each property is assigned inside the array initializer, so the named property and
            // its Properties entry are the same object. Id, AccountId, SharedListId and CampaignId
            // are exposed as long with default 0L. Shape, Status and ErrorBit are nullable enums
            // defaulting to null. SharedListName and CampaignName point at columns of
            // AccountSharedEntities and CampaignEntities rather than this table. Those two and
            // Keyword pass true for three of the last four flags, where every other property
            // passes false.
            Properties = new ReadOnlyCodeNameItemList<EntityPropertyInfo>(
                new EntityPropertyInfo[]
                {
                    Id = new EntityPropertyInfo<long>(
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_Id,
                        DataType.String, typeof(long), false, 0, nameof(Id), () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet_Id,
                        false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignSharedSetEntities.id,
                        Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    AccountId = new EntityPropertyInfo<long>(
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_AccountId,
                        DataType.String, typeof(long), false, 0, nameof(AccountId), () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet_AccountId,
                        false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignSharedSetEntities.accountId,
                        Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    SharedListId = new EntityPropertyInfo<long>(
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_SharedListId,
                        DataType.String, typeof(long), true, 0, nameof(SharedListId), () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet_SharedListId,
                        false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignSharedSetEntities.sharedListId,
                        Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    SharedListName = new EntityPropertyInfo<string>(
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_SharedListName,
                        DataType.String, typeof(string), false, 0, nameof(SharedListName), () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet_SharedListName,
                        false, false, false, false, null, true, true, TableInfos.Instance.AccountSharedEntities.sharedListName,
                        Functions.None, "", null, NormalizationRules.None, true, true, true, false),
                    CampaignId = new EntityPropertyInfo<long>(
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_CampaignId,
                        DataType.String, typeof(long), false, 0, nameof(CampaignId), () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet_CampaignId,
                        false, false, false, false, 0L, true, true, TableInfos.Instance.CampaignSharedSetEntities.campaignId,
                        Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    CampaignName = new EntityPropertyInfo<string>(
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_CampaignName,
                        DataType.String, typeof(string), false, 0, nameof(CampaignName), () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet_CampaignName,
                        false, false, false, false, null, true, true, TableInfos.Instance.CampaignEntities.campaignName,
                        Functions.None, "", null, NormalizationRules.None, true, true, true, false),
                    Keyword = new EntityPropertyInfo<string>(
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_Keyword,
                        DataType.Number, typeof(string), false, 0, nameof(Keyword), () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet_Keyword,
                        false, false, false, false, null, true, true, TableInfos.Instance.CampaignSharedSetEntities.keyword,
                        Functions.None, "", null, NormalizationRules.None, true, true, true, false),
                    DlDate = new EntityPropertyInfo<string> (
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_DlDate,
                        DataType.Number, typeof(string), false, 0, nameof(DlDate), () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet_DlDate,
                        false, false, false, false, null, true, true, TableInfos.Instance.CampaignSharedSetEntities.dlDate,
                        Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    Shape = new EntityPropertyInfo<EntityShape?>(
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_Shape,
                        DataType.String, typeof(EntityShape?), false, 0, nameof(Shape), () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet_Shape,
                        false, false, false, false, null, true, true, TableInfos.Instance.CampaignSharedSetEntities.shape,
                        Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    Status = new EntityPropertyInfo<EntityStatus?>(
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_Status,
                        DataType.String, typeof(EntityStatus?), false, 0, nameof(Status), () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet_Status,
                        false, false, false, false, null, true, true, TableInfos.Instance.CampaignSharedSetEntities.status,
                        Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    ReflectedDate = new EntityPropertyInfo<string>(
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_ReflectedDate,
                        DataType.Number, typeof(string), false, 0, nameof(ReflectedDate), () => EntityPropertyNames.SponsoredSearch_CampaignSharedSet_ReflectedDate,
                        false, false, false, false, null, true, true, TableInfos.Instance.CampaignSharedSetEntities.reflectedDate,
                        Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                    ErrorBit = new EntityPropertyInfo<ErrorBit?>(
                        this, EntityPropertyCode.SponsoredSearch_CampaignSharedSet_ErrorBit,
                        DataType.String, typeof(ErrorBit?), false, 0, nameof(ErrorBit), () => string.Empty,
                        false, false, false, false, null, true, true, TableInfos.Instance.CampaignSharedSetEntities.errorBit,
                        Functions.None, "", null, NormalizationRules.None, false, false, false, false),
                });

            // Single throws InvalidOperationException unless exactly one property reports
            // IsPrimaryKey, so changing any property's key settings can break construction. It
            // must run after Properties is assigned.
            Pk = Properties.Single(p => p.IsPrimaryKey);

            // The same rule holds for IsEntityId: if none or more than one property reports it,
            // construction fails with InvalidOperationException.
            EntityId = Properties.Single(p => p.IsEntityId);
        }

        // ReSharper disable once ShadowingTypeCodeName

        /// <summary>キャンペーン-共有リスト紐づけ情報テーブル</summary>
        public new CampaignSharedSetEntitiesTableInfo Table => (CampaignSharedSetEntitiesTableInfo)base.Table;

        /// <summary>リスト品ID</summary>
        public EntityPropertyInfo<long> Id { get; }

        /// <summary>アカウントID</summary>
        public EntityPropertyInfo<long> AccountId { get; }

        /// <summary>共有リストID</summary>
        public EntityPropertyInfo<long> SharedListId { get; }

        /// <summary>共有リスト名</summary>
        public EntityPropertyInfo<string> SharedListName { get; }

        /// <summary>キャンペーンID</summary>
        public EntityPropertyInfo<long> CampaignId { get; }

        /// <summary>キャンペーン名</summary>
        public EntityPropertyInfo<string> CampaignName { get; }

        /// <summary>一致したキーワード</summary>
        public EntityPropertyInfo<string> Keyword { get; }

        /// <summary>日時</summary>
        public EntityPropertyInfo<string> DlDate { get; }

        /// <summary>操作情報</summary>
        public EntityPropertyInfo<EntityShape?> Shape { get; }

        /// <summary>処理結果</summary>
        public EntityPropertyInfo<EntityStatus?> Status { get; }

        /// <summary>反映日時</summary>
        public EntityPropertyInfo<string> ReflectedDate { get; }

        /// <summary>エラー情報</summary>
        public EntityPropertyInfo<ErrorBit?> ErrorBit { get; }
    }
}
