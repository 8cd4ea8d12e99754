/*
 * Holds the two AccountType codes, Prepay and Invoice, as CodeItems with their resource texts. The
 * constructor keeps each in a named property, and the enum indexer returns those same instances.
 */
using CampaignEditor.Code;
using System;

namespace CampaignEditor.Code.SponsoredSearch {
    /// <summary>
    /// コードと情報の一覧です(AccountType)
    /// </summary>
    public class AccountTypeInfo : ReadOnlyCodeItemList<CodeItem<AccountType>> {
        /// <summary>
        /// AccountTypeのコードと情報 - PREPAY
        /// </summary>
        public CodeItem<AccountType> Prepay { get; }
        /// <summary>
        /// AccountTypeのコードと情報 - INVOICE
        /// </summary>
        public CodeItem<AccountType> Invoice { get; }

        /// <summary>コレクションを初期化</summary>
        public AccountTypeInfo()
            : base(
            new CodeItem<AccountType>[] {
                new CodeItem<AccountType>(0, AccountType.Prepay, "Prepay", CodeDisplayTextResourceManager.SponsoredSearch_AccountType_Prepay, CodeDisplayTextResourceManager.SponsoredSearch_AccountType_Prepay_Custom),
                new CodeItem<AccountType>(0, AccountType.Invoice, "Invoice", CodeDisplayTextResourceManager.SponsoredSearch_AccountType_Invoice, CodeDisplayTextResourceManager.SponsoredSearch_AccountType_Invoice_Custom),
            }) {
            Prepay = base[0];
            Invoice = base[1];
        }

        /// <summary>取得</summary>
        /// <param name = "code">コード</param>
        public new CodeItem<AccountType> this[AccountType code] {
            get {
                switch (code) {
                    case AccountType.Prepay: return Prepay;
                    case AccountType.Invoice: return Invoice;
                    default:
                        // For example, (AccountType)99 throws here, with the parameter name code
                        // and 99 as the actual value.
                        throw new ArgumentOutOfRangeException(nameof(code), code, null);
                }
            }
        }
    }
}
