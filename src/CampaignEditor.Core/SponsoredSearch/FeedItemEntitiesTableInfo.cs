/*
 * Describes the table named FeedItemEntities as metadata, not as row data. The constructor builds
 * forty ColumnInfo descriptors in a fixed order and stores each in a get-only property of the same
 * name. It passes the ordered set to the inherited Columns list, then marks id as the primary key
 * and feedItemId as the entity id column. SetParentRelation is a separate override that fills the
 * inherited Parents list, and for this table that list holds no relations. The constructor is
 * internal, so only code in the same assembly can create an instance.
 */
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Data;
using System.Collections.Generic;

namespace CampaignEditor.SponsoredSearch
{
    /// <summary>
    /// FeedItemEntities
    /// </summary>
    public class FeedItemEntitiesTableInfo : TableInfo
    {

        /// <summary>
        /// FeedItemEntitiesTableInfo
        /// </summary>
        internal FeedItemEntitiesTableInfo()
            : base("FeedItemEntities")
        {
            // Each descriptor is assigned to its property inside the array initializer, so the
            // property and the list entry are the same object. The third argument is the column's
            // position and matches its place in the array, from 0 for id to 39 for
            // invalidedTrademarks, so inserting a column in the middle means renumbering every
            // later one. Every descriptor receives this, the table still under construction, as
            // its owner. The fourth argument is false for exactly id, feedItemId and accountId,
            // and true for the other thirty-seven columns. Only startDate and endDate use
            // DataType.Date; dlDate, reflectedDate, dlStartDate and dlEndDate are declared as
            // String.
            this.Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new ColumnInfo[]
            {
                id = new ColumnInfo(this, "id", 0, false, DbDataType.NotSet, DataType.NotSet, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", "id"),
                feedItemId = new ColumnInfo(this, "feedItemId", 1, false, DbDataType.NotSet, DataType.NotSet, false, false, true, true, 0, 0, 0, LengthCountType.Length, "", "", "feedItemId"),
                accountId = new ColumnInfo(this, "accountId", 2, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "accountId"),
                approvalStatus = new ColumnInfo(this, "approvalStatus", 3, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "approvalStatus"),
                disapprovalReasonCodes = new ColumnInfo(this, "disapprovalReasonCodes", 4, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "disapprovalReasonCodes"),
                placeholderType = new ColumnInfo(this, "placeholderType", 5, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                feedAttributeTextValue = new ColumnInfo(this, "feedAttributeTextValue", 6, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", ""),
                feedAttributeUrlValue = new ColumnInfo(this, "feedAttributeUrlValue", 7, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", ""),
                feedAttributePhoneValue = new ColumnInfo(this, "feedAttributePhoneValue", 8, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "50", ""),
                devicePreference = new ColumnInfo(this, "devicePreference", 9, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "devicePreference"),
                dlDate = new ColumnInfo(this, "dlDate", 10, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "1", "50000", "dlDate"),
                shape = new ColumnInfo(this, "shape", 11, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "shape"),
                status = new ColumnInfo(this, "status", 12, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "status"),
                reflectedDate = new ColumnInfo(this, "reflectedDate", 13, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reflectedDate"),
                errorColumnInfo = new ColumnInfo(this, "errorColumnInfo", 14, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                startDate = new ColumnInfo(this, "startDate", 15, true, DbDataType.Text, DataType.Date, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "startDate"),
                endDate = new ColumnInfo(this, "endDate", 16, true, DbDataType.Text, DataType.Date, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "endDate"),
                scheduling = new ColumnInfo(this, "scheduling", 17, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "scheduling"),
                dlStartDate = new ColumnInfo(this, "dlStartDate", 18, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                dlEndDate = new ColumnInfo(this, "dlEndDate", 19, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                errorBit = new ColumnInfo(this, "errorBit", 20, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                feedItemTrackId = new ColumnInfo(this, "feedItemTrackId", 21, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "feedItemTrackId"),
                feedAttributeAdvancedUrlValue = new ColumnInfo(this, "feedAttributeAdvancedUrlValue", 22, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "feedAttributeAdvancedUrlValue"),
                feedAttributeAdvancedMobileUrlValue = new ColumnInfo(this, "feedAttributeAdvancedMobileUrlValue", 23, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "feedAttributeAdvancedMobileUrlValue"),
                feedAttributeTrackingUrlValue = new ColumnInfo(this, "feedAttributeTrackingUrlValue", 24, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "feedAttributeTrackingUrlValue"),
                customParameters = new ColumnInfo(this, "customParameters", 25, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "customParameters"),
                advanced = new ColumnInfo(this, "advanced", 26, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "advanced"),
                reviewFeedAttributeTextValue = new ColumnInfo(this, "reviewFeedAttributeTextValue", 27, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reviewFeedAttributeTextValue"),
                reviewFeedAttributeUrlValue = new ColumnInfo(this, "reviewFeedAttributeUrlValue", 28, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reviewFeedAttributeUrlValue"),
                reviewFeedAttributeAdvancedUrlValue = new ColumnInfo(this, "reviewFeedAttributeAdvancedUrlValue", 29, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reviewFeedAttributeAdvancedUrlValue"),
                reviewFeedAttributeAdvancedMobileUrlValue = new ColumnInfo(this, "reviewFeedAttributeAdvancedMobileUrlValue", 30, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reviewFeedAttributeAdvancedMobileUrlValue"),
                reviewFeedAttributeTrackingUrlValue = new ColumnInfo(this, "reviewFeedAttributeTrackingUrlValue", 31, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reviewFeedAttributeTrackingUrlValue"),
                reviewCustomParameters = new ColumnInfo(this, "reviewCustomParameters", 32, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reviewCustomParameters"),
                reviewFeedAttributePhoneValue = new ColumnInfo(this, "reviewFeedAttributePhoneValue", 33, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "reviewFeedAttributePhoneValue"),
                feedAttributeStructuredSnippetHeader = new ColumnInfo(this, "feedAttributeStructuredSnippetHeader", 34, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "structuredSnippetHeader"),
                feedAttributeStructuredSnippetValues = new ColumnInfo(this, "feedAttributeStructuredSnippetValues", 35, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 2000, LengthCountType.Length, "", "", "structuredSnippetValues"),
                reviewFeedAttributeStructuredSnippetHeader = new ColumnInfo(this, "reviewFeedAttributeStructuredSnippetHeader", 36, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                reviewFeedAttributeStructuredSnippetValues = new ColumnInfo(this, "reviewFeedAttributeStructuredSnippetValues", 37, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                trademarkStatus = new ColumnInfo(this, "trademarkStatus", 38, true, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                invalidedTrademarks = new ColumnInfo(this, "invalidedTrademarks", 39, true, DbDataType.Text, DataType.String, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", "")
            });
            // These assignments must follow the Columns initializer, because the id and feedItemId
            // properties are only set inside it. If they were moved above it, both would read
            // null, the default of an unassigned reference-type auto-property. PrimaryKey and
            // EntityIdColumn end up pointing at two different descriptors: id at position 0 and
            // feedItemId at position 1.
            this.PrimaryKey = this.id;
            this.EntityIdColumn = this.feedItemId;
        }
    
        /// <summary>
        /// Builds the inherited Parents list from the map of table descriptors passed in. For this
        /// table the result is fixed and empty whatever the map holds. Giving the table a parent
        /// means adding a Relation here, most likely built from an entry looked up in that map by
        /// table name.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // An empty array still yields a list object, so Parents ends up holding zero relations
            // rather than staying unassigned. Any code that walks the parents of this table finds
            // nothing to iterate.
            this.Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[]
            {
            });
        }
        
        /// <summary>
        /// id
        /// </summary>
        public ColumnInfo id { get; }
        
        /// <summary>
        /// feedItemId
        /// </summary>
        public ColumnInfo feedItemId { get; }
        
        /// <summary>
        /// accountId
        /// </summary>
        public ColumnInfo accountId { get; }
        
        /// <summary>
        /// approvalStatus
        /// </summary>
        public ColumnInfo approvalStatus { get; }

        /// <summary>
        /// disapprovalReasonCodes
        /// </summary>
        public ColumnInfo disapprovalReasonCodes { get; }
        
        /// <summary>
        /// placeholderType
        /// </summary>
        public ColumnInfo placeholderType { get; }
        
        /// <summary>
        /// feedAttributeTextValue
        /// </summary>
        public ColumnInfo feedAttributeTextValue { get; }
        
        /// <summary>
        /// feedAttributeUrlValue
        /// </summary>
        public ColumnInfo feedAttributeUrlValue { get; }
        
        /// <summary>
        /// feedAttributePhoneValue
        /// </summary>
        public ColumnInfo feedAttributePhoneValue { get; }
        
        /// <summary>
        /// devicePreference
        /// </summary>
        public ColumnInfo devicePreference { get; }
        
        /// <summary>
        /// dlDate
        /// </summary>
        public ColumnInfo dlDate { get; }
        
        /// <summary>
        /// shape
        /// </summary>
        public ColumnInfo shape { get; }
        
        /// <summary>
        /// status
        /// </summary>
        public ColumnInfo status { get; }
        
        /// <summary>
        /// reflectedDate
        /// </summary>
        public ColumnInfo reflectedDate { get; }
        
        /// <summary>
        /// errorColumnInfo
        /// </summary>
        public ColumnInfo errorColumnInfo { get; }
        
        /// <summary>
        /// startDate
        /// </summary>
        public ColumnInfo startDate { get; }
        
        /// <summary>
        /// endDate
        /// </summary>
        public ColumnInfo endDate { get; }
        
        /// <summary>
        /// scheduling
        /// </summary>
        public ColumnInfo scheduling { get; }
        
        /// <summary>
        /// dlStartDate
        /// </summary>
        public ColumnInfo dlStartDate { get; }
        
        /// <summary>
        /// dlEndDate
        /// </summary>
        public ColumnInfo dlEndDate { get; }
        
        /// <summary>
        /// errorBit
        /// </summary>
        public ColumnInfo errorBit { get; }
        
        /// <summary>
        /// feedItemTrackId
        /// </summary>
        public ColumnInfo feedItemTrackId { get; }
        
        /// <summary>
        /// feedAttributeAdvancedUrlValue
        /// </summary>
        public ColumnInfo feedAttributeAdvancedUrlValue { get; }

        /// <summary>
        /// feedAttributeAdvancedMobileUrlValue
        /// </summary>
        public ColumnInfo feedAttributeAdvancedMobileUrlValue { get; }

        /// <summary>
        /// feedAttributeTrackingUrlValue
        /// </summary>
        public ColumnInfo feedAttributeTrackingUrlValue { get; }
        
        /// <summary>
        /// customParameters
        /// </summary>
        public ColumnInfo customParameters { get; }
        
        /// <summary>
        /// advanced
        /// </summary>
        public ColumnInfo advanced { get; }
        
        /// <summary>
        /// reviewFeedAttributeTextValue
        /// </summary>
        public ColumnInfo reviewFeedAttributeTextValue { get; }
        
        /// <summary>
        /// reviewFeedAttributeUrlValue
        /// </summary>
        public ColumnInfo reviewFeedAttributeUrlValue { get; }
        
        /// <summary>
        /// reviewFeedAttributeAdvancedUrlValue
        /// </summary>
        public ColumnInfo reviewFeedAttributeAdvancedUrlValue { get; }

        /// <summary>
        /// reviewFeedAttributeAdvancedMobileUrlValue
        /// </summary>
        public ColumnInfo reviewFeedAttributeAdvancedMobileUrlValue { get; }

        /// <summary>
        /// reviewFeedAttributeTrackingUrlValue
        /// </summary>
        public ColumnInfo reviewFeedAttributeTrackingUrlValue { get; }
        
        /// <summary>
        /// reviewCustomParameters
        /// </summary>
        public ColumnInfo reviewCustomParameters { get; }
        
        /// <summary>
        /// reviewFeedAttributePhoneValue
        /// </summary>
        public ColumnInfo reviewFeedAttributePhoneValue { get; }
        
        /// <summary>
        /// feedAttributeStructuredSnippetHeader
        /// </summary>
        public ColumnInfo feedAttributeStructuredSnippetHeader { get; }
        
        /// <summary>
        /// feedAttributeStructuredSnippetValues
        /// </summary>
        public ColumnInfo feedAttributeStructuredSnippetValues { get; }
        
        /// <summary>
        /// reviewFeedAttributeStructuredSnippetHeader
        /// </summary>
        public ColumnInfo reviewFeedAttributeStructuredSnippetHeader { get; }
        
        /// <summary>
        /// reviewFeedAttributeStructuredSnippetValues
        /// </summary>
        public ColumnInfo reviewFeedAttributeStructuredSnippetValues { get; }
        
        /// <summary>
        /// trademarkStatus
        /// </summary>
        public ColumnInfo trademarkStatus { get; }
        
        /// <summary>
        /// invalidedTrademarks
        /// </summary>
        public ColumnInfo invalidedTrademarks { get; }

    }
}
