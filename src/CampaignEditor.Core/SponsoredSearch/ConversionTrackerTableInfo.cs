/*
 * Holds the metadata for the ConversionTracker table. The constructor builds ten ColumnInfo
 * objects in ordinal order, exposes them through Columns and matching properties, and makes id
 * both the primary key and the entity id column. SetParentRelation gives the table an empty parent
 * list, so no relation joins it to another table.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Data;

using CampaignEditor.Code.SponsoredSearch.Common;


namespace CampaignEditor.SponsoredSearch
{
    public class ConversionTrackerTableInfo : TableInfo
    {
        /// <summary>
        /// The constructor is internal and passes the fixed table name to the base class before any
        /// column is built.
        /// </summary>
        internal ConversionTrackerTableInfo()
            : base("ConversionTracker")
        {
            // As in the other table definition, each column is stored in its property and in
            // Columns by one assignment, and the third argument runs from 0 to 9, matching the
            // array position. id alone has the fourth argument false and all four following flags
            // true. Every column is BigInt except dlDate and reflectedDate, which are Text. The
            // last string argument is empty in every entry.
            this.Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new ColumnInfo[] {
                this.id = new ColumnInfo(this, "id", 0, false, DbDataType.BigInt, DataType.String, true, true, true, true, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.totalNumConvertedClicks = new ColumnInfo(this, "totalNumConvertedClicks", 1, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.totalNumConversionEvents = new ColumnInfo(this, "totalNumConversionEvents", 2, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.totalConversionValue = new ColumnInfo(this, "totalConversionValue", 3, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.dlDate = new ColumnInfo(this, "dlDate", 4, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.shape = new ColumnInfo(this, "shape", 5, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.status = new ColumnInfo(this, "status", 6, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.reflectedDate = new ColumnInfo(this, "reflectedDate", 7, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.errorColumnInfo = new ColumnInfo(this, "errorColumnInfo", 8, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "50", ""),
                this.errorBit = new ColumnInfo(this, "errorBit", 9, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "")
            });
            // id fills both key roles here, unlike CampaignTargetEntities, where the entity id is
            // targetId. Both assignments must follow the initializer, since that is where id is
            // assigned.
            this.PrimaryKey = this.id;
            this.EntityIdColumn = this.id;
        }
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // infos is never read, so this call does not depend on other tables being built. After
            // it runs, Parents holds a list with zero relations.
            this.Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[] {
            });
        }


        /// <summary>id</summary>
        public ColumnInfo id { get; private set; }

        /// <summary>totalNumConvertedClicks</summary>
        public ColumnInfo totalNumConvertedClicks { get; private set; }

        /// <summary>totalNumConversionEvents</summary>
        public ColumnInfo totalNumConversionEvents { get; private set; }

        /// <summary>totalConversionValue</summary>
        public ColumnInfo totalConversionValue { get; private set; }

        /// <summary>dlDate</summary>
        public ColumnInfo dlDate { get; private set; }

        /// <summary>shape</summary>
        public ColumnInfo shape { get; private set; }

        /// <summary>status</summary>
        public ColumnInfo status { get; private set; }

        /// <summary>reflectedDate</summary>
        public ColumnInfo reflectedDate { get; private set; }

        /// <summary>errorColumnInfo</summary>
        public ColumnInfo errorColumnInfo { get; private set; }

        /// <summary>errorBit</summary>
        public ColumnInfo errorBit { get; private set; }

    }
}
