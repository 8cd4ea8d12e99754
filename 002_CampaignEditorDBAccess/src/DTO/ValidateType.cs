namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// 入力チェックのエラー種別。エラー理由リストの配列の添字。
    /// </summary>
    public enum ValidateType
    {
        NO_INPUT = 0,
        INCORRECT_VALUE = 1,
        INVALID_FORMAT = 2,
    }
}
