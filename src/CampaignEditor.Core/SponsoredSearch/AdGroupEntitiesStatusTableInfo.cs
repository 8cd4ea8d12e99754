/*
 * Describes the AdGroupEntitiesStatus table: thirteen columns with fixed ordinals, a primary key,
 * an entity-id column, and parent relations to the AdGroupEntities table. The constructor builds
 * the columns and sets the key columns. SetParentRelation runs as a separate step because it looks
 * up another table in a supplied dictionary, so it can only succeed once that table is present
 * there. The entity type reads these column properties to bind its property descriptions to
 * columns.
 */
namespace CampaignEditor.SponsoredSearch
{
    using CampaignEditor.Code.SponsoredSearch.Common;
    using CampaignEditor.Data;
    using System.Collections.Generic;

    public class AdGroupEntitiesStatusTableInfo : TableInfo
    {

        /// <summary>
        /// The name passed to the base is the table name that identifies this description.
        /// </summary>
        internal AdGroupEntitiesStatusTableInfo()
            : base("AdGroupEntitiesStatus")
        {
            // Each column is assigned to its get-only property inside the array initializer, so
            // the named properties and Columns share instances; the ordinals run 0 to 12 in the
            // order listed.
            this.Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new ColumnInfo[]
            {
                this.id = new ColumnInfo(this, "id", 0, false, DbDataType.NotSet, DataType.NotSet, true, true, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.accountId = new ColumnInfo(this, "accountId", 1, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.campaignId = new ColumnInfo(this, "campaignId", 2, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.adGroupId = new ColumnInfo(this, "adGroupId", 3, false, DbDataType.NotSet, DataType.NotSet, false, false, true, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.maxStatus = new ColumnInfo(this, "maxStatus", 4, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.belongsAdStatus = new ColumnInfo(this, "belongsAdStatus", 5, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.belongsCriterionStatus = new ColumnInfo(this, "belongsCriterionStatus", 6, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.belongsAdGroupAdOptionStatus = new ColumnInfo(this, "belongsAdGroupAdOptionStatus", 7, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.lowerAdCount = new ColumnInfo(this, "lowerAdCount", 8, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "50", ""),
                this.lowerCriterionCount = new ColumnInfo(this, "lowerCriterionCount", 9, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.lowerAdGroupAdOptionCount = new ColumnInfo(this, "lowerAdGroupAdOptionCount", 10, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "1", "50000", ""),
                this.belongsAdGroupAdTargetStatus = new ColumnInfo(this, "belongsAdGroupAdTargetStatus", 11, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
                this.lowerAdGroupAdTargetCount = new ColumnInfo(this, "lowerAdGroupAdTargetCount", 12, false, DbDataType.NotSet, DataType.NotSet, false, false, false, false, 0, 0, 0, LengthCountType.Length, "", "", ""),
            });
            // The id column is also the one created with true in its seventh and eighth arguments.
            this.PrimaryKey = this.id;
            // adGroupId is the only column created with true in its ninth argument.
            this.EntityIdColumn = this.adGroupId;
        }

        /// <summary>
        /// Throws KeyNotFoundException if infos has no "AdGroupEntities" entry.
        /// </summary>
        internal override void SetParentRelation(IDictionary<string, TableInfo> infos)
        {
            // This builds two separate relations to the same parent, one matching campaignId and
            // one matching adGroupId, each with a single column pair, rather than one relation
            // with both columns.
            this.Parents = new ReadOnlyNamedObjectList<Relation>(new Relation[]
            {
                new Relation(infos["AdGroupEntities"], this, new RelationColumn[] { new RelationColumn(infos["AdGroupEntities"].Columns["campaignId"], this.campaignId)}, false),
                new Relation(infos["AdGroupEntities"], this, new RelationColumn[] { new RelationColumn(infos["AdGroupEntities"].Columns["adGroupId"], this.adGroupId)}, false),
            });
        }

        /// <summary>
        /// Set only in the constructor; used as PrimaryKey.
        /// </summary>
        public ColumnInfo id
        {
            get;
        }

        public ColumnInfo accountId
        {
            get;
        }

        public ColumnInfo campaignId
        {
            get;
        }

        /// <summary>
        /// Set only in the constructor; it is the entity-id column and takes part in a parent
        /// relation.
        /// </summary>
        public ColumnInfo adGroupId
        {
            get;
        }

        public ColumnInfo maxStatus
        {
            get;
        }

        public ColumnInfo belongsAdStatus
        {
            get;
        }

        public ColumnInfo belongsCriterionStatus
        {
            get;
        }

        public ColumnInfo belongsAdGroupAdOptionStatus
        {
            get;
        }

        public ColumnInfo lowerAdCount
        {
            get;
        }

        public ColumnInfo lowerCriterionCount
        {
            get;
        }

        public ColumnInfo lowerAdGroupAdOptionCount
        {
            get;
        }

        public ColumnInfo belongsAdGroupAdTargetStatus
        {
            get;
        }

        /// <summary>
        /// Ordinal 12, the last column.
        /// </summary>
        public ColumnInfo lowerAdGroupAdTargetCount
        {
            get;
        }
    }
}
