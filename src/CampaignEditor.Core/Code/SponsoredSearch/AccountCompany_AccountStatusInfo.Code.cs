/*
 * Lists the six AccountCompany_AccountStatus codes, Inprogress through Canceled, as CodeItems
 * carrying a name and the plain and _Custom texts. The texts are read from
 * CodeDisplayTextResourceManager when the constructor runs. The base list receives the array
 * first. The constructor then copies each slot into a named property, and the enum indexer returns
 * those properties through a switch. Looking a code up by enum is therefore a constant-time switch
 * rather than a search of the list.
 */
using CampaignEditor.Code;
using System;

namespace CampaignEditor.Code.SponsoredSearch {
    /// <summary>
    /// コードと情報の一覧です(AccountCompany.AccountStatus)
    /// </summary>
    public class AccountCompany_AccountStatusInfo : ReadOnlyCodeItemList<CodeItem<AccountCompany_AccountStatus>> {
        /// <summary>
        /// AccountCompanyのコードと情報 - INPROGRESS
        /// </summary>
        public CodeItem<AccountCompany_AccountStatus> Inprogress { get; }
        /// <summary>
        /// AccountCompanyのコードと情報 - WAITDECIDE
        /// </summary>
        public CodeItem<AccountCompany_AccountStatus> WaitDecide { get; }
        /// <summary>
        /// AccountCompanyのコードと情報 - SUSPENDED
        /// </summary>
        public CodeItem<AccountCompany_AccountStatus> Suspended { get; }
        /// <summary>
        /// AccountCompanyのコードと情報 - SERVING
        /// </summary>
        public CodeItem<AccountCompany_AccountStatus> Serving { get; }
        /// <summary>
        /// AccountCompanyのコードと情報 - ENDED
        /// </summary>
        public CodeItem<AccountCompany_AccountStatus> Ended { get; }
        /// <summary>
        /// AccountCompanyのコードと情報 - CANCELED
        /// </summary>
        public CodeItem<AccountCompany_AccountStatus> Canceled { get; }

        /// <summary>コレクションを初期化</summary>
        public AccountCompany_AccountStatusInfo()
            : base(
            new CodeItem<AccountCompany_AccountStatus>[] {
                new CodeItem<AccountCompany_AccountStatus>(0, AccountCompany_AccountStatus.Inprogress, "Inprogress", CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_Inprogress, CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_Inprogress_Custom),
                new CodeItem<AccountCompany_AccountStatus>(0, AccountCompany_AccountStatus.WaitDecide, "WaitDecide", CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_WaitDecide, CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_WaitDecide_Custom),
                new CodeItem<AccountCompany_AccountStatus>(0, AccountCompany_AccountStatus.Suspended, "Suspended", CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_Suspended, CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_Suspended_Custom),
                new CodeItem<AccountCompany_AccountStatus>(0, AccountCompany_AccountStatus.Serving, "Serving", CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_Serving, CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_Serving_Custom),
                new CodeItem<AccountCompany_AccountStatus>(0, AccountCompany_AccountStatus.Ended, "Ended", CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_Ended, CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_Ended_Custom),
                new CodeItem<AccountCompany_AccountStatus>(0, AccountCompany_AccountStatus.Canceled, "Canceled", CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_Canceled, CodeDisplayTextResourceManager.SponsoredSearch_AccountCompany_AccountStatus_Canceled_Custom),
            }) {
            // base[i] reads the list the base constructor has just filled, so this code depends on
            // the base call running first, which the constructor initializer guarantees.
            Inprogress = base[0];
            WaitDecide = base[1];
            Suspended = base[2];
            Serving = base[3];
            Ended = base[4];
            // Canceled sits at index 5, the sixth and last array entry. A seventh code would need
            // a new property, an array entry, this assignment and a switch case.
            Canceled = base[5];
        }

        /// <summary>取得</summary>
        /// <param name = "code">コード</param>
        public new CodeItem<AccountCompany_AccountStatus> this[AccountCompany_AccountStatus code] {
            get {
                // The switch covers exactly the six named members. A new enum member added without
                // a case here would fall to the default branch and throw.
                switch (code) {
                    case AccountCompany_AccountStatus.Inprogress: return Inprogress;
                    case AccountCompany_AccountStatus.WaitDecide: return WaitDecide;
                    case AccountCompany_AccountStatus.Suspended: return Suspended;
                    case AccountCompany_AccountStatus.Serving: return Serving;
                    case AccountCompany_AccountStatus.Ended: return Ended;
                    case AccountCompany_AccountStatus.Canceled: return Canceled;
                    default:
                        // Gives the offending value in the exception, so an undefined cast such as
                        // (AccountCompany_AccountStatus)-1 shows up as -1 in the message.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
