namespace CampaignEditor.Ss.Enums
{
    /// <summary>
    /// コピーで追加する行の shape 列の値 (ComponentShape.ADDED と同じ 1)。
    /// </summary>
    public enum SsShapeType
    {
        ADD = 1,
    }
}
