/*
 * Holds the column metadata of the LabelAssociations table: fifteen ColumnInfo objects with
 * ordinals 0 to 14, the primary-key and entity-id columns chosen from them, and a parent relation
 * to AccountEntities. The constructor builds the columns and the two key links. SetParentRelation
 * runs separately with a name-keyed dictionary of table infos, because the relation needs the
 * AccountEntities columns, which the constructor has no access to. The column objects are shared
 * with LabelAssociationsEntityType, whose descriptors read them through
 * TableInfos.Instance.LabelAssociations.
 */
namespace CampaignEditor.SponsoredSearch
{
    using System.Collections.Generic;
    using Code.SponsoredSearch.Common;
    using Data;

    /// <summary>
    /// Column properties keep the lowercase names of the stored columns, and the entity descriptors
    /// refer to them by these property names.
    /// </summary>
    public class LabelAssociationsTableInfo : TableInfo
    {
        /// <summary>
        /// The base receives LabelAssociations as the table name.
        /// </summary>
        internal LabelAssociationsTableInfo()
        : base("LabelAssociations")
        {
            // As in the entity type, each element both sets its get-only property and fills the
            // array. Every column passes this as owner, its name, a consecutive ordinal, and a
            // flag that is false only for id, accountId, componentEntityId and labelId, the
            // columns whose descriptors use non-nullable long. It also passes the database and
            // editor data types and a final string that usually repeats the name. Only id has true
            // in the next two flags, and only labelId in the one after. errorBit, campaignId,
            // adGroupId, adId and criterionId leave the final string empty, and componentEntityId
            // gives entityId there.
            var w = new[]
            {
                id = new ColumnInfo(
                    this,
                    "id",
                    0,
                    false,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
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
                    "id"),
                accountId = new ColumnInfo(
                    this,
                    "accountId",
                    1,
                    false,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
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
                    "accountId"),
                componentType = new ColumnInfo(
                    this,
                    "componentType",
                    2,
                    true,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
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
                    "componentType"),
                componentEntityId = new ColumnInfo(
                    this,
                    "componentEntityId",
                    3,
                    false,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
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
                    "entityId"),
                labelId = new ColumnInfo(
                    this,
                    "labelId",
                    4,
                    false,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
                    false,
                    false,
                    true,
                    false,
                    0,
                    0,
                    0,
                    LengthCountType.Length,
                    "",
                    "",
                    "labelId"),
                shape = new ColumnInfo(
                    this,
                    "shape",
                    5,
                    true,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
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
                    "shape"),
                status = new ColumnInfo(
                    this,
                    "status",
                    6,
                    true,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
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
                    "status"),
                errorBit = new ColumnInfo(
                    this,
                    "errorBit",
                    7,
                    true,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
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
                    ""),
                dlDate = new ColumnInfo(
                    this,
                    "dlDate",
                    8,
                    true,
                    DbDataType.NVarChar,
                    CampaignEditor.Data.DataType.String,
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
                    "dlDate"),
                reflectedDate = new ColumnInfo(
                    this,
                    "reflectedDate",
                    9,
                    true,
                    DbDataType.NVarChar,
                    CampaignEditor.Data.DataType.String,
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
                    "reflectedDate"),
                labelNames = new ColumnInfo(
                    this,
                    "labelNames",
                    10,
                    true,
                    DbDataType.NVarChar,
                    CampaignEditor.Data.DataType.String,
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
                    "labelNames"),
                campaignId = new ColumnInfo(
                    this,
                    "campaignId",
                    11,
                    true,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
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
                    ""),
                adGroupId = new ColumnInfo(
                    this,
                    "adGroupId",
                    12,
                    true,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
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
                    ""),
                adId = new ColumnInfo(
                    this,
                    "adId",
                    13,
                    true,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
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
                    ""),
                criterionId = new ColumnInfo(
                    this,
                    "criterionId",
                    14,
                    true,
                    DbDataType.BigInt,
                    CampaignEditor.Data.DataType.Number,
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
                    ""),
            }
            ;
            // Columns has to be set before the two lookups below, which index it by string key.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(w);
            // The key "id" matches the column name given above, so renaming that column means
            // changing this key too.
            PrimaryKey = Columns["id"];
            // The entity-id column differs from the primary key: rows are keyed by id, while
            // labelId is the column named as entity id.
            EntityIdColumn = Columns["labelId"];
        }

        /// <summary>
        /// This method is separate from the constructor because it reads another table's columns
        /// from infos. IDictionary throws KeyNotFoundException if the AccountEntities entry is
        /// missing, and that entry's Columns also needs an accountId column. Calling the method
        /// again replaces Parents with a new list.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // Declares one relation, with AccountEntities as parent and this table as child,
            // joined on accountId on both sides. The final false goes unchanged to Relation. No
            // relation is declared for campaignId, adGroupId, adId or criterionId.
            var w = new[]
            {
                new Relation(
                    infos["AccountEntities"],
                    this,
                    new[]
                    {
                        new RelationColumn(
                            infos["AccountEntities"].Columns["accountId"],
                            this.Columns["accountId"]),
                    },
                    false),
            }
            ;

            // Parents ends up holding only this single relation, assigned as a whole rather than
            // appended to.
            Parents = new ReadOnlyNamedObjectList<Relation>(w);
        }

        /// <summary>
        /// Ordinal 0, the column set as PrimaryKey.
        /// </summary>
        public ColumnInfo id { get; }

        public ColumnInfo accountId { get; }

        public ColumnInfo componentType { get; }

        /// <summary>
        /// Ordinal 3. Its final string is entityId, whereas the other columns repeat their own name
        /// there or leave it empty.
        /// </summary>
        public ColumnInfo componentEntityId { get; }

        /// <summary>
        /// Ordinal 4. It is set as EntityIdColumn and read by the LabelId descriptor.
        /// </summary>
        public ColumnInfo labelId { get; }

        public ColumnInfo shape { get; }

        public ColumnInfo status { get; }

        /// <summary>
        /// Ordinal 7, with an empty final string like the id columns at ordinals 11 to 14.
        /// </summary>
        public ColumnInfo errorBit { get; }

        /// <summary>
        /// Ordinal 8, NVarChar text read as a string by the DlDate descriptor.
        /// </summary>
        public ColumnInfo dlDate { get; }

        public ColumnInfo reflectedDate { get; }

        public ColumnInfo labelNames { get; }

        public ColumnInfo campaignId { get; }

        public ColumnInfo adGroupId { get; }

        public ColumnInfo adId { get; }

        /// <summary>
        /// Ordinal 14, the last column in the list.
        /// </summary>
        public ColumnInfo criterionId { get; }
    }
}
