using Sprache;

namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// Node of a parsed search expression, with its span in the query text and a link to its
    /// parent (set by SetParent after parsing).
    /// </summary>
    public abstract class Expr : PositionBase
    {
        protected Expr(ExprKind kind)
        {
            Kind = kind;
        }

        public ExprKind Kind { get; }

        public Expr Parent { get; internal set; }

        /// <summary>
        /// The topmost node, reached through the parent links.
        /// </summary>
        public Expr Root => Parent == null ? this : Parent.Root;

        public BinaryExpr ParentAsBinary => Parent as BinaryExpr;

        public Expr SetPos(Position startPos, int length)
        {
            SetPosition(startPos, length);
            return this;
        }

        /// <summary>
        /// True when position lies within the span, both ends included.
        /// </summary>
        public virtual bool IsHit(int position)
        {
            return Start <= position && position <= End;
        }

        /// <summary>
        /// The innermost node at position (the cursor), or null.
        /// </summary>
        public Expr GetHit(int position)
        {
            return GetHit(position, null);
        }

        internal abstract void SetParent();

        internal abstract Expr GetHit(int position, Expr parent);

        /// <summary>
        /// Writes the node back as query text starting at startPos, updating the spans.
        /// </summary>
        public abstract string ToQuery(int startPos, IExprQueryService srv);
    }
}
