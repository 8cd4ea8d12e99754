using Sprache;

namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// Negation written as "-" in front of its operand.
    /// </summary>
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
        /// The operand is never null when this is hit, since a hit is forwarded straight to it.
        /// </summary>
        internal override Expr GetHit(int position, Expr parent)
        {
            if (IsHit(position))
            {
                return Operand.GetHit(position, this);
            }

            return null;
        }

        public override string ToString()
        {
            return string.Format("-{0}", Operand);
        }

        public override string ToQuery(int startPos, IExprQueryService srv)
        {
            // The operand starts one character after the "-".
            return UpdatePosition(startPos, "-" + Operand?.ToQuery(startPos+1, srv));
        }

    }

}
