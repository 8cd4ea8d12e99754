/*
 * Describes the AdGroupEntities table as metadata: an ordered list of twenty-eight column
 * descriptors, a primary key, an entity id column and two parent relations. The constructor builds
 * every ColumnInfo and also keeps each one in a get-only property, so a column can be reached by
 * property or through Columns. Parent relations are attached separately by SetParentRelation. That
 * method reads the already-built descriptors of the CampaignEntities and LabelEntities tables, so
 * it can only run once those tables are registered under those names.
 */
using System;
using System.Collections.Generic;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Instances can only be created inside this assembly because the constructor is internal.
    /// </summary>
    public class AdGroupEntitiesTableInfo: TableInfo
    {
        /// <summary>
        /// Passes the table name to the base class, and every column descriptor receives this
        /// instance as its owning table.
        /// </summary>
        internal AdGroupEntitiesTableInfo() : base("AdGroupEntities")
        {
            // Each array entry both creates a descriptor and stores it in its property, so the
            // list and the properties hold the same objects. The second argument runs 0 to 27 in
            // array order, so a new column takes the next number. Only the first four columns pass
            // false as the third argument. Only id and adGroupId set any of the four following
            // flags, in opposite pairs. The numeric triple is zero except for adGroupName,
            // keywordMaxCpc, bidMultiplier, trackingUrl, customParameters and the tablet and
            // desktop multipliers.
            this.Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new ColumnInfo[] {
                this.id = new ColumnInfo(this, "id", 0, false, DbDataType.VarChar, DataType.String, true, true, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "id"),
                this.accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "accountId"),
                this.campaignId = new ColumnInfo(this, "campaignId", 2, false, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "campaignId"),
                this.adGroupId = new ColumnInfo(this, "adGroupId", 3, false, DbDataType.VarChar, DataType.String, false, false, true, true, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "adGroupId"),
                this.adGroupName = new ColumnInfo(this, "adGroupName", 4, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 255, 1745, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "adGroupName"),
                this.userStatus = new ColumnInfo(this, "userStatus", 5, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "userStatus"),
                this.keywordMaxCpc = new ColumnInfo(this, "keywordMaxCpc", 6, true, DbDataType.VarChar, DataType.String, false, false, false, false, 9, 0, 9, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "keywordMaxCpc"),
                this.dlDate = new ColumnInfo(this, "dlDate", 7, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "dlDate"),
                this.shape = new ColumnInfo(this, "shape", 8, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "shape"),
                this.status = new ColumnInfo(this, "status", 9, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "status"),
                this.reflectedDate = new ColumnInfo(this, "reflectedDate", 10, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "reflectedDate"),
                this.platformType = new ColumnInfo(this, "platformType", 11, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "platformType"),
                this.bidMultiplier = new ColumnInfo(this, "bidMultiplier", 12, true, DbDataType.SmallInt, DataType.Number, false, false, false, false, 3, 0, 3, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "bidMultiplier"),
                this.type = new ColumnInfo(this, "type", 13, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "type"),
                this.deleteFlag = new ColumnInfo(this, "deleteFlag", 14, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                this.errorColumnInfo = new ColumnInfo(this, "errorColumnInfo", 15, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                this.errorBit = new ColumnInfo(this, "errorBit", 16, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                this.adGroupTrackId = new ColumnInfo(this, "adGroupTrackId", 17, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "adGroupTrackId"),
                this.trackingUrl = new ColumnInfo(this, "trackingUrl", 18, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 1024, 0, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "trackingUrl"),
                this.customParameters = new ColumnInfo(this, "customParameters", 19, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 16, 1984, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "customParameters"),
                this.urlApprovalStatus = new ColumnInfo(this, "urlApprovalStatus", 20, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "urlApprovalStatus"),
                this.disapprovalReasonCodes = new ColumnInfo(this, "disapprovalReasonCodes", 21, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "disapprovalReasonCodes"),
                this.reviewTrackingUrl = new ColumnInfo(this, "reviewTrackingUrl", 22, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "reviewTrackingUrl"),
                this.reviewCustomParameters = new ColumnInfo(this, "reviewCustomParameters", 23, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "reviewCustomParameters"),
                this.targetAll = new ColumnInfo(this, "targetAll", 24, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "targetAll"),
                this.tabletBidMultiplier = new ColumnInfo(this, "tabletBidMultiplier", 25, true, DbDataType.VarChar, DataType.String, false, false, false, false, 3, 0, 3, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "tabletBidMultiplier"),
                this.desktopBidMultiplier = new ColumnInfo(this, "desktopBidMultiplier", 26, true, DbDataType.VarChar, DataType.String, false, false, false, false, 3, 0, 3, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "desktopBidMultiplier"),
                this.adServingOptimizationStatus = new ColumnInfo(this, "adServingOptimizationStatus", 27, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "adServingOptimizationStatusForAdGroup") });
            // The primary key is id, while EntityIdColumn on the next line is adGroupId, so row
            // identity and the ad group identifier are kept in separate columns.
            this.PrimaryKey = this.id;
            this.EntityIdColumn = this.adGroupId;
        }

        /// <summary>
        /// Both parent tables are looked up by name through the IDictionary indexer, which throws
        /// KeyNotFoundException if either name is missing. Both must therefore be in infos before
        /// this runs.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // Parents is replaced on each call, not appended to. The campaign relation pairs the
            // parent's campaignId with this table's campaignId. The label relation pairs
            // LabelEntities id with this table's id, not adGroupId. Both relations pass false as
            // their last argument.
            this.Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[] {
                new Relation(infos["CampaignEntities"], this, new RelationColumn[] { new RelationColumn(infos["CampaignEntities"].Columns["campaignId"], this.campaignId) }, false),
                new Relation(infos["LabelEntities"], this, new RelationColumn[] { new RelationColumn(infos["LabelEntities"].Columns["id"], this.id) }, false) });
        }

        /// <summary>
        /// These properties are assigned once, inside the constructor's array initializer, and
        /// return the same objects that Columns holds.
        /// </summary>
        public ColumnInfo id { get; }
        public ColumnInfo accountId { get; }
        public ColumnInfo campaignId { get; }
        public ColumnInfo adGroupId { get; }
        public ColumnInfo adGroupName { get; }
        public ColumnInfo userStatus { get; }
        public ColumnInfo keywordMaxCpc { get; }
        public ColumnInfo dlDate { get; }
        public ColumnInfo shape { get; }
        public ColumnInfo status { get; }
        public ColumnInfo reflectedDate { get; }
        public ColumnInfo platformType { get; }
        public ColumnInfo bidMultiplier { get; }
        public ColumnInfo type { get; }
        /// <summary>
        /// deleteFlag, errorColumnInfo and errorBit are the only columns given an empty last
        /// constructor argument instead of their own name.
        /// </summary>
        public ColumnInfo deleteFlag { get; }
        public ColumnInfo errorColumnInfo { get; }
        public ColumnInfo errorBit { get; }
        public ColumnInfo adGroupTrackId { get; }
        /// <summary>
        /// Only trackingUrl, adGroupName and customParameters use Byte3 length counting, and all
        /// three share 2000 as the last number of their triple.
        /// </summary>
        public ColumnInfo trackingUrl { get; }
        public ColumnInfo customParameters { get; }
        public ColumnInfo urlApprovalStatus { get; }
        public ColumnInfo disapprovalReasonCodes { get; }
        public ColumnInfo reviewTrackingUrl { get; }
        public ColumnInfo reviewCustomParameters { get; }
        public ColumnInfo targetAll { get; }
        /// <summary>
        /// tabletBidMultiplier and desktopBidMultiplier share bidMultiplier's 3, 0, 3 triple, but
        /// they are declared VarChar and String rather than SmallInt and Number.
        /// </summary>
        public ColumnInfo tabletBidMultiplier { get; }
        public ColumnInfo desktopBidMultiplier { get; }
        /// <summary>
        /// The descriptor is named adServingOptimizationStatus, but its last constructor argument
        /// is adServingOptimizationStatusForAdGroup. It is the only column whose last argument
        /// differs from its name without being empty.
        /// </summary>
        public ColumnInfo adServingOptimizationStatus { get; }
    }
}
