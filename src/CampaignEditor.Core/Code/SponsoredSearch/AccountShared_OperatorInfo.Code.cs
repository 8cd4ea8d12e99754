/*
 * Holds the three AccountShared_Operator codes, Add, Set and Remove. Each is built with its name
 * and display texts taken from the AccountShared operator keys of CodeDisplayTextResourceManager.
 * The constructor stores the items in the base list and in named properties. The enum indexer
 * returns the stored item, or throws for an unlisted value.
 */
using CampaignEditor.Code;
using System;
using System.Collections.Generic;

namespace CampaignEditor.Code.SponsoredSearch {
    /// <summary>
    /// コードと情報の一覧です(AccountShared.Operator)
    /// </summary>
    public class AccountShared_OperatorInfo : ReadOnlyCodeItemList<CodeItem<AccountShared_Operator>> {
        /// <summary>
        /// AccountSharedのコードと情報 - ADD
        /// </summary>
        public CodeItem<AccountShared_Operator> Add { get; }
        /// <summary>
        /// AccountSharedのコードと情報 - SET
        /// </summary>
        public CodeItem<AccountShared_Operator> Set { get; }
        /// <summary>
        /// AccountSharedのコードと情報 - REMOVE
        /// </summary>
        public CodeItem<AccountShared_Operator> Remove { get; }

        /// <summary>コレクションを初期化</summary>
        public AccountShared_OperatorInfo()
            : base(
            new CodeItem<AccountShared_Operator>[] {
                new CodeItem<AccountShared_Operator>(0, AccountShared_Operator.Add, "Add", CodeDisplayTextResourceManager.SponsoredSearch_AccountShared_Operator_Add, CodeDisplayTextResourceManager.SponsoredSearch_AccountShared_Operator_Add_Custom),
                new CodeItem<AccountShared_Operator>(0, AccountShared_Operator.Set, "Set", CodeDisplayTextResourceManager.SponsoredSearch_AccountShared_Operator_Set, CodeDisplayTextResourceManager.SponsoredSearch_AccountShared_Operator_Set_Custom),
                new CodeItem<AccountShared_Operator>(0, AccountShared_Operator.Remove, "Remove", CodeDisplayTextResourceManager.SponsoredSearch_AccountShared_Operator_Remove, CodeDisplayTextResourceManager.SponsoredSearch_AccountShared_Operator_Remove_Custom),
            }) {
            // Array slots 0, 1 and 2 hold Add, Set and Remove in that order. These three lines
            // rely on that order.
            Add = base[0];
            Set = base[1];
            Remove = base[2];
        }

        /// <summary>取得</summary>
        /// <param name = "code">コード</param>
        public new CodeItem<AccountShared_Operator> this[AccountShared_Operator code] {
            get {
                switch (code) {
                    case AccountShared_Operator.Add: return Add;
                    case AccountShared_Operator.Set: return Set;
                    case AccountShared_Operator.Remove: return Remove;
                    default:
                        // Thrown for any value outside the three cases, for example an enum cast
                        // from 3 when only three members are defined.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
