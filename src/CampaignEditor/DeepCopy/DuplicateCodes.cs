namespace CampaignEditor.DeepCopy
{
    /// <summary>
    /// 複製した行の shape 列の値（追加形態）
    /// </summary>
    internal enum Shape
    {
        複製枠 = 1,
    }

    /// <summary>
    /// 複製した行の status 列の値（編集済み）
    /// </summary>
    internal enum Status
    {
        A = 1,
    }

    /// <summary>
    /// 複製した行の errorBit 列の値（編集済み）
    /// </summary>
    internal enum ErrorBit
    {
        複製枠 = 1,
    }
}
