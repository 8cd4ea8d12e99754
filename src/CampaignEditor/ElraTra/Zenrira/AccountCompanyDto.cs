using CampaignEditor.LanlaDor.AccountCompanyService;

namespace ElraTra.Zenrira
{
    /// <summary>
    /// Carries one account row from the account company service; companyId and companyName are kept
    /// but marked unused, and deliveryStatus holds whether automatic submission is on or off.
    /// </summary>
    public class AccountCompanyDto
    {
        /// <summary>
        /// アカウントID
        /// </summary>
        public long accountId { get; set; }

        /// <summary>
        /// アカウント名
        /// </summary>
        public string accountName { get; set; }

        /// <summary>
        /// アカウントステータス
        /// </summary>
        public AccountStatus accountStatus { get; set; }

        /// <summary>
        /// 企業ID(未使用)
        /// </summary>
        public string companyId { get; set; }

        /// <summary>
        /// 企業名(未使用)
        /// </summary>
        public string companyName { get; set; }

        /// <summary>
        /// 自動入稿のオン・オフ
        /// </summary>
        public DeliveryStatus deliveryStatus { get; set; }
    }
}
