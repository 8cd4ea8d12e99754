/*
 * Represents one search condition as a property, an operator and a value, and lets the Sprache
 * parser record its source span. It links parts to their parent, finds the innermost part under a
 * cursor position, and rebuilds the query text with each part's offset.
 */
using Sprache;

namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// One condition: property, operator and value, written as "name:value".
    /// </summary>
    public class BinaryExpr : Expr, IPositionAware<BinaryExpr>
    {
        public BinaryExpr()
            : base(ExprKind.Binary)
        {
        }

        public PropertyExpr Left { get; set; }

        public BinaryOeratorExpr Ope { get; set; }

        public ValueBaseExpr Right { get; set; }

        /// <summary>
        /// Sprache calls this through IPositionAware when a parser is wrapped with Positioned().
        /// Returning this keeps the result typed as BinaryExpr.
        /// </summary>
        public BinaryExpr SetPos(Position startPos, int length)
        {
            base.SetPos(startPos, length);
            return this;
        }

        internal override void SetParent()
        {
            if (Left != null) Left.Parent = this;
            if (Ope != null) Ope.Parent = this;
            if (Right != null)
            {
                Right.Parent = this;
                // Only the value side is asked to link its own children; the property and the
                // operator just get their parent set.
                Right.SetParent();
            }
        }

        /// <summary>
        /// The property when it is hit, the value list or value when that is hit, else this
        /// condition.
        /// </summary>
        internal override Expr GetHit(int position, Expr parent)
        {
            if (!IsHit(position))
            {
                return null;
            }

            if (Left != null && Left.IsHit(position))
            {
                return Left.GetHit(position, this);
            }

            if (Right != null && Right.HasValue && Right.IsHit(position))
            {
                // An AnyValueExpr is searched further so that a hit on one of its inner values can
                // be returned. Other value kinds are returned whole.
                return Right is AnyValueExpr ? Right.GetHit(position, this) : Right;
            }

            return this;
        }

        public override string ToString()
        {
            return Left + Ope?.ToString() + Right;
        }

        public override string ToQuery(int startPos, IExprQueryService srv)
        {
            var left = Left?.ToQuery(startPos, srv) ?? string.Empty;
            var ope = Ope?.ToQuery(startPos + left.Length, srv) ?? string.Empty;
            // Each part starts after the earlier ones. With startPos 10, a 4-character left part
            // and a 1-character operator, the value starts at 15.
            var right = Right?.ToQuery(startPos + left.Length + ope.Length, srv) ?? string.Empty;
            return UpdatePosition(startPos, left + ope + right);
        }
    }
}
