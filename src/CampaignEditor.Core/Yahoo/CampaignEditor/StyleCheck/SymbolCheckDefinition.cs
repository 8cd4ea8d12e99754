/*
 * Holds two fixed lookup tables of Symbol entries, Ss and Ydn, which the style-check code in this
 * namespace reads as sequences. Each entry pairs an integer value written in hex with a small
 * group number and a CheckRule combination built from CheckCount and CheckDiscontinue. Ydn holds
 * every value that Ss holds plus 21 more, and the rule differs for one shared value. The class
 * keeps no mutable state: both tables and both flag shorthands are expression-bodied, so no call
 * order matters and each read builds its result anew.
 */
using Yahoo.CampaignEditor.StyleCheck.JavaCompatible;
using static Yahoo.CampaignEditor.StyleCheck.JavaCompatible.CheckRule;
using Ss = System.Collections.Generic.IEnumerable<Yahoo.CampaignEditor.StyleCheck.JavaCompatible.Symbol>;

namespace Yahoo.CampaignEditor.StyleCheck
{
    /// <summary>
    /// The class has no access modifier, so it defaults to internal and only code in the same
    /// assembly can reach these tables. It has no constructor or field, and each member recomputes
    /// its value when read. Group numbers rise in blocks through each table, and entries that share
    /// a group sit next to each other, so a new entry belongs beside the others in its group. Ss
    /// uses groups 1 to 5, 8 to 15, 17 and 18. Ydn uses every group from 1 to 18.
    /// </summary>
    static class SymbolCheckDefinition
    {
        /// <summary>
        /// Shorthand for CheckRule.CheckCount. Because it is an expression-bodied property rather
        /// than a field, it is read again at each use. Being private, it only shortens the table
        /// rows below. In both tables it appears only joined with CHECKDISCONTINUE through the |
        /// operator, so no row carries it alone. To take it off a single row, drop it from that
        /// row's third argument and leave the shorthand as it is, because every row shares it.
        /// </summary>
        private static CheckRule CHECKCOUNT => CheckRule.CheckCount;
        /// <summary>
        /// Shorthand for CheckRule.CheckDiscontinue, also re-read at each use. Every row in both
        /// tables includes it, so it is the one rule that runs through both sets. Some rows carry
        /// it alone: groups 2 to 5 in both tables, and in Ss only, the 0x3a row of group 10. For
        /// example, the 0x3001 row in group 2 gets CHECKDISCONTINUE only, while the 0x2018 row in
        /// group 1 gets both rules.
        /// </summary>
        private static CheckRule CHECKDISCONTINUE => CheckRule.CheckDiscontinue;
        /// <summary>
        /// Because the body follows =&gt;, each read of Ss allocates a new array of freshly built
        /// Symbol values. A caller that casts the result to an array and edits it cannot change
        /// later reads. Code that reads Ss inside a loop pays that allocation on every pass and
        /// should keep the result in a local. Ss has 157 rows laid out like those in Ydn. Group 18
        /// holds 114 of them in contiguous runs with gaps; for example, 0x3a1 is followed by 0x3a3,
        /// and 0x401 by 0x410. The 0x3a row in group 10 carries only CHECKDISCONTINUE here.
        /// </summary>
        internal static Ss Ss => new[]
        {
            new Symbol(0x2018, 1, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2019, 1, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xb4, 1, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff40, 1, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x22, 1, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0x3001, 2, CHECKDISCONTINUE),
            new Symbol(0x3002, 2, CHECKDISCONTINUE),
            new Symbol(0x30fb, 3, CHECKDISCONTINUE),

            new Symbol(0xff0c, 4, CHECKDISCONTINUE),
            new Symbol(0x2c, 4, CHECKDISCONTINUE),

            new Symbol(0xff0e, 5, CHECKDISCONTINUE),
            new Symbol(0x2e, 5, CHECKDISCONTINUE),

            new Symbol(0xff05, 8, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x25, 8, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff06, 9, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x26, 9, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff1a, 10, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff1b, 10, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a, 10, CHECKDISCONTINUE),
            new Symbol(0x3b, 10, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0x2026, 11, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0x2010, 12, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff0d, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff0b, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff1d, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xb1, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xd7, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xf7, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2260, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x221e, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2b, 13, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff0f, 14, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2f, 14, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff1f, 15, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff01, 15, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3f, 15, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x21, 15, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xffe5, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff03, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x23, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x266f, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff20, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x40, 17, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0x391, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x392, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x393, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x394, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x395, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x396, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x397, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x398, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x399, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39a, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39b, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39c, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39d, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39e, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39f, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a0, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a1, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a3, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a4, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a5, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a6, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a7, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a8, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a9, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b1, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b2, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b3, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b4, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b5, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b6, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b7, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b8, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b9, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3ba, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3bb, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3bc, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3bd, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3be, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3bf, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c0, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c1, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c3, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c4, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c5, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c6, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c7, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c8, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c9, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x401, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x410, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x411, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x412, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x413, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x414, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x415, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x416, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x417, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x418, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x419, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41a, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41b, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41c, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41d, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41e, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41f, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x420, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x421, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x422, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x423, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x424, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x425, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x426, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x427, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x428, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x429, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42a, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42b, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42c, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42d, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42e, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42f, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x430, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x431, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x432, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x433, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x434, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x435, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x436, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x437, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x438, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x439, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43a, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43b, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43c, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43d, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43e, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43f, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x440, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x441, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x442, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x443, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x444, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x445, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x446, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x447, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x448, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x449, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44a, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44b, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44c, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44d, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44e, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44f, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x451, 18, CHECKCOUNT | CHECKDISCONTINUE),
        };

