namespace CampaignEditor.Ss
{
    /// <summary>
    /// 貼り付けで更新した行の状態。値は errorBit の「編集済み」(1) と同じ。
    /// STAT_UNEDIT はコピーで追加する行の status 列の「未編集」(0)。
    /// </summary>
    public enum pluginState
    {
        STAT_PASTE_DIRTY = 1,
        STAT_UNEDIT = 0,
    }
}
