namespace CampaignEditor.UI.Components
{
    /// <summary>
    /// ツリーノードの取り扱う値の構造を表現するレベル
    /// </summary>
    public enum NodeLevel
    {
        /// <summary>
        /// アカウント
        /// </summary>
        Account = 0,

        /// <summary>
        /// キャンペーン
        /// </summary>
        Campaign = 1,

        /// <summary>
        /// アドグループ
        /// </summary>
        AdGroup = 2
    }
}
