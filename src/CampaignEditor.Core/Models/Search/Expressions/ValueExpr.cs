/*
 * A leaf holding a single string value, which may be null. HasValue tells null apart from empty.
 * ToQuery can wrap the text in double quotes, and converting from a Word keeps that Word's parse
 * position.
 */
using System;
using Sprache;

namespace CampaignEditor.Models.Search.Expressions
{
    public class ValueExpr : ValueBaseExpr, IPositionAware<ValueExpr>
    {
        /// <summary>
        /// Each access returns a new instance whose HasValue is false.
        /// </summary>
        public static ValueBaseExpr Null { get { return new ValueExpr(null); } }

        public ValueExpr(string value)
            : base(ExprKind.Value)
        {
            Value = value;
        }

        public override object Value { get; }

        public override string NormalizeStringValue { get { return Value?.ToString(); } }

        public override bool HasValue
        {
            get { return Value != null; }
        }

        public override bool IsEmptyValue
        {
            // A null value gives false here; only "" counts as empty.
            get { return Value?.ToString() == string.Empty; }
        }

        public ValueExpr SetPos(Position startPos, int length)
        {
            base.SetPos(startPos, length);
            return this;
        }

        internal override void SetParent()
        {
        }

        public override string ToString()
        {
            return Value?.ToString();
        }

        internal override Expr GetHit(int position, Expr parent)
        {
            // Value nodes are hit through their parent, which returns itself instead of descending
            // here.
            throw new InvalidOperationException();
        }

        public override string ToQuery(int startPos, IExprQueryService srv)
        {
            bool wrap = srv.NeedWrapDoubleQuart(ParentAsBinary.Left.Name);
            return ToQuery(startPos, srv, wrap);
        }

        public string ToQuery(int startPos, IExprQueryService srv, bool wrap)
        {
            // Inner quotes are doubled, so a"b becomes "a""b". A null value is never wrapped and
            // gives null text with length 0.
            var text = wrap && HasValue ? ("\"" + ToString().Replace("\"", "\"\"")+ "\"") : ToString();
            UpdatePosition(startPos, text);
            return text;
        }

        public static implicit operator ValueExpr(string value)
        {
            return new ValueExpr(value);
        }

        public static implicit operator ValueExpr(Word item)
        {
            // A null Word throws here.
            return new ValueExpr(item.Text).SetPos(item.StartPos, item.Length);
        }
    }
}
