/*
 * Stores one link between an account and a shared list as a property bag over the base model's
 * named slots. Keys come from nameof, so they follow the property names. Id fields fall back to 0
 * when unset. Shape, Status and ErrorBit stay nullable, so an unset value reads as null rather
 * than as a default member. The constructors pass the AccountShared entity kind and an optional id
 * to the base, then call Initialize.
 */
using GalaSoft.MvvmLight;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Code.SponsoredSearch.Common;

namespace CampaignEditor.UI.Area.EntityEntry.Models
{
    /// <summary>
    /// アカウント共有の設定のEntityEntry用のモデル
    /// </summary>
    public class AccountSharedEntryModel : EntityEditModel
    {
        #region ビルダー

        /// <summary>
        /// Delegates with a null id, so a parameterless instance runs the same base setup and
        /// Initialize.
        /// </summary>
        public AccountSharedEntryModel() : this(null) { }

        public AccountSharedEntryModel(long? entityId)
            : base(EntityInfo.SponsoredSearch.AccountShared, entityId)
        {
            this.Initialize();
        }

        #endregion

        #region 属性

        /// <summary>
        /// ID
        /// </summary>
        public long Id
        {
            // nameof ties the key to the property name, so a rename also changes the slot key;
            // callers that pass names as strings, such as EntityEditViewModel.SetValue, must
            // change with it.
            get { return (long?)GetValue(nameof(Id)) ?? 0L; }
            set { SetValue(nameof(Id), value); }
        }

        /// <summary>
        /// アカウントID
        /// </summary>
        public long AccountId
        {
            get { return (long?)GetValue(nameof(AccountId)) ?? 0L; }
            set { SetValue(nameof(AccountId), value); }
        }

        /// <summary>
        /// 共有リストID
        /// </summary>
        public long SharedListId
        {
            // An unset id reads as 0, which is indistinguishable from a stored 0.
            get { return (long?)GetValue(nameof(SharedListId)) ?? 0L; }
            set { SetValue(nameof(SharedListId), value); }
        }

        /// <summary>
        /// 共有リスト名
        /// </summary>
        public string SharedListName
        {
            get { return (string)GetValue(nameof(SharedListName)); }
            set { SetValue(nameof(SharedListName), value); }
        }

        /// <summary>
        /// 取込完了日時
        /// </summary>
        public string DlDate
        {
            get { return (string)GetValue(nameof(DlDate)); }
            set { SetValue(nameof(DlDate), value); }
        }

        /// <summary>
        /// 状態
        /// </summary>
        public EntityShape? Shape
        {
            // Unlike the ids, this keeps null, so an unset shape is distinguishable from any
            // member.
            get { return (EntityShape?)GetValue(nameof(Shape)); }
            set { SetValue(nameof(Shape), value); }
        }

        /// <summary>
        /// ステータス
        /// </summary>
        public EntityStatus? Status
        {
            get { return (EntityStatus?)GetValue(nameof(Status)); }
            set { SetValue(nameof(Status), value); }
        }

        /// <summary>
        /// 反映日時
        /// </summary>
        public string ReflectedDate
        {
            get { return (string)GetValue(nameof(ReflectedDate)); }
            set { SetValue(nameof(ReflectedDate), value); }
        }

        /// <summary>
        /// エラービット
        /// </summary>
        public ErrorBit? ErrorBit
        {
            // Nullable like Shape and Status, so null means no error bits were stored.
            get { return (ErrorBit?)GetValue(nameof(ErrorBit)); }
            set { SetValue(nameof(ErrorBit), value); }
        }

        #endregion
    }
}
