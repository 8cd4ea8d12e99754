namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// approvalStatus 列の値 (コードマスタ ApprovalStatuses: 4 審査中、32 新規作成、128 該当なし)。
    /// ローカルで追加した行は「新規作成」(STD_WAIT_EDIT、FineTune は値を推定)。
    /// </summary>
    public enum ApprovalStatus
    {
        Pending = 4,
        STD_WAIT_EDIT = 32,
        FineTune = 32,
        Undefined = 128
    }
}
