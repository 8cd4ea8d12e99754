/*
 * Detects overused symbols in text. A lookup from character code to Symbol drives CollectErrors,
 * which lazily yields each position where a symbol group is used more than twice, or where two
 * symbols of one group follow each other with only single spaces between them. GetError,
 * GetErrorFirst and IsValid all consume that sequence. The overloads taking several parts share
 * one group-count dictionary, so counts add up across parts, while adjacency is judged within each
 * part.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Yahoo.CampaignEditor.StyleCheck.JavaCompatible;

namespace Yahoo.CampaignEditor.StyleCheck.IndividualCheckers
{
	public class YceSymbolChecker
	{
		#region static 変数

		private static YceSymbolChecker _ss;
		private static YceSymbolChecker _ydn;

		#region property

		/// <summary>
		/// Built on first access from its definition list and reused afterwards.
		/// </summary>
		public static YceSymbolChecker Ss => _ss ?? (_ss = new YceSymbolChecker(SymbolCheckDefinition.Ss));
		public static YceSymbolChecker Ydn => _ydn ?? (_ydn = new YceSymbolChecker(SymbolCheckDefinition.Ydn));

		#endregion

		#endregion

		#region member 変数

		private readonly IReadOnlyDictionary<int, Symbol> _symbols;

		#endregion

		private const int MAX_COUNT = 2;

		private const int SINGLE_SPACE = (int) ' ';

		#region ctor

		private YceSymbolChecker(IEnumerable<Symbol> symbols)
		{
			var dic = new Dictionary<int, Symbol>();

			// Dictionary.Add throws ArgumentException if two entries share a code point.
			foreach (var symbol in symbols) dic.Add(symbol.CodePoint, symbol);

			_symbols = dic;
		}

		#endregion

		#region 関数

		/// <summary>
		/// Lazily yields (index, kind) pairs. When counts is passed, it keeps per-group totals
		/// across calls. processing chooses whether each kind is reported once (ErrorKind, the
		/// default), every time (All), or only until the first error (FirstError).
		/// </summary>
		private IEnumerable<(int positionIndex, StyleCheckError error)> CollectErrors(string text,
			ConcurrentDictionary<int, int> counts = null, CheckProcess processing = CheckProcess.ErrorKind)
		{
			if (text == null) yield break;

			var error = StyleCheckError.None;
			Func<StyleCheckError, bool> NeedToCheck = null;
			Func<bool> IsFinish = null;
			Action Init = null;

			// Runs only when the first listed character is met, then swaps Init for a no-op, so
			// the mode setup happens once per call.
			void init()
			{
				if (counts == null) counts = new ConcurrentDictionary<int, int>();

				switch (processing)
				{
					case CheckProcess.All:
						NeedToCheck = i => true;
						IsFinish = () => false;
						break;
					case CheckProcess.ErrorKind:
						NeedToCheck = errorType => (error & errorType) == 0;
						IsFinish = () => error == (StyleCheckError.CountError | StyleCheckError.ContinueError);
						break;
					case CheckProcess.FirstError:
						NeedToCheck = i => true;
						IsFinish = () => error != StyleCheckError.None;
						break;
				}

				Init = () => { };
			}

			Init = init;

			Symbol pre = null;

			var cs = text;
			for (var i = 0; i < cs.Length; i++)
			{
				var c = cs[i];
				// The index runs over UTF-16 code units, and each char is widened to int for the
				// lookup.
				if (_symbols.TryGetValue(c, out var ch))
				{
					Init();

					if (ch.IsCheckCount && NeedToCheck(StyleCheckError.CountError))
					{
						// Example: if symbols of group 3 appear at indexes 0, 4 and 7, the count
						// goes 1, 2, 3, and only the third exceeds MAX_COUNT, yielding (7,
						// CountError).
						var cou = counts.AddOrUpdate(ch.GroupId, 1, (key, old) => old + 1);
						if (cou > MAX_COUNT)
						{
							// The first tuple element is the position of the character in the
							// text.
							yield return (i, StyleCheckError.CountError);
							error |= StyleCheckError.CountError;
						}
					}

					if (ch.IsCheckDiscontinue && NeedToCheck(StyleCheckError.ContinueError))
					{
						// pre is the previous symbol with only single spaces since it, so two
						// same-group symbols separated by a space still count as continuous.
						if (ch.GroupId == pre?.GroupId)
						{
							yield return (i, StyleCheckError.ContinueError);
							error |= StyleCheckError.ContinueError;
						}
					}

					// In FirstError mode this check follows both tests, so one character can yield
					// both a count error and a continue error before stopping.
					if (IsFinish()) yield break;

					pre = ch;
				}
				else
				{
					if (c != SINGLE_SPACE) pre = null;
				}
			}
		}

		/// <summary>
		/// With no error, FirstOrDefault gives (0, StyleCheckError.None), so callers must test the
		/// error and not the index.
		/// </summary>
		public (int positionIndex, StyleCheckError error) GetErrorFirst(string text)
			=> CollectErrors(text).FirstOrDefault();

		public StyleCheckError GetError(string text)
			=> CollectErrors(text).Select(x => x.error).Aggregate(StyleCheckError.None, (r1, r2) => r1 | r2);

		/// <summary>
		/// One counts dictionary spans all parts, so a group used twice in one part and once in
		/// another exceeds the limit.
		/// </summary>
		public StyleCheckError GetError(IEnumerable<string> parts)
		{
			var counts = new ConcurrentDictionary<int, int>();
			return parts.SelectMany(part => CollectErrors(part, counts)).Select(x => x.error)
				.Aggregate(StyleCheckError.None, (r1, r2) => r1 | r2);
		}

		/// <summary>
		/// Any stops the enumeration at the first error, so counts is updated only up to that
		/// point.
		/// </summary>
		public bool IsValid(string text, ConcurrentDictionary<int, int> counts)
		{
			return !CollectErrors(text, counts).Any();
		}

		public bool IsValid(string text)
		{
			return IsValid(Enumerable.Repeat(text, 1));
		}

		/// <summary>
		/// All stops at the first invalid part, leaving later parts uncounted.
		/// </summary>
		public bool IsValid(IEnumerable<string> parts)
		{
			var counts = new ConcurrentDictionary<int, int>();

			return parts.All(part => IsValid(part, counts));
		}

		#endregion
	}
}

namespace Yahoo.CampaignEditor.StyleCheck.JavaCompatible
{
	internal class Symbol
	{
		#region ctor

		public Symbol(int codePoint, int groupId, int rule)
			: this(codePoint, groupId, (CheckRule) rule)
		{
		}

		public Symbol(int codePoint, int groupId, CheckRule rule)
		{
			CodePoint = codePoint;
			GroupId = groupId;
			Rule = rule;
			// Rule bits are decoded once here. IsCheckCount drives the group limit and
			// IsCheckDiscontinue the adjacency test in CollectErrors.
			IsCheckCount = (Rule & CheckRule.CheckCount) != 0;
			IsCheckDiscontinue = (Rule & CheckRule.CheckDiscontinue) != 0;
		}

		#endregion

		#region variable

		public int CodePoint { get; }
		public int GroupId { get; }
		public CheckRule Rule { get; }
		public bool IsCheckCount { get; }
		public bool IsCheckDiscontinue { get; }

		#endregion
	}

	internal class Bracket
	{
		#region ctor

		public Bracket(int codePoint, int parId, bool isLeft) : this(codePoint, parId, isLeft, 0)
		{
		}

		public Bracket(int codePoint, int parId, bool isLeft, int rule)
		{
			CodePoint = codePoint;
			ParId = parId;
			IsLeft = isLeft;
			Rule = (CheckRule) rule;
		}

		public Bracket(int codePoint, int parId, bool isLeft, CheckRule rule)
		{
			CodePoint = codePoint;
			ParId = parId;
			IsLeft = isLeft;
			Rule = rule;
		}

		#endregion

		#region variable

		public int CodePoint { get; }
		public int ParId { get; }
		public bool IsLeft { get; }
		public CheckRule Rule { get; }

		#endregion
	}

	internal class Chara
	{
		#region ctor

		public Chara(int codePoint, int? groupId, int? parId, bool? isLeft, CheckRule rule)
		{
			CodePoint = codePoint;
			// Fields the source type lacks become -1 or false, so -1 marks a Chara without a group
			// or without a pair.
			GroupId = groupId ?? -1;
			ParId = parId ?? -1;
			IsLeft = isLeft ?? false;
			Rule = rule;

			IsCheckCount = (Rule & CheckRule.CheckCount) != 0;
			IsCheckDiscontinue = (Rule & CheckRule.CheckDiscontinue) != 0;

			// parId is given by the Bracket conversion and never by the Symbol conversion, so
			// IsBracket tells the two sources apart.
			IsBracket = parId != null;
		}

		public static implicit operator Chara(Symbol s)
		{
			return new Chara(s.CodePoint, s.GroupId, null, null, s.Rule);
		}

		public static implicit operator Chara(Bracket s)
		{
			return new Chara(s.CodePoint, null, s.ParId, s.IsLeft, s.Rule);
		}

		#endregion

		#region variable

		public int CodePoint { get; }
		public bool IsBracket { get; set; }
		public int GroupId { get; }
		public int ParId { get; }
		public bool IsLeft { get; }
		public CheckRule Rule { get; }
		public bool IsCheckCount { get; }
		public bool IsCheckDiscontinue { get; }

		#endregion
	}
}
