/*
 * A value node holding a list of ValueExpr options, printed as "(a, b)". The normalized string is
 * built once in the constructor from the sorted option values, so the order of the options does
 * not change it. ToQuery decides once, from the name on the left side of the parent binary
 * expression, whether to quote values. It then passes that choice to every option.
 */
using CampaignEditor.Models;
using System.Linq;
using Yahoo.Linq;

namespace CampaignEditor.Models.Search.Expressions
{
    public class AnyValueExpr : ValueBaseExpr
    {
        private string _NormalizeStringValue;
        public AnyValueExpr(params ValueExpr[] options)
            : base(ExprKind.AnyValue)
        {
            Options = options;
            // For example, options "b" and "a" give "a;,b". A null options array leaves this null.
            _NormalizeStringValue = Options?.Select(x => x.NormalizeStringValue).OrderBy(x => x).JoinStrings(";,");
        }

        public ValueExpr[] Options { get; }

        public override object Value { get { return Options.Select(e => e.Value).ToArray(); } }

        public override string NormalizeStringValue { get { return _NormalizeStringValue; } }

        public override bool HasValue
        {
            // True with at least one option, and always reported as non-empty.
            get { return (Options?.Length ?? 0) != 0; }
        }

        public override bool IsEmptyValue
        {
            get { return false; }
        }

        public override string ToString()
        {
            return "(" + string.Join(", ", Options.Select(expr => expr.ToString())) + ")";
        }

        internal override void SetParent()
        {
            foreach (var i in Options)
            {
                // Only direct parents are set. Options have no children of their own.
                i.Parent = this;
            }
        }

        internal override Expr GetHit(int position, Expr parent)
        {
            if (IsHit(position))
            {
                // The option list is hit as a whole and is never searched per option.
                // ValueExpr.GetHit throws.
                return this;
            }

            return null;
        }

        public override string ToQuery(int startPos, IExprQueryService srv)
        {
            bool wrap = srv.NeedWrapDoubleQuart(ParentAsBinary.Left.Name);
            return ToQuery(startPos, srv, wrap);
        }

        public string ToQuery(int startPos, IExprQueryService srv, bool wrap)
        {
            // The first option is placed at startPos and each later option at the End of the one
            // before it.
            var optionStrings = Options.Select((exp, i) => exp.ToQuery(i == 0 ? startPos : Options[i-1].End, srv, wrap)).ToArray();
            // This node's own span covers the parentheses and separators.
            return UpdatePosition(startPos, "(" + string.Join(", ", optionStrings) + ")");
        }

    }
}
