namespace DorvaNor
{
    /// <summary>
    /// アプリの種類（検索広告 / ディスプレイ広告）
    /// </summary>
    public enum YceAppType
    {
        Ss,
        Ydn,
    }
}
