using System;
using System.Collections.Generic;
using System.Linq;
using CampaignEditor.Models.Search.Expressions;

namespace CampaignEditor.Models.Search
{
    /// <summary>
    /// Brings a parsed query to its standard form: conditions that say the same thing (same sign,
    /// property, operator and normalized value; value lists compare sorted) are kept once, and
    /// negations without an operand are dropped.
    /// </summary>
    public class ExprNormalizer
    {
        /// <summary>
        /// Only a condition list can be normalized.
        /// </summary>
        public bool CheckNormalize(Expr expr)
        {
            return expr is AllExpr all && all.Items != null;
        }

        public Expr Normalize(Expr expr)
        {
            var all = (AllExpr)expr;
            var seen = new HashSet<string>();
            var items = all.Items
                .Where(item => !(item is NegativeExpr neg && neg.Operand == null))
                .Where(item => seen.Add(Key(item)))
                .ToArray();

            var result = new AllExpr(items).SetPos(all.StartPos, all.Length);
            result.SetParent();
            return result;
        }

        static string Key(Expr expr)
        {
            switch (expr)
            {
                case NegativeExpr neg:
                    return "-" + Key(neg.Operand);
                case BinaryExpr bin:
                    return string.Join("\u0001", bin.Left?.Name?.ToUpperInvariant(), bin.Ope?.Value, bin.Right?.NormalizeStringValue);
                case PresetExpr preset:
                    return "preset\u0001" + preset.Name;
                default:
                    return expr.ToString();
            }
        }
    }
}
