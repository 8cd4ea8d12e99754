namespace CampaignEditor.Models.Search.Expressions
{
    /// <summary>
    /// 検索項目のNameを変更
    /// </summary>
    public interface IExprQueryService
    {
        /// <summary>
        /// Displayの名前からEntityIDの名前
        /// like検索、別の文字列になる場合は「"」で囲む
        /// </summary>
        bool NeedWrapDoubleQuart(string name);

        /// <summary>
        /// 日付系は\'を追加
        /// </summary>
        bool IsDateType(string name);
    }
}
