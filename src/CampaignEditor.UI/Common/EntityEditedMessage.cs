namespace CampaignEditor.UI.Common
{
    /// <summary>
    /// エンティティ編集後イベントメッセージ
    /// </summary>
    public enum EntityEditedMessage
    {
        /// <summary>
        /// エンティティ追加
        /// </summary>
        Added
    }
}
