namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// 必須項目チェックのエラーリスト配列の添字 (int200List, boolList, stringList の順)。
    /// </summary>
    public enum CheckColType
    {
        INT200 = 0,
        BOOL = 1,
        STRING = 2
    }
}
