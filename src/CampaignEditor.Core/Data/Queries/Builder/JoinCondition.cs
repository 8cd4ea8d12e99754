/*
 * Holds one comparison between a column under a left alias and a column under a right alias, and
 * renders it as SQL comparison text. The constructors only store the names. Each call to
 * GetJoinExpression picks one of six format templates by the comparison type and fills it in.
 */
using CampaignEditor.Data.Internal;

namespace CampaignEditor.Data.Queries.Builder
{
    public class JoinCondition
    {
        private readonly JoinExpressionType _joinExpression;
        private readonly string _leftAliasName;
        private readonly string _leftColumnName;
        private readonly string _rightAliasName;
        private readonly string _rightColumnName;

        /// <summary>
        /// The placeholders are left alias, left column, right alias, right column. Equal with t0,
        /// Id, t1 and ParentId gives "t0.Id = t1.ParentId".
        /// </summary>
        private const string Equal = "{0}.{1} = {2}.{3}";
        private const string NotEqual = "{0}.{1} != {2}.{3}";
        private const string GreaterThan = "{0}.{1} > {2}.{3}";
        private const string GreaterThanEqual = "{0}.{1} >= {2}.{3}";
        private const string LessThan = "{0}.{1} < {2}.{3}";
        private const string LessThanEqual = "{0}.{1} <= {2}.{3}";

        /// <summary>
        /// Reads only the Name of each named object and hands the strings to the other constructor.
        /// The objects themselves are not kept.
        /// </summary>
        public JoinCondition(JoinExpressionType joinExpression, string leftAliasName, INamedObject joinTablesColumnleft, string rightAliasName, INamedObject right)
            : this(joinExpression, leftAliasName, joinTablesColumnleft.Name, rightAliasName, right.Name)
        {
        }
        public JoinCondition(JoinExpressionType joinExpression, string leftAliasName, string joinTablesColumnName, string rightAliasName, string rightColumnName)
        {
            _joinExpression = joinExpression;
            _leftAliasName = leftAliasName;
            _leftColumnName = joinTablesColumnName;
            _rightAliasName = rightAliasName;
            _rightColumnName = rightColumnName;
        }

        /// <summary>
        /// Each case fills its template in the same left-then-right order, so the constructor
        /// argument order decides which side of the operator each column lands on.
        /// </summary>
        public string GetJoinExpression()
        {
            switch (_joinExpression)
            {
                case JoinExpressionType.Equal:
                    return string.Format(Equal, _leftAliasName, _leftColumnName, _rightAliasName, _rightColumnName);
                    case JoinExpressionType.NotEqual:
                    return string.Format(NotEqual, _leftAliasName, _leftColumnName, _rightAliasName, _rightColumnName);
                    case JoinExpressionType.GreaterThan:
                    return string.Format(GreaterThan, _leftAliasName, _leftColumnName, _rightAliasName, _rightColumnName);
                    case JoinExpressionType.GreaterThanEqual:
                    return string.Format(GreaterThanEqual, _leftAliasName, _leftColumnName, _rightAliasName, _rightColumnName);
                    case JoinExpressionType.LessThan:
                    return string.Format(LessThan, _leftAliasName, _leftColumnName, _rightAliasName, _rightColumnName);
                    case JoinExpressionType.LessThanEqual:
                    return string.Format(LessThanEqual, _leftAliasName, _leftColumnName, _rightAliasName, _rightColumnName);
                default:
                    // A JoinExpressionType value without a template, such as an out-of-range cast,
                    // throws here instead of producing partial SQL.
                    throw new System.ArgumentOutOfRangeException("_joinExpression", _joinExpression, null);
            }
        }
    }
}
