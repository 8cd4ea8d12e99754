/*
 * Checks how search-box text becomes an expression tree under an AllExpr root: conditions, free
 * text and negation, plus operators, quoting and value lists. It also covers removal of duplicate
 * conditions, incomplete names while typing, and the way back to query text. Property names are
 * matched against a PropertyList given to the parser or, when none is set, against the metadata's
 * display names.
 */
using System.Linq;
using CampaignEditor.Models.Search;
using CampaignEditor.Models.Search.Expressions;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The search box: text parsed by the Sprache parser into condition expressions.
    /// </summary>
    public class ModelsSearchTests
    {
        /// <summary>
        /// A fixed property list in which one name is a prefix of another, so that longest-match
        /// can be tested.
        /// </summary>
        static SearchParser Parser() => new SearchParser { PropertyList = new[] { "キャンペーン名", "キャンペーン名2", "入札価格" } };

        /// <summary>
        /// Unwraps a parse result that has exactly one item and requires that item to be a binary
        /// condition.
        /// </summary>
        static BinaryExpr Single(Expr expr) => Assert.IsType<BinaryExpr>(Assert.Single(Assert.IsType<AllExpr>(expr).Items));

        [Fact]
        public void Parse_ConditionsNegationAndFreeText()
        {
            // The input gives three items: a contains-condition from ':', a negated '>=' condition
            // from the leading '-', and a bare word that becomes a contains-search over any
            // property.
            var all = Assert.IsType<AllExpr>(Parser().Parse("キャンペーン名:春 -入札価格>=100 セール"));

            Assert.Equal(3, all.Items.Length);
            var first = Assert.IsType<BinaryExpr>(all.Items[0]);
            Assert.Equal("キャンペーン名", first.Left.Name);
            Assert.Equal(BinaryOperators.Contains, first.Ope.Value);
            Assert.Equal("春", first.Right.Value);

            var negative = Assert.IsType<NegativeExpr>(all.Items[1]);
            var bid = Assert.IsType<BinaryExpr>(negative.Operand);
            Assert.Equal(BinaryOperators.GThenE, bid.Ope.Value);
            Assert.Equal("100", bid.Right.Value);

            var free = Assert.IsType<BinaryExpr>(all.Items[2]);
            Assert.True(free.Left.IsAny);
            Assert.Equal(BinaryOperators.Contains, free.Ope.Value);
            Assert.Equal("セール", free.Right.Value);
            Assert.Same(all, free.Root);
        }

        [Fact]
        public void Parse_PropertyNamesComeFromTheEntityMetadata()
        {
            var name = EntityInfo.SponsoredSearch.Campaign.CampaignName.DisplayName;

            var condition = Single(new SearchParser().Parse(name + ":春"));

            Assert.Equal(name, condition.Left.Name);
            Assert.Equal("春", condition.Right.Value);
        }

        /// <summary>
        /// Each operator must be read as one token, because reading '&lt;=' as '&lt;' would leave
        /// '=5' as the value. Both '&lt;&gt;' and '-=' mean not equal, and '-:' negates ':'.
        /// </summary>
        [Theory]
        [InlineData("入札価格<=5", BinaryOperators.LThenE)]
        [InlineData("入札価格<5", BinaryOperators.LThen)]
        [InlineData("入札価格<>5", BinaryOperators.NotEqual)]
        [InlineData("入札価格-=5", BinaryOperators.NotEqual)]
        [InlineData("入札価格-:5", BinaryOperators.NotContains)]
        public void Parse_TwoCharacterOperatorsAreReadWhole(string query, BinaryOperators ope)
        {
            var condition = Single(Parser().Parse(query));

            Assert.Equal(ope, condition.Ope.Value);
            Assert.Equal("5", condition.Right.Value);
        }

        [Fact]
        public void Parse_LongestPropertyNameWins()
        {
            Assert.Equal("キャンペーン名2", Single(Parser().Parse("キャンペーン名2:x")).Left.Name);
        }

        [Fact]
        public void Parse_QuotedValuesKeepSpacesAndDoubledQuotes()
        {
            // Inside quotes the space is kept and each doubled quote becomes one quote character.
            Assert.Equal("春 \"セール\"", Single(Parser().Parse("キャンペーン名=\"春 \"\"セール\"\"\"")).Right.Value);
        }

        [Fact]
        public void Parse_ValueListAndBlankInput()
        {
            var list = Assert.IsType<AnyValueExpr>(Single(Parser().Parse("キャンペーン名=(a, b)")).Right);
            Assert.Equal(new object[] { "a", "b" }, (object[])list.Value);

            // Input made only of spaces parses to null, not to an empty AllExpr.
            Assert.Null(Parser().Parse("  "));
        }

        [Fact]
        public void Normalize_RepeatedConditionsAreKeptOnce()
        {
            // (a, b) and (b, a) count as the same condition, and the two '>1' conditions are equal
            // too, so four items become two. Every kept item still points at the root as its
            // parent.
            var all = Assert.IsType<AllExpr>(Parser().Parse("キャンペーン名=(a, b) キャンペーン名=(b, a) 入札価格>1 入札価格>1"));

            Assert.Equal(2, all.Items.Length);
            Assert.All(all.Items, item => Assert.Same(all, item.Parent));

            // normalized: false keeps the repeated conditions.
            var typed = Assert.IsType<AllExpr>(Parser().Parse("キャンペーン名=a キャンペーン名=a", normalized: false));
            Assert.Equal(2, typed.Items.Length);
        }

        [Fact]
        public void Parse_WhileTyping_AnUnknownNameIsAnIncompleteProperty()
        {
            // A name that does not yet match a listed property is kept as an incomplete property
            // with an unknown operator, so partial input still parses.
            var condition = Single(Parser().Parse("キャンペ", normalized: false));

            Assert.True(condition.Left.IsIncomplete);
            Assert.Equal("キャンペ", condition.Left.Name);
            Assert.Equal(BinaryOperators.Unknown, condition.Ope.Value);
        }

        [Fact]
        public void ToQuery_WrapsValuesAndFindsTheNodeAtTheCursor()
        {
            var expr = Parser().Parse("キャンペーン名:a\"b 入札価格>3");
            // The service is asked, per property name, whether values need quotes. Here only the
            // campaign name does, so a"b is written as "a""b" while 3 stays bare.
            var service = new ExprQueryService { NeedWrapDoubleQuartCheckFunc = name => name == "キャンペーン名" };

            var query = expr.ToQuery(0, service);

            Assert.Equal("キャンペーン名:\"a\"\"b\" 入札価格>3", query);
            // GetHit maps a text offset to the node at that place. Offset 10 falls inside the
            // first value, and the offset of the second name falls inside its property node.
            var value = Assert.IsType<ValueExpr>(expr.GetHit(10));
            Assert.Equal("a\"b", value.Value);
            Assert.Equal("入札価格", Assert.IsType<PropertyExpr>(expr.GetHit(query.IndexOf("入札"))).Name);
        }
    }
}
