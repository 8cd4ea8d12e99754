/*
 * Runs the symbol and bracket style rules over text in one pass, using a single table that merges
 * symbol and bracket definitions by code point. CollectErrors is the shared iterator: plain
 * symbols are counted per GroupId and checked for adjacent repeats. Brackets are counted against
 * one shared total, checked for adjacent repeats by ParId or code point, and matched with a stack.
 * A CheckProcess mode decides whether every violation, one per kind, or only the first is
 * reported. The public methods pass in per-group counts and a bracket Counter and share them
 * across parts, so the limits span a whole set of strings.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Yahoo.CampaignEditor.JavaCompatible;
using Yahoo.CampaignEditor.StyleCheck.JavaCompatible;

namespace Yahoo.CampaignEditor.StyleCheck
{
    public class YceStyleChecker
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
        /// Merged rule table; the constructor's Add throws if a code point appears twice within
        /// either list or in both lists.
        /// </summary>
        private readonly IReadOnlyDictionary<int, Chara> _symbols;


        /// <summary>
        /// Backing fields for Ss and Ydn, built on first access from the matching symbol and
        /// bracket definitions and then reused.
        /// </summary>
        private static YceStyleChecker _ss;
        private static YceStyleChecker _ydn;

        public static YceStyleChecker Ss => _ss ??
            (_ss = new YceStyleChecker(SymbolCheckDefinition.Ss, ParenthesesCheckDefinition.Ss));

        public static YceStyleChecker Ydn => _ydn ??
            (_ydn = new YceStyleChecker(SymbolCheckDefinition.Ydn, ParenthesesCheckDefinition.Ydn));

        private YceStyleChecker(IEnumerable<Symbol> symbols, IEnumerable<Bracket> brackets)
        {
            var dict = new Dictionary<int, Chara>();

            foreach (var s in symbols)
                dict.Add(s.CodePoint, s);

            foreach (var s in brackets)
                dict.Add(s.CodePoint, s);

            _symbols = dict;
        }


        /// <summary>
        /// Lazy iterator that yields each violation with the code unit that caused it. counts maps
        /// GroupId to uses and totalParCount holds the bracket total. When either is null, a fresh
        /// one is created that lives only for this enumeration. Null text yields nothing.
        /// </summary>
        private IEnumerable<(int point, StyleCheckError error)> CollectErrors(
            string text, ConcurrentDictionary<int, int> counts = null, Counter totalParCount = null,
            CheckProcess processing = CheckProcess.All)
        {
            if (text == null)
                yield break;

            var error = StyleCheckError.None;
            var parStack = new Stack<int>();

            Func<bool> IsFinish = null;
            Func<StyleCheckError, bool> NeedToCheck = null;

            Action Init = null;
            // Runs at the first character that has a rule, then replaces itself with a no-op, so
            // the state and both strategy delegates are set up once per enumeration. Text with no
            // rule characters never calls it.
            Init = () =>
            {
                if (counts == null)
                    counts = new ConcurrentDictionary<int, int>();

                if (totalParCount == null)
                    totalParCount = new Counter();

                switch (processing)
                {
                    // All: every violation is yielded, including repeats of the same kind, and the
                    // loop never stops early.
                    case CheckProcess.All:
                        NeedToCheck = _ => true;
                        IsFinish = () => false;
                        break;
                    // ErrorKind: each kind is checked only until it is first reported. The loop
                    // stops once both CountError and ContinueError are set; CloseError does not
                    // end it.
                    case CheckProcess.ErrorKind:
                        NeedToCheck = errorType => (error & errorType) == 0;
                        IsFinish = () => error == (StyleCheckError.CountError | StyleCheckError.ContinueError);
                        break;
                    // FirstError: all checks still run for the current character before the loop
                    // stops, so that one character may yield more than one error.
                    case CheckProcess.FirstError:
                        NeedToCheck = _ => true;
                        IsFinish = () => error != StyleCheckError.None;
                        break;
                }

                Init = () => { };
            };


            Chara before = null;
            // Each char is read as a UTF-16 code unit, so a character outside the Basic
            // Multilingual Plane is seen as two values. Unruled characters other than spaces clear
            // before, so repeat checks reach across spaces but not across other characters.
            foreach (int point in text)
            {
                // ルールが定義されていない文字
                if (!_symbols.TryGetValue(point, out var symbol))
                {
                    // スペースは直前の記号を維持する
                    if (point != SINGLE_SPACE)
                        before = null;

                    continue;
                }

                Init();

                // Plain symbols are limited per GroupId. With MAX_COUNT 2, the third use of one
                // group yields CountError (counted across parts when counts is shared), and in All
                // mode every later use yields again. The repeat check compares GroupId with the
                // previous ruled character; when before is null the comparison is false.
                if (!symbol.IsBracket)
                {
                    // --() CountError

                    if (symbol.IsCheckCount && NeedToCheck(StyleCheckError.CountError))
                    {
                        // それぞれの記号の種類別の使用数と、合計使用数が、最大値を超えているかチェック
                        if (counts.AddOrUpdate(symbol.GroupId, 1, (key, old) => old + 1) > MAX_COUNT)
                        {
                            yield return (point, StyleCheckError.CountError);
                            error |= StyleCheckError.CountError;
                        }
                    }

                    // --() ContinueError

                    if (symbol.IsCheckDiscontinue && NeedToCheck(StyleCheckError.ContinueError))
                    {
                        // 前の文字と同じかチェック
                        if (symbol.GroupId == before?.GroupId)
                        {
                            yield return (point, StyleCheckError.ContinueError);
                            error |= StyleCheckError.ContinueError;
                        }
                    }
                }

                else
                {
                    // --() CountError

                    if (symbol.IsCheckCount && NeedToCheck(StyleCheckError.CountError))
                    {
                        // 使用数が、最大値を超えているかチェック
                        if (totalParCount.Increment() > MAX_COUNT * 2)
                        {
                            // Fires once the value from the shared Counter exceeds 4 (MAX_COUNT *
                            // 2). All counted brackets share this one total, unlike the per-group
                            // symbol counts.
                            yield return (point, StyleCheckError.CountError);
                            error |= StyleCheckError.CountError;
                        }
                    }

                    // --() ContinueError

                    if (NeedToCheck(StyleCheckError.ContinueError))
                    {
                        // Unlike the symbol branch, this check is chosen by Rule flags.
                        // CheckDiscontinue compares ParId with the previous character; only when
                        // it is absent does CheckSimDiscontinue require the identical code point.
                        if ((symbol.Rule & CheckRule.CheckDiscontinue) != 0)
                        {
                            // 前の文字と同じかチェック
                            if (before != null && symbol.ParId == before.ParId)
                            {
                                yield return (point, StyleCheckError.ContinueError);
                                error |= StyleCheckError.ContinueError;
                            }
                        }
                        else if ((symbol.Rule & CheckRule.CheckSimDiscontinue) != 0)
                        {
                            // 前の文字と同じかチェック
                            if (before != null && symbol.CodePoint == before.CodePoint)
                            {
                                yield return (point, StyleCheckError.ContinueError);
                                error |= StyleCheckError.ContinueError;
                            }
                        }
                    }

                    // --() CloseError
                    if (NeedToCheck(StyleCheckError.CloseError))
                    {
                        if ((symbol.Rule & CheckRule.CheckClose) != 0)
                        {
                            // 開きブラケットならスタックに積む
                            if (symbol.IsLeft)
                            {
                                parStack.Push(symbol.ParId);
                            }

                            // 閉じブラケットなら対応する開きブラケットかチェック
                            else
                            {
                                // A close fails if no bracket is open or the innermost open ParId
                                // differs. On failure the stack is left as is, so the unmatched
                                // opening bracket stays on top for later closing brackets.
                                if ((parStack.Count <= 0) || symbol.ParId != parStack.Peek())
                                {
                                    yield return (point, StyleCheckError.CloseError);
                                    error |= StyleCheckError.CloseError;
                                }
                                else
                                {
                                    parStack.Pop();
                                }
                            }
                        }
                    }
                }

                // 処理終了判断
                if (IsFinish())
                    yield break;

                // before holds symbols and brackets alike, so a symbol that follows a bracket is
                // compared by GroupId against that bracket.
                before = symbol;
            }
        }


        /// <summary>
        /// 最初に見つかったエラーを返します。エラーが見つからなかった場合は、None。
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public (int point, StyleCheckError error) GetErrorFirst(string text)
        {
            // FirstOrDefault stops after the first yield; when there is no error it returns the
            // default tuple, with point 0.
            return CollectErrors(text, null, null, CheckProcess.FirstError).FirstOrDefault();
        }

        /// <summary>
        /// 発見したエラーをビットフラグの束縛で返します
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public StyleCheckError GetError(string text)
        {
            // All mode with fresh state, so every violation in this text is OR-ed into the flags.
            return CollectErrors(text)
                .Select(x => x.error)
                .Aggregate(StyleCheckError.None, (r1, r2) => r1 | r2);
        }

        /// <summary>
        /// 発見したエラーをビットフラグの束縛で返します
        /// </summary>
        /// <param name="parts"></param>
        /// <returns></returns>
        public StyleCheckError GetError(IEnumerable<string> parts)
        {
            // Counts and the bracket total are shared by all parts, so limits span the whole set.
            // The pairing stack and previous character start fresh for each part.
            var counts = new ConcurrentDictionary<int, int>();
            var totalParCount = new Counter();
            return parts.SelectMany(part => CollectErrors(part, counts, totalParCount))
                .Select(x => x.error)
                .Aggregate(StyleCheckError.None, (r1, r2) => r1 | r2);
        }

        /// <summary>
        /// 発見したエラーのタプルの列を返します
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public IEnumerable<(int point, StyleCheckError error)> GetErrors(string text)
        {
            // The dictionary and Counter are created when GetErrors is called, not per
            // enumeration, so enumerating the result a second time continues from the counts left
            // by the first pass.
            return CollectErrors(text, new ConcurrentDictionary<int, int>(), new Counter());
        }

        /// <summary>
        /// 発見したエラーのタプルの列を返します
        /// </summary>
        /// <param name="parts"></param>
        /// <returns></returns>
        public IEnumerable<(int part, int point, StyleCheckError error)> GetErrors(IEnumerable<string> parts)
        {
            var counts = new ConcurrentDictionary<int, int>();
            var totalParCount = new Counter();
            // i is the zero-based index of the part within parts, paired with each error found in
            // it; counts and totalParCount carry over from part to part.
            return parts.SelectMany((part, i) =>
                    CollectErrors(part, counts, totalParCount)
                        .Select(x => (i, x.point, x.error))
            );
        }

        /// <summary>
        /// エラーがあるかどうか調べる
        /// </summary>
        /// <param name="text"></param>
        /// <param name="counts"></param>
        /// <returns></returns>
        public bool IsValid(string text, ConcurrentDictionary<int, int> counts, Counter totalPerCounter)
        {
            // Any stops at the first yielded error, so counts and totalPerCounter are advanced
            // only up to that character. Passing null makes CollectErrors use fresh ones that are
            // discarded afterwards.
            return !CollectErrors(text, counts, totalPerCounter).Any();
        }

        /// <summary>
        /// エラーがあるかどうか調べる
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public bool IsValid(string text)
        {
            // Wrapped as a one-element sequence so it goes through the same shared-state path as
            // the multi-part overload.
            return IsValid(Enumerable.Repeat(text, 1));
        }

        /// <summary>
        /// エラーがあるかどうか調べる
        /// </summary>
        /// <param name="parts"></param>
        /// <returns></returns>
        public bool IsValid(IEnumerable<string> parts)
        {
            var counts = new ConcurrentDictionary<int, int>();
            var totalParCount = new Counter();
            // All stops at the first invalid part, leaving later parts unchecked and uncounted.
            return parts.All(part => IsValid(part, counts, totalParCount));
        }
    }
}
