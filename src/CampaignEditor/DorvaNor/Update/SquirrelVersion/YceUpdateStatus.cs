/*
 * Outcomes of an update check, from unknown through none to required or optional.
 */
namespace DorvaNor.Update.SquirrelVersion
{
    public enum YceUpdateStatus
    {
        /// <summary>更新の確認ができない (タイムアウト、通信エラー)</summary>
        Unknown,
        NoUpdate,
        RequiredUpdate,
        NotRequiredUpdate
    }
}
