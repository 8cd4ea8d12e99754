/*
 * Describes the eight columns of the RetargetingListRuleGroup table and links each row to its
 * owning list row through parentRowId. The constructor builds the columns and sets the primary key
 * and entity id. SetParentRelation adds the single parent link once every table is available.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using System.Collections.Generic;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Rules of a rule-type retargeting list (DDL: DatabaseUtility GetCreateTableSQLForRetargetingListRuleGroup).
    /// parentRowId is the id of the list's row in RetargetingListEntities.
    /// </summary>
    public class RetargetingListRuleGroupTableInfo : TableInfo
    {
        internal RetargetingListRuleGroupTableInfo()
            : base("RetargetingListRuleGroup")
        {
            // Every column passes seventeen explicit arguments, as in the logical group table. The
            // first six arguments of id, parentRowId and targetListId match that table exactly.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new[]
            {
                id = new ColumnInfo(this, "id", 0, false, DbDataType.Int, DataType.LongInteger, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", "id"),
                parentRowId = new ColumnInfo(this, "parentRowId", 1, false, DbDataType.Int, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "parentRowId"),
                targetListId = new ColumnInfo(this, "targetListId", 2, false, DbDataType.BigInt, DataType.LongInteger, false, false, true, false, 0, 0, 0, LengthCountType.Length, "", "", "targetListId"),
                ruleGroupId = new ColumnInfo(this, "ruleGroupId", 3, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "ruleGroupId"),
                urlKey = new ColumnInfo(this, "urlKey", 4, true, DbDataType.Int, DataType.Code, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "urlKey"),
                ruleType = new ColumnInfo(this, "ruleType", 5, true, DbDataType.Int, DataType.Code, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "ruleType"),
                ruleOperator = new ColumnInfo(this, "ruleOperator", 6, true, DbDataType.Int, DataType.Code, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "ruleOperator"),
                ruleValue = new ColumnInfo(this, "ruleValue", 7, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "ruleValue"),
            });

            PrimaryKey = id;
            // The entity id is targetListId, while the parent join goes through parentRowId; keep
            // both in mind when changing either column.
            EntityIdColumn = targetListId;
        }

        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // infos must contain RetargetingListEntities, or the indexer throws
            // KeyNotFoundException. That key is read twice, once for the parent table and once for
            // its id column.
            Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[]
            {
                new Relation(infos["RetargetingListEntities"], this, new[] { new RelationColumn(infos["RetargetingListEntities"].Columns["id"], parentRowId) }, true),
            });
        }

        public ColumnInfo id { get; }
        public ColumnInfo parentRowId { get; }
        public ColumnInfo targetListId { get; }
        public ColumnInfo ruleGroupId { get; }
        /// <summary>
        /// urlKey, ruleType and ruleOperator are the Int columns typed DataType.Code, each with its
        /// first boolean true.
        /// </summary>
        public ColumnInfo urlKey { get; }
        public ColumnInfo ruleType { get; }
        public ColumnInfo ruleOperator { get; }
        /// <summary>
        /// The only Text column in the table, typed DataType.String. All three of its numeric
        /// arguments are 0.
        /// </summary>
        public ColumnInfo ruleValue { get; }
    }
}
