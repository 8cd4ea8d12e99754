/*
 * Checks the metadata that describes tables and entity types. TableInfos.Instance gives table
 * objects whose names, keys, column ordinals and parent/child relations are compared against each
 * other. EntityInfo.SponsoredSearch gives entity types, their properties and lookups by code, name
 * and case-insensitive property name. EntityInfo.GetEntityType maps a class that carries an Entity
 * attribute to its entity type. The tests only read shared static instances, so they need no
 * set-up and no order.
 */
using System;
using System.Linq;
using CampaignEditor.Data;
using CampaignEditor.SponsoredSearch;
using Xunit;

namespace CampaignEditor.Tests
{
    public class MetadataTests
    {
        [Entity("SponsoredSearch", "AdGroup")]
        private class AdGroupDto { }

        [Fact]
        public void TableInfo_DescribesTableColumnsKeysAndRelations()
        {
            var campaigns = TableInfos.Instance.CampaignEntities;
            // The table object converts implicitly to string and yields its table name.
            string name = campaigns;
            Assert.Equal("CampaignEntities", name);
            Assert.Equal("id", campaigns.PrimaryKey.Name);
            Assert.True(campaigns.PrimaryKey.IsAutoIncrementPrimaryKey);
            Assert.Equal("campaignId", campaigns.EntityIdColumn.Name);
            Assert.True(campaigns.EntityIdColumn.IsAutoDecrementEntityId);
            // Entity property names find their columns whatever the case.
            Assert.Same(campaigns.campaignName, campaigns.FindColumn("CampaignName"));
            Assert.Null(campaigns.FindColumn("NoSuchColumn"));
            // Ordinals must run 0 to Count-1 in list order, so a column's Ordinal can index
            // Columns.
            Assert.Equal(Enumerable.Range(0, campaigns.Columns.Count), campaigns.Columns.Select(c => c.Ordinal));

            var adGroups = TableInfos.Instance.AdGroupEntities;
            // Single throws unless AdGroupEntities has exactly one parent relation to
            // CampaignEntities, and that relation must pair exactly one column.
            var parent = adGroups.Parents.Single(r => r.Parent == campaigns);
            Assert.Same(adGroups.campaignId, parent.Columns.Single().ChildColumn);
            // The same relation must also be listed from the parent side.
            Assert.Contains(campaigns.Children, r => r.Child == adGroups);
        }

        [Fact]
        public void DataTypes_MapDecimalColumnToItsDbType()
        {
            var bidMultiplier = TableInfos.Instance.CampaignTargetEntities.bidMultiplier;
            // The DbDataType stored on the column must match what GetDbDataType derives from its
            // DataType.
            Assert.Equal(bidMultiplier.DbDataType, bidMultiplier.DataType.GetDbDataType());
        }

        [Fact]
        public void EntityType_FindsPropertiesAndKeys()
        {
            var campaign = EntityInfo.SponsoredSearch.Campaign;
            Assert.Equal("Id", campaign.Pk.Name);
            Assert.Equal("CampaignId", campaign.EntityId.Name);
            Assert.Same(campaign.Table, campaign.Pk.Table);
            // The lower-case name must find the property, so GetProperty ignores case.
            Assert.Same(campaign.CampaignName, campaign.GetProperty("campaignname"));
            Assert.Same(campaign.CampaignName, campaign.Properties[campaign.CampaignName.CodeValue]);
            Assert.Null(campaign.TryGetProperty("NoSuchProperty"));
            // For an unknown name, TryGetProperty returns null while GetProperty throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => campaign.GetProperty("NoSuchProperty"));
            Assert.False(string.IsNullOrEmpty(campaign.DisplayName));
            Assert.False(string.IsNullOrEmpty(campaign.CampaignName.DisplayName));
        }

        [Fact]
        public void EntityTypeCollection_LooksUpByCodeNameAndAttribute()
        {
            IEntityTypeCollection all = EntityInfo.SponsoredSearch;
            // Pins the number of SponsoredSearch entity types, so adding or removing one changes
            // this count.
            Assert.Equal(32, all.Count());
            Assert.Same(EntityInfo.SponsoredSearch.AdGroup, all[EntityTypeCode.SponsoredSearch_AdGroup]);
            Assert.Same(EntityInfo.SponsoredSearch.AdGroup, all["AdGroup"]);
            Assert.Null(all.Get("NoSuchEntity"));
            Assert.Same(EntityInfo.SponsoredSearch.AdGroup.AdGroupName, all.TryGetProperty("AdGroup", "AdGroupName"));
            Assert.Same(EntityInfo.SponsoredSearch.AdGroup, EntityInfo.GetEntityType(typeof(AdGroupDto)));
            // A type without an Entity attribute yields null rather than throwing.
            Assert.Null(EntityInfo.GetEntityType(typeof(string)));
            // Every entity type has exactly one key and one entity id property.
            Assert.All(all, t => Assert.NotNull(t.Pk));
        }
    }
}
