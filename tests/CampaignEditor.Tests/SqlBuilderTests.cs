/*
 * Tests the SQL builder against AdGroup's table and entity metadata on an in-memory SQLite
 * database whose tables come from the same TableInfo and ColumnInfo. The constructor creates the
 * AdGroup table and its parent tables, then seeds two campaigns and five ad groups. The seed
 * includes one ad group whose campaign does not exist and one with a null name. Run turns a
 * SelectCommand into SQL through DynamicQueryGenerator and into parameters through
 * CreateSqlParameter, then reads the rows through Dapper as dictionaries keyed by column name.
 * Later tests cover update and delete, and a join and ordering built by hand with
 * SelectQueryBuilder.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using CampaignEditor.Code.SponsoredSearch;
using CampaignEditor.Data;
using CampaignEditor.Data.Commands;
using CampaignEditor.Data.Conditions;
using CampaignEditor.Data.Parameters;
using CampaignEditor.Data.Queries;
using CampaignEditor.Data.Queries.Builder;
using Dapper;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// 003's SQL builder over 004's table and entity metadata, run on an in-memory SQLite database
    /// whose tables are made from the same TableInfo/ColumnInfo.
    /// </summary>
    public class SqlBuilderTests : System.IDisposable
    {
        /// <summary>The members a condition names, as the entity class holds them (public, as the
        /// dynamic dispatch to the condition's generic overload needs).</summary>
        public class AdGroupRow
        {
            /// <summary>
            /// Only these four members can appear in the conditions below.
            /// </summary>
            public long CampaignId { get; set; }
            public long AdGroupId { get; set; }
            public string AdGroupName { get; set; }
            public UserStatus? UserStatus { get; set; }
        }

        private readonly EntityType _adGroup = EntityInfo.SponsoredSearch.AdGroup;
        private readonly SQLiteConnection _db = new SQLiteConnection("Data Source=:memory:");

        public SqlBuilderTests()
        {
            _db.Open();
            // The parent tables come from Parents, so the campaign table exists for the join that
            // Run's queries make.
            var tables = new[] { _adGroup.Table }.Concat(_adGroup.Table.Parents.Select(r => r.Parent));
            foreach (TableInfo table in tables)
            {
                // The columns are created without types, which SQLite allows; the values keep the
                // types they are inserted with.
                _db.Execute($"CREATE TABLE {table.Name} ({string.Join(", ", table.Columns.Select(c => c.Name))})");
            }
            _db.Execute("INSERT INTO CampaignEntities (campaignId, campaignName) VALUES (1, 'Spring'), (2, 'Summer')");
            // Ad group 14 points to campaign 9, which has no row, and ad group 15 has a null name;
            // the join and null tests rely on both.
            _db.Execute(@"INSERT INTO AdGroupEntities (id, campaignId, adGroupId, adGroupName, userStatus) VALUES
                (1, 1, 11, 'Shoes', 1), (2, 1, 12, 'Boots', 2), (3, 2, 13, 'Hats', 1), (4, 9, 14, 'Orphan', 1), (5, 1, 15, NULL, 1)");
        }

        public void Dispose() => _db.Dispose();

        private List<IDictionary<string, object>> Run(SelectCommand cmd)
        {
            // Filter, order, limit and offset all come from the command, so Run tests the same
            // path a caller would use.
            var sql = DynamicQueryGenerator.SelectQuery(cmd.EntityType, cmd.Filter, cmd.Order, cmd.Limit, cmd.Offset);
            var parameters = new DynamicParameters(cmd.CreateSqlParameter());
            return _db.Query(sql, parameters).Cast<IDictionary<string, object>>().ToList();
        }

        private static string[] Names(IEnumerable<IDictionary<string, object>> rows) =>
            rows.Select(r => (string)r["adGroupName"]).ToArray();

        [Fact]
        public void Select_WithLinqCondition_TakesValuesAsParameters()
        {
            // A captured local rather than a literal, so the value must travel as parameter p0
            // instead of being written into the SQL.
            var campaignId = 1L;
            var cmd = new SelectCommand(_adGroup,
                Condition.Create<AdGroupRow>(x => x.CampaignId == campaignId && x.AdGroupName != null));

            var sql = DynamicQueryGenerator.SelectQuery(cmd.EntityType, cmd.Filter);
            Assert.Contains("(t0.campaignId = :p0 AND t0.adGroupName IS NOT NULL)", sql);
            Assert.Equal(new SqlParameter { { "p0", 1L } }, cmd.CreateSqlParameter());

            var rows = Run(cmd);
            // Campaign 1 has ad groups 11, 12 and 15, and 15 drops out because its name is null.
            Assert.Equal(new[] { "Shoes", "Boots" }, Names(rows));
            // Campaign columns come through the parent join.
            Assert.All(rows, r => Assert.Equal("Spring", r["campaignName"]));
        }

        [Fact]
        public void LinqCondition_ListsEnumsNullsAndNegation()
        {
            // Ad group 15 is in the list, but its null name is removed by the comparison with
            // noName, which is null, leaving Shoes and Hats.
            var ids = new List<long> { 11, 13, 15 };
            UserStatus? paused = UserStatus.Paused;
            string noName = null;

            Assert.Equal(new[] { "Shoes", "Hats" }, Names(Run(new SelectCommand(_adGroup,
                Condition.Create<AdGroupRow>(x => ids.Contains(x.AdGroupId) && x.AdGroupName != noName)))));
            // Only Boots has userStatus 2, so Paused must be written as that stored value.
            Assert.Equal(new[] { "Boots" }, Names(Run(new SelectCommand(_adGroup,
                Condition.Create<AdGroupRow>(x => x.UserStatus == paused.Value)))));
            // The negated null test alone keeps the four named rows; no row has a campaignId above
            // 100, so the OR adds none.
            Assert.Equal(new[] { "Shoes", "Boots", "Hats", "Orphan" }, Names(Run(new SelectCommand(_adGroup,
                Condition.Create<AdGroupRow>(x => !(x.AdGroupName == null) || x.CampaignId > 100)))));
        }

        [Fact]
        public void Select_OrdersByEntityIdUnlessTold_AndPagesWithLimitOffset()
        {
            var all = new SelectCommand(_adGroup, Condition.Empty);
            // With no ordering given, rows come back in adGroupId order.
            Assert.Equal(new[] { 11L, 12L, 13L, 14L, 15L }, Run(all).Select(r => (long)r["adGroupId"]).ToArray());

            var byName = new[] { new OrderingTermInfo(_adGroup.GetProperty("AdGroupName"), OrderType.Descending) };
            // Ids 1 to 4 select Shoes, Boots, Hats and Orphan; by name descending they run Shoes,
            // Orphan, Hats, Boots, and offset 1 with limit 2 leaves Orphan, Hats.
            var page = new SelectCommand(_adGroup, Condition.CreateFromId(1, 2, 3, 4), byName, offset: 1, limit: 2);
            Assert.Equal(new[] { "Orphan", "Hats" }, Names(Run(page)));
        }

        [Fact]
        public void Select_LeftJoinKeepsRowsWithoutParent()
        {
            var rows = Run(new SelectCommand(_adGroup, Condition.CreateFromEntityId(14)));

            var orphan = Assert.Single(rows);
            Assert.Equal("Orphan", orphan["adGroupName"]);
            // The left join keeps the row and fills the missing campaign's columns with null.
            Assert.Null(orphan["campaignName"]);
        }

        [Fact]
        public void UpdateAndDelete_WithLinqCondition_WriteBareColumns()
        {
            var condition = Condition.Create<AdGroupRow>(x => x.CampaignId == 2);
            // Only ad group 13 (Hats) belongs to campaign 2, so the update renames exactly one
            // row.
            var update = new UpdateCommand(_adGroup, new UpdateParameter(_adGroup.GetProperty("AdGroupName"), "Caps"), condition);

            _db.Execute(DynamicQueryGenerator.UpdateQuery(_adGroup, update.UpdateValues.Keys, condition),
                new DynamicParameters(update.CreateSqlParameter()));
            Assert.Equal("Caps", _db.ExecuteScalar<string>("SELECT adGroupName FROM AdGroupEntities WHERE adGroupId = 13"));

            var delete = new DeleteCommand(_adGroup, condition);
            _db.Execute(DynamicQueryGenerator.DeleteQuery(_adGroup, condition), new DynamicParameters(delete.CreateSqlParameter()));
            // Deleting campaign 2's one ad group leaves 5 − 1 = 4 rows.
            Assert.Equal(4L, _db.ExecuteScalar<long>("SELECT COUNT(*) FROM AdGroupEntities"));
        }
        [Fact]
        public void QueryBuilder_JoinAndOrderText_RunsOnSqlite()
        {
            var builder = new SelectQueryBuilder(_adGroup.Table);
            var main = builder.GetMainTable.MainTableAliasName;
            // The join links the first parent table's campaignId to the main table's campaignId
            // through the main alias.
            var join = builder.AddJoin(JoinOperator.LeftOuter, _adGroup.Table.Parents.First().Parent,
                new[] { new SelectQueryBuilder.JoinParameter(JoinExpressionType.Equal, "campaignId", main, "campaignId") });
            var orders = new[]
            {
                new OrderingTerm(join.JoinTableAliasName + ".campaignName", OrderType.Descending),
                new OrderingTerm(main + ".adGroupId", OrderType.Ascending),
            };

            // The SELECT head is written by hand, and only the join and ORDER BY text come from
            // the factories.
            var sql = $"SELECT {main}.adGroupName AS adGroupName FROM {_adGroup.Table.Name} AS {main}\n"
                + JoinExpressionFactory.Create(new[] { join }, 0) + OrderFactory.Create(orders, 0);

            // NULL campaign names (the orphan) sort last in descending order.
            Assert.Equal(new[] { "Hats", "Shoes", "Boots", null, "Orphan" },
                Names(_db.Query(sql).Cast<IDictionary<string, object>>()));
        }
    }
}
