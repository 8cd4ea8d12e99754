/*
 * Represents one column of a SQL query builder: a SQL expression bound to a table expression, with
 * an alias, a kind, and the columns it depends on. The constructor validates its input and fills
 * the dependency list according to the kind. Equality, hashing and ordering rest on the
 * upper-cased alias (Id) and the expression. ToSql writes the column as SQL text, and the ToString
 * overloads build on it.
 */
namespace CampaignEditor.DBAccess.SqlBuilder {
	using System;
	using System.Text;

	internal abstract class Column : IComparable<Column> {
		private static readonly Column[] emptyColumns = new Column[0];
		private readonly string id;
		private readonly string alias;
		private readonly string expression;
		private readonly TableExpression table;
		private readonly ColumnType type;
		private readonly Column[] requireColumns;

		protected Column(TableExpression table, string alias, string expression, ColumnType type = ColumnType.Column, params Column[] requireColumns) {
			if(table == null) {
				throw new ArgumentNullException("table が null です。");
			}
			if(alias == null) {
				throw new ArgumentNullException("alias が null です。");
			}
			if(string.IsNullOrWhiteSpace(alias)) {
				throw new ArgumentException("alias が指定されていません。");
			}
			if(expression == null) {
				throw new ArgumentNullException("expression が null です。");
			}
			if(string.IsNullOrWhiteSpace(expression)) {
				throw new ArgumentException("expression が指定されていません。");
			}

			// Id is the alias upper-cased with the invariant culture, so "Name" and "NAME" give
			// the same Id.
			this.id = alias.ToUpperInvariant();
			this.alias = alias;
			this.expression = expression;
			this.table = table;
			this.type = type;
			switch(type) {
			case ColumnType.Column:
				if(requireColumns != null && requireColumns.Length != 0) {
					throw new ArgumentException("Colum に requireColumns を指定することはできません。");
				}
				// A plain column's only dependency is the column itself.
				this.requireColumns = new[] { this };
				break;
			case ColumnType.Alias:
				if(requireColumns == null || requireColumns.Length != 1) {
					throw new ArgumentException("Alias の requireColumns が指定されていません。");
				}
				this.requireColumns = requireColumns;
				break;
			case ColumnType.Expression:
				// A missing list becomes the shared empty array, so RequireColumns never returns
				// null.
				this.requireColumns = requireColumns ?? emptyColumns;
				break;
			}
		}

		public string Id {
			get {
				return this.id;
			}
		}

		public string Alias {
			get {
				return this.alias;
			}
		}

		public string Expression {
			get {
				return this.expression;
			}
		}

		public TableExpression Table {
			get {
				return this.table;
			}
		}

		public ColumnType Type {
			get {
				return this.type;
			}
		}

		public Column[] RequireColumns {
			get {
				// A clone is returned, so callers cannot change the stored dependency array.
				return (Column[])this.requireColumns.Clone();
			}
		}

		public override bool Equals(object obj) {
			var other = obj as Column;
			// Id is compared instead of Alias, so columns whose aliases differ only in case are
			// equal when table, expression and kind match.
			return other != null && this.Table == other.Table && this.Id == other.Id && this.Expression == other.Expression && this.Type == other.Type;
		}

		public override int GetHashCode() {
			return this.Table.GetHashCode() ^ this.Id.GetHashCode() ^ this.Expression.GetHashCode() ^ this.Type.GetHashCode();
		}

		public static bool operator ==(Column column1, Column column2) {
			if(ReferenceEquals(column1, column2)) {
				return true;
			}
			if(ReferenceEquals(column1, null) || ReferenceEquals(column2, null)) {
				return false;
			}
			return column1.Equals(column2);
		}

		public static bool operator !=(Column column1, Column column2) {
			return !(column1 == column2);
		}

		public int CompareTo(Column other) {
			// Table and kind are ignored here, and a null other throws because other.Id is read.
			int r = this.Id.CompareTo(other.Id);
			if(r == 0) {
				r = this.Expression.CompareTo(other.Expression);
			}
			return r;
		}

		public void ToSql(StringBuilder sqlText, bool alias = true, bool table = true) {
			// With table alias "t", expression "name" and alias "n", the output is "t.name n".
			// Expression columns get no table prefix.
			if(table && this.Type != ColumnType.Expression) {
				sqlText.Append(this.Table.Alias);
				sqlText.Append(".");
			}
			sqlText.Append(this.Expression);
			// This comparison is case-sensitive, so alias "NAME" on expression "name" is still
			// written.
			if(alias && this.Alias != this.Expression) {
				sqlText.Append(" ");
				sqlText.Append(this.Alias);
			}
		}

		public string ToString(bool aias = true, bool table = true) {
			var sqlText = new StringBuilder();
			this.ToSql(sqlText, aias, table);
			return sqlText.ToString();
		}

		public override string ToString() {
			return this.ToString(true, true);
		}
	}
}
