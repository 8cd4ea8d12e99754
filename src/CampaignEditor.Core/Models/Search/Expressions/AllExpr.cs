/*
 * Holds a sequence of child expressions that print and query as one space-separated run. SetParent
 * links each child to this node and recurses, and ReplaceItem and AddItem call it again after
 * rebuilding Items. IsHit covers the text from the first child's Start to the last child's End,
 * and GetHit passes the position down to the first child that matches. ToQuery regenerates each
 * child's text in order and places each one just after the space that follows the previous one.
 */
using Sprache;
using System;
using System.Linq;

namespace CampaignEditor.Models.Search.Expressions
{
    public class AllExpr : Expr, IPositionAware<AllExpr>
    {
        public AllExpr()
            : base(ExprKind.All)
        { }

        public AllExpr(params Expr[] items) : this()
        {
            Items = items;
        }

        public Expr[] Items { get; set; }

        internal override void SetParent()
        {
            foreach(var i in Items)
            {
                i.Parent = this;
                i.SetParent();
            }
        }

        public AllExpr SetPos(Position startPos, int length)
        {
            base.SetPos(startPos, length);
            return this;
        }


        public override bool IsHit(int position)
        {
            // A null or empty Items never hits. Both ends are inclusive, so children spanning 3–7
            // and 10–15 hit every position from 3 to 15, including the gap.
            return (Items?.Length ?? 0) != 0 &&  Items.First().Start <= position && position <= (Items.Last()).End;
        }

        internal override Expr GetHit(int position, Expr parent)
        {
            Expr tar = null;

            if (IsHit(position))
            {
                // A position in a gap between children hits this node but matches no child, so the
                // result is null.
                tar = Items.FirstOrDefault(e => e.IsHit(position))?.GetHit(position, this);
            }

            return tar;
        }

        public override string ToString()
        {
            return string.Join(" ", Items.Select(expr => expr.ToString()));
        }

        public override string ToQuery(int startPos, IExprQueryService srv)
        {
            // Each child after the first starts at the previous child's End plus one for the
            // space. For example, with startPos 0 and a first child "a=b" (End 3), the second
            // starts at 4. This works because ToArray runs the lambdas in order, so each End is
            // already updated when the next child reads it.
            var itemQueryStrings = Items.Select((exp, i) => exp.ToQuery(i == 0 ? startPos : Items[i-1].End + 1, srv)).ToArray();
            return UpdatePosition(startPos, string.Join(" ", itemQueryStrings));
        }

        public void ReplaceItem(Expr from, Expr to)
        {
            var c = Items.ToList();

            // IndexOf compares with Equals. If from is not found, to is appended instead.
            var index = Array.IndexOf(Items, from);
            if (index < 0)
            {
                c.Add(to);
            }
            else
            {
                c.RemoveAt(index);
                c.Insert(index, to);
            }

            Items = c.ToArray();
            // Needed so that the new item's Parent points here.
            SetParent();
        }

        public void AddItem(Expr item)
        {
            var c = Items.ToList();
            c.Add(item);

            Items = c.ToArray();
            SetParent();
        }


    }
}
