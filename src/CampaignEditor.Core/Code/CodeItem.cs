/*
 * Immutable record of one code value of type T with its names, display texts, sort key and flags;
 * every property is set once in a constructor and only read after that.
 */
using System;

namespace CampaignEditor.Code
{
	/// <summary>
	/// コード値 <typeparamref name="T"/> の1項目です。
	/// </summary>
	public class CodeItem<T> : ICodeItem
	{
		public CodeItem(decimal id, T value, string name, string displayText, string customDisplayText,
			decimal sortValue = 0, bool disable = false, bool enabledWhenEdit = false, bool isReserved = false)
		{
			Id = id;
			CodeValue = value;
			Name = name;
			DisplayText = displayText;
			CustomDisplayText = customDisplayText;
			SortValue = sortValue;
			Disable = disable;
			EnabledWhenEdit = enabledWhenEdit;
			IsReserved = isReserved;
		}

		/// <summary>
		/// Short form: Id, sortValue and all flags become zero or false, and the fourth argument
		/// ends up in CustomDisplayText.
		/// </summary>
		public CodeItem(T value, string name, string displayText, string defaultDisplayText)
			: this(0, value, name, displayText, defaultDisplayText)
		{
		}

		public decimal Id { get; }

		/// <summary>コード値です。</summary>
		public T CodeValue { get; }

		/// <summary>コード値の数値です。</summary>
		public int Value => Convert.ToInt32(CodeValue);

		public string Name { get; }
		public string DisplayText { get; }
		public string CustomDisplayText { get; }
		public decimal SortValue { get; }
		public bool Disable { get; }
		public bool EnabledWhenEdit { get; }
		public bool IsReserved { get; }

		public override string ToString() => DisplayText;
	}
}
