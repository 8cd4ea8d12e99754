/*
 * Checks text for symbol style problems using Symbol definitions from SymbolCheckDefinition.Ss,
 * looked up by code point. Symbols are grouped by GroupId. A group whose Rule has CheckCount may
 * appear at most twice, and a CheckDiscontinue symbol may not directly follow another of its
 * group. findErrors reports each StyleCheckResult kind once, and isValid stops at the first
 * failure. Both pass along a caller-owned map of per-group counts, so several strings can be
 * checked against one limit.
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




namespace Yahoo.CampaignEditor.StyleCheck.JavaCompatible.SponsoredSearch
{
    public class SymbolChecker
    {
        private const CheckRule CHECKCOUNT = CheckRule.CheckCount;
        private const CheckRule CHECKDISCONTINUE = CheckRule.CheckDiscontinue;
        /// <summary>
        /// Allowed occurrences per group. A group's count is compared before it is raised, so the
        /// third occurrence is the first error.
        /// </summary>
        private const int MAX_COUNT = 2;
        /// <summary>
        /// Code point of the ASCII space. Spaces are skipped entirely, so they neither count nor
        /// separate two symbols.
        /// </summary>
        private const int SINGLE_SPACE = 32;
        /// <summary>
        /// Code point to Symbol lookup, filled once in the static constructor.
        /// </summary>
        private static readonly Map<int, Symbol> symbols;
        static SymbolChecker()
        {
            symbols =
                    new HashMap<int, Symbol>();
            foreach (Symbol s in SymbolCheckDefinition.Ss)
            {
                symbols
                        .put(s.CodePoint, s);
            }
        }
        /// <summary>
        /// Scans s and returns each error kind once, in order of first detection. counts maps
        /// GroupId to the occurrences seen so far and is changed in place, so a caller can pass the
        /// same map for several strings. Any character that is neither a space nor a symbol clears
        /// the previous symbol.
        /// </summary>
        public static List<StyleCheckResult> findErrors
                (string s, Map<int, int> counts)
        {
            List<StyleCheckResult> errors =
                    new ArrayList<StyleCheckResult>();
            ISet<StyleCheckResult> found
                    = new HashSet<StyleCheckResult>();
            Symbol previous = null;
            foreach (int codePoint in s.codePoints().toArray())
            {
                if (codePoint == SINGLE_SPACE)
                {
                    continue;
                }
                if (symbols.
                        containsKey(codePoint))
                {
                    Symbol symbol = symbols.
                            get(codePoint);
                    if (!found.contains(
                            StyleCheckResult.COUNT_ERROR)
                            && ((symbol.Rule
                            & CheckRule.CheckCount)
                            == CheckRule.
                                    CheckCount))
                    {
                        // A group not yet in counts starts at zero. For one group: the first
                        // symbol sees 0 and stores 1, the second sees 1 and stores 2, and the
                        // third sees 2, which reaches MAX_COUNT and adds COUNT_ERROR. The count is
                        // still stored after that, but the block is then skipped for the rest of
                        // the string.
                        int? count =
                                counts.getValue(
                                        symbol.GroupId);
                        if (
                                count ==
                                        null)
                        {
                            count =
                                    0;
                        }
                        if (
                                count >=
                                        MAX_COUNT)
                        {
                            errors.add(
                                    StyleCheckResult.COUNT_ERROR);
                            found.@add(
                                    StyleCheckResult.COUNT_ERROR);
                        }
                        counts.put(
                                symbol.GroupId,
                                count.Value + 1);
                    }
                    // Two symbols of the same group next to each other, ignoring spaces, give
                    // CONTINUE_ERROR. Only the current symbol's Rule decides whether this is
                    // checked.
                    if (!found.contains(
                            StyleCheckResult.CONTINUE_ERROR)
                            && ((symbol.Rule
                            & CheckRule.CheckDiscontinue)
                            == CheckRule.
                                    CheckDiscontinue))
                    {
                        if (previous != null
                                && symbol.GroupId
                                == previous.GroupId)
                        {
                            errors.add(
                                    StyleCheckResult.CONTINUE_ERROR);
                            found.@add(
                                    StyleCheckResult.CONTINUE_ERROR);
                        }
                    }
                    // Kept for the adjacency check on the next non-space code point.
                    previous = symbol;
                }
                else
                {
                    previous = null;
                }
            }
            return errors;
        }
        /// <summary>
        /// Checks one string with an empty count map.
        /// </summary>
        public static List<StyleCheckResult> findErrors
                (string s)
        {
            Map<int, int>
                    counts = new HashMap<int, int>();
            return findErrors(s, counts);
        }
        /// <summary>
        /// Shares one count map across all parts, so the per-group limit applies to the whole
        /// input, while adjacency starts again for each part. Null parts are skipped, and errors
        /// are merged so each kind appears once, in order of first occurrence.
        /// </summary>
        public static List<StyleCheckResult> findErrors
                (IEnumerator<string> parts)
        {
            List<StyleCheckResult> errors =
                    new ArrayList<StyleCheckResult>();
            ISet<StyleCheckResult> found
                    = new HashSet<StyleCheckResult>();
            Map<int, int> counts =
                    new HashMap<int, int>();
            while (parts.hasNext())
            {
                string part = parts.next();
                if (part == null)
                {
                    continue;
                }
                foreach (StyleCheckResult error
                        in findErrors(part,
                                counts))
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
        public static List<StyleCheckResult> findErrors
                (IEnumerable<string> parts)
        {
            // Goes through the iterator overload.
            return findErrors(parts.iterator());
        }
        public static List<StyleCheckResult> findErrors
                (string[] parts)
        {
            // Wraps the array as a list and uses the enumerable overload.
            return findErrors(asList(parts));
        }
        /// <summary>
        /// Same rules as findErrors(string, Map), but returns false at the first failure. A count
        /// failure leaves that group's count unchanged because the check comes before the update.
        /// An adjacency failure happens after the symbol was already counted.
        /// </summary>
        public static bool isValid(string s,
                                   Map<int, int> counts)
        {
            Symbol previous = null;
            foreach (int codePoint
                    in s.codePoints().toArray())
            {
                if (codePoint == SINGLE_SPACE)
                {
                    continue;
                }
                if (symbols.containsKey(
                        codePoint))
                {
                    Symbol symbol =
                            symbols.
                                    get(codePoint);
                    if ((symbol.Rule
                            & CheckRule.
                                    CheckCount)
                            == CheckRule.
                                    CheckCount)
                    {
                        int? count =
                                counts.getValue(
                                        symbol.GroupId);
                        if (
                                count ==
                                        null)
                        {
                            count =
                                    0;
                        }
                        if (
                                count >=
                                        MAX_COUNT)
                        {
                            return false;
                        }
                        counts.put(
                                symbol.GroupId,
                                count.Value + 1);
                    }
                    if ((symbol.Rule
                            & CheckRule.
                                    CheckDiscontinue)
                            == CheckRule.
                                    CheckDiscontinue)
                    {
                        if (previous != null
                                && symbol.GroupId
                                == previous.GroupId)
                        {
                            return false;
                        }
                    }
                    previous = symbol;
                }
                else
                {
                    previous = null;
                }
            }
            return true;
        }
        /// <summary>
        /// Validates one string with an empty count map.
        /// </summary>
        public static bool isValid(string s)
        {
            Map<int, int>
                    counts = new HashMap<int, int>();
            return isValid(s, counts);
        }
        /// <summary>
        /// Carries one count map across the parts and stops at the first invalid part, so later
        /// parts are neither checked nor counted. Null parts are skipped, and an empty sequence is
        /// valid.
        /// </summary>
        public static bool isValid(IEnumerator<string>
                                           parts)
        {
            Map<int, int>
                    counts = new HashMap<int, int>();
            while (parts.hasNext())
            {
                string part = parts.next();
                if (part == null)
                {
                    continue;
                }
                if (!isValid(part, counts))
                {
                    return false;
                }
            }
            return true;
        }
        public static bool isValid(
                IEnumerable<string> parts)
        {
            // Goes through the iterator overload.
            return isValid(parts.iterator());
        }
        public static bool isValid(string[] parts)
        {
            // Wraps the array as a list and uses the enumerable overload.
            return isValid(asList(parts));
        }
    }
}
