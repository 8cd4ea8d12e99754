/*
 * Scans the source tree for string.Format calls whose format is a code-master text, and checks
 * that each text's placeholders match the number of arguments the call fills. It first climbs from
 * the test output folder to the solution folder. It then loads the TSV of texts keyed by group and
 * id, and indexes, per source file, the variables and cached properties that are assigned a
 * GetDisplayValue lookup. A second pass resolves each Format call's first argument to a lookup,
 * either directly or through those indexes, and compares the placeholder numbers in both language
 * columns with the arguments that follow. Arguments splits a call at its top-level commas so
 * nested calls and string literals stay whole.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// Every code-master text the code passes to string.Format (directly, through a variable
    /// or a cached property holding a GetDisplayValue result) holds, in both languages of the shipped
    /// CodeMaster.tsv, the placeholders {0}..{n-1} its call fills, and no other.
    /// </summary>
    public class CodeMasterFormatTests
    {
        /// <summary>
        /// Captures the two string literals of a lookup as group and id; for example,
        /// GetDisplayValue("RelatedKeywords", "CountBiddable") gives group RelatedKeywords and id
        /// CountBiddable. A call with non-literal arguments never matches and is never checked.
        /// </summary>
        private const string Lookup = @"GetDisplayValue\(\s*""([^""]+)""\s*,\s*""([^""]+)""\s*\)";

        [Fact]
        public void FormattedCodeMasterTexts_HoldThePlaceholdersTheirCallsFill()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // The test needs its output folder to lie somewhere under the folder that holds the
            // solution file; each pass moves up one directory.
            while (!File.Exists(Path.Combine(root, "CampaignEditor.sln")))
            {
                root = Path.GetDirectoryName(root);
            }
            // Skips lines starting with # and drops lines with fewer than five tab fields. The key
            // is the first two fields joined by a tab and lowercased; the value is the fourth and
            // fifth fields, the two languages. ToDictionary throws on a repeated key, so the TSV
            // must not hold a group and id twice in any casing.
            var texts = File.ReadLines(Path.Combine(root, "src", "CampaignEditor", "Data", "CodeMaster.tsv"))
                .Where(l => !l.StartsWith("#")).Select(l => l.Split('\t')).Where(p => p.Length >= 5)
                .ToDictionary(p => (p[0] + "\t" + p[1]).ToLowerInvariant(), p => new[] { p[3], p[4] });
            // Only files that mention GetDisplayValue can hold a lookup, so both passes skip the
            // others. Each file's full text also serves as its key in variables.
            var files = Directory.GetFiles(Path.Combine(root, "src"), "*.cs", SearchOption.AllDirectories)
                .Select(File.ReadAllText).Where(c => c.Contains("GetDisplayValue")).ToList();

            // Variables assigned a lookup, and cached properties (get { return _x ?? (_x = ...GetDisplayValue(...)); })
            // with the class that declares them.
            var properties = new Dictionary<string, Tuple<string, Match>>();
            var variables = new Dictionary<string, List<Tuple<string, Match>>>();
            foreach (string code in files)
            {
                // Every scanned file gets an entry, even with no assignments, so the lookup by
                // code text in the second pass never misses.
                var assigned = variables[code] = new List<Tuple<string, Match>>();
                foreach (Match lookup in Regex.Matches(code, Lookup))
                {
                    // The statement holding the lookup starts after the last ';', '{' or '}'
                    // before it. LastIndexOf gives -1 when none is found, so start becomes 0.
                    int start = Math.Max(code.LastIndexOf(';', lookup.Index), Math.Max(code.LastIndexOf('{', lookup.Index), code.LastIndexOf('}', lookup.Index))) + 1;
                    // Takes the name to the left of the last '=' before the lookup, with no other
                    // '=' in between. For example, "string label = " gives label. In "a == "
                    // neither '=' qualifies, so a comparison is not taken for an assignment.
                    Match assignment = Regex.Match(code.Substring(start, lookup.Index - start), @"(\w+)\s*=[^=]*$");
                    if (assignment.Success)
                    {
                        assigned.Add(Tuple.Create(assignment.Groups[1].Value, lookup));
                    }
                    // Looks back at most 600 characters for an open getter, enough for a cached
                    // property's declaration and body.
                    int from = Math.Max(0, lookup.Index - 600);
                    // Needs a name, '{', then 'get {' with no other braces before the lookup, so
                    // the lookup sits inside that property's getter. For example, "Title { get {
                    // return _t ?? (_t = X.GetDisplayValue(...)); }" gives Title.
                    Match property = Regex.Match(code.Substring(from, lookup.Index - from), @"(\w+)\s*\{[^{}]*?get\s*\{[^{}]*$");
                    if (property.Success)
                    {
                        // The owner is the last 'class Name' before the lookup. A later property
                        // with the same name in any file replaces the earlier entry, because
                        // properties is keyed by name alone.
                        var owner = Regex.Matches(code.Substring(0, lookup.Index), @"class (\w+)").Cast<Match>().LastOrDefault();
                        properties[property.Groups[1].Value] = Tuple.Create(owner?.Groups[1].Value, lookup);
                    }
                }
            }

            var checkedCalls = new List<string>();
            var wrong = new List<string>();
            foreach (string code in files)
            {
                foreach (Match call in Regex.Matches(code, @"\b[sS]tring\.Format\("))
                {
                    // call.Index + call.Length points just past "Format(", where Arguments starts
                    // reading.
                    var args = Arguments(code, call.Index + call.Length);
                    string first = args[0].Trim();
                    Match key = Regex.Match(first, Lookup);
                    if (!key.Success)
                    {
                        // For "this.label" or "Owner.Title" the last dotted part is the name
                        // looked up in both indexes.
                        string name = first.Split('.').Last();
                        var assigned = variables[code].Where(v => v.Item1 == name).ToList();
                        Tuple<string, Match> property;
                        // A variable is used only when the first argument is a bare name,
                        // optionally after "this.". For example, "label" qualifies but "x.label"
                        // does not.
                        if (assigned.Count > 0 && Regex.IsMatch(first, @"^(this\.)?\w+$"))
                        {
                            // Prefers the last assignment before the call. When every assignment
                            // comes after it, as with a field set later in the file, the first one
                            // is used.
                            key = (assigned.LastOrDefault(v => v.Item2.Index < call.Index) ?? assigned[0]).Item2;
                        }
                        else if (properties.TryGetValue(name, out property) && first.Contains(property.Item1 + "." + name))
                        {
                            // Reached only when the first argument names the property through its
                            // declaring class, as in Owner.Title, so a like-named property of
                            // another class is not taken for it.
                            key = property.Item2;
                        }
                        else
                        {
                            // A format whose text cannot be traced to a literal lookup is not
                            // checked.
                            continue;
                        }
                    }
                    string group = key.Groups[1].Value, id = key.Groups[2].Value;
                    string[] pair;
                    // 011's entry models call GetDisplayValue(codeId, groupId).
                    if (!texts.TryGetValue((group + "\t" + id).ToLowerInvariant(), out pair) && !texts.TryGetValue((id + "\t" + group).ToLowerInvariant(), out pair))
                    {
                        // A key missing from the TSV is checked against two empty texts. These
                        // pass only when the call has no arguments after the format, so a missing
                        // entry with arguments is reported.
                        pair = new[] { "", "" };
                    }
                    // The format itself is argument 0, so Format(text, a, b) fills {0} and {1}.
                    int filled = args.Count - 1;
                    checkedCalls.Add(group + "/" + id);
                    foreach (string text in pair)
                    {
                        // Collects each distinct index once, so "{0:N0}" counts as 0 and a
                        // repeated {0} counts once.
                        var used = Regex.Matches(text, @"\{(\d+)").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value)).Distinct().ToList();
                        // Fails when an argument index is never used or the text uses an index at
                        // or beyond the count. With 2 arguments, both "A {0}" and "A {0} {2}"
                        // fail.
                        if (Enumerable.Range(0, filled).Any(i => !used.Contains(i)) || used.Any(i => i >= filled))
                        {
                            wrong.Add(group + "/" + id + " (" + filled + " argument(s)): " + text);
                        }
                    }
                }
            }

            // Proves the scan reached at least one known call, so a scan that found nothing cannot
            // pass.
            Assert.Contains("RelatedKeywords/CountBiddable", checkedCalls);
            // Distinct because one text can be reported by several calls or in both languages.
            Assert.True(wrong.Count == 0, string.Join(Environment.NewLine, wrong.Distinct()));
        }

        /// <summary>The top-level arguments of a call whose opening parenthesis ends just before <paramref name="at"/>.</summary>
        private static List<string> Arguments(string code, int at)
        {
            var args = new List<string>();
            var current = new System.Text.StringBuilder();
            // depth counts open brackets of any kind inside the call, so commas in nested calls,
            // indexers and initializers do not split arguments.
            int depth = 0;
            for (int i = at; i < code.Length; i++)
            {
                char c = code[i];
                // A string literal is copied whole, so its commas and brackets are never counted.
                if (c == '"')
                {
                    // The literal is treated as verbatim only when '@' directly precedes the
                    // quote.
                    bool verbatim = i > 0 && code[i - 1] == '@';
                    int j = i + 1;
                    // Scans to the closing quote. In a verbatim literal a doubled quote belongs to
                    // the text; in a regular literal a backslash skips the next character, so a
                    // backslash-quote inside "a\"b" does not end it.
                    while (j < code.Length && !(code[j] == '"' && !(verbatim && j + 1 < code.Length && code[j + 1] == '"')))
                    {
                        // Steps two characters over an escape or a doubled quote, and one
                        // otherwise.
                        j += verbatim && code[j] == '"' ? 2 : (!verbatim && code[j] == '\\' ? 2 : 1);
                    }
                    // Appends from the opening to the closing quote inclusive; setting i = j and
                    // the continue resume reading just after the literal.
                    current.Append(code, i, j - i + 1);
                    i = j;
                    continue;
                }
                if (c == '(' || c == '[' || c == '{') depth++;
                if (c == ')' || c == ']' || c == '}')
                {
                    // A closing bracket at depth 0 is the call's own ')', which ends the argument
                    // list.
                    if (depth == 0) break;
                    depth--;
                }
                // Only commas at depth 0 separate this call's own arguments.
                if (c == ',' && depth == 0)
                {
                    args.Add(current.ToString());
                    current.Clear();
                    continue;
                }
                current.Append(c);
            }
            // The last argument has no comma after it, so it is added after the loop. A call with
            // no arguments yields one empty string, which the caller reads as the format.
            args.Add(current.ToString());
            return args;
        }
    }
}
