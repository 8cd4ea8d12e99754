namespace CampaignEditor.Ss
{
    /// <summary>
    /// コピーで追加する行の errorBit 列の値: 未編集 (エラーなし) の 0。
    /// </summary>
    public enum errorBit
    {
        ERR_UNEDIT = 0,
    }
}
