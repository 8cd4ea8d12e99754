namespace CampaignEditor.UI.Common
{
	/// <summary>
	/// ViewModelのバリデーションエラー情報格納クラス
	/// </summary>
	public class ValidationErrorData
	{
		/// <summary>
		/// エラーメッセージ
		/// </summary>
		public string ErrorMessage { get; set; }
	}
}
