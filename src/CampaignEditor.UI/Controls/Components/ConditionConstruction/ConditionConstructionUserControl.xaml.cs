using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.UI.Controls.Components.ConditionConstruction
{
	/// <summary>
	/// 詳細検索の条件を組み立てるコントロール。
	/// The query is one line of conditions separated by blanks, each "項目名 演算子 値" such as
	/// 名前 = "abc", 名前 = ("1", "2") or -名前="abc" (a leading "-" negates it). Names are looked up
	/// in the table given to SetParameter, or else read as SearchConditionType member names;
	/// conditions whose name is not found are left out.
	/// </summary>
	public partial class ConditionConstructionUserControl : UserControl
	{
		private static readonly string[] Operators = { ">=", "<=", "!=", "=", ">", "<" };

		private IDictionary<string, SearchConditionType> _columnNames;
		private Action<SearchConditionDTO> _search;
		private Action<SearchConditionDTO> _save;
		private Action<string> _delete;
		private EntityType _openedEntityType;
		private SearchConditionDTO _selected;
		private readonly ObservableCollection<SearchConditionDTO> _savedConditions = new ObservableCollection<SearchConditionDTO>();

		public ConditionConstructionUserControl()
		{
			this.InitializeComponent();
			SavedConditions.ItemsSource = _savedConditions;
		}

		/// <summary>
		/// 検索・保存・削除の処理を設定します。
		/// </summary>
		/// <param name="columnNames">query column names; null reads names as SearchConditionType members</param>
		/// <param name="search">runs a search with the built conditions</param>
		/// <param name="save">stores a named condition</param>
		/// <param name="delete">removes the stored condition of this name</param>
		public void SetParameter(IDictionary<string, SearchConditionType> columnNames, Action<SearchConditionDTO> search, Action<SearchConditionDTO> save, Action<string> delete)
		{
			_columnNames = columnNames;
			_search = search;
			_save = save;
			_delete = delete;
		}

		/// <summary>保存済みの検索条件を設定します。</summary>
		public void SetSaveConditions(IEnumerable<SearchConditionDTO> conditions)
		{
			_savedConditions.Clear();
			foreach (var condition in conditions)
			{
				_savedConditions.Add(condition);
			}
		}

		public void SetOpenedEntityType(EntityType entityType) => _openedEntityType = entityType;

		public EntityType GetOpenedEntityType() => _openedEntityType;

		public void SetFocus() => QueryText.Focus();

		/// <summary>検索条件を消去します。</summary>
		public void ClearSearchFilter()
		{
			QueryText.Text = string.Empty;
			_selected = null;
		}

		/// <summary>
		/// 条件を追加して検索します。
		/// </summary>
		public void AddConditionQuery(string conditionText)
		{
			QueryText.Text = string.IsNullOrWhiteSpace(QueryText.Text) ? conditionText : QueryText.Text + " " + conditionText;
			_search?.Invoke(GetConditions());
		}

		/// <summary>
		/// 入力中の検索条件を返します。With no query typed, the saved condition last picked is
		/// returned as it is.
		/// </summary>
		public SearchConditionDTO GetConditions()
		{
			if (string.IsNullOrWhiteSpace(QueryText.Text) && _selected != null)
			{
				return _selected;
			}

			var condition = SearchConditionDTO.CreateDefaultCondition();
			condition.SearchConditionName = SavedConditions.Text?.Trim() ?? string.Empty;
			condition.FreeItems = Split(QueryText.Text).Select(ToFreeItem).Where(item => item != null).ToList();
			return condition;
		}

		// Blanks inside quotes or parentheses do not end a condition.
		private static IEnumerable<string> Split(string query)
		{
			var token = new StringBuilder();
			bool quoted = false;
			int depth = 0;
			foreach (char c in query ?? string.Empty)
			{
				if (c == '"') quoted = !quoted;
				else if (!quoted && c == '(') depth++;
				else if (!quoted && c == ')') depth--;

				if (char.IsWhiteSpace(c) && !quoted && depth <= 0)
				{
					if (token.Length > 0) yield return token.ToString();
					token.Clear();
				}
				else
				{
					token.Append(c);
				}
			}
			if (token.Length > 0) yield return token.ToString();
		}

		private SearchConditionFreeItemDTO ToFreeItem(string token)
		{
			bool negate = token.StartsWith("-");
			if (negate) token = token.Substring(1);

			int at = token.IndexOfAny(new[] { '=', '<', '>', '!' });
			if (at <= 0) return null;
			string op = Operators.First(o => string.CompareOrdinal(token, at, o, 0, o.Length) == 0);
			string name = token.Substring(0, at).Trim();
			string value = token.Substring(at + op.Length).Trim();

			SearchConditionType type;
			if (_columnNames != null ? !_columnNames.TryGetValue(name, out type) : !Enum.TryParse(name, out type))
			{
				return null;
			}

			// A list "(a, b)" becomes one value a line, as the query builder reads them.
			if (value.StartsWith("(") && value.EndsWith(")"))
			{
				value = string.Join(Environment.NewLine, value.Substring(1, value.Length - 2).Split(',').Select(v => v.Trim().Trim('"')));
			}
			else
			{
				value = value.Trim('"');
			}

			return new SearchConditionFreeItemDTO(type, ToOperator(op, negate), value);
		}

		private static ComparingOperator ToOperator(string op, bool negate)
		{
			switch (op)
			{
				case ">=": return negate ? ComparingOperator.LESS_THAN : ComparingOperator.GREATER_THAN_EQUAL;
				case "<=": return negate ? ComparingOperator.GREATER_THAN : ComparingOperator.LESS_THAN_EQUAL;
				case ">": return negate ? ComparingOperator.LESS_THAN_EQUAL : ComparingOperator.GREATER_THAN;
				case "<": return negate ? ComparingOperator.GREATER_THAN_EQUAL : ComparingOperator.LESS_THAN;
				case "!=": return negate ? ComparingOperator.EQUAL : ComparingOperator.NOT_EQUAL;
				default: return negate ? ComparingOperator.NOT_EQUAL : ComparingOperator.EQUAL;
			}
		}

		private void QueryText_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Enter)
			{
				_search?.Invoke(GetConditions());
			}
		}

		private void SearchButton_Click(object sender, RoutedEventArgs e) => _search?.Invoke(GetConditions());

		private void ClearButton_Click(object sender, RoutedEventArgs e) => ClearSearchFilter();

		// Picking a saved condition searches with it.
		private void SavedConditions_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (SavedConditions.SelectedItem is SearchConditionDTO condition)
			{
				QueryText.Text = string.Empty;
				_selected = condition;
				_search?.Invoke(condition);
			}
		}

		private void SaveButton_Click(object sender, RoutedEventArgs e)
		{
			string name = SavedConditions.Text?.Trim();
			if (string.IsNullOrEmpty(name)) return;

			var condition = GetConditions();
			condition.SearchConditionName = name;
			foreach (var old in _savedConditions.Where(c => c.SearchConditionName == name || c == condition).ToList())
			{
				_savedConditions.Remove(old);
			}
			_savedConditions.Add(condition);
			_save?.Invoke(condition);
		}

		private void DeleteButton_Click(object sender, RoutedEventArgs e)
		{
			string name = SavedConditions.Text?.Trim();
			var old = _savedConditions.FirstOrDefault(c => c.SearchConditionName == name);
			if (old == null) return;

			_savedConditions.Remove(old);
			if (_selected == old) _selected = null;
			_delete?.Invoke(name);
		}
	}
}
