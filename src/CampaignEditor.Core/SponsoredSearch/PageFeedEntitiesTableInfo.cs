/*
 * Holds the column layout of the PageFeedEntities table. The constructor builds twenty ColumnInfo
 * objects, each kept in Columns and in its own get-only property, and marks id as the primary key
 * and pageFeedId as the entity-id column. SetParentRelation ignores the table dictionary it is
 * given and installs an empty Parents list, so this table has no parent relations. Row identity
 * and entity identity are therefore held in two different columns.
 */
using System;
using System.Collections.Generic;

using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;

namespace CampaignEditor.SponsoredSearch
{
    public class PageFeedEntitiesTableInfo : TableInfo
    {
        /// <summary>
        /// Internal, so only this assembly creates the table. The base call sets the name
        /// "PageFeedEntities" before any column is built against this instance.
        /// </summary>
        internal PageFeedEntitiesTableInfo()
            : base("PageFeedEntities")
        
            {
                // The third argument runs 0 to 19 in list order. id, accountId, pageFeedId and
                // pageFeedTrackId pass false in the fourth position, and every other column passes
                // true. Only id passes true in the seventh and eighth positions, and only
                // pageFeedId in the ninth and tenth. pageFeedName and representativeUrl are the
                // only columns passing 2000, and dlDate alone passes "1" and "50000".
                Columns = new ReadOnlyNamedObjectList<ColumnInfo>(
                    id = new ColumnInfo(this,"id",0,false,DbDataType.String,DataType.String,true,true,false,false,0,0,0,LengthCountType.Length,"","","id"),
                    accountId = new ColumnInfo(this,"accountId",1,false,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","","accountId"),
                    pageFeedId = new ColumnInfo(this,"pageFeedId",2,false,DbDataType.String,DataType.String,false,false,true,true,0,0,0,LengthCountType.Length,"","","pageFeedId"),
                    pageFeedName = new ColumnInfo(this,"pageFeedName",3,true,DbDataType.Text,DataType.String,false,false,false,false,0,0,2000,LengthCountType.Length,"","","pageFeedName"),
                    representativeUrl = new ColumnInfo(this,"representativeUrl",4,true,DbDataType.Text,DataType.String,false,false,false,false,0,0,2000,LengthCountType.Length,"","","representativeUrl"),
                    entityCount = new ColumnInfo(this,"entityCount",5,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","","entityCount"),
                    approvedCount = new ColumnInfo(this,"approvedCount",6,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","","approvedCount"),
                    pendingCount = new ColumnInfo(this,"pendingCount",7,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","","reviewCount"),
                    approvedWithReviewCount = new ColumnInfo(this,"approvedWithReviewCount",8,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","",""),
                    reviewCount = new ColumnInfo(this,"reviewCount",9,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","",""),
                    disapprovedCount = new ColumnInfo(this,"disapprovedCount",10,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","","disapprovedCount"),
                    preDisapprovedCount = new ColumnInfo(this,"preDisapprovedCount",11,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","",""),
                    postDisapprovedCount = new ColumnInfo(this,"postDisapprovedCount",12,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","",""),
                    pageFeedTrackId = new ColumnInfo(this,"pageFeedTrackId",13,false,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","","pageFeedTrackId"),
                    dlDate = new ColumnInfo(this,"dlDate",14,true,DbDataType.Text,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"1","50000","dlDate"),
                    shape = new ColumnInfo(this,"shape",15,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","","shape"),
                    status = new ColumnInfo(this,"status",16,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","","status"),
                    reflectedDate = new ColumnInfo(this,"reflectedDate",17,true,DbDataType.Text,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","","reflectedDate"),
                    errorBit = new ColumnInfo(this,"errorBit",18,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","",""),
                    errorColumnInfo = new ColumnInfo(this,"errorColumnInfo",19,true,DbDataType.String,DataType.String,false,false,false,false,0,0,0,LengthCountType.Length,"","","")
                );
                // Placed after Columns, because id is assigned only inside that argument list and
                // would otherwise still be null.
                PrimaryKey = id;
                // pageFeedId is the entity-id column, separate from the row key id.
                EntityIdColumn = pageFeedId;
            }

            /// <summary>
            /// The infos dictionary is not read. Parents is set to an empty list, so this table has
            /// no relations to other tables.
            /// </summary>
            internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
            {
                      Parents = new ReadOnlyNamedObjectList<Relation>(
                );
            }


            /// <summary>
            /// Get-only auto-properties can be set only in the constructor, which fixes all twenty
            /// columns once the table exists.
            /// </summary>
            public ColumnInfo id {get;}
            public ColumnInfo accountId {get;}
            public ColumnInfo pageFeedId {get;}
            public ColumnInfo pageFeedName {get;}
            public ColumnInfo representativeUrl {get;}
            public ColumnInfo entityCount {get;}
            public ColumnInfo approvedCount {get;}
            public ColumnInfo pendingCount {get;}
            /// <summary>
            /// approvedWithReviewCount, reviewCount, preDisapprovedCount and postDisapprovedCount
            /// pass an empty final constructor argument, unlike entityCount, approvedCount and
            /// disapprovedCount, which pass their own names.
            /// </summary>
            public ColumnInfo approvedWithReviewCount {get;}
            public ColumnInfo reviewCount {get;}
            public ColumnInfo disapprovedCount {get;}
            public ColumnInfo preDisapprovedCount {get;}
            public ColumnInfo postDisapprovedCount {get;}
            /// <summary>
            /// pageFeedTrackId sits at index 13 and is the only column after pageFeedId that passes
            /// false in the fourth constructor position.
            /// </summary>
            public ColumnInfo pageFeedTrackId {get;}
            public ColumnInfo dlDate {get;}
            public ColumnInfo shape {get;}
            public ColumnInfo status {get;}
            public ColumnInfo reflectedDate {get;}
            public ColumnInfo errorBit {get;}
            /// <summary>
            /// errorColumnInfo is the last column at index 19. It and errorBit both pass an empty
            /// final argument.
            /// </summary>
            public ColumnInfo errorColumnInfo {get;}

    }
}
