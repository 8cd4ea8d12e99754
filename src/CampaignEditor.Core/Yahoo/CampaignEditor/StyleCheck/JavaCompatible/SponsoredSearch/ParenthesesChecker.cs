/*
 * Checks text for bracket style problems: too many counted brackets, a bracket directly after a
 * related one, and brackets not closed in nesting order. Each Bracket comes from
 * ParenthesesCheckDefinition.Ss and is looked up by code point, and its Rule flags choose which
 * checks apply to it. The findErrors overloads collect each StyleCheckResult kind at most once,
 * while the isValid overloads run the same checks but stop with false at the first failure. The
 * multi-part overloads carry one running bracket count through every non-null part, but nesting
 * and adjacency start again for each part.
 */
using System.Collections.Generic;
using Yahoo.CampaignEditor.JavaCompatible;
using static Yahoo.CampaignEditor.JavaCompatible.StringExtensions;
using static Yahoo.CampaignEditor.JavaCompatible.Arrays;
using static Yahoo.CampaignEditor.JavaCompatible.IEnumeratorExtensions;
using static Yahoo.CampaignEditor.JavaCompatible.ListExtensions;
using static Yahoo.CampaignEditor.JavaCompatible.ISetExtensions;
using static Yahoo.CampaignEditor.JavaCompatible.IEnumerableExtensions;
using static Yahoo.CampaignEditor.JavaCompatible.MapExtensions;
using static Yahoo.CampaignEditor.JavaCompatible.StackExtensions;




