/*
 * Defines two bracket tables for the style check. Each row gives a character, a pair number shared
 * by its opening and closing forms, a flag that is true on the opening form, and the rules to
 * apply. Both properties build a new array on every read, so each caller gets its own array. Ss
 * covers only full-width and ASCII round parentheses, while Ydn adds six more bracket pairs.
 */
using System.Collections.Generic;
using Yahoo.CampaignEditor.StyleCheck.JavaCompatible;

namespace Yahoo.CampaignEditor.StyleCheck
{
    //{{{ ParenthesesCheckDefinition
    static class ParenthesesCheckDefinition
    {
        /// <summary>
        /// These short aliases keep the rows compact, and each row joins them with | into one rule
        /// set.
        /// </summary>
        static CheckRule CHECKCOUNT => CheckRule.CheckCount;
        static CheckRule CHECKDISCONTINUE => CheckRule.CheckDiscontinue;
        static CheckRule CHECKSIMDISCONTINUE => CheckRule.CheckSimDiscontinue;
        static CheckRule CHECKCLOSE => CheckRule.CheckClose;
        /// <summary>
        /// The full-width and ASCII parentheses use the same rules but get separate pair numbers, 1
        /// and 8.
        /// </summary>
        internal static IEnumerable<Bracket> Ss => new[] 
        {
            new Bracket('（', 1, true, CHECKCOUNT|CHECKSIMDISCONTINUE),
            new Bracket('）', 1, false, CHECKCOUNT|CHECKSIMDISCONTINUE),
            new Bracket('(',  8, true, CHECKCOUNT|CHECKSIMDISCONTINUE),
            new Bracket(')',  8, false, CHECKCOUNT|CHECKSIMDISCONTINUE),
        };
        /// <summary>
        /// Round parentheses keep CheckSimDiscontinue without CheckClose, while pairs 2 to 7 get
        /// CheckClose and CheckDiscontinue. Characters that also appear in Ss keep the same pair
        /// numbers here.
        /// </summary>
        internal static IEnumerable<Bracket> Ydn => new[] {
	        new Bracket('（',1, true, CHECKCOUNT|CHECKSIMDISCONTINUE),
            new Bracket('）',1, false, CHECKCOUNT|CHECKSIMDISCONTINUE),
            new Bracket('［',2, true, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE), 
            new Bracket('］',2, false, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE), 
            new Bracket('「',3, true, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE), 
			new Bracket('」',3, false, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE),
			new Bracket('『',4, true, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE),
			new Bracket('』',4, false, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE),
			new Bracket('｛',5, true, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE),
            new Bracket('｝',5, false, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE),
            new Bracket('＜',6, true, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE),
            new Bracket('＞',6, false, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE),
            new Bracket('≪',7, true, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE),
			new Bracket('≫',7, false, CHECKCOUNT|CHECKCLOSE|CHECKDISCONTINUE),
            new Bracket('(',8, true, CHECKCOUNT|CHECKSIMDISCONTINUE),
            new Bracket(')',8, false, CHECKCOUNT|CHECKSIMDISCONTINUE),
        };
    } //}}} ParenthesesCheckDefinition
}
