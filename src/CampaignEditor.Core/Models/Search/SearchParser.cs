/*
 * Parses a search query string into an expression tree using Sprache combinators. Parse trims the
 * end of the query and runs Expression, which collects a sequence of full conditions plus an
 * optional trailing item into an AllExpr, then optionally normalizes the result. A condition is
 * either a preset (the view name, a colon and an entry of PresetList) or a property display name,
 * an operator and a value, and a leading minus negates either form. Whatever text remains after
 * the last full condition becomes a free-text search over any property. The instance flag
 * Inputting, set by Parse, relaxes several rules so that half-typed queries still produce a tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Sprache;
using CampaignEditor.Models.Search.Expressions;
using CampaignEditor.Models.Messages.SponsoredSearch;

namespace CampaignEditor.Models.Search
{
	/// <summary>
	/// 検索クエリのキーワードの前後に、空白を含む引用符を置いた場合は、一つのキーワードとして検索してくれます。
	/// 例）表題" "広告
	/// また、キーワードの前後に、空白を含む引用符を置いた場合に、その引用符を文字列として検索するには、引用符の前に「\」を置いてください。
	/// 例）表題"\""広告
	/// また、「\」を引用符にするには、当然ながら「"」を頭につける必要があります。
	/// 例）表題"\\"広告
	/// ただし「表題"\"」のように、引用符が単体で使用された場合は、
	/// エスケープと判断し引用符の検索として扱われませんので、ご注意ください
	/// </summary>
	public class SearchParser
	{
		/// <summary>
		/// Characters that make up operators; bare words end at any of them, so in Title=abc the
		/// word stops before the equals sign.
		/// </summary>
		private static readonly char[] BinaryOperatorCharacters = new char[] { '=', ':', '!', '<', '>' };
		private static readonly char[] BinaryOperatorAndMinusCharacters = BinaryOperatorCharacters.Concat(new char[] { '-' }).ToArray();
		/// <summary>
		/// Half-width space, ideographic space and tab all count as whitespace.
		/// </summary>
		private static readonly char[] WhiteSpaces = new char[] { ' ', '　', '\t' };

		private static readonly Parser<BinaryOperators> Equal = Operator("=", BinaryOperators.Equal);
		/// <summary>
		/// Three spellings map to NotEqual: -=, != and &lt;&gt;.
		/// </summary>
		private static readonly Parser<BinaryOperators> NotEqual = Operator("-=", BinaryOperators.NotEqual)
			.Or(Operator("!=", BinaryOperators.NotEqual))
			.Or(Operator("<>", BinaryOperators.NotEqual));
		private static readonly Parser<BinaryOperators> Contains = Operator(":", BinaryOperators.Contains);
		private static readonly Parser<BinaryOperators> NotContains = Operator("-:", BinaryOperators.NotContains);
		private static readonly Parser<BinaryOperators> GThen = Operator(">", BinaryOperators.GThen);
		private static readonly Parser<BinaryOperators> GThenE = Operator(">=", BinaryOperators.GThenE);
		private static readonly Parser<BinaryOperators> LThen = Operator("<", BinaryOperators.LThen);
		private static readonly Parser<BinaryOperators> LThenE = Operator("<=", BinaryOperators.LThenE);

		/// <summary>
		/// Two consecutive quotes inside a quoted word stand for one literal quote.
		/// </summary>
		private static readonly Parser<string> EscapedDelimiter = Sprache.Parse.String("\"\"").Text().Named("Escaped delimiter");
		private static readonly Parser<string> SingleEscape = Sprache.Parse.String(@"\").Text().Named("Single escape character");
		private static readonly Parser<string> DoubleEscape = Sprache.Parse.String(@"\\").Text().Named("Escaped escape character");
		private static readonly Parser<char> Delimiter = Sprache.Parse.Char('"').Named("Delimiter");

		/// <summary>
		/// A run of characters that are not backslash, quote or whitespace.
		/// </summary>
		static Parser<string> WithoutSpaceText = Sprache.Parse.AnyChar
			.Except(SingleEscape)
			.Except(Delimiter)
			.Except(Sprache.Parse.Chars(WhiteSpaces))
			.AtLeastOnce().Text();

		/// <summary>
		/// Bare word made of characters other than backslash, quote, operator characters,
		/// whitespace and the extra excepts; a null excepts array counts as empty, and Positioned
		/// records where the word sits in the query.
		/// </summary>
		static Parser<Word> WordText(params char[] excepts)
		{
			return Sprache.Parse.AnyChar
				.Except(SingleEscape)
				.Except(Delimiter)
				.Except(Sprache.Parse.Chars(BinaryOperatorCharacters))
				.Except(Sprache.Parse.Chars(WhiteSpaces))
				.Except(Sprache.Parse.Chars(excepts ?? new char[] { }))
				.AtLeastOnce().Text()
				.Select(word => new Expressions.Word(word))
				.Positioned()
				.Named("word text");
		}

		/// <summary>
		/// Looser than WordText: only whitespace and the given excepts end a value, so quotes and
		/// operator characters may appear inside it, as in a=b.
		/// </summary>
		static Parser<Word> ValueText(params char[] excepts)
		{
			return Sprache.Parse.AnyChar
				.Except(Sprache.Parse.Chars(WhiteSpaces))
				.Except(Sprache.Parse.Chars(excepts ?? new char[] { }))
				.AtLeastOnce().Text()
				.Select(word => new Expressions.Word(word))
				.Positioned()
				.Named("word text");
		}

		/// <summary>
		/// Unlike WordText this allows whitespace but stops at a minus, so a partly typed
		/// multi-word name such as Ti tl is read as one word up to the next operator, quote or
		/// minus.
		/// </summary>
		static Parser<Word> IncompleteProperty = Sprache.Parse.AnyChar
			.Except(SingleEscape)
			.Except(Delimiter)
			.Except(Sprache.Parse.Chars(BinaryOperatorCharacters))
			.Except(Sprache.Parse.Char('-'))
			.AtLeastOnce().Text()
			.Select(word => new Expressions.Word(word))
			.Positioned()
			.Named("word text");

		/// <summary>
		/// Pieces are read until the closing quote and then joined, with each doubled quote
		/// collapsed to one; for example "a""b" reads a, the pair of quotes, then b, giving a"b.
		/// </summary>
		internal static readonly Parser<Word> QuotedWord = (from open in Sprache.Parse.Char('"')
															from words in (
																from word in EscapedDelimiter
																	.Or(DoubleEscape)
																	.Or(SingleEscape)
																	.Or(Sprache.Parse.CharExcept("\"").Many().Text())
																select word).Many()
															from close in Sprache.Parse.Char('"')
															select new Word(string.Concat(words).Replace(@"""""", @""""))
														).Positioned().Named("d-quoted-word");

		/// <summary>
		/// The quoted form is tried first, and a bare word is read only when no quoted word parses
		/// at that position.
		/// </summary>
		internal static Parser<Word> Word(params char[] excepts)
		{
			return QuotedWord
				.Or(WordText(excepts))
				.Named("word");
		}

		internal static Parser<Word> Value(params char[] excepts)
		{
			return QuotedWord
				.Or(ValueText(excepts))
				.Named("word");
		}

		/// <summary>
		/// A new parser is built on every access. The literal Options.AnyName matches
		/// case-sensitively and yields PropertyExpr.Any; otherwise the longest display name from
		/// PropertyList that matches is taken, and its regex escapes are undone.
		/// </summary>
		internal Parser<PropertyExpr> Property =>
			Sprache.Parse.String(Options.AnyName)
				.Return(PropertyExpr.Any)
				.Or(
					PropertyListRegex.ToParser()
						.Select(w => new PropertyExpr(Regex.Unescape(w)))
				)
				.Positioned()
				.Token()
				.Named("property");

		/// <summary>
		/// (a, b) yields an AnyValueExpr holding two values, and () yields ValueExpr.Null. A comma
		/// before the closing parenthesis is accepted, and while Inputting the closing parenthesis
		/// may be missing, so (a, b still parses. Without a parenthesis, a single value is read up
		/// to whitespace or a parenthesis.
		/// </summary>
		internal Parser<ValueBaseExpr> ValueExpr =>
			(from lparen in Sprache.Parse.Token(Sprache.Parse.Char('('))
			 from values in ((from w in Value(',', '(', ')') select new ValueExpr(w.Text)).Positioned().Token())
				.DelimitedBy(Sprache.Parse.Token(Sprache.Parse.Chars(','))).Optional()
			 from e in Sprache.Parse.Optional(Sprache.Parse.Token(Sprache.Parse.Char(',')))
			 from rparen in Inputting ? Sprache.Parse.Char(')').Optional().Return("") : Sprache.Parse.Char(')').Return("")
			 select values.IsDefined
				? (ValueBaseExpr)new AnyValueExpr(values.Get().ToArray())
				: Expressions.ValueExpr.Null)
				.Or(
					Value('(', ')')
						.Select(w => (ValueExpr)w)
				)
				.Positioned()
				.Named("value");

		/// <summary>
		/// Set by Parse to the inverse of normalized, and read by several parsers, so it must be
		/// set before Expression runs.
		/// </summary>
		public bool Inputting { get; set; }

		public ExprNormalizer Normalizer { get; set; } = new ExprNormalizer();

		/// <summary>
		/// Gathers the non-blank display names of the properties of every SponsoredSearch entity,
		/// removes duplicates and sorts them.
		/// </summary>
		private static string[] GetDisplanNames()
		{
			return EntityInfo.SponsoredSearch
				.SelectMany(en => en.Properties.Select(p => p.DisplayName).Where(name => !string.IsNullOrWhiteSpace(name)))
				.Distinct()
				.OrderBy(n => n)
				.ToArray();
		}

		/// <summary>
		/// プロパティの表示名一覧
		/// </summary>
		public string[] PropertyList
		{
			// Filled lazily on the first read.
			get { return _propertyList ?? (_propertyList = GetDisplanNames()); }
			set
			{
				_propertyList = value;
				// Clears the cached regex so that the next PropertyListRegex read rebuilds it from
				// the new list.
				_propertyListRegex = null;
			}
		}

		/// <summary>
		/// プルリストボタンにプリセットされたキーワード一覧
		/// </summary>
		public string[] PresetList
		{
			// Returns an empty array while no list has been set.
			get { return _presetList ?? (new string[0]); }
			set
			{
				_presetList = value;
				_presetListRegex = null;
			}
		}

		/// <summary>
		/// ソート済み表示名一覧からマッチング用の正規表現を生成
		/// </summary>
		/// <param name="collection">プロパティの表示名一覧</param>
		/// <returns></returns>
		public static Regex MakeListRegex(IEnumerable<string> collection)
		{
			return new Regex(@"^(?:(" + string.Join("|",
				collection.OrderByDescending(txt => txt.Length).ThenBy(txt => txt)
					// スペースが全てのWhiteSpaceを表すように修正 
					.Select(name => Regex.Escape(name).Replace(@"\ ", @"[ \u3000\t]*"))
					.ToArray())
				+ "))", RegexOptions.IgnoreCase | RegexOptions.Compiled);
		}

		//
		// プロパティの表示名一覧からマッチングを行うための正規表現オブジェクトをキャッシュするフィールド
		// 
		Regex _propertyListRegex;

		//
		// プルリストボタンの引数プリセットからマッチングを行うための正規表現オブジェクトをキャッシュするフィールド
		// 
		Regex _presetListRegex;

		/// <summary>
		/// PropertyList プロパティの値からマッチング用の正規表現を取得
		/// </summary>
		public Regex PropertyListRegex => _propertyListRegex ?? (_propertyListRegex = MakeListRegex(PropertyList));

		/// <summary>
		/// プルリストボタンの引数プリセットからマッチング用の正規表現を取得
		/// </summary>
		public Regex PresetListRegex => _presetListRegex ?? (PresetList == null ? null : (_presetListRegex = MakeListRegex(PresetList)));

		//
		// プロパティの表示名一覧をキャッシュするフィールド
		//
		string[] _propertyList;

		//
		// プルリストボタンの引数プリセット一覧を保持するフィールド
		//
		string[] _presetList;

		/// <summary>
		/// 演算子のパーサを生成
		/// </summary>
		/// <param name="op">演算子を表す文字列</param>
		/// <param name="opType">演算子の種類</param>
		/// <returns>文字列からBinaryOperatorsへの演算子のパーサ</returns>
		static Parser<BinaryOperators> Operator(string op, BinaryOperators opType)
		{
			// Token allows whitespace around the operator, so Title = x parses the same as
			// Title=x.
			return Sprache.Parse.Token(Sprache.Parse.IgnoreCase(op)).Return(opType);
		}

		/// <summary>
		/// PresetExpression
		/// </summary>
		internal Parser<Expr> PresetExpression =>
			(Inputting
			? Sprache.Parse.String(Options.ViewName).Text().Select(h => new PresetHeader(h)).Positioned().Token()
				.SelectMany(header => Sprache.Parse.Token(Sprache.Parse.Char(':')), (header, op) => new { header, op })
				.SelectMany(e =>
					Sprache.Parse.Optional(
						PresetListRegex.ToParser().Select(txt => new Word(txt)).Positioned()
					),
					(e, w) => new PresetExpr(e.header, w.IsDefined ? w.Get() : null))
			: Sprache.Parse.String(Options.ViewName).Text().Select(h => new PresetHeader(h)).Positioned().Token()
				.SelectMany(header => Sprache.Parse.Token(Sprache.Parse.Char(':')), (header, op) => new { header, op })
				.SelectMany(e =>
					PresetListRegex.ToParser().Select(txt => new Word(txt)).Positioned(),
					(e, w) => new PresetExpr(e.header, w))
			)
			.Positioned().Token().Named("preset");


		/// <summary>
		/// BinaryOperators
		/// </summary>
		internal Parser<Expr> RelationalExpression =>
			Property.Token()
				.SelectMany(property => RelationalOperators.Token(), (property, ope) => new { property, ope })
				.SelectMany(e =>
					this.ValueExpr,
					(e, value) => new BinaryExpr
					{
						Left = e.property,
						Ope = e.ope,
						Right = value
					}
				).Named("relational expr").Positioned();

		/// <summary>
		/// Expression
		/// </summary>
		internal Parser<Expr> SingleConditionExpression =>
			this.PresetExpression
			.Or(this.RelationalExpression);

		/// <summary>
		/// A minus placed right before a preset or relational condition, as in -Status=Done, wraps
		/// that condition in a NegativeExpr.
		/// </summary>
		internal Parser<Expr> UnaryExpression =>
			(from sign in Sprache.Parse.Char('-')
			 from expr in this.SingleConditionExpression
			 select new NegativeExpr
			 {
				 Operand = expr
			 })
			.Positioned();

		/// <summary>
		/// The negated form is tried first, then a plain preset or relational condition.
		/// </summary>
		internal Parser<Expr> ConditionExpression =>
			this.UnaryExpression.Or(this.SingleConditionExpression);

		/// <summary>
		/// Builds the trailing free-text item. A quoted word is used only when nothing but
		/// whitespace follows it; otherwise the whole remaining text, spaces included, becomes one
		/// word. enableEmpty decides whether an empty remainder is accepted, and that case gives a
		/// null text. When not Inputting the word is searched with Contains in any property; while
		/// Inputting it becomes an incomplete PropertyExpr with an Unknown operator.
		/// </summary>
		internal Parser<BinaryExpr> AnyTextExpr(bool enableEmpty)
		{
			return (from val in QuotedWord.Token().End()
				.Or(Sprache.Parse.Text(Sprache.Parse.Many(Sprache.Parse.AnyChar)).Where(txt => enableEmpty || !string.IsNullOrEmpty(txt)).Select(txt => new Word(string.IsNullOrEmpty(txt) ? null : txt)).Positioned())
					select Inputting
					 ? new BinaryExpr
					 {
						 Left = new PropertyExpr(val.Text, true),
						 Ope = BinaryOperators.Unknown,
						 Right = new ValueExpr(null)
					 }
					 : new BinaryExpr
					{
						 Left = PropertyExpr.Any,
						 Ope = BinaryOperators.Contains,
						 Right = new ValueExpr(val.Text).SetPos(val.StartPos, val.Length)
					}).Positioned().Token().End().Named("implicit any");
		}

		/// <summary>
		/// While Inputting, a known property followed by an optional operator and nothing else,
		/// such as a trailing Title:, gives a BinaryExpr with a null value. Failing that, a partial
		/// name not followed by an operator gives an incomplete property with Unknown. In every
		/// other case the rest of the query is read as free text by AnyTextExpr.
		/// </summary>
		internal Parser<BinaryExpr> LastOptionBinaryExpression(bool enableEmpty)
		{
			return (Inputting
				? (from wpe in Property
						.SelectMany(prop => RelationalOperators.Optional(), (prop, ope) => new BinaryExpr
						{
							Left = prop,
							Ope = ope.GetOrElse(BinaryOeratorExpr.Unknown),
							Right = new ValueExpr(null)
						}).Positioned().Token().End().Or(
					Sprache.Parse.Select(IncompleteProperty, (Word val) => new PropertyExpr(val.Text, true).SetPos(val.StartPos, val.Length)).SelectMany(prop => Sprache.Parse.Not(RelationalOperators),
						(prop, ope) => new BinaryExpr
						{
							Left = prop,
							Ope = BinaryOeratorExpr.Unknown,
							Right = new ValueExpr(null)
						})).Positioned().Token().End()
				   select wpe
				  ).Named("inputting relational expr") : AnyTextExpr(enableEmpty)).Or(AnyTextExpr(enableEmpty));
		}

		/// <summary>
		/// While Inputting, a trailing minus may stand alone and then gives a NegativeExpr with a
		/// null operand; otherwise the minus must be followed by non-empty text.
		/// </summary>
		internal Parser<Expr> LastOptionUnaryExpression =>
			(Inputting
			? (from sign in Sprache.Parse.Char('-')
			   from expr in Sprache.Parse.Optional(this.LastOptionBinaryExpression(true))
			   select new NegativeExpr
			   {
				   Operand = expr.GetOrDefault()
			   })
			: (from sign in Sprache.Parse.Char('-')
			   from expr in this.LastOptionBinaryExpression(false)
			   select new NegativeExpr
			   {
				   Operand = expr
			   })).Positioned();

		/// <summary>
		/// With Title and Status in PropertyList, the query Title:abc -Status=Done free text gives
		/// a Contains condition, then a negated Equal condition, and Many stops at free because no
		/// property matches there. The trailing item then reads free text as an Any Contains
		/// search, so AllExpr holds three items.
		/// </summary>
		internal Parser<Expr> Expression =>
			(from list in Sprache.Parse.Many(Sprache.Parse.Token(this.ConditionExpression))
			 from last in Sprache.Parse.Optional(this.LastOptionUnaryExpression.Or(this.LastOptionBinaryExpression(false)))
			 select new AllExpr
			 {
				 // The trailing item, when present, is appended after all full conditions.
				 Items = list.Concat(last.IsDefined ? new Expr[] { last.Get() } : new Expr[] { }).ToArray()
			 }).Positioned();

		/// <summary>
		/// 検索テキストを構文解析
		/// </summary>
		/// <param name="query">検索テキスト</param>
		/// <param name="normalized">standard formまで圧縮するか</param>
		/// <returns>構文解析結果</returns>
		public Expr Parse(string query, bool normalized = true)
		{
			// Null, empty or whitespace-only queries return null rather than an empty AllExpr.
			if (string.IsNullOrWhiteSpace(query))
				return null;

			// Passing normalized as false marks the query as still being typed and turns on the
			// lenient Inputting rules.
			Inputting = !normalized;

			var sw = Stopwatch.StartNew();
			// Trailing whitespace is removed first because the free-text fallback reads every
			// remaining character and would otherwise keep trailing spaces in the word. Sprache's
			// Parse throws a ParseException when the input cannot be parsed.
			var r = Expression.Parse(query.TrimEnd());
			r.SetParent();
			
			// The tree is normalized only when normalization was requested and the normalizer
			// reports that the tree needs it; otherwise the raw tree is returned.
			if (normalized && Normalizer.CheckNormalize(r))
				return Normalizer.Normalize(r);
			else
				return r;
		}

		/// <summary>
		/// A fresh parser is created for each call, so PropertyList is rebuilt from EntityInfo and
		/// no Inputting state carries over between calls.
		/// </summary>
		public static Expr ParseStatic(string query, bool normalized = true) =>
			new SearchParser().Parse(query, normalized);

		/// <summary>
		/// Or returns the first alternative that succeeds, so &gt;= and &lt;= are tried before &gt;
		/// and &lt;; otherwise &gt; would match first and leave the = to be read as part of the
		/// value.
		/// </summary>
		internal static readonly Parser<BinaryOeratorExpr> RelationalOperators = Equal.Or(NotEqual).Or(Contains).Or(NotContains).Or(GThenE).Or(GThen).Or(LThenE).Or(LThen)
			.Select(ope => new BinaryOeratorExpr(ope)).Positioned().Named("relational operator");

		/// <summary>
		/// Shared by all instances: AnyName is the property name that means any property, and
		/// ViewName is the header that begins a preset condition.
		/// </summary>
		public static SearchParserOptions Options { get; set; } = new SearchParserOptions { AnyName = "Any", ViewName = Message.Content_Label_SearchPresetSearchText };
	}
}
