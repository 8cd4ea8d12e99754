/*
 * Holds the metadata for the CampaignTargetEntities table. The constructor builds twenty-seven
 * ColumnInfo objects in ordinal order, exposes them through Columns and one property per column,
 * and then picks the primary key and the entity id column. A separate SetParentRelation call links
 * this table to CampaignEntities through campaignId. That call reads the campaignId property and
 * looks up another table's columns, so it works only after this constructor and the
 * CampaignEntities table's constructor have both run.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Data;

using CampaignEditor.Code.SponsoredSearch.Common;


namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Each column property has a private setter, so only this class can assign it. The table name
    /// is fixed by the constructor's call to the base class.
    /// </summary>
    public class CampaignTargetEntitiesTableInfo : TableInfo
    {
        /// <summary>
        /// The constructor is internal, so instances can only be created inside this assembly.
        /// PrimaryKey and EntityIdColumn must be set after the Columns initializer, because id and
        /// targetId are only assigned inside that initializer and would still be null before it.
        /// </summary>
        internal CampaignTargetEntitiesTableInfo()
            : base("CampaignTargetEntities")
        {
            // Each entry is assigned to its property and placed in the array in the same
            // expression, so the property and the Columns entry are one object. The third argument
            // runs from 0 to 26 and matches the array position; keep the two in step when adding
            // or reordering columns. The fourth argument is false for id through targetId and true
            // from dayOfWeek on. The last string argument repeats the column name, is empty for
            // nine columns such as startHour and errorBit, and differs from the name only for
            // dayOfWeek (dayOfTheWeek) and bidMultiplier (bidAdjustment).
            this.Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new ColumnInfo[] {
                this.id = new ColumnInfo(this, "id", 0, false, DbDataType.BigInt, DataType.String, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", "id"),
                this.accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "accountId"),
                this.campaignId = new ColumnInfo(this, "campaignId", 2, false, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "campaignId"),
                this.targetType = new ColumnInfo(this, "targetType", 3, false, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "targetType"),
                this.targetId = new ColumnInfo(this, "targetId", 4, false, DbDataType.BigInt, DataType.String, false, false, true, true, 0, 0, 0, LengthCountType.Length, "", "", "targetId"),
                this.dayOfWeek = new ColumnInfo(this, "dayOfWeek", 5, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "dayOfTheWeek"),
                this.startTime = new ColumnInfo(this, "startTime", 6, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 5, LengthCountType.Length, "", "", "startTime"),
                this.startHour = new ColumnInfo(this, "startHour", 7, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.startMinute = new ColumnInfo(this, "startMinute", 8, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.endTime = new ColumnInfo(this, "endTime", 9, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 5, LengthCountType.Length, "", "", "endTime"),
                this.endHour = new ColumnInfo(this, "endHour", 10, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "50", ""),
                this.endMinute = new ColumnInfo(this, "endMinute", 11, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.excluded = new ColumnInfo(this, "excluded", 12, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "1", "50000", "excluded"),
                this.provinceCode = new ColumnInfo(this, "provinceCode", 13, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "provinceCode"),
                this.networkCoverageType = new ColumnInfo(this, "networkCoverageType", 14, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "networkCoverageType"),
                this.platformName = new ColumnInfo(this, "platformName", 15, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.bidMultiplier = new ColumnInfo(this, "bidMultiplier", 16, true, DbDataType.Decimal, DataType.DecimalNumber, false, false, false, false, 0, 0, 3, LengthCountType.Length, "", "", "bidAdjustment"),
                this.dlDate = new ColumnInfo(this, "dlDate", 17, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "dlDate"),
                this.shape = new ColumnInfo(this, "shape", 18, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "shape"),
                this.status = new ColumnInfo(this, "status", 19, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "status"),
                this.reflectedDate = new ColumnInfo(this, "reflectedDate", 20, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reflectedDate"),
                this.deleteFlag = new ColumnInfo(this, "deleteFlag", 21, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.errorColumnInfo = new ColumnInfo(this, "errorColumnInfo", 22, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.targetingStatus = new ColumnInfo(this, "targetingStatus", 23, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "targetingStatus"),
                this.mutateFlg = new ColumnInfo(this, "mutateFlg", 24, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "mutateFlg"),
                this.responseTargetId = new ColumnInfo(this, "responseTargetId", 25, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.errorBit = new ColumnInfo(this, "errorBit", 26, true, DbDataType.BigInt, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "")
            });
            // In this table the primary key and the entity id are different columns. Their
            // ColumnInfo calls mirror that split: id has true,true,false,false in the four flags
            // after the type arguments, while targetId has false,false,true,true.
            this.PrimaryKey = this.id;
            // bidMultiplier is the only column here mapped to DbDataType.Decimal and
            // DataType.DecimalNumber, and the only non-Text column that passes a nonzero third
            // number (3).
            this.EntityIdColumn = this.targetId;
        }
        /// <summary>
        /// Relations are set in their own step because they need other TableInfo instances. infos
        /// must map table names to tables that are already built and must contain CampaignEntities;
        /// otherwise the IDictionary indexer throws KeyNotFoundException. Each call replaces
        /// Parents with a new list.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // The table has one parent, CampaignEntities, joined on a single column pair: that
            // table's campaignId column matched to this table's campaignId. This requires the
            // CampaignEntities TableInfo to expose a column named campaignId.
            this.Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[] {
                new Relation(infos["CampaignEntities"], this, new RelationColumn[] {
                    new RelationColumn(infos["CampaignEntities"].Columns["campaignId"], this.campaignId)
                }, false)
            });
        }


        /// <summary>id</summary>
        public ColumnInfo id { get; private set; }

        /// <summary>accountId</summary>
        public ColumnInfo accountId { get; private set; }

        /// <summary>campaignId</summary>
        public ColumnInfo campaignId { get; private set; }

        /// <summary>targetType</summary>
        public ColumnInfo targetType { get; private set; }

        /// <summary>targetId</summary>
        public ColumnInfo targetId { get; private set; }

        /// <summary>dayOfWeek</summary>
        public ColumnInfo dayOfWeek { get; private set; }

        /// <summary>startTime</summary>
        public ColumnInfo startTime { get; private set; }

        /// <summary>startHour</summary>
        public ColumnInfo startHour { get; private set; }

        /// <summary>startMinute</summary>
        public ColumnInfo startMinute { get; private set; }

        /// <summary>endTime</summary>
        public ColumnInfo endTime { get; private set; }

        /// <summary>endHour</summary>
        public ColumnInfo endHour { get; private set; }

        /// <summary>endMinute</summary>
        public ColumnInfo endMinute { get; private set; }

        /// <summary>excluded</summary>
        public ColumnInfo excluded { get; private set; }

        /// <summary>provinceCode</summary>
        public ColumnInfo provinceCode { get; private set; }

        /// <summary>networkCoverageType</summary>
        public ColumnInfo networkCoverageType { get; private set; }

        /// <summary>platformName</summary>
        public ColumnInfo platformName { get; private set; }

        /// <summary>bidMultiplier</summary>
        public ColumnInfo bidMultiplier { get; private set; }

        /// <summary>dlDate</summary>
        public ColumnInfo dlDate { get; private set; }

        /// <summary>shape</summary>
        public ColumnInfo shape { get; private set; }

        /// <summary>status</summary>
        public ColumnInfo status { get; private set; }

        /// <summary>reflectedDate</summary>
        public ColumnInfo reflectedDate { get; private set; }

        /// <summary>deleteFlag</summary>
        public ColumnInfo deleteFlag { get; private set; }

        /// <summary>errorColumnInfo</summary>
        public ColumnInfo errorColumnInfo { get; private set; }

        /// <summary>targetingStatus</summary>
        public ColumnInfo targetingStatus { get; private set; }

        /// <summary>mutateFlg</summary>
        public ColumnInfo mutateFlg { get; private set; }

        /// <summary>responseTargetId</summary>
        public ColumnInfo responseTargetId { get; private set; }

        /// <summary>errorBit</summary>
        public ColumnInfo errorBit { get; private set; }

    }
}
