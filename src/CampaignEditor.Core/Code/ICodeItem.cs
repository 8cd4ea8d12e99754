namespace CampaignEditor.Code
{
	/// <summary>
	/// コード一覧の1項目です。コード値とその名前、表示テキストを持ちます。
	/// </summary>
	public interface ICodeItem
	{
		/// <summary>コード値の数値です。一覧の int インデクサはこの値で項目を探します。</summary>
		int Value { get; }

		/// <summary>コード名です。</summary>
		string Name { get; }

		/// <summary>表示テキストです。</summary>
		string DisplayText { get; }

		/// <summary>カスタム表示テキストです。</summary>
		string CustomDisplayText { get; }

		/// <summary>並び順です。</summary>
		decimal SortValue { get; }

		/// <summary>選択肢として無効な値かどうか。</summary>
		bool Disable { get; }

		/// <summary>無効な値でも編集中は選択できるかどうか。</summary>
		bool EnabledWhenEdit { get; }

		/// <summary>予約値かどうか。</summary>
		bool IsReserved { get; }
	}
}
