/*
 * Describes a table for the data layer: its ordered columns, key columns and its relations to
 * parent and child tables. Relations are set in two passes after all tables exist: each subclass
 * first resolves its parents from a name lookup, then SetChildRelation gathers, from every table,
 * the relations whose parent is this one.
 */
namespace CampaignEditor.Data
{
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// テーブル情報です。列、主キー、エンティティID列、親テーブルとの関連を持ちます。
	/// </summary>
	public abstract class TableInfo : NamedObject
	{
		protected TableInfo(string name) : base(name)
		{
		}

		/// <summary>列の一覧(序数順)。</summary>
		public ReadOnlyNamedObjectList<ColumnInfo> Columns { get; protected set; }

		public ColumnInfo PrimaryKey { get; protected set; }

		public ColumnInfo EntityIdColumn { get; protected set; }

		/// <summary>このテーブルを子とする関連。</summary>
		public ReadOnlyNamedObjectList<Relation> Parents { get; protected set; }

		/// <summary>このテーブルを親とする関連。</summary>
		public ReadOnlyNamedObjectList<Relation> Children { get; private set; }

		/// <summary>
		/// 列名(大文字小文字を区別しない)で列を探します。見つからなければ null。
		/// </summary>
		public ColumnInfo FindColumn(string name) => Columns.TryGet(name);

		/// <summary>すべてのテーブル情報ができた後で親との関連を設定します。</summary>
		internal abstract void SetParentRelation(IDictionary<string, TableInfo> infos);

		/// <summary>すべてのテーブルの親が設定された後で子との関連を集めます。</summary>
		internal void SetChildRelation(IEnumerable<TableInfo> infos)
		{
			// A table whose parents are not yet set counts as having none, so calling this before
			// the parent pass yields no children rather than throwing.
			Children = new ReadOnlyNamedObjectList<Relation>(
				infos.SelectMany(t => t.Parents ?? Enumerable.Empty<Relation>()).Where(r => r.Parent == this));
		}

		public static implicit operator string(TableInfo tableInfo) => tableInfo?.Name;
	}
}
