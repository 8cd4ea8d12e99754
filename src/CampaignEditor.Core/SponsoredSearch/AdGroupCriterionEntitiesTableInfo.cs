/*
 * Holds the metadata for the AdGroupCriterionEntities table: thirty-three ColumnInfo entries with
 * their database and value types, flags and numeric arguments, plus the choice of primary-key and
 * entity-id columns. The constructor fills Columns and the matching get-only properties in one
 * pass. SetParentRelation must run afterwards with a dictionary that already holds the
 * AdGroupEntities, CampaignEntities and LabelEntities tables, since it reaches into their Columns
 * to build the three parent relations.
 */
namespace CampaignEditor.SponsoredSearch
{
    using CampaignEditor.Data;

    public class AdGroupCriterionEntitiesTableInfo : TableInfo
    {
        internal AdGroupCriterionEntitiesTableInfo() : base("AdGroupCriterionEntities")
        {
            // Each assignment in the array sets a get-only property and places the same ColumnInfo
            // in Columns. The third argument counts 0 to 32 in array order, so inserting a column
            // mid-list means shifting every later number to keep them aligned. Only id and
            // criterionId pass true in any of the four flags after the data types: id sets the
            // first two, criterionId the last two, and these are the columns used for PrimaryKey
            // and EntityIdColumn below. String columns use VarChar with DataType.String and every
            // other column uses BigInt with LongInteger; no column here is Float.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new[]
            {
                id = new ColumnInfo(this, "id", 0, false, DbDataType.BigInt, DataType.LongInteger, true, true, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "id"),
                accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "accountId"),
                campaignId = new ColumnInfo(this, "campaignId", 2, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "campaignId"),
                adGroupId = new ColumnInfo(this, "adGroupId", 3, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "adGroupId"),
                criterionId = new ColumnInfo(this, "criterionId", 4, false, DbDataType.BigInt, DataType.LongInteger, false, false, true, true, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "criterionId"),
                criterionUse = new ColumnInfo(this, "criterionUse", 5, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                text = new ColumnInfo(this, "text", 6, true, DbDataType.VarChar, DataType.String, false, false, false, false, 32767, 0, 2000, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "text"),
                matchtype = new ColumnInfo(this, "matchtype", 7, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "matchType"),
                userStatus = new ColumnInfo(this, "userStatus", 8, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "userStatus"),
                approvalStatus = new ColumnInfo(this, "approvalStatus", 9, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "approvalStatus"),
                destinationUrl = new ColumnInfo(this, "destinationUrl", 10, true, DbDataType.VarChar, DataType.String, false, false, false, false, 2000, 0, 2000, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "destinationUrl"),
                maxCpc = new ColumnInfo(this, "maxCpc", 11, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 9, 0, 9, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "maxCpc"),
                bidSource = new ColumnInfo(this, "bidSource", 12, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                disapprovalReasonCodes = new ColumnInfo(this, "disapprovalReasonCodes", 13, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "disapprovalReasonCodes"),
                dlDate = new ColumnInfo(this, "dlDate", 14, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "dlDate"),
                shape = new ColumnInfo(this, "shape", 15, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "shape"),
                status = new ColumnInfo(this, "status", 16, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "status"),
                reflectedDate = new ColumnInfo(this, "reflectedDate", 17, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "reflectedDate"),
                deleteFlag = new ColumnInfo(this, "deleteFlag", 18, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                errorColumnInfo = new ColumnInfo(this, "errorColumnInfo", 19, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                errorBit = new ColumnInfo(this, "errorBit", 20, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                criterionTrackId = new ColumnInfo(this, "criterionTrackId", 21, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "criterionTrackId"),
                advancedUrl = new ColumnInfo(this, "advancedUrl", 22, true, DbDataType.VarChar, DataType.String, false, false, false, false, 1024, 0, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "advancedUrl"),
                advancedMobileUrl = new ColumnInfo(this, "advancedMobileUrl", 23, true, DbDataType.VarChar, DataType.String, false, false, false, false, 1024, 0, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "advancedMobileUrl"),
                trackingUrl = new ColumnInfo(this, "trackingUrl", 24, true, DbDataType.VarChar, DataType.String, false, false, false, false, 1024, 0, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "trackingUrl"),
                customParameters = new ColumnInfo(this, "customParameters", 25, true, DbDataType.VarChar, DataType.String, false, false, false, false, 16, 1984, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "customParameters"),
                advanced = new ColumnInfo(this, "advanced", 26, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "advanced"),
                reviewDestinationUrl = new ColumnInfo(this, "reviewDestinationUrl", 27, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "reviewDestinationUrl"),
                reviewAdvancedUrl = new ColumnInfo(this, "reviewAdvancedUrl", 28, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "reviewAdvancedUrl"),
                reviewAdvancedMobileUrl = new ColumnInfo(this, "reviewAdvancedMobileUrl", 29, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "reviewAdvancedMobileUrl"),
                reviewTrackingUrl = new ColumnInfo(this, "reviewTrackingUrl", 30, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "reviewTrackingUrl"),
                reviewCustomParameters = new ColumnInfo(this, "reviewCustomParameters", 31, true, DbDataType.VarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "reviewCustomParameters"),
                dlAdvanced = new ColumnInfo(this, "dlAdvanced", 32, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
            });
            // PrimaryKey and EntityIdColumn point at different columns, so a row's id and its
            // criterionId are separate values; AdGroupBidMultiplierBeforeEntitiesTableInfo sets
            // only an EntityIdColumn.
            PrimaryKey = id;
            EntityIdColumn = criterionId;
        }

        /// <summary>
        /// Each infos lookup throws KeyNotFoundException if that table name has not yet been added,
        /// so this call must come after all three parent tables exist in the dictionary.
        /// </summary>
        internal override void SetParentRelation(System.Collections.Generic.IDictionary<string, TableInfo> infos)
        {
            // Three single-column relations: adGroupId links to AdGroupEntities and campaignId to
            // CampaignEntities. The LabelEntities relation pairs that table's id with this table's
            // own id, the primary key, rather than with a label-specific column. accountId and
            // criterionId take part in no parent relation.
            Parents = new ReadOnlyNamedObjectList<Relation>(new[]
            {
                new Relation(infos["AdGroupEntities"], this, new[] { new RelationColumn(infos["AdGroupEntities"].Columns["adGroupId"], adGroupId), }, false),
                new Relation(infos["CampaignEntities"], this, new[] { new RelationColumn(infos["CampaignEntities"].Columns["campaignId"], campaignId), }, false),
                new Relation(infos["LabelEntities"], this, new[] { new RelationColumn(infos["LabelEntities"].Columns["id"], id), }, false),
            });
        }

        /// <summary>
        /// These properties have no setters and are assigned only inside the constructor's array,
        /// so each returns the same instance found in Columns at its position.
        /// </summary>
        public ColumnInfo id { get; }
        public ColumnInfo accountId { get; }
        public ColumnInfo campaignId { get; }
        public ColumnInfo adGroupId { get; }
        public ColumnInfo criterionId { get; }
        public ColumnInfo criterionUse { get; }
        /// <summary>
        /// text passes the numeric arguments 32767, 0 and 2000 with LengthCountType.Length, the
        /// largest first numeric argument of any column here.
        /// </summary>
        public ColumnInfo text { get; }
        /// <summary>
        /// The property and the column name are spelled matchtype, while the last constructor
        /// argument is spelled matchType, so the two strings differ in case.
        /// </summary>
        public ColumnInfo matchtype { get; }
        public ColumnInfo userStatus { get; }
        public ColumnInfo approvalStatus { get; }
        public ColumnInfo destinationUrl { get; }
        /// <summary>
        /// maxCpc is a BigInt column, yet it passes the numeric arguments 9, 0 and 9, which every
        /// other integer column leaves at 0.
        /// </summary>
        public ColumnInfo maxCpc { get; }
        public ColumnInfo bidSource { get; }
        public ColumnInfo disapprovalReasonCodes { get; }
        public ColumnInfo dlDate { get; }
        public ColumnInfo shape { get; }
        public ColumnInfo status { get; }
        public ColumnInfo reflectedDate { get; }
        public ColumnInfo deleteFlag { get; }
        public ColumnInfo errorColumnInfo { get; }
        public ColumnInfo errorBit { get; }
        public ColumnInfo criterionTrackId { get; }
        /// <summary>
        /// advancedUrl, advancedMobileUrl, trackingUrl and customParameters are the only columns
        /// declared with LengthCountType.Byte3; every other column uses Length.
        /// </summary>
        public ColumnInfo advancedUrl { get; }
        public ColumnInfo advancedMobileUrl { get; }
        public ColumnInfo trackingUrl { get; }
        /// <summary>
        /// customParameters is the only column with a nonzero middle numeric argument, passing 16,
        /// 1984 and 2000.
        /// </summary>
        public ColumnInfo customParameters { get; }
        public ColumnInfo advanced { get; }
        /// <summary>
        /// The five review columns are VarChar with all three numeric arguments at 0, unlike
        /// destinationUrl, advancedUrl, advancedMobileUrl, trackingUrl and customParameters, which
        /// pass nonzero values.
        /// </summary>
        public ColumnInfo reviewDestinationUrl { get; }
        public ColumnInfo reviewAdvancedUrl { get; }
        public ColumnInfo reviewAdvancedMobileUrl { get; }
        public ColumnInfo reviewTrackingUrl { get; }
        public ColumnInfo reviewCustomParameters { get; }
        /// <summary>
        /// dlAdvanced sits at position 32, the last in Columns; a column appended after it would
        /// take position 33.
        /// </summary>
        public ColumnInfo dlAdvanced { get; }
    }
}
