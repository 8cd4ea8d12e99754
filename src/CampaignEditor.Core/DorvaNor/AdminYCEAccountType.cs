namespace DorvaNor
{
    /// <summary>
    /// 管理YCEビジネスタイプ
    /// </summary>
    public enum AdminYCEAccountType
    {
        NORMAL = 0,
    }
}
