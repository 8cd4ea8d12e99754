using System;
using System.Collections;
using System.Linq.Expressions;
using CampaignEditor.Data.Parameters;
using CampaignEditor.Data.Queries.Sources;

namespace CampaignEditor.Data.Queries
{
    /// <summary>
    /// Turns a LINQ predicate into an SQL expression over a query source. Members of the lambda's
    /// parameters become column text from the source; every other value (constants, captured
    /// variables) becomes a parameter ":p0", ":p1", ... numbered in order of appearance, whose
    /// values CreateParameters reads from the same expression. A list used with Contains becomes
    /// "IN :pN", expanded into a tuple like the id conditions.
    /// </summary>
    internal static class ExpressionToSqlExprConverter
    {
        private const string ParameterPrefix = "p";

        /// <summary>
        /// A null expression gives null, which the WHERE generator treats as no condition.
        /// </summary>
        internal static string Convert(IQuerySource source, Expression expression, bool withAlias)
        {
            return expression == null ? null : new Writer(source, withAlias).Write(expression);
        }

        /// <summary>
        /// The parameter values for the text Convert gives for the same expression.
        /// </summary>
        internal static SqlParameter CreateParameters(Expression expression)
        {
            var writer = new Writer(null, false);
            if (expression != null)
            {
                writer.Write(expression);
            }
            return writer.Parameters;
        }

        private class Writer
        {
            private readonly IQuerySource _source;
            private readonly bool _withAlias;

            public Writer(IQuerySource source, bool withAlias)
            {
                _source = source;
                _withAlias = withAlias;
            }

            public SqlParameter Parameters { get; } = new SqlParameter();

            public string Write(Expression e)
            {
                switch (e.NodeType)
                {
                    case ExpressionType.Lambda:
                        return Write(((LambdaExpression)e).Body);
                    case ExpressionType.Quote:
                        return Write(((UnaryExpression)e).Operand);
                    case ExpressionType.AndAlso:
                    case ExpressionType.And:
                        return Logical((BinaryExpression)e, "AND");
                    case ExpressionType.OrElse:
                    case ExpressionType.Or:
                        return Logical((BinaryExpression)e, "OR");
                    case ExpressionType.Not:
                        return "NOT (" + Write(((UnaryExpression)e).Operand) + ")";
                    case ExpressionType.Equal:
                        return Compare((BinaryExpression)e, "=", "IS NULL");
                    case ExpressionType.NotEqual:
                        return Compare((BinaryExpression)e, "<>", "IS NOT NULL");
                    case ExpressionType.LessThan:
                        return Compare((BinaryExpression)e, "<", null);
                    case ExpressionType.LessThanOrEqual:
                        return Compare((BinaryExpression)e, "<=", null);
                    case ExpressionType.GreaterThan:
                        return Compare((BinaryExpression)e, ">", null);
                    case ExpressionType.GreaterThanOrEqual:
                        return Compare((BinaryExpression)e, ">=", null);
                }

                if (!UsesParameter(e))
                {
                    return Value(e);
                }

                switch (e.NodeType)
                {
                    case ExpressionType.Convert:
                    case ExpressionType.ConvertChecked:
                        // Enum and nullable widenings of a column compare as the column itself.
                        return Write(((UnaryExpression)e).Operand);
                    case ExpressionType.MemberAccess:
                        return Member((MemberExpression)e);
                    case ExpressionType.Call:
                        return Call((MethodCallExpression)e);
                }
                throw new NotSupportedException("SQL式に変換できない式です: " + e);
            }

            private string Logical(BinaryExpression e, string op)
            {
                return "(" + Write(e.Left) + " " + op + " " + Write(e.Right) + ")";
            }

            private string Compare(BinaryExpression e, string op, string nullOp)
            {
                // A comparison with null reads "column IS NULL" / "IS NOT NULL" from either side.
                if (nullOp != null && IsNull(e.Right)) return Write(e.Left) + " " + nullOp;
                if (nullOp != null && IsNull(e.Left)) return Write(e.Right) + " " + nullOp;
                return Write(e.Left) + " " + op + " " + Write(e.Right);
            }

            private string Member(MemberExpression e)
            {
                if (e.Expression is ParameterExpression)
                {
                    return _source?.GetMember(e, _withAlias);
                }
                // x.Nullable.Value is the column; x.Nullable.HasValue tests it for NULL.
                if (Nullable.GetUnderlyingType(e.Expression.Type) != null)
                {
                    if (e.Member.Name == "Value") return Write(e.Expression);
                    if (e.Member.Name == "HasValue") return Write(e.Expression) + " IS NOT NULL";
                }
                throw new NotSupportedException("SQL式に変換できないメンバーです: " + e);
            }

            private string Call(MethodCallExpression e)
            {
                // list.Contains(x.Column) and Enumerable.Contains(list, x.Column) become IN.
                if (e.Method.Name == "Contains")
                {
                    var list = e.Object ?? e.Arguments[0];
                    var item = e.Object != null ? e.Arguments[0] : e.Arguments[1];
                    if (list.Type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(list.Type) && !UsesParameter(list))
                    {
                        return Write(item) + " IN " + Value(list);
                    }
                }
                throw new NotSupportedException("SQL式に変換できないメソッドです: " + e.Method.Name);
            }

            /// <summary>
            /// Booleans and null are written as literals, other values as parameters; an enum
            /// value is passed as its number.
            /// </summary>
            private string Value(Expression e)
            {
                var value = Evaluate(e);
                if (value == null) return "NULL";
                if (value is bool b) return b ? "1" : "0";
                if (value is Enum) value = System.Convert.ChangeType(value, Enum.GetUnderlyingType(value.GetType()));
                var name = ParameterPrefix + Parameters.Count;
                Parameters.Add(name, value);
                return ":" + name;
            }

            private static object Evaluate(Expression e)
            {
                return e is ConstantExpression c ? c.Value : Expression.Lambda(e).Compile().DynamicInvoke();
            }

            /// <summary>
            /// True for a null constant or a captured variable holding null.
            /// </summary>
            private static bool IsNull(Expression e)
            {
                return !UsesParameter(e) && Evaluate(e) == null;
            }

            private static bool UsesParameter(Expression e)
            {
                var finder = new ParameterFinder();
                finder.Visit(e);
                return finder.Found;
            }
        }

        private class ParameterFinder : ExpressionVisitor
        {
            public bool Found { get; private set; }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                Found = true;
                return node;
            }
        }
    }
}
