namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// 入力チェックのエラー理由。値はエラー理由ごとの列名リスト (要素数 3 の配列) の添字です。
    /// </summary>
    public enum ValidateType
    {
        NO_INPUT = 0,

        INCORRECT_VALUE = 1,

        INVALID_FORMAT = 2
    }
}
