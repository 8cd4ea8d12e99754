/*
 * Lists the five AccountAuth_AccountStatus codes, Inprogress through Ended. Each is wrapped in a
 * CodeItem with its name and its display texts. The texts are fetched from
 * CodeDisplayTextResourceManager once, inside the constructor, so they reflect the Culture set
 * before construction. The constructor hands the array to the base list and then keeps each item
 * in a property. The enum indexer maps a code back to that cached item.
 */
using CampaignEditor.Code;
using System;

namespace CampaignEditor.Code.SponsoredSearch {
    /// <summary>
    /// コードと情報の一覧です(AccountAuth.AccountStatus)
    /// </summary>
    public class AccountAuth_AccountStatusInfo : ReadOnlyCodeItemList<CodeItem<AccountAuth_AccountStatus>> {
        /// <summary>
        /// AccountAuthのコードと情報 - INPROGRESS
        /// </summary>
        public CodeItem<AccountAuth_AccountStatus> Inprogress { get; }
        /// <summary>
        /// AccountAuthのコードと情報 - WAITDECIDE
        /// </summary>
        public CodeItem<AccountAuth_AccountStatus> WaitDecide { get; }
        /// <summary>
        /// AccountAuthのコードと情報 - SUSPENDED
        /// </summary>
        public CodeItem<AccountAuth_AccountStatus> Suspended { get; }
        /// <summary>
        /// AccountAuthのコードと情報 - SERVING
        /// </summary>
        public CodeItem<AccountAuth_AccountStatus> Serving { get; }
        /// <summary>
        /// AccountAuthのコードと情報 - ENDED
        /// </summary>
        public CodeItem<AccountAuth_AccountStatus> Ended { get; }

        /// <summary>コレクションを初期化</summary>
        public AccountAuth_AccountStatusInfo()
            : base(
            new CodeItem<AccountAuth_AccountStatus>[] {
                new CodeItem<AccountAuth_AccountStatus>(0, AccountAuth_AccountStatus.Inprogress, "Inprogress", CodeDisplayTextResourceManager.SponsoredSearch_AccountAuth_AccountStatus_Inprogress, CodeDisplayTextResourceManager.SponsoredSearch_AccountAuth_AccountStatus_Inprogress_Custom),
                new CodeItem<AccountAuth_AccountStatus>(0, AccountAuth_AccountStatus.WaitDecide, "WaitDecide", CodeDisplayTextResourceManager.SponsoredSearch_AccountAuth_AccountStatus_WaitDecide, CodeDisplayTextResourceManager.SponsoredSearch_AccountAuth_AccountStatus_WaitDecide_Custom),
                new CodeItem<AccountAuth_AccountStatus>(0, AccountAuth_AccountStatus.Suspended, "Suspended", CodeDisplayTextResourceManager.SponsoredSearch_AccountAuth_AccountStatus_Suspended, CodeDisplayTextResourceManager.SponsoredSearch_AccountAuth_AccountStatus_Suspended_Custom),
                new CodeItem<AccountAuth_AccountStatus>(0, AccountAuth_AccountStatus.Serving, "Serving", CodeDisplayTextResourceManager.SponsoredSearch_AccountAuth_AccountStatus_Serving, CodeDisplayTextResourceManager.SponsoredSearch_AccountAuth_AccountStatus_Serving_Custom),
                new CodeItem<AccountAuth_AccountStatus>(0, AccountAuth_AccountStatus.Ended, "Ended", CodeDisplayTextResourceManager.SponsoredSearch_AccountAuth_AccountStatus_Ended, CodeDisplayTextResourceManager.SponsoredSearch_AccountAuth_AccountStatus_Ended_Custom),
            }) {
            // Positions 0 to 4 match the array order. Adding or moving an entry means updating
            // these assignments and the switch below together.
            Inprogress = base[0];
            WaitDecide = base[1];
            Suspended = base[2];
            Serving = base[3];
            Ended = base[4];
        }

        /// <summary>取得</summary>
        /// <param name = "code">コード</param>
        public new CodeItem<AccountAuth_AccountStatus> this[AccountAuth_AccountStatus code] {
            get {
                // Each case returns the item cached in the constructor, not a new one. Two lookups
                // of the same code yield the same reference.
                switch (code) {
                    case AccountAuth_AccountStatus.Inprogress: return Inprogress;
                    case AccountAuth_AccountStatus.WaitDecide: return WaitDecide;
                    case AccountAuth_AccountStatus.Suspended: return Suspended;
                    case AccountAuth_AccountStatus.Serving: return Serving;
                    case AccountAuth_AccountStatus.Ended: return Ended;
                    default:
                        // An enum can hold any integer of its underlying type. A value outside the
                        // five cases, such as (AccountAuth_AccountStatus)42, throws, with
                        // parameter name code and actual value 42.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
