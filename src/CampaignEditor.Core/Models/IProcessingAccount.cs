namespace CampaignEditor.Models
{
    /// <summary>
    /// Invokeしたアカウント (仕様上の処理アカウント) を返す
    /// </summary>
    public interface IProcessingAccount
    {
        /// <summary>
        /// The account that invoked the call; zero means none, and GetValidAccountId then uses the
        /// UI selection.
        /// </summary>
        long AccountId { get; }

        /// <summary>
        /// 仕様上の処理アカウントが 0 の場合はUIで選択しているアカウントを返す。
        /// 0 以外の場合は 仕様上の処理アカウントを返す
        /// </summary>
        long GetValidAccountId();
    }
}
