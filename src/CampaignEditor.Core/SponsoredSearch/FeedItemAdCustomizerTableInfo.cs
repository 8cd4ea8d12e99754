/*
 * Describes the stored table "FeedItemAdCustomizer" as metadata, with 82 columns. Each column is
 * exposed both as a named property and as an entry in Columns, in ordinal order from 0 to 81.
 * Setup happens in two stages. The constructor builds every ColumnInfo and then chooses the
 * primary key and entity id columns from them. Later, SetParentRelation receives the shared
 * dictionary of table infos and links this table to AccountEntities through accountId. The second
 * stage relies on the first, because the link reads the accountId property that the constructor
 * fills in.
 */
using System.Collections.Generic;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{

    /// <summary>A metadata class representing FeedItemAdCustomizer Table info.</summary>
    public class FeedItemAdCustomizerTableInfo : TableInfo
    {
        /// <summary>
        /// Builds the full column list for the "FeedItemAdCustomizer" table and picks its key
        /// columns. Every column property is a get-only auto-property, so the constructor is the
        /// only place it can be set. Each property is assigned inside the array initializer, so the
        /// property and the entry in Columns are the same object. The constructor is internal, so
        /// instances are created only inside this assembly.
        /// </summary>
        internal FeedItemAdCustomizerTableInfo()
            : base(@"FeedItemAdCustomizer")
        {
            // The index passed to each column is its position in the array, from 0 for id to 81
            // for feedItemTrackId. Inserting a column in the middle therefore means renumbering
            // every later entry to keep that match. The twenty feedAttribute groups each hold an
            // Id, a Value and a ValueDefault at indexes 3n+3, 3n+4 and 3n+5. For n=1 that gives 6,
            // 7 and 8. For n=20 it gives 63, 64 and 65, so startDate follows at 66. BigInt is
            // always paired with DataType.Number, and NVarChar with DataType.String. The
            // date-named columns are all NVarChar.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(
                new ColumnInfo[] {
                id = new ColumnInfo(this, @"id", 0, false, DbDataType.BigInt, DataType.Number, true, true, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                accountId = new ColumnInfo(this, @"accountId", 1, false, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedFolderId = new ColumnInfo(this, @"feedFolderId", 2, false, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedItemId = new ColumnInfo(this, @"feedItemId", 3, false, DbDataType.BigInt, DataType.Number, false, false, true, true, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                approvalStatus = new ColumnInfo(this, @"approvalStatus", 4, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                disapprovalReasonCodes = new ColumnInfo(this, @"disapprovalReasonCodes", 5, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId1 = new ColumnInfo(this, @"feedAttributeId1", 6, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue1 = new ColumnInfo(this, @"feedAttributeValue1", 7, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue1Default = new ColumnInfo(this, @"feedAttributeValue1Default", 8, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId2 = new ColumnInfo(this, @"feedAttributeId2", 9, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue2 = new ColumnInfo(this, @"feedAttributeValue2", 10, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue2Default = new ColumnInfo(this, @"feedAttributeValue2Default", 11, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId3 = new ColumnInfo(this, @"feedAttributeId3", 12, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue3 = new ColumnInfo(this, @"feedAttributeValue3", 13, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue3Default = new ColumnInfo(this, @"feedAttributeValue3Default", 14, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId4 = new ColumnInfo(this, @"feedAttributeId4", 15, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue4 = new ColumnInfo(this, @"feedAttributeValue4", 16, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue4Default = new ColumnInfo(this, @"feedAttributeValue4Default", 17, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId5 = new ColumnInfo(this, @"feedAttributeId5", 18, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue5 = new ColumnInfo(this, @"feedAttributeValue5", 19, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue5Default = new ColumnInfo(this, @"feedAttributeValue5Default", 20, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId6 = new ColumnInfo(this, @"feedAttributeId6", 21, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue6 = new ColumnInfo(this, @"feedAttributeValue6", 22, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue6Default = new ColumnInfo(this, @"feedAttributeValue6Default", 23, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId7 = new ColumnInfo(this, @"feedAttributeId7", 24, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue7 = new ColumnInfo(this, @"feedAttributeValue7", 25, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue7Default = new ColumnInfo(this, @"feedAttributeValue7Default", 26, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId8 = new ColumnInfo(this, @"feedAttributeId8", 27, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue8 = new ColumnInfo(this, @"feedAttributeValue8", 28, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue8Default = new ColumnInfo(this, @"feedAttributeValue8Default", 29, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId9 = new ColumnInfo(this, @"feedAttributeId9", 30, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue9 = new ColumnInfo(this, @"feedAttributeValue9", 31, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue9Default = new ColumnInfo(this, @"feedAttributeValue9Default", 32, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId10 = new ColumnInfo(this, @"feedAttributeId10", 33, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue10 = new ColumnInfo(this, @"feedAttributeValue10", 34, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue10Default = new ColumnInfo(this, @"feedAttributeValue10Default", 35, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId11 = new ColumnInfo(this, @"feedAttributeId11", 36, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue11 = new ColumnInfo(this, @"feedAttributeValue11", 37, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue11Default = new ColumnInfo(this, @"feedAttributeValue11Default", 38, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId12 = new ColumnInfo(this, @"feedAttributeId12", 39, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue12 = new ColumnInfo(this, @"feedAttributeValue12", 40, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue12Default = new ColumnInfo(this, @"feedAttributeValue12Default", 41, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId13 = new ColumnInfo(this, @"feedAttributeId13", 42, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue13 = new ColumnInfo(this, @"feedAttributeValue13", 43, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue13Default = new ColumnInfo(this, @"feedAttributeValue13Default", 44, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId14 = new ColumnInfo(this, @"feedAttributeId14", 45, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue14 = new ColumnInfo(this, @"feedAttributeValue14", 46, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue14Default = new ColumnInfo(this, @"feedAttributeValue14Default", 47, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId15 = new ColumnInfo(this, @"feedAttributeId15", 48, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue15 = new ColumnInfo(this, @"feedAttributeValue15", 49, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue15Default = new ColumnInfo(this, @"feedAttributeValue15Default", 50, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId16 = new ColumnInfo(this, @"feedAttributeId16", 51, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue16 = new ColumnInfo(this, @"feedAttributeValue16", 52, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue16Default = new ColumnInfo(this, @"feedAttributeValue16Default", 53, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId17 = new ColumnInfo(this, @"feedAttributeId17", 54, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue17 = new ColumnInfo(this, @"feedAttributeValue17", 55, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue17Default = new ColumnInfo(this, @"feedAttributeValue17Default", 56, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId18 = new ColumnInfo(this, @"feedAttributeId18", 57, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue18 = new ColumnInfo(this, @"feedAttributeValue18", 58, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue18Default = new ColumnInfo(this, @"feedAttributeValue18Default", 59, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId19 = new ColumnInfo(this, @"feedAttributeId19", 60, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue19 = new ColumnInfo(this, @"feedAttributeValue19", 61, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue19Default = new ColumnInfo(this, @"feedAttributeValue19Default", 62, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeId20 = new ColumnInfo(this, @"feedAttributeId20", 63, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue20 = new ColumnInfo(this, @"feedAttributeValue20", 64, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedAttributeValue20Default = new ColumnInfo(this, @"feedAttributeValue20Default", 65, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                startDate = new ColumnInfo(this, @"startDate", 66, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                endDate = new ColumnInfo(this, @"endDate", 67, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                scheduling = new ColumnInfo(this, @"scheduling", 68, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                targetingCampaignId = new ColumnInfo(this, @"targetingCampaignId", 69, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                targetingAdGroupId = new ColumnInfo(this, @"targetingAdGroupId", 70, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                targetingKeywordId = new ColumnInfo(this, @"targetingKeywordId", 71, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                targetingKeywordText = new ColumnInfo(this, @"targetingKeywordText", 72, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                matchType = new ColumnInfo(this, @"matchType", 73, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                shape = new ColumnInfo(this, @"shape", 74, false, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                status = new ColumnInfo(this, @"status", 75, false, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                dlDate = new ColumnInfo(this, @"dlDate", 76, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                reflectedDate = new ColumnInfo(this, @"reflectedDate", 77, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                dlStartDate = new ColumnInfo(this, @"dlStartDate", 78, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                dlEndDate = new ColumnInfo(this, @"dlEndDate", 79, true, DbDataType.NVarChar, DataType.String, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                errorBit = new ColumnInfo(this, @"errorBit", 80, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                feedItemTrackId = new ColumnInfo(this, @"feedItemTrackId", 81, true, DbDataType.BigInt, DataType.Number, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", "")
                }
            );
            // The row key is the local id column, which is kept distinct from the entity id below.
            // Any lookup that needs a row uses id, not feedItemId.
            PrimaryKey = id;
            // feedItemId is the column that identifies the feed item itself, separate from the
            // table's own primary key. Because id and feedItemId are different columns, two rows
            // can be told apart by id even where code reasons about the entity through feedItemId.
            EntityIdColumn = feedItemId;
        }

        /// <summary>
        /// Wires this table to its parent after all table infos exist, because the parent is looked
        /// up by name in the shared dictionary. It must run only after this constructor has
        /// completed so that accountId is already set, and after "AccountEntities" has been added
        /// to infos. If that key is absent, the dictionary indexer throws KeyNotFoundException
        /// instead of returning null. Calling it again replaces Parents with a new list rather than
        /// adding to it.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // The only parent is AccountEntities, joined by a single column pair: the parent's
            // "accountId" column to this table's accountId. The parent column is resolved by name
            // through Columns, so renaming it on either side breaks this link. accountId is one of
            // the columns passed false as the fourth argument, so every row carries a value for
            // the join. Relation takes the parent table first and this table second; the final
            // argument is passed as false.
            Parents = new ReadOnlyNamedObjectList<Relation>(
                new Relation[] {
                    new Relation(infos[@"AccountEntities"]
                            , this
                            , new RelationColumn[] {
                                new RelationColumn(
                                     infos[@"AccountEntities"].Columns[@"accountId"]
                                    , accountId
                                )
                            }
                            , false)
            });
        }




        /// <summary>@id, bigint</summary>
        public ColumnInfo id { get; }

        /// <summary>@accountId, bigint</summary>
        public ColumnInfo accountId { get; }

        /// <summary>@feedFolderId, bigint</summary>
        public ColumnInfo feedFolderId { get; }

        /// <summary>@feedItemId, bigint</summary>
        public ColumnInfo feedItemId { get; }

        /// <summary>@approvalStatus, bigint</summary>
        public ColumnInfo approvalStatus { get; }

        /// <summary>@disapprovalReasonCodes, nvarchar</summary>
        public ColumnInfo disapprovalReasonCodes { get; }

        /// <summary>@feedAttributeId1, bigint</summary>
        public ColumnInfo feedAttributeId1 { get; }

        /// <summary>@feedAttributeValue1, nvarchar</summary>
        public ColumnInfo feedAttributeValue1 { get; }

        /// <summary>@feedAttributeValue1Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue1Default { get; }

        /// <summary>@feedAttributeId2, bigint</summary>
        public ColumnInfo feedAttributeId2 { get; }

        /// <summary>@feedAttributeValue2, nvarchar</summary>
        public ColumnInfo feedAttributeValue2 { get; }

        /// <summary>@feedAttributeValue2Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue2Default { get; }

        /// <summary>@feedAttributeId3, bigint</summary>
        public ColumnInfo feedAttributeId3 { get; }

        /// <summary>@feedAttributeValue3, nvarchar</summary>
        public ColumnInfo feedAttributeValue3 { get; }

        /// <summary>@feedAttributeValue3Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue3Default { get; }

        /// <summary>@feedAttributeId4, bigint</summary>
        public ColumnInfo feedAttributeId4 { get; }

        /// <summary>@feedAttributeValue4, nvarchar</summary>
        public ColumnInfo feedAttributeValue4 { get; }

        /// <summary>@feedAttributeValue4Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue4Default { get; }

        /// <summary>@feedAttributeId5, bigint</summary>
        public ColumnInfo feedAttributeId5 { get; }

        /// <summary>@feedAttributeValue5, nvarchar</summary>
        public ColumnInfo feedAttributeValue5 { get; }

        /// <summary>@feedAttributeValue5Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue5Default { get; }

        /// <summary>@feedAttributeId6, bigint</summary>
        public ColumnInfo feedAttributeId6 { get; }

        /// <summary>@feedAttributeValue6, nvarchar</summary>
        public ColumnInfo feedAttributeValue6 { get; }

        /// <summary>@feedAttributeValue6Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue6Default { get; }

        /// <summary>@feedAttributeId7, bigint</summary>
        public ColumnInfo feedAttributeId7 { get; }

        /// <summary>@feedAttributeValue7, nvarchar</summary>
        public ColumnInfo feedAttributeValue7 { get; }

        /// <summary>@feedAttributeValue7Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue7Default { get; }

        /// <summary>@feedAttributeId8, bigint</summary>
        public ColumnInfo feedAttributeId8 { get; }

        /// <summary>@feedAttributeValue8, nvarchar</summary>
        public ColumnInfo feedAttributeValue8 { get; }

        /// <summary>@feedAttributeValue8Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue8Default { get; }

        /// <summary>@feedAttributeId9, bigint</summary>
        public ColumnInfo feedAttributeId9 { get; }

        /// <summary>@feedAttributeValue9, nvarchar</summary>
        public ColumnInfo feedAttributeValue9 { get; }

        /// <summary>@feedAttributeValue9Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue9Default { get; }

        /// <summary>@feedAttributeId10, bigint</summary>
        public ColumnInfo feedAttributeId10 { get; }

        /// <summary>@feedAttributeValue10, nvarchar</summary>
        public ColumnInfo feedAttributeValue10 { get; }

        /// <summary>@feedAttributeValue10Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue10Default { get; }

        /// <summary>@feedAttributeId11, bigint</summary>
        public ColumnInfo feedAttributeId11 { get; }

        /// <summary>@feedAttributeValue11, nvarchar</summary>
        public ColumnInfo feedAttributeValue11 { get; }

        /// <summary>@feedAttributeValue11Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue11Default { get; }

        /// <summary>@feedAttributeId12, bigint</summary>
        public ColumnInfo feedAttributeId12 { get; }

        /// <summary>@feedAttributeValue12, nvarchar</summary>
        public ColumnInfo feedAttributeValue12 { get; }

        /// <summary>@feedAttributeValue12Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue12Default { get; }

        /// <summary>@feedAttributeId13, bigint</summary>
        public ColumnInfo feedAttributeId13 { get; }

        /// <summary>@feedAttributeValue13, nvarchar</summary>
        public ColumnInfo feedAttributeValue13 { get; }

        /// <summary>@feedAttributeValue13Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue13Default { get; }

        /// <summary>@feedAttributeId14, bigint</summary>
        public ColumnInfo feedAttributeId14 { get; }

        /// <summary>@feedAttributeValue14, nvarchar</summary>
        public ColumnInfo feedAttributeValue14 { get; }

        /// <summary>@feedAttributeValue14Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue14Default { get; }

        /// <summary>@feedAttributeId15, bigint</summary>
        public ColumnInfo feedAttributeId15 { get; }

        /// <summary>@feedAttributeValue15, nvarchar</summary>
        public ColumnInfo feedAttributeValue15 { get; }

        /// <summary>@feedAttributeValue15Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue15Default { get; }

        /// <summary>@feedAttributeId16, bigint</summary>
        public ColumnInfo feedAttributeId16 { get; }

        /// <summary>@feedAttributeValue16, nvarchar</summary>
        public ColumnInfo feedAttributeValue16 { get; }

        /// <summary>@feedAttributeValue16Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue16Default { get; }

        /// <summary>@feedAttributeId17, bigint</summary>
        public ColumnInfo feedAttributeId17 { get; }

        /// <summary>@feedAttributeValue17, nvarchar</summary>
        public ColumnInfo feedAttributeValue17 { get; }

        /// <summary>@feedAttributeValue17Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue17Default { get; }

        /// <summary>@feedAttributeId18, bigint</summary>
        public ColumnInfo feedAttributeId18 { get; }

        /// <summary>@feedAttributeValue18, nvarchar</summary>
        public ColumnInfo feedAttributeValue18 { get; }

        /// <summary>@feedAttributeValue18Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue18Default { get; }

        /// <summary>@feedAttributeId19, bigint</summary>
        public ColumnInfo feedAttributeId19 { get; }

        /// <summary>@feedAttributeValue19, nvarchar</summary>
        public ColumnInfo feedAttributeValue19 { get; }

        /// <summary>@feedAttributeValue19Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue19Default { get; }

        /// <summary>@feedAttributeId20, bigint</summary>
        public ColumnInfo feedAttributeId20 { get; }

        /// <summary>@feedAttributeValue20, nvarchar</summary>
        public ColumnInfo feedAttributeValue20 { get; }

        /// <summary>@feedAttributeValue20Default, nvarchar</summary>
        public ColumnInfo feedAttributeValue20Default { get; }

        /// <summary>@startDate, nvarchar</summary>
        public ColumnInfo startDate { get; }

        /// <summary>@endDate, nvarchar</summary>
        public ColumnInfo endDate { get; }

        /// <summary>@scheduling, nvarchar</summary>
        public ColumnInfo scheduling { get; }

        /// <summary>@targetingCampaignId, bigint</summary>
        public ColumnInfo targetingCampaignId { get; }

        /// <summary>@targetingAdGroupId, bigint</summary>
        public ColumnInfo targetingAdGroupId { get; }

        /// <summary>@targetingKeywordId, bigint</summary>
        public ColumnInfo targetingKeywordId { get; }

        /// <summary>@targetingKeywordText, nvarchar</summary>
        public ColumnInfo targetingKeywordText { get; }

        /// <summary>@matchType, bigint</summary>
        public ColumnInfo matchType { get; }

        /// <summary>@shape, bigint</summary>
        public ColumnInfo shape { get; }

        /// <summary>@status, bigint</summary>
        public ColumnInfo status { get; }

        /// <summary>@dlDate, nvarchar</summary>
        public ColumnInfo dlDate { get; }

        /// <summary>@reflectedDate, nvarchar</summary>
        public ColumnInfo reflectedDate { get; }

        /// <summary>@dlStartDate, nvarchar</summary>
        public ColumnInfo dlStartDate { get; }

        /// <summary>@dlEndDate, nvarchar</summary>
        public ColumnInfo dlEndDate { get; }

        /// <summary>@errorBit, bigint</summary>
        public ColumnInfo errorBit { get; }

        /// <summary>@feedItemTrackId, bigint</summary>
        public ColumnInfo feedItemTrackId { get; }
    }
}
