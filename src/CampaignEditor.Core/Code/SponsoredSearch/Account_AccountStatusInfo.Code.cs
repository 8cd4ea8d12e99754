/*
 * Lists the six Account_AccountStatus codes, from Inprogress to Canceled. Each CodeItem gets its
 * enum value, a name, and the plain and _Custom texts read from CodeDisplayTextResourceManager at
 * construction. The display text is therefore fixed per instance by the Culture active when the
 * constructor runs. After the base list is filled, the constructor copies each slot into a
 * property. The enum indexer maps codes to those properties.
 */
using CampaignEditor.Code;
using System;

namespace CampaignEditor.Code.SponsoredSearch {
    /// <summary>
    /// コードと情報の一覧です(Account.AccountStatus)
    /// </summary>
    public class Account_AccountStatusInfo : ReadOnlyCodeItemList<CodeItem<Account_AccountStatus>> {
        /// <summary>
        /// Accountのコードと情報 - INPROGRESS
        /// </summary>
        public CodeItem<Account_AccountStatus> Inprogress { get; }
        /// <summary>
        /// Accountのコードと情報 - WAITDECIDE
        /// </summary>
        public CodeItem<Account_AccountStatus> WaitDecide { get; }
        /// <summary>
        /// Accountのコードと情報 - SUSPENDED
        /// </summary>
        public CodeItem<Account_AccountStatus> Suspended { get; }
        /// <summary>
        /// Accountのコードと情報 - SERVING
        /// </summary>
        public CodeItem<Account_AccountStatus> Serving { get; }
        /// <summary>
        /// Accountのコードと情報 - ENDED
        /// </summary>
        public CodeItem<Account_AccountStatus> Ended { get; }
        /// <summary>
        /// Accountのコードと情報 - CANCELED
        /// </summary>
        public CodeItem<Account_AccountStatus> Canceled { get; }

        /// <summary>コレクションを初期化</summary>
        public Account_AccountStatusInfo()
            : base(
            new CodeItem<Account_AccountStatus>[] {
                new CodeItem<Account_AccountStatus>(0, Account_AccountStatus.Inprogress, "Inprogress", CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_Inprogress, CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_Inprogress_Custom),
                new CodeItem<Account_AccountStatus>(0, Account_AccountStatus.WaitDecide, "WaitDecide", CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_WaitDecide, CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_WaitDecide_Custom),
                new CodeItem<Account_AccountStatus>(0, Account_AccountStatus.Suspended, "Suspended", CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_Suspended, CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_Suspended_Custom),
                new CodeItem<Account_AccountStatus>(0, Account_AccountStatus.Serving, "Serving", CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_Serving, CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_Serving_Custom),
                new CodeItem<Account_AccountStatus>(0, Account_AccountStatus.Ended, "Ended", CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_Ended, CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_Ended_Custom),
                new CodeItem<Account_AccountStatus>(0, Account_AccountStatus.Canceled, "Canceled", CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_Canceled, CodeDisplayTextResourceManager.SponsoredSearch_Account_AccountStatus_Canceled_Custom),
            }) {
            // Reads back the items by position, so the order of the array literal is part of this
            // class's contract.
            Inprogress = base[0];
            WaitDecide = base[1];
            Suspended = base[2];
            Serving = base[3];
            Ended = base[4];
            // Index 5 exists only because the array has six entries. Dropping an entry would make
            // these reads fail at construction.
            Canceled = base[5];
        }

        /// <summary>取得</summary>
        /// <param name = "code">コード</param>
        public new CodeItem<Account_AccountStatus> this[Account_AccountStatus code] {
            get {
                // A switch on the enum returns the cached item without scanning the list. Every
                // named member has exactly one case.
                switch (code) {
                    case Account_AccountStatus.Inprogress: return Inprogress;
                    case Account_AccountStatus.WaitDecide: return WaitDecide;
                    case Account_AccountStatus.Suspended: return Suspended;
                    case Account_AccountStatus.Serving: return Serving;
                    case Account_AccountStatus.Ended: return Ended;
                    case Account_AccountStatus.Canceled: return Canceled;
                    default:
                        // Undefined values reach this branch. For example,
                        // (Account_AccountStatus)6 reports parameter code with actual value 6
                        // instead of returning null.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
