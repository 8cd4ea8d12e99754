/*
 * Describes the six columns of the RetargetingListLogicalGroup table and links every row to its
 * owning list through parentRowId. The constructor fixes the columns, primary key and entity id.
 * SetParentRelation, run once all tables exist, adds the single parent relation.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using System.Collections.Generic;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Groups of a logical (combined) retargeting list (DDL: DatabaseUtility GetCreateTableSQLForRetargetingListLogicalGroup).
    /// parentRowId is the id of the list's row in RetargetingListEntities.
    /// </summary>
    public class RetargetingListLogicalGroupTableInfo : TableInfo
    {
        internal RetargetingListLogicalGroupTableInfo()
            : base("RetargetingListLogicalGroup")
        {
            // Every column passes all seventeen positional arguments explicitly, with two empty
            // strings and a key equal to the column's name.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new[]
            {
                id = new ColumnInfo(this, "id", 0, false, DbDataType.Int, DataType.LongInteger, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", "id"),
                parentRowId = new ColumnInfo(this, "parentRowId", 1, false, DbDataType.Int, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "parentRowId"),
                targetListId = new ColumnInfo(this, "targetListId", 2, false, DbDataType.BigInt, DataType.LongInteger, false, false, true, false, 0, 0, 0, LengthCountType.Length, "", "", "targetListId"),
                logicalGroupId = new ColumnInfo(this, "logicalGroupId", 3, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "logicalGroupId"),
                logicalCondition = new ColumnInfo(this, "logicalCondition", 4, true, DbDataType.Int, DataType.Code, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "logicalCondition"),
                combinedTargetListId = new ColumnInfo(this, "combinedTargetListId", 5, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "combinedTargetListId"),
            });

            PrimaryKey = id;
            // The entity id is targetListId, not parentRowId, so entity identity and the parent
            // join use different columns.
            EntityIdColumn = targetListId;
        }

        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // The relation's last argument is true here, whereas CampaignEntities passes false for
            // all three of its relations.
            Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[]
            {
                new Relation(infos["RetargetingListEntities"], this, new[] { new RelationColumn(infos["RetargetingListEntities"].Columns["id"], parentRowId) }, true),
            });
        }

        public ColumnInfo id { get; }
        /// <summary>
        /// Int in storage but LongInteger as DataType, like id; the other id columns are BigInt.
        /// </summary>
        public ColumnInfo parentRowId { get; }
        public ColumnInfo targetListId { get; }
        public ColumnInfo logicalGroupId { get; }
        /// <summary>
        /// The only column whose first boolean is true and whose DataType is Code; every other
        /// column here is LongInteger.
        /// </summary>
        public ColumnInfo logicalCondition { get; }
        public ColumnInfo combinedTargetListId { get; }
    }
}
