/*
 * Represents the operator between two operands as a BinaryOperators value, printed through its
 * GetMark text. The static shortcuts and the implicit conversions both create new instances, so
 * callers never share a mutable operator node. The node has no children. GetHit throws, so callers
 * must not descend into it.
 */
using Sprache;
using System;


namespace CampaignEditor.Models.Search.Expressions
{
    public class BinaryOeratorExpr : Expr, IPositionAware<BinaryOeratorExpr>
    {
        /// <summary>
        /// Each access builds a fresh instance. Changing its Value or position affects no other
        /// caller.
        /// </summary>
        public static BinaryOeratorExpr Unknown { get { return new BinaryOeratorExpr(BinaryOperators.Unknown); } }

        public static BinaryOeratorExpr Equal { get { return new BinaryOeratorExpr(BinaryOperators.Equal); } }

        public static BinaryOeratorExpr Contains { get { return new BinaryOeratorExpr(BinaryOperators.Contains); } }

        public BinaryOeratorExpr(BinaryOperators ope)
            : base(ExprKind.BinaryOperator)
        {
            Value = ope;
        }

        public BinaryOperators Value { get; set; }

        internal override void SetParent()
        {
        }

        internal override Expr GetHit(int position, Expr parent)
        {
            throw new InvalidOperationException();
        }

        public override string ToString()
        {
            return Value.GetMark();
        }

        public override string ToQuery(int startPos, IExprQueryService srv)
        {
            return UpdatePosition(startPos, ToString());
        }

        public BinaryOeratorExpr SetPos(Sprache.Position startPos, int length)
        {
            // The length argument is ignored. The span is always the length of the operator's
            // mark.
            base.SetPos(startPos, Value.GetMark().Length);
            return this;
        }

        public static implicit operator BinaryOeratorExpr(BinaryOperators ope)
        {
            return new BinaryOeratorExpr(ope);
        }

        public static implicit operator BinaryOperators(BinaryOeratorExpr exp)
        {
            // A null expression throws NullReferenceException here.
            return exp.Value;
        }
    }
}
