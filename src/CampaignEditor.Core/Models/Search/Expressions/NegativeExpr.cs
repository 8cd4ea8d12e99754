/*
 * Prefixes a single operand with "-". The operand may be null: SetParent skips it, GetHit returns
 * this node, and both text forms become "-".
 */
using Sprache;

namespace CampaignEditor.Models.Search.Expressions
{
    public class NegativeExpr : Expr, IPositionAware<NegativeExpr>
    {
        public NegativeExpr()
            : base(ExprKind.Negative)
        { }

        public Expr Operand { get; set; }

        public NegativeExpr SetPos(Position startPos, int length)
        {
            base.SetPos(startPos, length);
            return this;
        }
        internal override void SetParent()
        {
            if (Operand != null)
            {
                Operand.Parent = this;
                Operand.SetParent();
            }
        }

        /// <summary>
        /// A hit is forwarded straight to the operand, or lands on this expression while the operand is missing.
        /// </summary>
        internal override Expr GetHit(int position, Expr parent)
        {
            if (IsHit(position))
            {
                // Positions inside the operand go to its own hit test. The operand decides whether
                // it matches.
                return Operand != null ? Operand.GetHit(position, this) : this;
            }

            return null;
        }

        public override string ToString()
        {
            return string.Format("-{0}", Operand);
        }

        public override string ToQuery(int startPos, IExprQueryService srv)
        {
            // The operand starts one past startPos to skip the "-". With startPos 5, the operand
            // starts at 6 and this node's length is one plus the operand's length.
            return UpdatePosition(startPos, "-" + Operand?.ToQuery(startPos+1, srv));
        }

    }

}
