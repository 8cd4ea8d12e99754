/*
 * Checks bracket usage in a string against a table of bracket rules keyed by code point. It
 * reports up to three kinds of violation: too many counted brackets, a bracket right next to a
 * matching one, and closing brackets that are unmatched or left open. The Ss and Ydn instances
 * each wrap one definition set and are created lazily. The core findErrors iterator walks the text
 * once, keeping a pairing stack and the previous bracket. The other overloads either OR the
 * yielded flags together or test whether any error was yielded, and they share one Counter across
 * parts so the count limit spans all of them.
 */
using System.Collections.Generic;
using System.Linq;
using Yahoo.CampaignEditor.JavaCompatible;
using Yahoo.CampaignEditor.StyleCheck.JavaCompatible;

namespace Yahoo.CampaignEditor.StyleCheck.IndividualCheckers
{
    public class YceParenthesesChecker
    {
        /// <summary>
        /// ルール違反を許す文字の数
        /// </summary>
        private const int MAX_COUNT = 2;
        /// <summary>
        /// 空白文字
        /// </summary>
        private const int SINGLE_SPACE = 0x20;
        /// <summary>
        /// Rules keyed by code point; Add in the constructor throws if a definition lists the same
        /// code point twice.
        /// </summary>
        private readonly Dictionary<int, Bracket> _brackets = new Dictionary<int, Bracket>();

        /// <summary>
        /// Backing fields for Ss and Ydn, filled on first access and reused afterwards.
        /// </summary>
        private static YceParenthesesChecker _ss;
        private static YceParenthesesChecker _ydn;
        public static YceParenthesesChecker Ss => _ss ??
            (_ss = new YceParenthesesChecker(ParenthesesCheckDefinition.Ss));
        public static YceParenthesesChecker Ydn => _ydn ??
            (_ydn = new YceParenthesesChecker(ParenthesesCheckDefinition.Ydn));

        private YceParenthesesChecker(IEnumerable<Bracket> data)
        {
            foreach (var s in data)
                _brackets.Add(s.CodePoint, s);
        }

        /// <summary>
        /// Lazy iterator: nothing is checked until it is enumerated, and totalParCount is advanced
        /// only as far as enumeration goes. Each char is read as a UTF-16 code unit, so a character
        /// outside the Basic Multilingual Plane arrives as two values. The flags kept in error make
        /// each kind yield at most once per call.
        /// </summary>
        public IEnumerable<StyleCheckError> findErrors(string text, Counter totalParCount)
        {
            var error = StyleCheckError.None;
            var parStack = new Stack<int>();
            Bracket before = null;
            foreach (int point in text)
            {
                // Spaces are skipped without resetting before, so two brackets separated only by
                // spaces still count as adjacent for the repeat check.
                if (point != SINGLE_SPACE)
                {
                    if (_brackets.TryGetValue(point, out var c))
                    {
                        // 使用数が、最大値を超えているかチェック
                        if ((error & StyleCheckError.CountError) == 0)
                        {
                            // Once CountError has been set, the counter is no longer advanced for
                            // this text. With MAX_COUNT 2, the check fires when the value returned
                            // by Increment exceeds 4.
                            if ((c.Rule & CheckRule.CheckCount) != 0)
                            {
                                if (totalParCount.Increment() > MAX_COUNT * 2)
                                {
                                    yield return StyleCheckError.CountError;
                                    error |= StyleCheckError.CountError;
                                }
                            }
                        }


                        // 前の文字と同じかチェック
                        if ((error & StyleCheckError.ContinueError) == 0)
                        {
                            // CheckDiscontinue compares ParId, so two adjacent brackets that share
                            // a ParId fail. CheckSimDiscontinue applies only when CheckDiscontinue
                            // is absent, and it needs the identical code point.
                            if ((c.Rule & CheckRule.CheckDiscontinue) != 0)
                            {
                                if (before != null && c.ParId == before.ParId)
                                {
                                    yield return StyleCheckError.ContinueError;
                                    error |= StyleCheckError.ContinueError;
                                }
                            }
                            else if ((c.Rule & CheckRule.CheckSimDiscontinue) != 0)
                            {
                                if (before != null && c.CodePoint == before.CodePoint)
                                {
                                    yield return StyleCheckError.ContinueError;
                                    error |= StyleCheckError.ContinueError;
                                }
                            }
                        }



                        // 閉じかっこチェック
                        if ((error & StyleCheckError.CloseError) == 0)
                        {
                            if ((c.Rule & CheckRule.CheckClose) != 0)
                            {
                                // 開きカッコは無条件でスタックに積む
                                if (c.IsLeft)
                                {
                                    parStack.Push(c.ParId);
                                }
                                // 閉じかっこは対応する開きかっこかチェック
                                else
                                {
                                    // Example: an opening bracket with ParId 1 followed by a
                                    // closing bracket with ParId 2 makes Peek return 1, so
                                    // CloseError is yielded. The stack is not popped, so ParId 1
                                    // stays open.
                                    if ((parStack.Count <= 0) || c.ParId != parStack.Peek())
                                    {
                                        yield return StyleCheckError.CloseError;
                                        error |= StyleCheckError.CloseError;
                                    }
                                    else
                                    {
                                        parStack.Pop();
                                    }
                                }
                            }
                        }


                        // エラーがあったら終了
                        if (error == (StyleCheckError.CountError | StyleCheckError.ContinueError | StyleCheckError.CloseError))
                            yield break;

                        // Remembered only for bracket characters; any other non-space character
                        // clears it below, so the repeat check looks only at directly adjacent
                        // brackets.
                        before = c;
                    }
                    else
                    {
                        before = null;
                    }
                }
            }


            // スタックの最終チェック
            if ((error & StyleCheckError.CloseError) == 0 && !parStack.isEmpty<int>())
            {
                // An opening bracket still on the stack at the end of the text counts as a
                // CloseError, unless one was already reported for this text.
                yield return StyleCheckError.CloseError;
            }
        }


        /// <summary>
        /// エラーを返す 
        /// </summary>
        public StyleCheckError findErrors(string text)
        {
            // Uses a fresh Counter, so the count limit applies to this text alone. The result is
            // the OR of all yielded flags, or None if nothing was yielded.
            return findErrors(text, new Counter()).Aggregate(StyleCheckError.None, (r1, r2) => r1 | r2);
        }

        public StyleCheckError findErrors(IEnumerable<string> parts)
        {
            var parCount = new Counter();
            // One Counter is shared by every part, so the bracket count accumulates across parts.
            // The pairing stack, previous bracket and reported flags start fresh for each part.
            return parts.SelectMany(part => findErrors(part, parCount))
                .Aggregate(StyleCheckError.None, (r1, r2) => r1 | r2);
        }


        /// <summary>
        /// エラーが1つでもあったらfalse
        /// エラーがなかったらtrue
        /// </summary>
        /// <param name="text"></param>
        /// <param name="totalParCount"></param>
        /// <returns></returns>
        public bool isValid(string text, Counter totalParCount)
        {
            // Any stops at the first yielded error, so the shared counter is advanced only up to
            // that bracket.
            return !findErrors(text, totalParCount).Any();
        }
        public bool isValid(string text)
        {
            return isValid(text, new Counter());
        }

        public bool isValid(IEnumerable<string> parts)
        {
            var parCount = new Counter();
            // All stops at the first invalid part; later parts are not checked and add nothing to
            // parCount.
            return parts.All(part => isValid(part, parCount));
        }
    }
}
