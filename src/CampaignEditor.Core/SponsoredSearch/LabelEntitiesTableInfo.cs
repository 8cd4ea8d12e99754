/*
 * Holds the column layout of the LabelEntities table. The constructor builds fifteen ColumnInfo
 * objects in order and stores each one both in Columns and in a get-only property of the same
 * name. It then marks id as the primary key and labelId as the entity-id column. SetParentRelation
 * runs as a separate step, receives the other tables by name and installs an empty Parents list,
 * so this table links to no parent table.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
    public class LabelEntitiesTableInfo : TableInfo
    {
        /// <summary>
        /// Internal, so only code in this assembly creates the table. The base call fixes the table
        /// name, and every column below receives this instance as its first argument.
        /// </summary>
        internal LabelEntitiesTableInfo()
            : base("LabelEntities")
        {
            // Each argument builds a column and assigns it to its property in one expression, so a
            // property and its Columns entry hold the same object. The third argument counts 0 to
            // 14 in list order. Only id passes true in the seventh and eighth positions, and only
            // labelId in the ninth and tenth. The three Text label columns pass 2000, dlDate alone
            // passes "1" and "50000", and errorBit alone passes an empty last argument.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(
                id = new ColumnInfo(this, "id", 0, false, DbDataType.String, DataType.String, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", "id"),
                accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "accountId"),
                labelId = new ColumnInfo(this, "labelId", 2, false, DbDataType.String, DataType.String, false, false, true, true, 0, 0, 0, LengthCountType.Length, "", "", "labelId"),
                labelName = new ColumnInfo(this, "labelName", 3, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "labelName"),
                labelColor = new ColumnInfo(this, "labelColor", 4, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "labelColor"),
                labelDescription = new ColumnInfo(this, "labelDescription", 5, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "labelDescription"),
                labeledCampaign = new ColumnInfo(this, "labeledCampaign", 6, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "labeledCampaign"),
                labeledAdGroup = new ColumnInfo(this, "labeledAdGroup", 7, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "labeledAdGroup"),
                labeledAdGroupAd = new ColumnInfo(this, "labeledAdGroupAd", 8, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "labeledAdGroupAd"),
                labeledAdGroupCriterion = new ColumnInfo(this, "labeledAdGroupCriterion", 9, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "labeledAdGroupCriterion"),
                shape = new ColumnInfo(this, "shape", 10, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "shape"),
                status = new ColumnInfo(this, "status", 11, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "status"),
                reflectedDate = new ColumnInfo(this, "reflectedDate", 12, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reflectedDate"),
                dlDate = new ColumnInfo(this, "dlDate", 13, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "1", "50000", "dlDate"),
                errorBit = new ColumnInfo(this, "errorBit", 14, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "")
            );
            // This line must follow the Columns assignment, because id is first set inside that
            // argument list and would still be null before it.
            PrimaryKey = id;
            // The entity-id column is labelId, not id, so the row key and the entity identifier
            // live in separate columns.
            EntityIdColumn = labelId;
        }

        /// <summary>
        /// The dictionary of other tables goes unused here. Parents is still assigned an empty
        /// list, so after this call it holds no relations.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            Parents = new ReadOnlyNamedObjectList<Relation>(
            );
        }


        /// <summary>
        /// A get-only auto-property can be assigned only in the constructor, so all fifteen column
        /// properties stay fixed for the life of the instance.
        /// </summary>
        public ColumnInfo id { get; }
        public ColumnInfo accountId { get; }
        public ColumnInfo labelId { get; }
        public ColumnInfo labelName { get; }
        public ColumnInfo labelColor { get; }
        public ColumnInfo labelDescription { get; }
        public ColumnInfo labeledCampaign { get; }
        public ColumnInfo labeledAdGroup { get; }
        public ColumnInfo labeledAdGroupAd { get; }
        public ColumnInfo labeledAdGroupCriterion { get; }
        public ColumnInfo shape { get; }
        public ColumnInfo status { get; }
        public ColumnInfo reflectedDate { get; }
        public ColumnInfo dlDate { get; }
        /// <summary>
        /// errorBit is the last column at index 14, and the only one here whose final constructor
        /// argument is empty instead of its own name.
        /// </summary>
        public ColumnInfo errorBit { get; }

    }
}
