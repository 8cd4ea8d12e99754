namespace CampaignEditor {

    /// <summary>
    /// 表示言語です。
    /// </summary>
    public enum YceLanguage {
        Japanese,
        English
    }
}
