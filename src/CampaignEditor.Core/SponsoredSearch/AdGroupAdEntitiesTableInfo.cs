/*
 * Describes one table of forty columns, each a ColumnInfo built with a back reference to this
 * object, its name, its position and a fixed set of flags, types and length numbers. The
 * constructor builds every column and picks the key and entity-id columns. SetParentRelation later
 * links the table to the campaign, ad group and label tables by looking them up in a shared
 * dictionary. The calls must run in order: construct every table info, register each under its
 * name, and only then call SetParentRelation on each. Columns, PrimaryKey, EntityIdColumn and
 * Parents are all set on the Data.TableInfo base.
 */
using System;
using System.Collections.Generic;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// Column metadata for the AdGroupAdEntities table. It fixes the column order, the key and
    /// entity-id columns, and the parent relations used when rows are linked to campaigns, ad
    /// groups and labels.
    /// </summary>
    public class AdGroupAdEntitiesTableInfo : Data.TableInfo
    {
        /// <summary>
        /// Instances can be created only within this assembly, under the fixed table name
        /// AdGroupAdEntities, which other code can use as a dictionary key.
        /// </summary>
        internal AdGroupAdEntitiesTableInfo() : base("AdGroupAdEntities")
        {
            // Each position number matches the column's index in this array, running 0 to 39 with
            // no gaps. A column inserted in the middle means renumbering every column after it so
            // the two stay in step.
            Columns = new ReadOnlyNamedObjectList<Data.ColumnInfo>(new Data.ColumnInfo[] {
                id = new Data.ColumnInfo(this, "id", 0, false, default(Data.DbDataType), default(Data.DataType), true, true, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "id"),
                accountId = new Data.ColumnInfo(this, "accountId", 1, false, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "accountId"),
                campaignId = new Data.ColumnInfo(this, "campaignId", 2, false, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "campaignId"),
                adGroupId = new Data.ColumnInfo(this, "adGroupId", 3, false, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "adGroupId"),
                adId = new Data.ColumnInfo(this, "adId", 4, false, default(Data.DbDataType), default(Data.DataType), false, false, true, true, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "adId"),
                adTrackId = new Data.ColumnInfo(this, "adTrackId", 5, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "adTrackId"),
                adName = new Data.ColumnInfo(this, "adName", 6, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 255, 1745, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "adName"),
                userStatus = new Data.ColumnInfo(this, "userStatus", 7, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "userStatus"),
                approvalStatus = new Data.ColumnInfo(this, "approvalStatus", 8, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "approvalStatus"),
                type = new Data.ColumnInfo(this, "type", 9, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "type"),
                url = new Data.ColumnInfo(this, "url", 10, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 2000, 0, 2000, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "url"),
                displayUrl = new Data.ColumnInfo(this, "displayUrl", 11, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 255, 0, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte2, "", "", "displayUrl"),
                headline = new Data.ColumnInfo(this, "headline", 12, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 25, 1975, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte2, "", "", "headline"),
                description1 = new Data.ColumnInfo(this, "description1", 13, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 35, 1965, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte2, "", "", "description1"),
                description2 = new Data.ColumnInfo(this, "description2", 14, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 35, 1965, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte2, "", "", "description2"),
                markupLanguages = new Data.ColumnInfo(this, "markupLanguages", 15, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "markupLanguages"),
                mobileCarriers = new Data.ColumnInfo(this, "mobileCarriers", 16, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                devicePreference = new Data.ColumnInfo(this, "devicePreference", 17, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "devicePreferenceDisp"),
                disapprovalReasonCodes = new Data.ColumnInfo(this, "disapprovalReasonCodes", 18, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "disapprovalReasonCodes"),
                dlDate = new Data.ColumnInfo(this, "dlDate", 19, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "dlDate"),
                shape = new Data.ColumnInfo(this, "shape", 20, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "shape"),
                status = new Data.ColumnInfo(this, "status", 21, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "status"),
                reflectedDate = new Data.ColumnInfo(this, "reflectedDate", 22, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "reflectedDate"),
                appStore = new Data.ColumnInfo(this, "appStore", 23, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "appStore"),
                appId = new Data.ColumnInfo(this, "appId", 24, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "appId"),
                deleteFlag = new Data.ColumnInfo(this, "deleteFlag", 25, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                errorColumnInfo = new Data.ColumnInfo(this, "errorColumnInfo", 26, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                errorBit = new Data.ColumnInfo(this, "errorBit", 27, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                advancedUrl = new Data.ColumnInfo(this, "advancedUrl", 28, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 1024, 0, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "advancedUrl"),
                advancedMobileUrl = new Data.ColumnInfo(this, "advancedMobileUrl", 29, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 1024, 0, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "advancedMobileUrl"),
                trackingUrl = new Data.ColumnInfo(this, "trackingUrl", 30, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 1024, 0, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "trackingUrl"),
                customParameters = new Data.ColumnInfo(this, "customParameters", 31, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 16, 1984, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte3, "", "", "customParameters"),
                advanced = new Data.ColumnInfo(this, "advanced", 32, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "advanced"),
                headline1 = new Data.ColumnInfo(this, "headline1", 33, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 30, 1970, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte2, "", "", "headline1"),
                headline2 = new Data.ColumnInfo(this, "headline2", 34, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 30, 1970, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte2, "", "", "headline2"),
                description = new Data.ColumnInfo(this, "description", 35, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 80, 1920, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte2, "", "", "description"),
                path1 = new Data.ColumnInfo(this, "path1", 36, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 15, 1985, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte2, "", "", "path1"),
                path2 = new Data.ColumnInfo(this, "path2", 37, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 15, 1985, 2000, Code.SponsoredSearch.Common.LengthCountType.Byte2, "", "", "path2"),
                trademarkStatus = new Data.ColumnInfo(this, "trademarkStatus", 38, true, default(Data.DbDataType), default(Data.DataType), false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                invalidedTrademarks = new Data.ColumnInfo(this, "invalidedTrademarks", 39, true, Data.DbDataType.NVarChar, Data.DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "")
                });
            // PrimaryKey and EntityIdColumn read the id and adId properties, which are only set
            // inside the column array above, so these two lines must stay after Columns is built
            // or they would take null.
            PrimaryKey = id;
            // The key and the entity id are different columns. id is the only column whose two
            // flags right after the data types are both true. adId is the only column whose next
            // two flags are both true. Every other column passes false for all four, so these two
            // assignments match the only columns that differ there.
            EntityIdColumn = adId;
        }

        /// <summary>
        /// This runs separately from the constructor because it looks up other tables in the
        /// dictionary of table infos, so those tables must already be built and registered. A
        /// missing table name or column name makes the indexer throw rather than return null.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, Data.TableInfo> infos)
        {
            // Ads are linked to three parent tables. Campaign rows are matched on campaignId, ad
            // group rows on adGroupId, and label rows through the label table's id against this
            // table's id column. Every relation is created with the same final false argument.
            Parents = new ReadOnlyNamedObjectList<Data.Relation>(new Data.Relation[] {
                new Data.Relation(infos["CampaignEntities"], this, new Data.RelationColumn[] { new Data.RelationColumn(infos["CampaignEntities"].Columns["campaignId"], this.campaignId) }, false),
                new Data.Relation(infos["AdGroupEntities"], this, new Data.RelationColumn[] { new Data.RelationColumn(infos["AdGroupEntities"].Columns["adGroupId"], this.adGroupId) }, false),
                new Data.Relation(infos["LabelEntities"], this, new Data.RelationColumn[] { new Data.RelationColumn(infos["LabelEntities"].Columns["id"], this.id) }, false)
                });
        }

        /// <summary>
        /// A get-only auto-property can be assigned only in the constructor or an initializer, so
        /// every column property here is fixed once construction ends. id is the primary key, and
        /// SetParentRelation also matches it against the label table's id column.
        /// </summary>
        public Data.ColumnInfo id { get; }
        public Data.ColumnInfo accountId { get; }
        /// <summary>
        /// SetParentRelation matches this column against the campaignId column of CampaignEntities.
        /// It is one of the first five columns, id through adId, which pass false as the flag right
        /// after the position; every later column passes true.
        /// </summary>
        public Data.ColumnInfo campaignId { get; }
        /// <summary>
        /// The relation to AdGroupEntities uses this property object directly. The parent side is
        /// found by the name string adGroupId, so that dictionary and column lookup is the part
        /// that can throw at run time.
        /// </summary>
        public Data.ColumnInfo adGroupId { get; }
        /// <summary>
        /// Serves as EntityIdColumn. Like the other id-style columns it uses default data types,
        /// zero for all three length numbers and Length counting.
        /// </summary>
        public Data.ColumnInfo adId { get; }
        /// <summary>
        /// adTrackId is the first column to pass true for the flag after the position, and it keeps
        /// the default types and zero lengths.
        /// </summary>
        public Data.ColumnInfo adTrackId { get; }
        /// <summary>
        /// Its length numbers are 255, 1745 and 2000. In every column with a nonzero middle number,
        /// the first two add up to the third, here 255 + 1745 = 2000. It counts length with Byte3
        /// rather than Byte2.
        /// </summary>
        public Data.ColumnInfo adName { get; }
        public Data.ColumnInfo userStatus { get; }
        public Data.ColumnInfo approvalStatus { get; }
        public Data.ColumnInfo type { get; }
        /// <summary>
        /// The length numbers are 2000, 0 and 2000, so unlike the split columns its first number
        /// already equals the third.
        /// </summary>
        public Data.ColumnInfo url { get; }
        /// <summary>
        /// Counts with Byte2 and has 255, 0 and 2000, the same first number as adName but with no
        /// middle value.
        /// </summary>
        public Data.ColumnInfo displayUrl { get; }
        /// <summary>
        /// Splits as 25 + 1975 = 2000; description1 and description2 follow the same pattern with
        /// 35 + 1965.
        /// </summary>
        public Data.ColumnInfo headline { get; }
        public Data.ColumnInfo description1 { get; }
        public Data.ColumnInfo description2 { get; }
        public Data.ColumnInfo markupLanguages { get; }
        /// <summary>
        /// One of six columns whose final constructor string is empty instead of repeating the
        /// column name. The others are deleteFlag, errorColumnInfo, errorBit, trademarkStatus and
        /// invalidedTrademarks.
        /// </summary>
        public Data.ColumnInfo mobileCarriers { get; }
        /// <summary>
        /// The only column whose final string, devicePreferenceDisp, is non-empty yet differs from
        /// its own name.
        /// </summary>
        public Data.ColumnInfo devicePreference { get; }
        /// <summary>
        /// disapprovalReasonCodes, dlDate, reflectedDate, appId and invalidedTrademarks are typed
        /// NVarChar and String. Unlike the other text columns, they keep all three length numbers
        /// at zero and count by Length.
        /// </summary>
        public Data.ColumnInfo disapprovalReasonCodes { get; }
        /// <summary>
        /// dlDate follows the same pattern as disapprovalReasonCodes: NVarChar and String with zero
        /// lengths.
        /// </summary>
        public Data.ColumnInfo dlDate { get; }
        public Data.ColumnInfo shape { get; }
        public Data.ColumnInfo status { get; }
        /// <summary>
        /// reflectedDate matches dlDate in type and lengths.
        /// </summary>
        public Data.ColumnInfo reflectedDate { get; }
        public Data.ColumnInfo appStore { get; }
        /// <summary>
        /// appId is text-typed with zero lengths, while appStore just above keeps the default
        /// types.
        /// </summary>
        public Data.ColumnInfo appId { get; }
        /// <summary>
        /// deleteFlag, errorColumnInfo and errorBit sit at positions 25 to 27. They have default
        /// types, zero lengths and empty final strings.
        /// </summary>
        public Data.ColumnInfo deleteFlag { get; }
        public Data.ColumnInfo errorColumnInfo { get; }
        public Data.ColumnInfo errorBit { get; }
        /// <summary>
        /// advancedUrl, advancedMobileUrl and trackingUrl share the numbers 1024, 0 and 2000 and
        /// count with Byte3.
        /// </summary>
        public Data.ColumnInfo advancedUrl { get; }
        public Data.ColumnInfo advancedMobileUrl { get; }
        public Data.ColumnInfo trackingUrl { get; }
        /// <summary>
        /// Splits as 16 + 1984 = 2000 and counts with Byte3, like adName.
        /// </summary>
        public Data.ColumnInfo customParameters { get; }
        public Data.ColumnInfo advanced { get; }
        /// <summary>
        /// headline1 and headline2 split as 30 + 1970 = 2000, a larger first number than headline's
        /// 25.
        /// </summary>
        public Data.ColumnInfo headline1 { get; }
        public Data.ColumnInfo headline2 { get; }
        /// <summary>
        /// Splits as 80 + 1920 = 2000, the largest first number among the Byte2 columns with a
        /// middle value.
        /// </summary>
        public Data.ColumnInfo description { get; }
        public Data.ColumnInfo path1 { get; }
        /// <summary>
        /// path1 and path2 split as 15 + 1985 = 2000, the smallest nonzero first number of any
        /// column.
        /// </summary>
        public Data.ColumnInfo path2 { get; }
        /// <summary>
        /// trademarkStatus and invalidedTrademarks hold positions 38 and 39, the last two. A column
        /// appended after them takes position 40, and nothing earlier has to be renumbered.
        /// </summary>
        public Data.ColumnInfo trademarkStatus { get; }
        /// <summary>
        /// Position 39 is the highest, which makes the column array forty entries long.
        /// </summary>
        public Data.ColumnInfo invalidedTrademarks { get; }
    }
}