namespace Yahoo.CampaignEditor.StyleCheck.JavaCompatible.SponsoredSearch
{
    public class ParenthesesChecker
    {
        private const CheckRule CHECKCOUNT = CheckRule.CheckCount;
        private const CheckRule CHECKDISCONTINUE = CheckRule.CheckDiscontinue;
        private const CheckRule CHECKSIMDISCONTINUE = CheckRule.CheckSimDiscontinue;
        private const CheckRule CHECKCLOSE = CheckRule.CheckClose;
        private const int MAX_COUNT = 2;
        /// <summary>
        /// Code point of the ASCII space. Spaces are skipped before any lookup, so they are never
        /// counted and do not break adjacency: "( (" is treated like "((" by the continuation
        /// checks.
        /// </summary>
        private const int SINGLE_SPACE = 32;
        /// <summary>
        /// Maps each code point to its Bracket definition; filled once by the static constructor
        /// and only read afterwards.
        /// </summary>
        private static readonly Map<int, Bracket> brackets;
        static ParenthesesChecker()
        {
            brackets =
                    new HashMap<int, Bracket>();
            foreach (Bracket s in ParenthesesCheckDefinition.Ss)
            {
                brackets.Add(s.CodePoint, s);
            }
        }
        /// <summary>
        /// Scans s one code point at a time and returns the error kinds found, each listed once in
        /// order of first detection. totalParCount belongs to the caller so counting can go on
        /// across several strings; it rises for each bracket whose Rule has CheckCount until
        /// COUNT_ERROR is recorded in this call. An empty string gives an empty list and leaves
        /// totalParCount unchanged.
        /// </summary>
        public static List<StyleCheckResult> findErrors
                (string s, ref int totalParCount)
        {
            List<StyleCheckResult> errors =
                    new ArrayList<StyleCheckResult>();
            // Error kinds already reported; once a kind is in here its check is skipped for the
            // rest of the string, which keeps each kind to one entry in errors.
            ISet<StyleCheckResult> found
                    = new HashSet<StyleCheckResult>();
            // ParId of each open left bracket that takes part in the close check; the top is the
            // one that must be closed next.
            Stack<int> openIds = new Stack<int>();
            // Bracket at the previous non-space code point, or null when that code point was not a
            // bracket or there was none yet.
            Bracket previous = null;
            foreach (int
                    codePoint in s.codePoints().toArray())
            {
                if (codePoint == SINGLE_SPACE)
                {
                    continue;
                }
                if (brackets.containsKey(codePoint)
                        )
                {
                    Bracket bracket = brackets
                            [codePoint];
                    // The limit is four counted brackets in total. With totalParCount already at
                    // 3, the next counted bracket makes it 4 and passes, and the one after makes
                    // it 5 and adds COUNT_ERROR. After that the counter is not raised again in
                    // this call.
                    if (!found.contains(
                            StyleCheckResult.COUNT_ERROR)
                            && ((bracket.Rule
                            & CheckRule.CheckCount)
                            == CheckRule.
                                    CheckCount))
                    {
                        totalParCount =
                                totalParCount +
                                        1;
                        if (totalParCount >
                                4)
                        {
                            errors.add(
                                    StyleCheckResult.COUNT_ERROR);
                            found.@add(
                                    StyleCheckResult.COUNT_ERROR);
                        }
                    }
                    // A bracket with CheckDiscontinue fails when the previous bracket has the same
                    // ParId. A matching left and right share a ParId (the close check relies on
                    // it), so an adjacent pair such as "()" also fails here when the right bracket
                    // carries this flag.
                    if (!found.contains(
                            StyleCheckResult.CONTINUE_ERROR)
                            && ((bracket.Rule
                            & CheckRule.CheckDiscontinue)
                            == CheckRule.
                                    CheckDiscontinue))
                    {
                        if (previous != null
                                && bracket.ParId
                                == previous.ParId)
                        {
                            errors.add(
                                    StyleCheckResult.CONTINUE_ERROR);
                            found.@add(
                                    StyleCheckResult.CONTINUE_ERROR);
                        }
                    }
                    else if (!found.contains(
                            StyleCheckResult.CONTINUE_ERROR)
                            && ((bracket.Rule
                            & CheckRule.CheckSimDiscontinue)
                            == CheckRule.
                                    CheckSimDiscontinue))
                    {
                        // Reached only for brackets without CheckDiscontinue, because the branch
                        // above takes those. CheckSimDiscontinue compares exact code points, so
                        // only a repeat of the same character such as "((" fails, not an open
                        // followed by its own close.
                        if (previous != null
                                && bracket.CodePoint
                                == previous.CodePoint)
                        {
                            errors.add(
                                    StyleCheckResult.CONTINUE_ERROR);
                            found.@add(
                                    StyleCheckResult.CONTINUE_ERROR);
                        }
                    }
                    if (!found.contains(
                            StyleCheckResult.CLOSE_ERROR)
                            && ((bracket.Rule
                            & CheckRule.CheckClose)
                            == CheckRule.
                                    CheckClose))
                    {
                        // Left brackets push their ParId, and a right bracket must match the ParId
                        // on top. So "([)]" fails at ")" because "[" is on top, and ")(" fails at
                        // once on the empty stack. After CLOSE_ERROR is found the stack is no
                        // longer updated.
                        if (bracket.IsLeft)
                        {
                            openIds.push(
                                    bracket.ParId);
                        }
                        else
                        {
                            if (openIds.isEmpty()
                                    ||
                                    (bracket.ParId !=
                                            openIds.
                                                    peek()))
                            {
                                errors.add(
                                        StyleCheckResult.CLOSE_ERROR);
                                found.@add(
                                        StyleCheckResult.CLOSE_ERROR);
                            }
                            else
                            {
                                openIds.pop();
                            }
                        }
                    }
                    // Kept for the adjacency checks on the next non-space code point.
                    previous = bracket;
                }
                else
                {
                    // Any other character separates brackets, so "(a(" is not a continuation.
                    previous = null;
                }
            }
            // Left brackets still open at the end of the string are a close error too, unless one
            // was already reported while scanning.
            if (!found.contains(
                    StyleCheckResult.CLOSE_ERROR) &&
                    !openIds.isEmpty())
            {
                errors.add(
                        StyleCheckResult.CLOSE_ERROR);
                found.@add(
                        StyleCheckResult.CLOSE_ERROR);
            }
            return errors;
        }
        /// <summary>
        /// Checks one string with its own counter starting at zero.
        /// </summary>
        public static List<StyleCheckResult> findErrors
                (string s)
        {
            int totalParCount = 0;
            return findErrors(s, ref totalParCount);
        }
        /// <summary>
        /// Treats several strings as one input for counting: totalParCount is carried from part to
        /// part, so five counted brackets split over two parts still give COUNT_ERROR. Each call
        /// has its own stack and previous bracket. Null parts are skipped, and errors from all
        /// parts are merged so each kind appears once, in order of first occurrence.
        /// </summary>
        public static List<StyleCheckResult> findErrors
                (IEnumerator<string> parts)
        {
            List<StyleCheckResult> errors =
                    new ArrayList<StyleCheckResult>();
            ISet<StyleCheckResult> found
                    = new HashSet<StyleCheckResult>();
            int totalParCount = 0;
            while (parts.hasNext())
            {
                string part = parts.next();
                if (part == null)
                {
                    continue;
                }
                foreach (StyleCheckResult error
                        in findErrors(part, ref totalParCount)
                        )
                {
                    if (!found.contains(error))
                    {
                        errors.add(error);
                        found.@add(error);
                    }
                }
            }
            return errors;
        }
        /// <summary>
        /// Goes through the iterator overload so every collection input uses the same counting
        /// path.
        /// </summary>
        public static List<StyleCheckResult> findErrors
                (IEnumerable<string> parts)
        {
            return findErrors(parts.iterator());
        }
        /// <summary>
        /// Wraps the array as a list and uses the enumerable overload.
        /// </summary>
        public static List<StyleCheckResult> findErrors
                (string[] parts)
        {
            return findErrors(asList(parts));
        }
        /// <summary>
        /// Same rules as findErrors(string, ref int), but returns false at the first failure.
        /// totalParCount therefore reflects only the brackets up to that point, including the one
        /// that broke the limit.
        /// </summary>
        public static bool isValid(string s,
                                   ref int totalParCount)
        {
            Stack<int>
                    openIds = new Stack<int>();
            Bracket previous = null;
            foreach (int codePoint in s.codePoints()
                    .toArray())
            {
                if (codePoint == SINGLE_SPACE)
                {
                    continue;
                }
                if (brackets.containsKey(codePoint)
                        )
                {
                    Bracket bracket = brackets
                            [codePoint];
                    if ((bracket.Rule
                            & CheckRule.
                                    CheckCount)
                            == CheckRule.
                                    CheckCount)
                    {
                        // Atomic increment of the caller's counter. The returned new value is
                        // compared, so the fifth counted bracket overall is the first to fail.
                        int count = System.Threading.Interlocked.Increment(ref totalParCount);
                        if (count > 4)
                        {
                            return false;
                        }
                    }
                    if ((bracket.Rule
                            & CheckRule.
                                    CheckDiscontinue)
                            == CheckRule.
                                    CheckDiscontinue)
                    {
                        if (previous != null &&
                                bracket.ParId ==
                                        previous.ParId)
                        {
                            return false;
                        }
                    }
                    else if ((bracket.Rule
                            & CheckRule.
                                    CheckSimDiscontinue)
                            == CheckRule.
                                    CheckSimDiscontinue)
                    {
                        // Exact code point repeat, checked only for brackets without
                        // CheckDiscontinue.
                        if (previous != null &&
                                bracket.CodePoint ==
                                        previous.CodePoint
                                )
                        {
                            return false;
                        }
                    }
                    if ((bracket.Rule
                            & CheckRule.
                                    CheckClose)
                            == CheckRule.
                                    CheckClose)
                    {
                        if (bracket.IsLeft)
                        {
                            openIds.push(
                                    bracket.ParId);
                        }
                        else
                        {
                            // A right bracket with nothing open, or whose ParId differs from the
                            // innermost open bracket, makes the string invalid at once.
                            if (openIds.isEmpty() ||
                                    (bracket.ParId !=
                                            openIds.
                                                    peek()))
                            {
                                return false;
                            }
                            openIds.pop();
                        }
                    }
                    previous = bracket;
                }
                else
                {
                    previous = null;
                }
            }
            // A string that ends with any left bracket still open is invalid, even if every close
            // seen matched.
            if (!openIds.isEmpty())
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Validates one string with a fresh counter.
        /// </summary>
        public static bool isValid(string s)
        {
            int totalParCount = 0;
            return isValid(s, ref totalParCount);
        }
        /// <summary>
        /// Validates parts in order with one counter carried across them, and stops at the first
        /// invalid part, so later parts are neither checked nor counted. Null parts are skipped,
        /// and an empty sequence is valid.
        /// </summary>
        public static bool isValid(IEnumerator<string>
                                           parts)
        {
            int totalParCount = 0;
            while (parts.hasNext())
            {
                string part = parts.next();
                if (part == null)
                {
                    continue;
                }
                if (!isValid(part, ref totalParCount))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Goes through the iterator overload.
        /// </summary>
        public static bool isValid(
                IEnumerable<string> parts)
        {
            return isValid(parts.iterator());
        }
        /// <summary>
        /// Wraps the array as a list and uses the enumerable overload.
        /// </summary>
        public static bool isValid(string[] parts)
        {
            return isValid(asList(parts));
        }
    }
}
