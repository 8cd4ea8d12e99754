/*
 * Applies group count and adjacency rules to symbols taken from SymbolCheckDefinition.Ydn, each
 * found by its code point. A group whose Rule has CheckCount may occur at most twice, and a
 * CheckDiscontinue symbol may not directly follow one of its own group. The two method families
 * move counts across parts in different ways. findErrors counts every string on its own. The
 * multi-part isValid shares one count map across all parts and keeps checking after a part fails.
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




namespace Yahoo.CampaignEditor.StyleCheck.JavaCompatible.Ydn
{
    public class SymbolChecker
    {
        private const CheckRule CHECKCOUNT = CheckRule.CheckCount;
        private const CheckRule CHECKDISCONTINUE = CheckRule.CheckDiscontinue;
        /// <summary>
        /// Per-group limit. The count is compared before it is raised, so the third occurrence of a
        /// group is the first error.
        /// </summary>
        private const int MAX_COUNT = 2;
        /// <summary>
        /// Code point of the ASCII space. Spaces are skipped and keep the previous symbol for
        /// adjacency.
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
            foreach (Symbol s in SymbolCheckDefinition.Ydn)
            {
                symbols
                        .put(s.CodePoint, s);
            }
        }
        /// <summary>
        /// Scans one string with a count map of its own, so nothing carries over between calls.
        /// Returns each error kind once, in order of first detection. Any character that is neither
        /// a space nor a symbol clears the previous symbol.
        /// </summary>
        public static List<StyleCheckResult> findErrors
                (string s)
        {
            List<StyleCheckResult> errors =
                    new ArrayList<StyleCheckResult>();
            ISet<StyleCheckResult> found
                    = new HashSet<StyleCheckResult>();
            Map<int, int> counts =
                    new HashMap<int, int>();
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
                        // A group not yet seen starts at zero. With three symbols of one group,
                        // the counts go from 0 to 1 and from 1 to 2, and then 2 meets MAX_COUNT
                        // and COUNT_ERROR is added. Once it is found, later symbols in the string
                        // are no longer counted.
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
                    // CONTINUE_ERROR; only the current symbol's Rule decides whether this is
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
        /// Checks each non-null part on its own. Because findErrors(string) starts with fresh
        /// counts, the limit applies within a part, and two occurrences of a group in each of
        /// several parts give no COUNT_ERROR. Errors are merged so each kind appears once, in order
        /// of first occurrence.
        /// </summary>
        public static List<StyleCheckResult> findErrors
                (IEnumerator<string> parts)
        {
            List<StyleCheckResult> errors =
                    new ArrayList<StyleCheckResult>();
            ISet<StyleCheckResult> found
                    = new HashSet<StyleCheckResult>();
            while (parts.hasNext())
            {
                string part = parts.next();
                if (part == null)
                {
                    continue;
                }
                foreach (StyleCheckResult error
                        in findErrors(part))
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
        /// Validates one string with an empty count map.
        /// </summary>
        public static bool isValid(string s)
        {
            Map<int, int>
                    counts = new HashMap<int, int>();
            return isValid(s, counts);
        }
        /// <summary>
        /// Returns false at the first rule failure. counts belongs to the caller and is changed in
        /// place. A count failure leaves that group's count unchanged, while an adjacency failure
        /// comes after the symbol was counted.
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
        /// Shares one count map across all parts, so occurrences add up over the whole input. It
        /// does not stop at a failed part. Every remaining non-null part is still checked and
        /// counted, and the result is false if any part failed. An empty sequence is valid.
        /// </summary>
        public static bool isValid(IEnumerator<string>
                                           parts)
        {
            Map<int, int>
                    counts = new HashMap<int, int>();
            bool valid = true;
            while (parts.hasNext())
            {
                string part = parts.next();
                if (part == null)
                {
                    continue;
                }
                if (!isValid(part, counts))
                {
                    valid = false;
                }
            }
            return valid;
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
