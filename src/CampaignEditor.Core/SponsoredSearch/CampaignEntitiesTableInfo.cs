/*
 * Defines the CampaignEntities table: 49 ColumnInfo objects, each with its DbDataType, DataType
 * and further positional and named arguments, followed by the primary key and entity id column,
 * and later three parent relations. The constructor needs nothing outside this object.
 * SetParentRelation runs once every TableInfo exists and looks up BiddingStrategy,
 * PageFeedEntities and LabelEntities in the supplied map. Each column can be reached through its
 * typed property or by name through Columns, as SetParentRelation does for the other tables.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Column metadata for the "CampaignEntities" table. Each ColumnInfo is built once in the
    /// constructor and exposed through a get-only property, so the set of columns cannot change
    /// after construction.
    /// </summary>
    public class CampaignEntitiesTableInfo : TableInfo
    {
        /// <summary>
        /// Internal, so instances come only from inside this assembly.
        /// </summary>
        internal CampaignEntitiesTableInfo() : base("CampaignEntities")
        {
            // Each property is assigned inside the argument list, so the property and the entry in
            // Columns are the same ColumnInfo object. The numeric argument after the name runs 0
            // to 48 in list order. A column inserted or moved here must keep that sequence and the
            // matching position in the list.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(
                id = new ColumnInfo(this, "id", 0, false, DbDataType.Int, DataType.Number, true, true, key: "id"),
                accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.Int, DataType.Number, key: "accountId"),
                campaignId = new ColumnInfo(this, "campaignId", 2, false, DbDataType.Int, DataType.Number, false, false, true, true, key: "campaignId"),
                campaignName = new ColumnInfo(this, "campaignName", 3, true, DbDataType.String, DataType.String,
                    false, false, false, false, 128, 1872, 2000, lengthCountType: LengthCountType.Byte3, key: "campaignName"),
                userStatus = new ColumnInfo(this, "userStatus", 4, true, DbDataType.Int, DataType.Number, key: "userStatus"),
                startDate = new ColumnInfo(this, "startDate", 5, true, DbDataType.String, DataType.DateTime,
                    minValue: "1753/01/01", maxValue: "2036/12/31", key:"startDate"),
                endDate = new ColumnInfo(this, "endDate", 6, true, DbDataType.String, DataType.DateTime,
                    minValue: "1753/01/01", maxValue: "2037/12/31", key: "endDate"),
                period = new ColumnInfo(this, "period", 7, true, DbDataType.Int, DataType.Number, key: "period"),
                amount = new ColumnInfo(this, "amount", 8, true, DbDataType.Int, DataType.Number,
                    false, false, false, false, 9, 0, 9, key: "amount"),
                deliveryMethod = new ColumnInfo(this, "deliveryMethod", 9, true, DbDataType.Int, DataType.Number, key: "deliveryMethod"),
                biddingStrategyType = new ColumnInfo(this, "biddingStrategyType", 10, true, DbDataType.Int,
                    DataType.Number, key: "biddingStrategyType"),
                bidCeiling = new ColumnInfo(this, "bidCeiling", 11, true, DbDataType.Int, DataType.Number, key: "bidCeiling"),
                settings = new ColumnInfo(this, "settings", 12, true, DbDataType.Int, DataType.Number),
                positiveGeoTargetType = new ColumnInfo(this, "positiveGeoTargetType", 13, true, DbDataType.Int,
                    DataType.Number, key: "includedProvincesType"),
                negativeGeoTargetType = new ColumnInfo(this, "negativeGeoTargetType", 14, true, DbDataType.Int,
                    DataType.Number, key: "excludedProvincesType"),
                optInBool = new ColumnInfo(this, "optInBool", 15, true, DbDataType.Int, DataType.Number),
                dlDate = new ColumnInfo(this, "dlDate", 16, true, DbDataType.String, DataType.Date, key: "dlDate"),
                shape = new ColumnInfo(this, "shape", 17, true, DbDataType.Int, DataType.Number, key: "shape"),
                status = new ColumnInfo(this, "status", 18, true, DbDataType.Int, DataType.Number, key: "status"),
                reflectedDate = new ColumnInfo(this, "reflectedDate", 19, true, DbDataType.String, DataType.DateTime,
                    key: "reflectedDate"),
                dlStartDate = new ColumnInfo(this, "dlStartDate", 20, true, DbDataType.String, DataType.DateTime),
                servingStatus = new ColumnInfo(this, "servingStatus", 21, true, DbDataType.Int, DataType.Number,
                    key: "servingStatusDisp"),
                dlEndDate = new ColumnInfo(this, "dlEndDate", 22, true, DbDataType.String, DataType.DateTime),
                deleteFlag = new ColumnInfo(this, "deleteFlag", 23, true, DbDataType.Int, DataType.Number),
                errorColumnInfo = new ColumnInfo(this, "errorColumnInfo", 24, true, DbDataType.Int, DataType.Number),
                platformTargetId = new ColumnInfo(this, "platformTargetId", 25, true, DbDataType.String,
                    DataType.String, lengthCountType: LengthCountType.Length, key: "platformTargetId"),
                bidMultiplier = new ColumnInfo(this, "bidMultiplier", 26, true,
                                    DbDataType.Decimal, DataType.DecimalNumber, false, false, false, false, 3, 0, 3, key: "bidMultiplier"),
                networkTargetId = new ColumnInfo(this, "networkTargetId", 27, true, DbDataType.String,
                    DataType.String, lengthCountType: LengthCountType.Length, key: "networkTargetId"),
                networkCoverageType = new ColumnInfo(this, "networkCoverageType", 28, true, DbDataType.Int,
                    DataType.Number, key: "networkCoverageType"),
                errorBit = new ColumnInfo(this, "errorBit", 29, true, DbDataType.Int, DataType.Number),
                campaignType = new ColumnInfo(this, "campaignType", 30, true, DbDataType.Int, DataType.Number,key: "campaignType"),
                appStore = new ColumnInfo(this, "appStore", 31, true, DbDataType.Int, DataType.Number, key: "appStore"),
                appId = new ColumnInfo(this, "appId", 32, true, DbDataType.String,
                    DataType.String, false, false, false, false, 1024, 0, 2000, key: "appId"),
                campaignTrackId = new ColumnInfo(this, "campaignTrackId", 33, true, DbDataType.Int, DataType.Number, key: "campaignTrackId"),
                trackingUrl = new ColumnInfo(this, "trackingUrl", 34, true, DbDataType.String, DataType.String,
                    false, false, false, false, 1024, 0, 2000, lengthCountType: LengthCountType.Byte3, key: "trackingUrl"),
                customParameters = new ColumnInfo(this, "customParameters", 35, true, DbDataType.String, DataType.String,
                    false, false, false, false, 16, 1984, 2000, lengthCountType: LengthCountType.Byte3, key: "customParameters"),
                urlApprovalStatus = new ColumnInfo(this, "urlApprovalStatus", 36, true, DbDataType.Int, DataType.Number, key: "urlApprovalStatus"),
                disapprovalReasonCodes = new ColumnInfo(this, "disapprovalReasonCodes", 37, true, DbDataType.String, DataType.String,
                    key: "disapprovalReasonCodes"),
                biddingStrategyId = new ColumnInfo(this, "biddingStrategyId", 38, true, DbDataType.Int, DataType.Number, key: "biddingStrategyId"),
                dlBiddingStrategyType = new ColumnInfo(this, "dlBiddingStrategyType", 39, true, DbDataType.Int,
                    DataType.Number),
                reviewTrackingUrl = new ColumnInfo(this, "reviewTrackingUrl", 40, true, DbDataType.String, DataType.String,key:"reviewTrackingUrl"),
                reviewCustomParameters = new ColumnInfo(this , "reviewCustomParameters" , 41 , true , DbDataType.String , DataType.String, key: "reviewCustomParameters"),
                tabletBidMultiplier = new ColumnInfo(this, "tabletBidMultiplier" , 42 , true , DbDataType.Int , DataType.Number, false, false, false, false, 3, 0, 3, key: "tabletBidMultiplier"),
                desktopBidMultiplier = new ColumnInfo(this, "desktopBidMultiplier", 43, true, DbDataType.Int, DataType.Number, false, false, false, false, 3, 0, 3, key: "desktopBidMultiplier"),
                targetAll = new ColumnInfo(this, "targetAll", 44, true, DbDataType.Int, DataType.Number, key: "targetAll"),
                pageFeedIds = new ColumnInfo(this, "pageFeedIds", 45, true, DbDataType.String, DataType.String, key: "pageFeedIds"),
                standardBidCeiling = new ColumnInfo(this, "standardBidCeiling", 46, true, DbDataType.Int, DataType.Number, false, false, false, false, 9, 0, 9, key: "standardBidCeiling"),
                targetCpa = new ColumnInfo(this, "targetCpa", 47, true, DbDataType.Int, DataType.Number, false, false, false, false, 9, 0, 9, key: "targetCpa"),
                targetRoas = new ColumnInfo(this, "targetRoas", 48, true, DbDataType.Int, DataType.Number, false, false, false, false, 6, 0, 6, key: "targetRoas")
            );
            // Both assignments read properties that the Columns list above has just set. They must
            // stay after it, or they would receive null.
            PrimaryKey = id;
            // id is the primary key, and campaignId is the column that identifies the campaign
            // entity.
            EntityIdColumn = campaignId;
        }

        /// <summary>
        /// Runs as a separate step after construction, because it reads other tables' Columns.
        /// Every table named here must already be built and present in infos. A missing key such as
        /// "BiddingStrategy" makes the dictionary indexer throw KeyNotFoundException.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // Three parent links. The bidding strategy is matched on biddingStrategyId in both
            // tables. Page feeds and labels are both matched from their "id" column to this
            // table's id column, not to pageFeedIds or campaignId.
            Parents = new ReadOnlyNamedObjectList<Relation>(
                new Relation(infos["BiddingStrategy"], this, new[] {
                    new RelationColumn(infos["BiddingStrategy"].Columns["biddingStrategyId"],biddingStrategyId)}, false),
                new Relation(infos["PageFeedEntities"], this, new[] {
                    new RelationColumn(infos["PageFeedEntities"].Columns["id"], id)}, false),

                new Relation(infos["LabelEntities"], this, new[] {
                     new RelationColumn(infos["LabelEntities"].Columns["id"], id)}, false)
                );
        }

        /// <summary>
        /// The values are set only in the constructor's column list. They stay null until that list
        /// has been built.
        /// </summary>
        public ColumnInfo id { get; }
        /// <summary>
        /// With id and campaignId, one of only three columns whose boolean after the position is
        /// false; every other column passes true there.
        /// </summary>
        public ColumnInfo accountId { get; }
        /// <summary>
        /// Passes true for the last two of its four positional booleans, unlike every other column
        /// in this table.
        /// </summary>
        public ColumnInfo campaignId { get; }
        /// <summary>
        /// Carries the positional numbers 128, 1872 and 2000 and counts length with
        /// LengthCountType.Byte3, as trackingUrl and customParameters also do.
        /// </summary>
        public ColumnInfo campaignName { get; }
        public ColumnInfo userStatus { get; }
        /// <summary>
        /// A DateTime value kept in a String column. Its maxValue ends a year earlier than
        /// endDate's: 2036/12/31 against 2037/12/31.
        /// </summary>
        public ColumnInfo startDate { get; }
        /// <summary>
        /// Shares startDate's minValue of 1753/01/01 and differs from it only in the later
        /// maxValue.
        /// </summary>
        public ColumnInfo endDate { get; }
        public ColumnInfo period { get; }
        /// <summary>
        /// Uses the numbers 9, 0, 9, as standardBidCeiling and targetCpa do.
        /// </summary>
        public ColumnInfo amount { get; }
        public ColumnInfo deliveryMethod { get; }
        public ColumnInfo biddingStrategyType { get; }
        public ColumnInfo bidCeiling { get; }
        /// <summary>
        /// Has no key argument, like optInBool, dlStartDate, dlEndDate, deleteFlag,
        /// errorColumnInfo, errorBit and dlBiddingStrategyType.
        /// </summary>
        public ColumnInfo settings { get; }
        /// <summary>
        /// Its key is includedProvincesType, not the column name. negativeGeoTargetType and
        /// servingStatus also carry keys that differ from their names.
        /// </summary>
        public ColumnInfo positiveGeoTargetType { get; }
        /// <summary>
        /// Key is excludedProvincesType, the counterpart of positiveGeoTargetType's
        /// includedProvincesType.
        /// </summary>
        public ColumnInfo negativeGeoTargetType { get; }
        public ColumnInfo optInBool { get; }
        /// <summary>
        /// The only column typed DataType.Date; every other date column here uses
        /// DataType.DateTime.
        /// </summary>
        public ColumnInfo dlDate { get; }
        public ColumnInfo shape { get; }
        public ColumnInfo status { get; }
        public ColumnInfo reflectedDate { get; }
        /// <summary>
        /// Stored as a String with DataType.DateTime and no key, like dlEndDate.
        /// </summary>
        public ColumnInfo dlStartDate { get; }
        /// <summary>
        /// Key is servingStatusDisp rather than the column name.
        /// </summary>
        public ColumnInfo servingStatus { get; }
        public ColumnInfo dlEndDate { get; }
        /// <summary>
        /// Gives no key and no positional numbers, only its name, position, boolean and the two
        /// types.
        /// </summary>
        public ColumnInfo deleteFlag { get; }
        public ColumnInfo errorColumnInfo { get; }
        /// <summary>
        /// Counts length with LengthCountType.Length rather than Byte3 and gives no positional
        /// numbers, as networkTargetId also does.
        /// </summary>
        public ColumnInfo platformTargetId { get; }
        /// <summary>
        /// The only Decimal and DecimalNumber column. tabletBidMultiplier and desktopBidMultiplier
        /// take the same 3, 0, 3 numbers but are Int and Number.
        /// </summary>
        public ColumnInfo bidMultiplier { get; }
        /// <summary>
        /// Same shape as platformTargetId: a String column, LengthCountType.Length, and a key equal
        /// to its name.
        /// </summary>
        public ColumnInfo networkTargetId { get; }
        public ColumnInfo networkCoverageType { get; }
        /// <summary>
        /// An Int column with no key, at position 29, apart from errorColumnInfo at 24.
        /// </summary>
        public ColumnInfo errorBit { get; }
        public ColumnInfo campaignType { get; }
        public ColumnInfo appStore { get; }
        /// <summary>
        /// Uses the same numbers as trackingUrl, 1024, 0, 2000, but passes no lengthCountType
        /// argument, so ColumnInfo's default applies.
        /// </summary>
        public ColumnInfo appId { get; }
        /// <summary>
        /// A plain Int column with a key; none of the relations in SetParentRelation uses it.
        /// </summary>
        public ColumnInfo campaignTrackId { get; }
        public ColumnInfo trackingUrl { get; }
        /// <summary>
        /// Byte3-counted, with the numbers 16, 1984 and 2000.
        /// </summary>
        public ColumnInfo customParameters { get; }
        public ColumnInfo urlApprovalStatus { get; }
        /// <summary>
        /// A String column with only a key; it gives no length numbers and no lengthCountType.
        /// </summary>
        public ColumnInfo disapprovalReasonCodes { get; }
        /// <summary>
        /// SetParentRelation pairs this column with BiddingStrategy's own biddingStrategyId column
        /// to form the first parent link.
        /// </summary>
        public ColumnInfo biddingStrategyId { get; }
        /// <summary>
        /// A second strategy-type column beside biddingStrategyType, with no key argument.
        /// </summary>
        public ColumnInfo dlBiddingStrategyType { get; }
        /// <summary>
        /// Unlike trackingUrl and customParameters, the two review columns pass no positional
        /// numbers and no lengthCountType.
        /// </summary>
        public ColumnInfo reviewTrackingUrl { get; }
        public ColumnInfo reviewCustomParameters { get; }
        public ColumnInfo tabletBidMultiplier { get; }
        public ColumnInfo desktopBidMultiplier { get; }
        public ColumnInfo targetAll { get; }
        public ColumnInfo pageFeedIds { get; }
        /// <summary>
        /// Shares 9, 0, 9 with amount and targetCpa, while bidCeiling at position 11 passes no
        /// numbers at all.
        /// </summary>
        public ColumnInfo standardBidCeiling { get; }
        public ColumnInfo targetCpa { get; }
        /// <summary>
        /// The last column, at position 48. It uses 6, 0, 6 where amount, standardBidCeiling and
        /// targetCpa use 9, 0, 9.
        /// </summary>
        public ColumnInfo targetRoas { get; }

    }
}
