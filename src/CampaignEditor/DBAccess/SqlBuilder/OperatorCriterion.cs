/*
 * Represents a single comparison of one column against parameter values and writes it into a WHERE
 * clause. The column is given either as a column object (internal constructor) or as a name that
 * ToSql resolves against the select query's columns. Constructors check the operator and values,
 * and spread a single array passed for IN. ToSql looks up a format from the static table, asks
 * SqlBuildHelper for one parameter per value and writes the column and operator text. Negated
 * operators are wrapped so rows whose column is NULL also match. Validate checks that the column
 * is part of the select query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    /// <summary>
    /// 演算子で比較する式を表します。
    /// </summary>
    public sealed class OperatorCriterion : Criterion
    {
        #region 静的フィールド

        /// <summary>
        /// 各演算子に対応する SQL 式を格納するテーブルを表します。
        /// </summary>
        private static readonly IDictionary<Operator, string> expressions = new Dictionary<Operator, string>()
        {
            { Operator.Equal, " = {0}" },
            { Operator.NotEqual, " <> {0}" },
            { Operator.GreaterThan, " > {0}" },
            { Operator.GreaterEqual, " >= {0}" },
            { Operator.LessThan, " < {0}" },
            { Operator.LessEqual, " <= {0}" },
            { Operator.PartialMatch, " LIKE {0}" },
            { Operator.NotPartialMatch, " NOT LIKE {0}" },
            { Operator.ForwardMatch, " LIKE {0}" },
            { Operator.NotForwardMatch, " NOT LIKE {0}" },
            { Operator.BackwardMatch, " LIKE {0}" },
            { Operator.NotBackwardMatch, " NOT LIKE {0}" },
            { Operator.Contains, " IN ({0})" },
            { Operator.NotContains, " NOT IN ({0})" },
            { Operator.IsNull, " IS NULL" },
            { Operator.IsNotNull, " IS NOT NULL" },
            { Operator.HasAnyFlag, " & {0} > 0" },
            { Operator.HasAllFlag, " & {0} = {0}" }
        };

        #endregion								 

        #region フィールド

        /// <summary>
        /// 比較に使う列を表します。
        /// </summary>
        private readonly Column column;

        /// <summary>
        /// 列名を表します。
        /// </summary>
        private readonly string columnName;

        /// <summary>
        /// 比較に使う演算子を表します。
        /// </summary>
        private readonly Operator @operator;

        /// <summary>
        /// 比較に使う値を表します。
        /// </summary>
        private readonly object[] values;

        #endregion								 

        #region コンストラクタ

        /// <summary>
        /// <see cref="OperatorCriterion" /> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="column">比較に使う列。</param>
        /// <param name="operator">比較に使う演算子。</param>
        /// <param name="values">比較に使う値。</param>
        /// <exception cref="ArgumentNullException"><paramref name="column" /> が <c>null</c> です。または <paramref name="values" /> が <c>null</c> です。</exception>
        /// <exception cref="ArgumentException">有効ではない値が <paramref name="operator" /> に指定されました。または有効ではない値が <paramref name="values" /> に指定されました。</exception>
        internal OperatorCriterion(Column column, Operator @operator, params object[] values)
        {
            // This constructor has no IS NULL case, so every operator here, including IsNull and
            // IsNotNull, needs at least one value.
            if (column == null)
                throw new ArgumentNullException("column が null です。");

            if (!typeof(Operator).IsEnumDefined(@operator))
                throw new ArgumentException("operator に無効な値が指定されました。");

            if (values == null)
                throw new ArgumentNullException("values が null です。");

            if (values.Length == 0)
                throw new ArgumentException("values が指定されていません。");

            // A single array passed for Contains or NotContains is spread into the value list, so passing an
            // int[] of three items yields three values and later three IN parameters.
            if (values.Length == 1 && (@operator == Operator.Contains || @operator == Operator.NotContains))
            {
                // A string is not an Array, so a single string stays one value.
                var array = values[0] as Array;
                if (array != null)
                {
                    values = new object[array.Length];
                    array.CopyTo(values, 0);
                }
            }

            // Each value must be non-null and a value type or string; values from a spread array
            // are checked one by one.
            foreach (var value in values)
            {
                if (value == null)
                    throw new ArgumentException("values に null が含まれています。");

                var type = value.GetType();

                if (!type.IsValueType && type != typeof(string))
                    throw new ArgumentException("values に string と値型以外が含まれています。");
            }

            this.column = column;
            // Exactly one of column and columnName is set, and ToSql uses the column when it is
            // present.
            this.columnName = null;
            this.@operator = @operator;
            this.values = values;
        }

        /// <summary>
        /// <see cref="OperatorCriterion" /> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="columnName">比較に使う列。</param>
        /// <param name="operator">比較に使う演算子。</param>
        /// <param name="values">比較に使う値。</param>
        /// <exception cref="ArgumentNullException"><paramref name="columnName" /> が <c>null</c> です。または <paramref name="values" /> が <c>null</c> です。</exception>
        /// <exception cref="ArgumentException">有効ではない値が <paramref name="operator" /> に指定されました。または有効ではない値が <paramref name="values" /> に指定されました。</exception>
        public OperatorCriterion(string columnName, Operator @operator, params object[] values)
        {
            if (columnName == null)
                throw new ArgumentNullException("columnName が null です。");

            // After the null check, this rejects names that are empty or only whitespace.
            if (string.IsNullOrWhiteSpace(columnName))
                throw new ArgumentException("columnName が指定されていません。");

            if (!typeof(Operator).IsEnumDefined(@operator))
                throw new ArgumentException("operator に無効な値が指定されました。");

            // IS NULL and IS NOT NULL take no parameter, so values must be null or empty; they
            // skip the value checks below.
            if (@operator == Operator.IsNull || @operator == Operator.IsNotNull)
            {
                if (values != null && values.Length != 0)
                    throw new ArgumentException("IS NULL または IS NOT NULL にパラメータが指定されています。");
            }
            else
            {
                if (values == null)
                    throw new ArgumentNullException("values が null です。");

                if (values.Length == 0)
                    throw new ArgumentException("values が指定されていません。");

                // Spreads a single array for IN or NOT IN as the other constructor does; a single
                // string stays one value.
                if (values.Length == 1 && (@operator == Operator.Contains || @operator == Operator.NotContains))
                {
                    var array = values[0] as Array;
                    if (array != null)
                    {
                        values = new object[array.Length];
                        array.CopyTo(values, 0);
                    }
                }

                foreach (var value in values)
                {
                    if (value == null)
                        throw new ArgumentException("values に null が含まれています。");

                    var type = value.GetType();

                    if (!type.IsValueType && type != typeof(string))
                        throw new ArgumentException("values に string と値型以外が含まれています。");
                }
            }

            this.column = null;
            this.columnName = columnName;
            this.@operator = @operator;
            this.values = values;
        }

        #endregion								 

        #region プロパティ

        /// <summary>
        /// 比較に使う列を取得します。
        /// </summary>
        internal Column Column
        {
            get
            {
                return this.column;
            }
        }

        /// <summary>
        /// 列名を取得します。
        /// </summary>
        public string ColumnName
        {
            get
            {
                return this.columnName;
            }
        }

        /// <summary>
        /// 比較に使う演算子を取得します。
        /// </summary>
        public Operator Operator
        {
            get
            {
                return this.@operator;
            }
        }

        /// <summary>
        /// 値リスト内の値が 1 つの場合はそれを、複数ある場合は値の配列を取得します。
        /// </summary>
        public object Value
        {
            get
            {
                // With one value the value itself is returned; with several, a copy of the array
                // is returned.
                if (this.values.Length == 1)
                    return this.values[0];

                return this.Values;
            }
        }

        /// <summary>
        /// 値の配列を取得します。
        /// </summary>
        public object[] Values
        {
            get
            {
                // A copy is returned, so callers cannot change the stored values.
                return (object[])this.values.Clone();
            }
        }

        #endregion								 

        #region 演算子定義

        public static bool operator ==(OperatorCriterion operator1, OperatorCriterion operator2)
        {
            if (ReferenceEquals(operator1, operator2))
                return true;

            if ((object)operator1 == null || (object)operator2 == null)
                return false;

            return operator1.Equals(operator2);
        }

        public static bool operator !=(OperatorCriterion operator1, OperatorCriterion operator2)
        {
            return !(operator1 == operator2);
        }

        #endregion								 

        #region メソッド

        /// <summary>
        /// 現在の <see cref="OperatorCriterion" /> に指定したオブジェクトが等しいかどうか調べます。
        /// </summary>
        /// <param name="obj">現在の <see cref="OperatorCriterion" /> と比較するオブジェクト。</param>
        /// <returns>指定したオブジェクトが現在の <see cref="OperatorCriterion" /> に等しいときは <c>true</c>。それ以外の場合は <c>false</c>。</returns>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
                return false;

            var o = obj as OperatorCriterion;
            // Values are compared in order, so IN (1, 2) and IN (2, 1) are not equal.
            return this.Column == o.Column &&
                this.ColumnName == o.ColumnName &&
                this.Operator == o.Operator &&
                this.Values.SequenceEqual(o.Values);
        }

        public override int GetHashCode()
        {
            // The conditional has the lowest precedence, so a set column's hash is used alone,
            // while a name's hash is XORed with the operator's hash; each value's hash is then
            // XORed in.
            var hash = this.column != null ? this.column.GetHashCode() : this.ColumnName.GetHashCode() ^ this.Operator.GetHashCode();

            foreach (var value in this.Values)
            {
                hash ^= value.GetHashCode();
            }

            return hash;
        }

        /// <summary>
        /// WHERE 句の文字列を取得します。
        /// </summary>
        /// <param name="sqlInfo">SQLBuilder で使う情報を指定します。WHERE は SQLBuilder.WHERE 句を使います。パラメータ名は SQLBuilder.PARAMETER_PREFIX + SQLBuilder.パラメータ カウンタで作成し、パラメータ カウンタは SQLBuilder.パラメータ カウンタ + 1 を使います。</param>
        /// <param name="whereClause">WHERE 句を作成する文字列。これは SQLBuilder.WHERE 句 と同じです。</param>
        internal override bool ToSql(SqlBuildHelper sqlInfo, StringBuilder whereClause)
        {
            #region 検証

            // A name is resolved through the select query's SelectColumns each time the SQL is
            // built.
            var column = this.Column ?? sqlInfo.SelectQuery.SelectColumns[this.ColumnName];

            // 比較する列が Select 句に追加されていない場合は false
            if (column == null)
                return false;

            // The resolved column is registered with the select query before the condition is
            // written.
            sqlInfo.SelectQuery.AddRequireColumns(column);

            ParameterInfo key;

            #endregion								 

            #region SQL の生成

            #region 左辺を調整

            // Negated operators open "(column IS NULL OR ", because in SQL a comparison with NULL
            // is never true, and without this NULL rows would drop out of NOT results.
            switch (this.Operator)
            {
                case Operator.NotEqual:
                case Operator.NotPartialMatch:
                case Operator.NotForwardMatch:
                case Operator.NotBackwardMatch:
                case Operator.NotContains:
                    whereClause.Append("(");
                    column.ToSql(whereClause, false, true);
                    whereClause.Append(expressions[Operator.IsNull]);
                    whereClause.Append(" OR ");
                    break;
            }

            #endregion								 

            #region 右辺を生成

            switch (this.Operator)
            {
                case Operator.Contains:
                case Operator.NotContains:
                    // One parameter is created per value and the names are joined with ", ", so
                    // three values give " IN (P1, P2, P3)" with P1 to P3 the names from
                    // AddParameter.
                    var key_s = new string[this.values.Length];
                    for (var i = 0; i < this.values.Length; i++)
                    {
                        key = sqlInfo.AddParameter();
                        key_s[i] = key.ParameterName;
                        key.Value = this.values[i];
                    }
                    column.ToSql(whereClause, false, true);
                    whereClause.AppendFormat(expressions[this.Operator], string.Join(", ", key_s));
                    break;
                case Operator.Equal:
                case Operator.NotEqual:
                    // With the constructor checks, a stored value is never null; otherwise the
                    // value goes into a parameter and is compared with = or <>.
                    if (this.values[0] == null || this.values[0] == DBNull.Value)
                    {
                        column.ToSql(whereClause, false, true);
                        whereClause.AppendFormat(expressions[this.Operator == Operator.Equal ? Operator.IsNull : Operator.IsNotNull]);
                    }
                    else
                    {
                        key = sqlInfo.AddParameter();
                        key.Value = this.values[0];
                        column.ToSql(whereClause, false, true);
                        whereClause.AppendFormat(expressions[this.Operator], key.ParameterName);
                    }
                    break;
                case Operator.PartialMatch:
                case Operator.NotPartialMatch:
                case Operator.ForwardMatch:
                case Operator.NotForwardMatch:
                case Operator.BackwardMatch:
                case Operator.NotBackwardMatch:
                    column.ToSql(whereClause, false, true);
                    // The pattern is built from the value's text, and each LIKE variant adds its
                    // own wildcards below.
                    var s = this.values[0].ToString();

                    var isExists = false;
                    // Only when the text holds % or _ are backslash, % and _ escaped and an ESCAPE
                    // clause added; for example, "10%" with ForwardMatch becomes the pattern 10\%%
                    // with ESCAPE '\'.
                    if (s.Contains('%') || s.Contains('_'))
                    {
                        s = s.Replace(@"\", @"\\").Replace("%", @"\%").Replace("_", @"\_");
                        isExists = true;
                    }

                    // ForwardMatch adds a trailing %, BackwardMatch a leading %, and PartialMatch
                    // both, so "ab" gives "ab%", "%ab" or "%ab%".
                    switch (this.Operator)
                    {
                        case Operator.ForwardMatch:
                        case Operator.NotForwardMatch:
                            s += "%";
                            break;
                        case Operator.PartialMatch:
                        case Operator.NotPartialMatch:
                            s = "%" + s + "%";
                            break;
                        case Operator.BackwardMatch:
                        case Operator.NotBackwardMatch:
                            s = "%" + s;
                            break;
                    }

                    key = sqlInfo.AddParameter();
                    key.Value = s;
                    // The column was already written above, so only the operator and parameter
                    // name follow here.
                    whereClause.AppendFormat(expressions[this.Operator], key.ParameterName);
                    if (isExists)
                    {
                        whereClause.Append(@" ESCAPE '\'");
                    }
                    break;
                case Operator.IsNull:
                case Operator.IsNotNull:
                    // No parameter is made because these formats have no placeholder.
                    column.ToSql(whereClause, false, true);
                    whereClause.Append(expressions[this.Operator]);
                    break;
                default:
                    // Covers the ordered comparisons and the flag tests; HasAllFlag uses the same
                    // parameter twice, so it writes "column & P = P".
                    column.ToSql(whereClause, false, true);
                    key = sqlInfo.AddParameter();
                    key.Value = this.values[0];
                    whereClause.AppendFormat(expressions[this.Operator], key.ParameterName);
                    break;
            }

            #endregion								 

            #region 括弧を閉じる

            // Closes the parenthesis opened for negated operators, giving for example "(column IS
            // NULL OR column <> P)".
            switch (this.Operator)
            {
                case Operator.NotEqual:
                case Operator.NotPartialMatch:
                case Operator.NotForwardMatch:
                case Operator.NotBackwardMatch:
                case Operator.NotContains:
                    whereClause.Append(")");
                    break;
            }

            #endregion								 

            #endregion								 

            // Once the column resolves, the condition is always written, so true tells an
            // enclosing group that text was added.
            return true;
        }

        /// <summary>
        /// 比較に使う列が SELECT 句クエリに存在するかどうか確認します。
        /// </summary>
        /// <param name="selectQuery">確認する SELECT 句。</param>
        /// <returns>検証に成功した場合は <c>true</c>。それ以外の場合は <c>false</c>。</returns>
        internal override bool Validate(SelectQuery selectQuery)
        {
            // A column object must be in Columns; a name must be in SelectColumns.
            return ((this.Column != null && selectQuery.Columns.Contains(this.Column)) ||
                (this.ColumnName != null && selectQuery.SelectColumns.Contains(this.ColumnName)));
        }

        #endregion								 
    }
}
