namespace CampaignEditor
{
    /// <summary>
    /// 表示言語。短い名前は同じ値の別名。
    /// </summary>
    public enum YceLanguage
    {
        Unknown = 0,
        Japanese = 1,
        English = 2,
        Ja = Japanese,
        JP = Japanese,
        En = English,
        EN = English,
    }
}
