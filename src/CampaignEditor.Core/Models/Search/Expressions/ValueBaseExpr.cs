/*
 * Abstract base for value nodes. It separates "has a value" from "is empty", gives a raw Value and
 * a normalized string for comparison, and lets a plain string convert into a ValueExpr.
 */
using Sprache;

namespace CampaignEditor.Models.Search.Expressions
{
    public abstract class ValueBaseExpr : Expr, IPositionAware<ValueBaseExpr>
    {
        public ValueBaseExpr(ExprKind kind)
            : base(kind)
        { }

        public ValueBaseExpr SetPos(Position startPos, int length)
        {
            base.SetPos(startPos, length);
            return this;
        }

        public abstract bool HasValue { get; }

        public abstract bool IsEmptyValue { get; }

        public abstract object Value { get; }

        public abstract string NormalizeStringValue { get; }

        /// <summary>
        /// Lets a string literal be used wherever a ValueBaseExpr is expected. Such a value carries
        /// no position.
        /// </summary>
        public static implicit operator ValueBaseExpr(string value)
        {
            return new ValueExpr(value);
        }
    }
}
