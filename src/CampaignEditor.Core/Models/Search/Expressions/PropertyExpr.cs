using Sprache;

namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// Left side of a condition: a property display name, or the any-field name.
    /// </summary>
    public class PropertyExpr : Expr, IPositionAware<PropertyExpr>
    {
        /// <summary>
        /// The any-field property; a new instance on every read.
        /// </summary>
        public static PropertyExpr Any { get { return new PropertyExpr(SearchParser.Options.AnyName) { IsAny = true }; } }

        public PropertyExpr(string name)
            : this(name, false)
        {
        }

        /// <summary>
        /// isIncomplete marks a name still being typed, not (yet) one of the known names.
        /// </summary>
        public PropertyExpr(string name, bool isIncomplete)
            : base(ExprKind.Property)
        {
            Name = name;
            IsIncomplete = isIncomplete;
        }

        public string Name { get; }

        public bool IsAny { get; private set; }

        public bool IsIncomplete { get; }

        public PropertyExpr SetPos(Position startPos, int length)
        {
            base.SetPos(startPos, length);
            return this;
        }

        internal override void SetParent()
        {
        }

        internal override Expr GetHit(int position, Expr parent)
        {
            return IsHit(position) ? this : null;
        }

        public override string ToString()
        {
            return Name;
        }

        public override string ToQuery(int startPos, IExprQueryService srv)
        {
            return UpdatePosition(startPos, Name);
        }
    }
}