        /// <summary>
        /// Built the same way as Ss, so each read also returns a fresh array. It holds all 157
        /// values of Ss plus 21 others, for 178 rows. The extra rows are two in group 1, one each
        /// in groups 6, 7 and 14, three in group 13, six in group 16 and seven in group 17. Groups
        /// 6, 7 and 16 exist only in this table. The one shared value whose rule differs is 0x3a in
        /// group 10, which carries CHECKCOUNT as well as CHECKDISCONTINUE here. Group 18 matches Ss
        /// row for row.
        /// </summary>
        internal static Ss Ydn => new[]
        {
            new Symbol(0x2018, 1, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2019, 1, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xb4, 1, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff40, 1, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x201c, 1, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x201d, 1, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x22, 1, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0x3001, 2, CHECKDISCONTINUE),
            new Symbol(0x3002, 2, CHECKDISCONTINUE),
            new Symbol(0x30fb, 3, CHECKDISCONTINUE),

            new Symbol(0xff0c, 4, CHECKDISCONTINUE),
            new Symbol(0x2c, 4, CHECKDISCONTINUE),

            new Symbol(0xff0e, 5, CHECKDISCONTINUE),
            new Symbol(0x2e, 5, CHECKDISCONTINUE),

            new Symbol(0xff3f, 6, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff5e, 7, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff05, 8, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x25, 8, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff06, 9, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x26, 9, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff1a, 10, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff1b, 10, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a, 10, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b, 10, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0x2026, 11, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0x2010, 12, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff0d, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff0b, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff1d, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xb1, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xd7, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xf7, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2266, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2267, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2260, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x221e, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2d, 13, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2b, 13, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff0f, 14, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2f, 14, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff3c, 14, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xff1f, 15, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff01, 15, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3f, 15, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x21, 15, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0x21d2, 16, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x21d4, 16, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2192, 16, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2190, 16, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2191, 16, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x2193, 16, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0xffe5, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff04, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff0a, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff03, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x23, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x266f, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x266a, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0xff20, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x40, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3003, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3006, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x203b, 17, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3012, 17, CHECKCOUNT | CHECKDISCONTINUE),

            new Symbol(0x391, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x392, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x393, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x394, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x395, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x396, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x397, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x398, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x399, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39a, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39b, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39c, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39d, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39e, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x39f, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a0, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a1, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a3, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a4, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a5, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a6, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a7, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a8, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3a9, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b1, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b2, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b3, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b4, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b5, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b6, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b7, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b8, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3b9, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3ba, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3bb, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3bc, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3bd, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3be, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3bf, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c0, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c1, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c3, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c4, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c5, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c6, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c7, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c8, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x3c9, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x401, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x410, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x411, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x412, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x413, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x414, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x415, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x416, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x417, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x418, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x419, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41a, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41b, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41c, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41d, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41e, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x41f, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x420, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x421, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x422, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x423, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x424, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x425, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x426, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x427, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x428, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x429, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42a, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42b, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42c, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42d, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42e, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x42f, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x430, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x431, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x432, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x433, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x434, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x435, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x436, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x437, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x438, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x439, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43a, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43b, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43c, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43d, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43e, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x43f, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x440, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x441, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x442, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x443, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x444, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x445, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x446, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x447, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x448, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x449, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44a, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44b, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44c, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44d, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44e, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x44f, 18, CHECKCOUNT | CHECKDISCONTINUE),
            new Symbol(0x451, 18, CHECKCOUNT | CHECKDISCONTINUE),
        };
    }
}
