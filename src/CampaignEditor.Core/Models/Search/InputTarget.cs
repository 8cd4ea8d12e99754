/*
 * Pairs an expression kind with an optional expression node, exposing the node's parent, root and
 * nearest binary expression.
 */
using CampaignEditor.Models.Search.Expressions;

namespace CampaignEditor.Models.Search
{
	public class InputTarget
	{
		public InputTarget(ExprKind kind)
		  : this(kind, (Expr)null)
		{
		}

		public InputTarget(Expr expr)
		  : this(expr.Kind, expr)
		{
		}

		public InputTarget(ExprKind kind, Expr expr)
		{
			Part = kind;
			Target = expr;
		}

		public ExprKind Part { get; set; }

		public Expr Target { get; set; }

		public BinaryExpr TargetBinaryExpr
		{
			get
			{
				if (Target is BinaryExpr)
				{
					return (BinaryExpr)Target;
				}

				// Otherwise falls back to the parent; null if Target is null or its parent isn't
				// binary.
				return Target?.Parent as BinaryExpr;
			}
		}

		public Expr Parent => Target?.Parent;

		public Expr Root => Target?.Root;
	}
}
