namespace CampaignEditor.Models
{
    /// <summary>
    /// The account being processed is the one the editor has open.
    /// </summary>
    public class ProcessingAccount : IProcessingAccount
    {
        private readonly ICampaignEditor _editor;

        public ProcessingAccount(ICampaignEditor editor)
        {
            _editor = editor;
        }

        public long AccountId => _editor.AccountId;

        /// <summary>
        /// The account id; throws when no account is open (id 0 or less).
        /// </summary>
        public long GetValidAccountId()
        {
            var accountId = AccountId;
            if (accountId <= 0)
            {
                throw new System.InvalidOperationException("処理対象のアカウントが選択されていません。");
            }
            return accountId;
        }
    }
}
