/*
 * Checks bracket use in text. A static map from code point to Bracket, filled from
 * ParenthesesCheckDefinition.Ydn, drives two methods: findErrors, which lists each error kind
 * found, and isValid, which only answers yes or no. Both walk code points, skip single spaces, and
 * test each bracket against its rule bits: a running total above four, the same pair or the same
 * character twice in a row, and correct nesting. The overloads over several parts carry the
 * bracket total from part to part through a ref counter, while nesting and adjacency are judged
 * within each part.
 */
using Yahoo.CampaignEditor.JavaCompatible;
using Yahoo.CampaignEditor.StyleCheck.JavaCompatible;

namespace Yahoo.CampaignEditor.StyleCheck.JavaCompatible.Ydn
{
    using System.Collections.Generic;

    /// <summary>
    /// カッコ類のチェック
    /// </summary>
    public class ParenthesesChecker
    {
        /// <summary>カッコチェック時の個数上限に関する情報をもう</summary>
        private const CheckRule CHECKCOUNT = CheckRule.CheckCount;

        /// <summary>カッコチェック時の過連続使用に関する情報を持つ</summary>
        private const CheckRule CHECKDISCONTINUE = CheckRule.CheckDiscontinue;

        /// <summary>カッコチェック時の類似カッコの過連続使用に関する情報を持つ</summary>
        private const CheckRule CHECKSIMDISCONTINUE = CheckRule.CheckSimDiscontinue;

        /// <summary>カッコチェック時の閉じチェックに関する情報を持つ</summary>
        private const CheckRule CHECKCLOSE = CheckRule.CheckClose;

        private const int MAX_COUNT = 2;

        /// <summary>
        /// Only code point 32 is skipped; any other character not in the map resets adjacency.
        /// </summary>
        private const int SINGLE_SPACE = 32;

        /// <summary>
        /// 使用可能なカッコ類をHashMapに登録しておく
        /// </summary>
        private static readonly Map<int, Bracket> brackets;

        static ParenthesesChecker()
        {
            brackets = new HashMap<int, Bracket>();
            var definitions = ParenthesesCheckDefinition.Ydn;

            foreach (var bracket in definitions)
            {
                brackets.Add(bracket.CodePoint, bracket);
            }
        }

        /// <summary>
        /// 文字列中のカッコ使用エラーを検出して結果を返す
        /// </summary>
        /// <param name="s">エラーを検出したい文字列</param>
        /// <param name="totalParCount">この文字列までの総カッコ数</param>
        /// <returns>エラーの種類を格納したList</returns>
        public static List<StyleCheckResult> findErrors(string s, ref int totalParCount)
        {
            // errorMaster records kinds already reported, so each kind appears at most once in
            // results and its rule is no longer checked for this string.
            List<StyleCheckResult> results = new ArrayList<StyleCheckResult>();
            ISet<StyleCheckResult> errorMaster = new HashSet<StyleCheckResult>();
            Stack<int> parStack = new Stack<int>();
            Bracket pre = null;

            foreach (var c in s.codePoints().toArray())
            {
                // Skipping a space without touching pre keeps brackets with spaces between them
                // adjacent.
                if (c == SINGLE_SPACE)
                {
                    continue;
                }

                if (brackets.containsKey(c))
                {
	                var ch = brackets.get(c);
                    if (!errorMaster.contains(StyleCheckResult.COUNT_ERROR)
                        && (ch.Rule & CHECKCOUNT) == CHECKCOUNT)
                    {
                        // totalParCount is shared with the caller, so counting continues from
                        // earlier parts. For example, three brackets before and two here reach 5
                        // on the second, reporting COUNT_ERROR. Once that is reported, this string
                        // adds no more to the total.
                        totalParCount++;
                        if (totalParCount > 4)
                        {
                            results.add(StyleCheckResult.COUNT_ERROR);
	                        errorMaster.add(StyleCheckResult.COUNT_ERROR);
                        }
                    }

                    if (!errorMaster.contains(StyleCheckResult.CONTINUE_ERROR)
                        && (ch.Rule & CHECKDISCONTINUE) == CHECKDISCONTINUE)
                    {
                        // ParId identifies a pair, so two brackets of the same pair in a row, such
                        // as an opening bracket directly followed by its own closing one, are a
                        // continue error.
                        if (pre != null && ch.ParId == pre.ParId)
                        {
                            results.add(
                                StyleCheckResult.CONTINUE_ERROR);
	                        errorMaster.add(StyleCheckResult.CONTINUE_ERROR);
                        }
                    }
                    else if (!errorMaster.contains(StyleCheckResult.CONTINUE_ERROR)
                             && (ch.Rule & CHECKSIMDISCONTINUE) == CHECKSIMDISCONTINUE)
                    {
                        // Reached only when the bracket lacks CheckDiscontinue; here only the very
                        // same character repeated counts.
                        if (pre != null
                            && ch.CodePoint == pre.CodePoint)
                        {
                            results.add(
                                StyleCheckResult.CONTINUE_ERROR);
	                        errorMaster.add(StyleCheckResult.CONTINUE_ERROR);
                        }
                    }

                    if (!errorMaster.contains(StyleCheckResult.CLOSE_ERROR)
                        && (ch.Rule & CHECKCLOSE) == CHECKCLOSE)
                    {
                        // parStack holds the ParId of each unclosed opening bracket, innermost on
                        // top.
                        if (ch.IsLeft)
                        {
                            parStack.push(ch.ParId);
                        }
                        else
                        {
                            // A closing bracket must match the innermost open pair. For example,
                            // after an opening of pair 1 and then pair 2, a closing of pair 1 is a
                            // close error. After a close error, pushes and pops stop for this
                            // string.
                            if (parStack.isEmpty()
                                || ch.ParId != parStack.peek())
                            {
                                results.add(
                                    StyleCheckResult.CLOSE_ERROR);
	                            errorMaster.add(
		                            StyleCheckResult.CLOSE_ERROR);
                            }
                            else
                            {
                                parStack.pop();
                            }
                        }
                    }
                    pre = ch;
                }
                else
                {
                    // Any other character ends adjacency.
                    pre = null;
                }
            }

            // Brackets still open at the end also count as a close error, since nesting is judged
            // within one string only.
            if (!errorMaster.contains(StyleCheckResult.CLOSE_ERROR)
                && !parStack.isEmpty())
            {
                results.add(StyleCheckResult.CLOSE_ERROR);
	            errorMaster.add(StyleCheckResult.CLOSE_ERROR);
            }

            return results;
        }

