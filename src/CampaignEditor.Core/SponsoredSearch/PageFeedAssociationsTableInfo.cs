/*
 * Holds the column layout of the PageFeedAssociations table. The constructor builds twenty-two
 * ColumnInfo objects, each stored in Columns and in a matching get-only property, then sets id as
 * the primary key and criterionId as the entity-id column. SetParentRelation is called later with
 * the tables keyed by name. It links this table to CampaignEntities through campaignId and to
 * AdGroupEntities through adGroupId. The relations read those tables out of the dictionary, so the
 * call works only once both TableInfo instances exist and are registered under exactly those
 * names.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
    public class PageFeedAssociationsTableInfo : TableInfo
    {
        /// <summary>
        /// Internal, so only this assembly constructs the table. The base call fixes the name
        /// "PageFeedAssociations", and each column below is built with this instance as its owner.
        /// </summary>
        internal PageFeedAssociationsTableInfo()
            : base("PageFeedAssociations")
        {
            // The third argument runs 0 to 21 in list order. The first five columns pass false in
            // the fourth position and every later one passes true. Only id passes true in the
            // seventh and eighth positions, and only criterionId in the ninth and tenth. maxCpc
            // passes 9 where the three Text argument columns pass 2000. errorBit and
            // errorColumnInfo pass an empty final argument instead of their own name.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(
                id = new ColumnInfo(this, "id", 0, false, DbDataType.String, DataType.String, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", "id"),
                accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "accountId"),
                campaignId = new ColumnInfo(this, "campaignId", 2, false, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "campaignId"),
                adGroupId = new ColumnInfo(this, "adGroupId", 3, false, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "adGroupId"),
                criterionId = new ColumnInfo(this, "criterionId", 4, false, DbDataType.String, DataType.String, false, false, true, true, 0, 0, 0, LengthCountType.Length, "", "", "criterionId"),
                componentType = new ColumnInfo(this, "componentType", 5, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "componentType"),
                excluded = new ColumnInfo(this, "excluded", 6, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "excluded"),
                userStatus = new ColumnInfo(this, "userStatus", 7, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "userStatus"),
                maxCpc = new ColumnInfo(this, "maxCpc", 8, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 9, LengthCountType.Length, "", "", "maxCpc"),
                operand1 = new ColumnInfo(this, "operand1", 9, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "operand1"),
                argument1 = new ColumnInfo(this, "argument1", 10, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "argument1"),
                operand2 = new ColumnInfo(this, "operand2", 11, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "operand2"),
                argument2 = new ColumnInfo(this, "argument2", 12, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "argument2"),
                operand3 = new ColumnInfo(this, "operand3", 13, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "operand3"),
                argument3 = new ColumnInfo(this, "argument3", 14, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "argument3"),
                criterionTrackId = new ColumnInfo(this, "criterionTrackId", 15, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "criterionTrackId"),
                shape = new ColumnInfo(this, "shape", 16, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "shape"),
                status = new ColumnInfo(this, "status", 17, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "status"),
                errorBit = new ColumnInfo(this, "errorBit", 18, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                dlDate = new ColumnInfo(this, "dlDate", 19, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "dlDate"),
                reflectedDate = new ColumnInfo(this, "reflectedDate", 20, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reflectedDate"),
                errorColumnInfo = new ColumnInfo(this, "errorColumnInfo", 21, true, DbDataType.String, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "")
            );
            // This must come after Columns is built, since id gets its value only inside that
            // argument list.
            PrimaryKey = id;
            // criterionId, not the row key id, is the entity-id column.
            EntityIdColumn = criterionId;
        }

        /// <summary>
        /// Parent tables are fetched with the dictionary indexer, which throws KeyNotFoundException
        /// if "CampaignEntities" or "AdGroupEntities" is absent. Both must therefore be registered
        /// in infos before this runs.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // Each Relation takes a table from infos, then this table, then an array that pairs
            // that table's column with the same-named column here, followed by false. The campaign
            // relation is listed before the ad group relation.
            Parents = new ReadOnlyNamedObjectList<Relation>(
                new Relation(infos["CampaignEntities"], this, new RelationColumn[] { new RelationColumn(infos["CampaignEntities"].Columns["campaignId"], campaignId) }, false),
                new Relation(infos["AdGroupEntities"], this, new RelationColumn[] { new RelationColumn(infos["AdGroupEntities"].Columns["adGroupId"], adGroupId) }, false)
            );
        }


        public ColumnInfo id { get; }
        public ColumnInfo accountId { get; }
        /// <summary>
        /// The relation pairs this property with the column that CampaignEntities finds under the
        /// literal "campaignId", so that string must keep matching the parent's column name.
        /// adGroupId depends on "adGroupId" in the same way.
        /// </summary>
        public ColumnInfo campaignId { get; }
        public ColumnInfo adGroupId { get; }
        public ColumnInfo criterionId { get; }
        public ColumnInfo componentType { get; }
        public ColumnInfo excluded { get; }
        public ColumnInfo userStatus { get; }
        public ColumnInfo maxCpc { get; }
        public ColumnInfo operand1 { get; }
        public ColumnInfo argument1 { get; }
        public ColumnInfo operand2 { get; }
        public ColumnInfo argument2 { get; }
        public ColumnInfo operand3 { get; }
        public ColumnInfo argument3 { get; }
        public ColumnInfo criterionTrackId { get; }
        public ColumnInfo shape { get; }
        public ColumnInfo status { get; }
        public ColumnInfo errorBit { get; }
        public ColumnInfo dlDate { get; }
        public ColumnInfo reflectedDate { get; }
        /// <summary>
        /// errorColumnInfo is the last column at index 21. Like errorBit, it passes an empty final
        /// constructor argument.
        /// </summary>
        public ColumnInfo errorColumnInfo { get; }

    }
}
