/*
 * Holds the editable fields of one account-shared entity as typed properties, each stored in and
 * read back through the base class's GetValue and SetValue by property name. The base constructor
 * receives the entity descriptor, and the constructor then calls Initialize. ChangeDataMain asks
 * the application service for the grouped entity of the selected rows and keeps it in
 * TempGroupedEntity. After a data change, PostChangeData recounts subjects from two AccountShared
 * properties. TryGetValueCustom lets the base read any property declared on this class by
 * reflection when a name is not handled otherwise.
 */
using System.Collections.Generic;
using System.Reflection;
using CampaignEditor.Code.SponsoredSearch.Common;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;

namespace CampaignEditor.UI.Area.Edit.Models
{
    public class AccountSharedEditModel : EditModelBase
    {
        #region フィールド

        /// <summary>
        /// 表示条件判定に利用のプロパティ一覧
        /// </summary>
        private readonly PropertyInfo[] _propertyInfos =
        {
            typeof(AccountShared).GetProperty("KeywordCount"),
            typeof(AccountShared).GetProperty("CampaignCount")
        };

        #endregion

        #region メソッド

        /// <summary>
        /// Hook run after new data is loaded, so the count always reflects the rows just selected.
        /// </summary>
        protected override void PostChangeData()
        {
            // subjects数更新処理
            NumberOfSubjectsData = GetNumberOfSubjectsData(_propertyInfos);
        }

        #endregion

        #region コンストラクタ

        public AccountSharedEditModel() : base(EntityInfo.SponsoredSearch.AccountShared)
        {
            Initialize();
        }

        #endregion
        #region プロパティ

        public long Id
        {
            // The cast unboxes the stored object, so the store must hold a boxed long here; a null
            // value or another numeric type would throw InvalidCastException or
            // NullReferenceException.
            get => (long) GetValue(nameof(Id));
            set => SetValue(nameof(Id), value);
        }

        public long AccountId
        {
            get => (long) GetValue(nameof(AccountId));
            set => SetValue(nameof(AccountId), value);
        }

        public long SharedListId
        {
            get => (long) GetValue(nameof(SharedListId));
            set => SetValue(nameof(SharedListId), value);
        }

        public string SharedListName
        {
            get => (string) GetValue(nameof(SharedListName));
            set => SetValue(nameof(SharedListName), value);
        }

        public string DlDate
        {
            get => (string) GetValue(nameof(DlDate));
            set => SetValue(nameof(DlDate), value);
        }

        /// <summary>
        /// The enum properties cast to nullable types, so unlike the long Id fields they accept a
        /// stored null and return it as no value.
        /// </summary>
        public EntityShape? Shape
        {
            get => (EntityShape?) GetValue(nameof(Shape));
            set => SetValue(nameof(Shape), value);
        }

        public EntityStatus? Status
        {
            get => (EntityStatus?) GetValue(nameof(Status));
            set => SetValue(nameof(Status), value);
        }

        public string ReflectedDate
        {
            get => (string) GetValue(nameof(ReflectedDate));
            set => SetValue(nameof(ReflectedDate), value);
        }

        public ErrorBit? ErrorBit
        {
            get => (ErrorBit?) GetValue(nameof(ErrorBit));
            set => SetValue(nameof(ErrorBit), value);
        }
        #endregion
        /// <summary>
        /// Returns false with value null when TryGetProperty finds no property of this name on
        /// AccountSharedEditModel; otherwise reads the live property value from this instance and
        /// returns true.
        /// </summary>
        protected override bool TryGetValueCustom(string propertyName, out object value)
        {
            // An out parameter must be assigned on every path, including the early false return.
            value = null;
            if (TryGetProperty(typeof(AccountSharedEditModel), propertyName, out PropertyInfo info) == false)
            {
                return false;
            }

            value = info.GetValue(this);
            return true;

        }

        /// <summary>
        /// isParent is passed through unchanged to the service. The same object is stored in
        /// TempGroupedEntity and returned, so the caller and the base class see one instance.
        /// </summary>
        protected override GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent= false)
        {
            TempGroupedEntity = ApplicationService.Entity.AccountShared.GetGroupedEntity(rowIds, isParent);
            return TempGroupedEntity;
        }
    }
}
