/*
 * Runs the custom SQLite functions REPLACE_TEXT, CHANGE_BID and MULTI_BID on an in-memory database
 * and checks the scalar each SELECT returns. The constructor binds the functions to the connection
 * before any test runs. Select binds its values to @p1, @p2 and so on, and Replace and ChangeBid
 * fix the argument order the SQL expects. The last test builds an executer without running its
 * constructor and calls its private getValidDto on a single-row reader.
 */
using System;
using System.Data.SQLite;
using System.Linq;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.ReplaceText.Function;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The bulk replace and bid change of part 016 run as SQLite functions inside the UPDATE the
    /// executers build: FUNC(column, shape, targetFlag, parameters...).
    /// </summary>
    public class ReplaceTextTests : IDisposable
    {
        /// <summary>
        /// An in-memory database lives only as long as its connection, and xUnit makes a new
        /// instance of the class for each test, so no state carries over between tests.
        /// </summary>
        private readonly SQLiteConnection conn = new SQLiteConnection("data source=:memory:");

        public ReplaceTextTests()
        {
            conn.Open();
            foreach (var function in new SQLiteFunction[] { new ReplaceTextFunction(), new ChangeBidsFunction(), new MultiBidsFunction() })
            {
                // The SQL name and argument count come from each class's SQLiteFunctionAttribute;
                // Single throws if it is missing. BindFunction registers the function on this
                // connection only.
                var attribute = function.GetType().GetCustomAttributes(typeof(SQLiteFunctionAttribute), false).Cast<SQLiteFunctionAttribute>().Single();
                conn.BindFunction(attribute, function);
            }
        }

        public void Dispose() => conn.Dispose();

        private object Select(string sql, params object[] values)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                for (int i = 0; i < values.Length; i++)
                {
                    // Values map in order to @p1, @p2 and so on, matching the placeholders in the
                    // SQL.
                    cmd.Parameters.AddWithValue("@p" + (i + 1), values[i]);
                }
                // Gives the first column of the first row; a SQL NULL comes back as DBNull.Value.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The arguments are the cell, shape 0, the target flag written as a literal, then search,
        /// replacement, and matchCase and wholeValue as 1 or 0.
        /// </summary>
        private object Replace(object cell, string search, string replace, bool matchCase, bool wholeValue, int target = 1) =>
            Select($"SELECT REPLACE_TEXT(@p1, 0, {target}, @p2, @p3, @p4, @p5)", cell, search, replace, matchCase ? 1 : 0, wholeValue ? 1 : 0);

        /// <summary>
        /// A null max becomes DBNull, so the function gets SQL NULL and applies no cap; removeBid
        /// is written into the SQL as a literal.
        /// </summary>
        private object ChangeBid(object bid, string calc, long value, object max = null, int removeBid = 0) =>
            Select($"SELECT CHANGE_BID(@p1, 0, 1, @p2, @p3, @p4, {removeBid})", bid, calc, value, max ?? DBNull.Value);

        [Fact]
        public void ReplaceText_ReplacesEveryOccurrenceOfTheLiteralText()
        {
            // Without matchCase both occurrences are replaced whatever their case, and the "." is
            // matched as a plain character.
            Assert.Equal("Sale 50% OFF, sale 50% off", Replace("Sale 1.5 OFF, sale 1.5 off", "1.5", "50%", false, false));
            Assert.Equal("x-shoes Shoes", Replace("shoes Shoes", "shoes", "x-shoes", true, false));
            // The whole cell matches "shoes" ignoring case and is replaced by the replacement text
            // exactly as given.
            Assert.Equal("new shoes", Replace("Shoes", "shoes", "new shoes", false, false));
        }

        [Fact]
        public void ReplaceText_ADollarSignInTheReplacementIsWrittenAsIs()
        {
            // "$0" is not read as a substitution reference in either case mode.
            Assert.Equal("Shipping $0", Replace("Shipping 500 yen", "500 yen", "$0", false, false));
            Assert.Equal("Shipping $0", Replace("Shipping 500 yen", "500 yen", "$0", true, false));
        }

        [Fact]
        public void ReplaceText_WholeValueMode_UntargetedRowsAndNull()
        {
            Assert.Equal("Boots", Replace("shoes", "SHOES", "Boots", false, true));
            Assert.Equal("shoes", Replace("shoes", "SHOES", "Boots", true, true));
            Assert.Equal("red shoes", Replace("red shoes", "shoes", "Boots", false, true));
            Assert.Equal("shoes", Replace("shoes", "shoes", "Boots", false, false, target: 0));
            Assert.Equal(DBNull.Value, Replace(DBNull.Value, "a", "b", false, false));
        }

        [Fact]
        public void ChangeBid_RaisesAndLowersByRatioOrAmount()
        {
            // Ratio results are rounded up: 101 × 1.1 = 111.1 gives 112, and 101 × 0.9 = 90.9
            // gives 91. Fixed amounts add or subtract: 101 + 50 = 151 and 101 − 50 = 51.
            Assert.Equal(112L, ChangeBid(101L, "upperRatio", 10));
            Assert.Equal(91L, ChangeBid(101L, "lowerRatio", 10));
            Assert.Equal(151L, ChangeBid(101L, "upperFix", 50));
            Assert.Equal(51L, ChangeBid(101L, "lowerFix", 50));
        }

        [Fact]
        public void MultiBid_RaisesOrLowersTheBidAdjustment_AnEmptyOneStaysEmpty()
        {
            // frmReplace's bid-adjustment tab (MultiBidsExecuter): MULTI_BID(column, shape, targetFlag, type, amount)
            Assert.Equal(30L, Select("SELECT MULTI_BID(@p1, 0, 1, @p2, @p3)", 20L, "upperFix", 10L));
            // 20 − 10 = 10.
            Assert.Equal(10L, Select("SELECT MULTI_BID(@p1, 0, 1, @p2, @p3)", 20L, "lowerFix", 10L));
            Assert.Equal(DBNull.Value, Select("SELECT MULTI_BID(@p1, 0, 1, @p2, @p3)", DBNull.Value, "upperFix", 10L));
        }

        [Fact]
        public void ChangeBid_CapsAtTheMaximumAndTheRange_AndClearsWhenAsked()
        {
            // 100 + 50 = 150, which is capped at the maximum of 120. Without a maximum, 999999990
            // + 50 clamps to 999999999 and 10 − 200000000 clamps to −99999999. removeBid 1 gives
            // NULL whatever the bid.
            Assert.Equal(120L, ChangeBid(100L, "upperFix", 50, max: 120L));
            Assert.Equal(999999999L, ChangeBid(999999990L, "upperFix", 50));
            Assert.Equal(-99999999L, ChangeBid(10L, "lowerFix", 200000000));
            Assert.Equal(DBNull.Value, ChangeBid(100L, "upperFix", 50, removeBid: 1));
        }

        [Fact]
        public void ErrorCheckTargets_KeywordsKeepTheirType_NegativesByAdGroup()
        {
            // replacework rows (id, campaignId, adGroupId, criterionId) as the executer reads them for its error check
            ComponentType TypeOf(ComponentType tab, object adGroupId)
            {
                // GetUninitializedObject skips the constructor, so targetComponet is the only
                // field set; getValidDto must therefore use only that field and the reader.
                var executer = (ReplaceText.ReplaceTextExecuter)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ReplaceText.ReplaceTextExecuter));
                executer.targetComponet = tab;
                using (var cmd = conn.CreateCommand())
                {
                    // The columns are id, campaignId, adGroupId and criterionId in that order;
                    // adGroupId is a parameter so it can be NULL.
                    cmd.CommandText = "SELECT 1, 2001, @p1, 7001";
                    cmd.Parameters.AddWithValue("@p1", adGroupId);
                    using (var reader = cmd.ExecuteReader())
                    {
                        reader.Read();
                        // getValidDto is a private instance method of SelectScopeChangeExecuter;
                        // invoking it on a ReplaceTextExecuter requires the latter to derive from
                        // it.
                        var getValidDto = typeof(ReplaceText.SelectScopeChangeExecuter).GetMethod("getValidDto", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                        return ((ValidTargetDTO)getValidDto.Invoke(executer, new object[] { reader })).ComponentType;
                    }
                }
            }
            // The keyword tab keeps KEYWORD. The negative tab gives an ad-group negative when
            // adGroupId is set and a campaign negative when it is NULL.
            Assert.Equal(ComponentType.KEYWORD, TypeOf(ComponentType.KEYWORD, 3001L));
            Assert.Equal(ComponentType.NEGATIVE_AD_GROUP_KEYWORD, TypeOf(ComponentType.Negative, 3001L));
            Assert.Equal(ComponentType.NEGATIVE_CAMPAIGN_KEYWORD, TypeOf(ComponentType.Negative, DBNull.Value));
        }
    }
}
