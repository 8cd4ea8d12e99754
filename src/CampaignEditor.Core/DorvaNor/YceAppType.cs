namespace DorvaNor
{
    /// <summary>
    /// Yceアプリの種類 (配信サーバーのフォルダー、データフォルダーの名前を分ける)
    /// </summary>
    public enum YceAppType
    {
        Ss,
        Ydn
    }
}
