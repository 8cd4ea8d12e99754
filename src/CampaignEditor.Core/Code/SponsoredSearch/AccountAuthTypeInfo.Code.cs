/*
 * Builds the fixed list of AccountAuthType codes, Referable and Updatable. Each entry is paired
 * with a name and the plain and _Custom texts read from CodeDisplayTextResourceManager when the
 * constructor runs. Named properties and the enum indexer both return the same cached items.
 */
using CampaignEditor.Code;
using System;

namespace CampaignEditor.Code.SponsoredSearch {
    /// <summary>
    /// コードと情報の一覧です(AccountAuthType)
    /// </summary>
    public class AccountAuthTypeInfo : ReadOnlyCodeItemList<CodeItem<AccountAuthType>> {
        /// <summary>
        /// AccountAuthTypeのコードと情報 - REFERABLE
        /// </summary>
        public CodeItem<AccountAuthType> Referable { get; }
        /// <summary>
        /// AccountAuthTypeのコードと情報 - UPDATABLE
        /// </summary>
        public CodeItem<AccountAuthType> Updatable { get; }

        /// <summary>コレクションを初期化</summary>
        public AccountAuthTypeInfo()
            : base(
            new CodeItem<AccountAuthType>[] {
                new CodeItem<AccountAuthType>(0, AccountAuthType.Referable, "Referable", CodeDisplayTextResourceManager.SponsoredSearch_AccountAuthType_Referable, CodeDisplayTextResourceManager.SponsoredSearch_AccountAuthType_Referable_Custom),
                new CodeItem<AccountAuthType>(0, AccountAuthType.Updatable, "Updatable", CodeDisplayTextResourceManager.SponsoredSearch_AccountAuthType_Updatable, CodeDisplayTextResourceManager.SponsoredSearch_AccountAuthType_Updatable_Custom),
            }) {
            // The indices follow the array order above. Reordering the array without changing
            // these lines would attach the wrong item to each property.
            Referable = base[0];
            Updatable = base[1];
        }

        /// <summary>取得</summary>
        /// <param name = "code">コード</param>
        public new CodeItem<AccountAuthType> this[AccountAuthType code] {
            get {
                switch (code) {
                    case AccountAuthType.Referable: return Referable;
                    case AccountAuthType.Updatable: return Updatable;
                    default:
                        // Reached by enum values that name neither case, for example
                        // (AccountAuthType)7.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
