/*
 * Refers to a named preset through a header and a name word. The whole node is a single hit target
 * with no children. ToQuery prints it as "header : name". Create builds one from plain strings
 * without any parse positions.
 */
using Sprache;

namespace CampaignEditor.Models.Search.Expressions
{
    public class PresetExpr : Expr, IPositionAware<PresetExpr>
    {
        public PresetExpr(PresetHeader header, Word item)
            :base(ExprKind.Preset)
        {
            Header = header;
            Item = item;
        }

        public PresetHeader Header { get; set; }

        public string HeaderText { get { return Header?.Text; } }

        public Word Item { get; set; }

        public string Name { get { return Item?.Text; } }

        internal override void SetParent()
        {
        }

        internal override Expr GetHit(int position, Expr parent)
        {
            if (!IsHit(position))
            {
                return null;
            }

            // This is a leaf: any hit inside its span lands here.
            return this;
        }

        public override string ToQuery(int startPos, IExprQueryService srv)
        {
            // A null header or name joins as empty, for example "X : ".
            return UpdatePosition(startPos, HeaderText + " : " + Name);
        }

        public PresetExpr SetPos(Position startPos, int length)
        {
            base.SetPos(startPos, length);
            return this;
        }

        public static PresetExpr Create(string header, string name)
        {
            // Positions are left unset, so the Word's Start reads -1 and the header's Start reads
            // 0.
            return new PresetExpr(new PresetHeader(header), new Word(name));
        }
    }
}
