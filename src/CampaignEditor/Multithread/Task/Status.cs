namespace CampaignEditor.Multithread.Task
{
    /// <summary>
    /// アップロード中フラグとして AccountEntitiesStatus.maxStatus に書く値
    /// (Uploader の LynksStartUploadFlag / LynksCompleteUploadFlag)。
    /// Values inferred: NotConnected is the plain status 0 (ComponentStatus.NORMAL) the account is
    /// set back to after an upload, Uploding the pre-upload status 2 (ComponentStatus.PRE_UPLOAD).
    /// </summary>
    internal enum Status
    {
        NotConnected = 0,
        Uploding = 2,
    }
}