        /// <summary>
        /// Starts the total at zero, so only this string counts toward the limit.
        /// </summary>
        public static List<StyleCheckResult> findErrors(string s)
        {
            int totalParCount = 0;

            return findErrors(s, ref totalParCount);
        }

        public static List<StyleCheckResult> findErrors(IEnumerator<string> parts)
        {
            List<StyleCheckResult> results = new ArrayList<StyleCheckResult>();
            // successed collects kinds already added, so each kind is listed once even when
            // several parts report it, in order of first appearance.
            ISet<StyleCheckResult> successed = new HashSet<StyleCheckResult>();
            int totalParCount = 0;

            while (parts.hasNext())
            {
                var s = parts.next();
                if (s == null)
                {
                    continue;
                }
                // Each part gets a fresh parStack and pre, so a bracket opened in one part and
                // closed in another gives CLOSE_ERROR.
                foreach (var result in findErrors(s, ref totalParCount))
                {
                    if (!successed.contains(result))
                    {
						results.add(result);
						successed.add(result);
                    }
                }
            }

            if (!successed.contains(StyleCheckResult.COUNT_ERROR)
                && totalParCount > 4)
            {
	            results.add(StyleCheckResult.COUNT_ERROR);
            }

            return results;
        }

        public static List<StyleCheckResult> findErrors(IEnumerable<string> parts)
        {
            return findErrors(parts.iterator());
        }

        public static List<StyleCheckResult> findErrors(string[] parts)
        {
	        return findErrors(Arrays.asList(parts));
        }

        /// <summary>
        /// 文字列中のカッコ使用エラーを検出して結果を返す
        /// </summary>
        /// <param name="s">エラーを検出したい文字列</param>
        /// <param name="totalParCount">この文字列までの総カッコ数</param>
        /// <returns>カッコエラーがあったか</returns>
        public static bool isValid(string s, ref int totalParCount)
        {
            // Applies the same rules as findErrors but returns false at the first violation, so
            // totalParCount stops counting at that bracket.
            Stack<int> parStack = new Stack<int>();
            Bracket pre = null;

            foreach (var c in s.codePoints().toArray())
            {
                if (c == SINGLE_SPACE)
                {
                    continue;
                }

                if (brackets.containsKey(c))
                {
	                var ch = brackets.get(c);
                    if ((ch.Rule & CHECKCOUNT) == CHECKCOUNT)
                    {
                        totalParCount++;
                        if (totalParCount > 4)
                        {
                            // Example: starting from a total of 4, the first counted bracket here
                            // makes 5 and fails.
                            return false;
                        }
                    }

                    if ((ch.Rule & CHECKDISCONTINUE) == CHECKDISCONTINUE)
                    {
                        if (pre != null && ch.ParId == pre.ParId)
                        {
                            return false;
                        }
                    }
                    else if ((ch.Rule & CHECKSIMDISCONTINUE) == CHECKSIMDISCONTINUE)
                    {
                        if (pre != null && ch.CodePoint == pre.CodePoint)
                        {
                            return false;
                        }
                    }

                    if ((ch.Rule & CHECKCLOSE) == CHECKCLOSE)
                    {
                        if (ch.IsLeft)
                        {
                            parStack.push(ch.ParId);
                        }
                        else
                        {
                            if (parStack.isEmpty()
                                || ch.ParId != parStack.peek())
                            {
                                return false;
                            }

	                        // Pops only after a matching closing bracket; a mismatch returns
	                        // before reaching this.
	                        parStack.pop();
                        }
                    }
                    pre = ch;
                }
                else
                {
                    pre = null;
                }
            }

	        // Unclosed opening brackets make the string invalid.
	        if (!parStack.isEmpty())
	        {
		        return false;
	        }

	        return true;
        }

        public static bool isValid(string s)
        {
            int totalParCount = 0;

            return isValid(s, ref totalParCount);
        }

        /// <summary>
        /// Unlike a single-string check, this keeps going after a failing part so every part adds
        /// to the shared total, then rejects a total above four.
        /// </summary>
        public static bool isValid(IEnumerator<string> parts)
        {
            bool result = true;
            int totalParCount = 0;

            while (parts.hasNext())
            {
                var s = parts.next();
                // Null parts are skipped here, as in findErrors.
                if (s == null)
                {
                    continue;
                }
                if (!isValid(s, ref totalParCount))
                {
                    result = false;
                }
            }

            if (totalParCount > 4)
            {
                result = false;
            }

            return result;
        }

        public static bool isValid(IEnumerable<string> parts)
        {
            return isValid(parts.iterator());
        }

        public static bool isValid(string[] parts)
        {
	        return isValid(Arrays.asList(parts));
        }
    }
}
