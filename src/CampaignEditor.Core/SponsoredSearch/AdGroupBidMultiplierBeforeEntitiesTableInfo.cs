/*
 * Holds the fixed metadata for the AdGroupBidMultiplierBeforeEntities table: five ColumnInfo
 * entries and their parent relations. The internal constructor builds the columns and picks
 * adGroupId as the entity-id column. SetParentRelation is a separate step because it reads the
 * AdGroupEntities table from a dictionary of already-built TableInfo objects, so that table must
 * be present first.
 */
namespace CampaignEditor.SponsoredSearch
{
    using CampaignEditor.Data;

    public class AdGroupBidMultiplierBeforeEntitiesTableInfo : TableInfo
    {
        internal AdGroupBidMultiplierBeforeEntitiesTableInfo() : base("AdGroupBidMultiplierBeforeEntities")
        {
            // Each assignment inside the array sets a get-only property and also yields that same
            // ColumnInfo into Columns, so the named property and the list entry are one object;
            // positions 0 to 4 follow array order.
            Columns = new ReadOnlyNamedObjectList<ColumnInfo>(new[]
            {
                campaignId = new ColumnInfo(this, "campaignId", 0, false, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                adGroupId = new ColumnInfo(this, "adGroupId", 1, false, DbDataType.BigInt, DataType.LongInteger, false, false, true, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                bidMultiplier = new ColumnInfo(this, "bidMultiplier", 2, true, DbDataType.Float, DataType.DecimalNumber, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                tabletBidMultiplier = new ColumnInfo(this, "tabletBidMultiplier", 3, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
                desktopBidMultiplier = new ColumnInfo(this, "desktopBidMultiplier", 4, true, DbDataType.BigInt, DataType.LongInteger, false, false, false, false, 0, 0, 0, Code.SponsoredSearch.Common.LengthCountType.Length, "", "", ""),
            });
            // This constructor assigns no PrimaryKey, only EntityIdColumn.
            EntityIdColumn = adGroupId;
        }

        internal override void SetParentRelation(System.Collections.Generic.IDictionary<string, TableInfo> infos)
        {
            // Builds two separate relations to AdGroupEntities, one per matched column, rather
            // than one relation on the pair; the dictionary indexer throws KeyNotFoundException if
            // AdGroupEntities is missing.
            Parents = new ReadOnlyNamedObjectList<Relation>(new[]
            {
                new Relation(infos["AdGroupEntities"], this, new[] { new RelationColumn(infos["AdGroupEntities"].Columns["campaignId"], campaignId), }, false),
                new Relation(infos["AdGroupEntities"], this, new[] { new RelationColumn(infos["AdGroupEntities"].Columns["adGroupId"], adGroupId), }, false),
            });
        }

        public ColumnInfo campaignId { get; }
        public ColumnInfo adGroupId { get; }
        public ColumnInfo bidMultiplier { get; }
        public ColumnInfo tabletBidMultiplier { get; }
        public ColumnInfo desktopBidMultiplier { get; }
    }
}
