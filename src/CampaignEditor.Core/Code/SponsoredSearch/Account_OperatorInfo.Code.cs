/*
 * Holds the three Account_Operator codes, Add, Set and Remove, with names and display texts taken
 * from the Account operator resource keys. The constructor caches each item in a property, and the
 * enum indexer hands those items back. Any value outside the three members throws.
 */
using CampaignEditor.Code;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Code.SponsoredSearch {
    /// <summary>
    /// コードと情報の一覧です(Account.Operator)
    /// </summary>
    public class Account_OperatorInfo : ReadOnlyCodeItemList<CodeItem<Account_Operator>> {
        /// <summary>
        /// Accountのコードと情報 - ADD
        /// </summary>
        public CodeItem<Account_Operator> Add { get; }
        /// <summary>
        /// Accountのコードと情報 - SET
        /// </summary>
        public CodeItem<Account_Operator> Set { get; }
        /// <summary>
        /// Accountのコードと情報 - REMOVE
        /// </summary>
        public CodeItem<Account_Operator> Remove { get; }

        /// <summary>コレクションを初期化</summary>
        public Account_OperatorInfo()
            : base(
            new CodeItem<Account_Operator>[] {
                new CodeItem<Account_Operator>(0, Account_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_Account_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_Account_Operator_Add_Custom),
                new CodeItem<Account_Operator>(0, Account_Operator.Set, "Set", CodeDisplayTextResourceManager.SponsoredSearch_Account_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_Account_Operator_Set_Custom),
                new CodeItem<Account_Operator>(0, Account_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_Account_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_Account_Operator_Remove_Custom),
            }) {
            // The positions mirror the array above. Swapping two array lines without changing
            // these would swap the texts behind Add, Set or Remove.
            Add = base[0];
            Set = base[1];
            Remove = base[2];
        }

        /// <summary>取得</summary>
        /// <param name = "code">コード</param>
        public new CodeItem<Account_Operator> this[Account_Operator code] {
            get {
                switch (code) {
                    case Account_Operator.Add: return Add;
                    case Account_Operator.Set: return Set;
                    case Account_Operator.Remove: return Remove;
                    default:
                        // An unlisted enum value, such as one cast from an integer, ends here
                        // rather than returning a default item.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
