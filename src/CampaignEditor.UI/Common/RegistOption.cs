namespace CampaignEditor.UI.Common
{
    /// <summary>
    /// 登録オプション
    /// </summary>
    public enum RegistOption
    {
        /// <summary>
        /// 未指定
        /// </summary>
        None = 0,

        /// <summary>
        /// 最後に追加する
        /// </summary>
        End = 1
    }
}
