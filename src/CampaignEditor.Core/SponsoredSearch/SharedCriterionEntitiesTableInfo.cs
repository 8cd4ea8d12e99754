/*
 * Describes the SharedCriterionEntities table as eleven ordered column descriptors with a primary
 * key and an entity-id column, and later links it to its two parent tables. The constructor builds
 * the column list and keeps each descriptor in a get-only property, so other code, such as the
 * entity type's property definitions, can reach a column directly instead of by name.
 * SetParentRelation must run after every table info exists, because it finds the parents by name
 * in a shared dictionary.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using System;
using System.Collections.Generic;
namespace CampaignEditor.SponsoredSearch
{
    public class SharedCriterionEntitiesTableInfo : TableInfo
    {
        internal SharedCriterionEntitiesTableInfo()
            : base("SharedCriterionEntities")
        {
            // Each column property is assigned inside the array initializer, so the same
            // descriptor object sits in Columns and behind its property; the ordinals passed run 0
            // to 10 in list order, matching the array positions.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new[]
            {
                id = new ColumnInfo(this, "id", 0, false, DbDataType.Int, DataType.Number, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", "id"),
                accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "accountId"),
                sharedListId = new ColumnInfo(this, "sharedListId", 2, false, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "sharedListId"),
                criterionId = new ColumnInfo(this, "criterionId", 3, false, DbDataType.Int, DataType.Number, false, false, true, true, 0, 0, 0, LengthCountType.Length, "", "", "criterionId"),
                text = new ColumnInfo(this, "text", 4, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "text"),
                matchtype = new ColumnInfo(this, "matchtype", 5, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "matchType"),
                dlDate = new ColumnInfo(this, "dlDate", 6, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "dlDate"),
                shape = new ColumnInfo(this, "shape", 7, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "shape"),
                status = new ColumnInfo(this, "status", 8, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "50", "status"),
                reflectedDate = new ColumnInfo(this, "reflectedDate", 9, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reflectedDate"),
                errorBit = new ColumnInfo(this, "errorBit", 10, true, DbDataType.Int, DataType.Number, false, false, false, false, 0, 0, 0, LengthCountType.Length, "1", "50000", "")
               
            });


            // This must come after the Columns assignment, because id and criterionId are still
            // null until the initializer above has run.
            PrimaryKey = id;
            // The entity id is criterionId, while the table key stays id.
            EntityIdColumn = criterionId;
        }

        /// <summary>
        /// Links accountId to the accountId column of AccountEntities and sharedListId to the
        /// sharedListId column of AccountSharedEntities; the dictionary indexer throws
        /// KeyNotFoundException if either name is absent, so call this only after both parent table
        /// infos are in the dictionary.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            Parents = new ReadOnlyNamedObjectList<Relation>(new[]
            {
                new Relation(infos["AccountEntities"], this, new[]{new RelationColumn(infos["AccountEntities"].Columns["accountId"], accountId)}, false),
                new Relation(infos["AccountSharedEntities"], this, new[]{new RelationColumn(infos["AccountSharedEntities"].Columns["sharedListId"], sharedListId)}, false)
            });
        }

        /// <summary>
        /// Get-only, so these are set only by the constructor's initializer and always point to the
        /// same objects held in Columns.
        /// </summary>
        public ColumnInfo id { get; }
        public ColumnInfo accountId { get; }
        public ColumnInfo sharedListId { get; }
        public ColumnInfo criterionId { get; }
        public ColumnInfo text { get; }
        public ColumnInfo matchtype { get; }
        public ColumnInfo dlDate { get; }
        public ColumnInfo shape { get; }
        public ColumnInfo status { get; }
        public ColumnInfo reflectedDate { get; }
        public ColumnInfo errorBit { get; }

    }
}
