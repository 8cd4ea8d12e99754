/*
 * Stores one sponsored-search account as a property bag: each typed property reads and writes a
 * named slot through the base model's GetValue and SetValue, using a string literal equal to the
 * property name as the key. Both constructors pass the account entity kind and an optional id to
 * the base, then call Initialize. A parameterless instance therefore gets a null id. Value-type
 * properties fall back to a fixed default when their slot holds null, while string properties
 * return null unchanged.
 */
using GalaSoft.MvvmLight;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Code.SponsoredSearch;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// アカウントのモデル
    /// </summary>
    public class AccountEntryModel : EntityEditModel
    {
        #region ビルダー

        /// <summary>
        /// Delegates with a null id so both paths share one setup;
        /// EntityEditViewModel&lt;TModel&gt; creates its model through new TModel(), which lands
        /// here when TModel is this class.
        /// </summary>
        public AccountEntryModel() : this(null) { }

        public AccountEntryModel(long? entityId)
            : base(EntityInfo.SponsoredSearch.Account, entityId)
        {
            // Initialize is called only after the base constructor has run, so it sees the entity
            // kind and id already passed up.
            this.Initialize();
        }

        #endregion

        #region 属性

        /// <summary>
        /// アカウント
        /// </summary>
        public long AccountId
        {
            // The slot is unboxed as long?, so it must hold a boxed long or null; null reads as 0,
            // the same as an explicit zero.
            get { return (long?)GetValue("AccountId") ?? 0L; }
            // Keys here are literal strings, so renaming the property without changing the literal
            // leaves it reading and writing the old slot.
            set { SetValue("AccountId", value); }
        }

        /// <summary>
        /// アカウント名
        /// </summary>
        public string AccountName
        {
            // Strings have no fallback: an unset slot reads as null.
            get { return (string)GetValue("AccountName"); }
            set { SetValue("AccountName", value); }
        }

        /// <summary>
        /// アカウント種別
        /// </summary>
        public AccountType AccountType
        {
            // When nothing is stored, this returns Prepay (the metadata initial value) rather than null.
            get { return (AccountType?)GetValue("AccountType") ?? AccountType.Prepay; }
            set { SetValue("AccountType", value); }
        }

        /// <summary>
        /// アカウントギャラリーへの表示ステータス
        /// </summary>
        public Account_AccountStatus AccountStatus
        {
            // When nothing is stored, this returns Inprogress, the metadata initial value.
            get { return (Account_AccountStatus?)GetValue("AccountStatus") ?? Account_AccountStatus.Inprogress; }
            set { SetValue("AccountStatus", value); }
        }

        /// <summary>
        /// 配信状態
        /// </summary>
        public DeliveryStatus DeliveryStatus
        {
            // An unset delivery status reads as Active.
            get { return (DeliveryStatus?)GetValue("DeliveryStatus") ?? DeliveryStatus.Active; }
            set { SetValue("DeliveryStatus", value); }
        }

        /// <summary>
        /// 金額
        /// </summary>
        public long Amount
        {
            // An unset amount reads as 0, so callers cannot tell it apart from a stored zero.
            get { return (long?)GetValue("Amount") ?? 0L; }
            set { SetValue("Amount", value); }
        }

        /// <summary>
        /// 契約課金制限
        /// </summary>
        public LimitChargeType LimitChargeType
        {
            // An unset charge limit type reads as Sum.
            get { return (LimitChargeType?)GetValue("LimitChargeType") ?? LimitChargeType.Sum; }
            set { SetValue("LimitChargeType", value); }
        }

        /// <summary>
        /// アカウント開始日
        /// </summary>
        public string StartDate
        {
            // Dates are kept as strings; no parsing or format check happens here.
            get { return (string)GetValue("StartDate"); }
            set { SetValue("StartDate", value); }
        }

        /// <summary>
        /// アカウント終了日
        /// </summary>
        public string EndDate
        {
            get { return (string)GetValue("EndDate"); }
            set { SetValue("EndDate", value); }
        }

        /// <summary>
        /// 取込完了日時
        /// </summary>
        public string DlDate
        {
            get { return (string)GetValue("DlDate"); }
            set { SetValue("DlDate", value); }
        }

        /// <summary>
        /// アカウント状態
        /// </summary>
        public UserStatus Status
        {
            // An unset account status reads as Active.
            get { return (UserStatus?)GetValue("Status") ?? UserStatus.Active; }
            set { SetValue("Status", value); }
        }

        /// <summary>
        /// 入札時に使用するトラッキングURL
        /// </summary>
        public string TrackingURL
        {
            // Stored and returned as given, with null when unset.
            get { return (string)GetValue("TrackingURL"); }
            set { SetValue("TrackingURL", value); }
        }

        #endregion
    }
}
