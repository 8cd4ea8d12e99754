/*
 * Base for edit-panel models that expose one entity's properties to the UI by name and forward
 * edits to the edit service. ChangeData loads a GroupedEntity for the selected row IDs on a
 * background task through the overridable ChangeDataMain. It then posts the result to the
 * dispatcher, where ReflectGroupedEntity copies it into Entity and the related properties, raises
 * change and EntityChanged notifications, and calls PostChangeData. That reflection happens only
 * while the shared EditDisplayManager shows this EntityType. Otherwise a group that a subclass
 * kept in TempGroupedEntity waits until a display change triggers it. InitialPropertySetting must
 * run before ChangeData, since both the dispatcher and the display check come from its manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using CampaignEditor.Models.Dto;
using CampaignEditor.Models.Entities;
using CampaignEditor.Models.Services;
using CampaignEditor.SponsoredSearch.Edit;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Controls;
using CampaignEditor.UI.Models;
using GalaSoft.MvvmLight;
using DorvaNor.Logging;
using CampaignEditor.Models.Messages.SponsoredSearch;

namespace CampaignEditor.UI.Area.Edit.Models
{
    public abstract class EditModelBase : ObservableObject, IEditableModel
    {
        private IEntity _entity;
        private IEnumerable<NumberOfSubjectsInfo> _numberOfSubjectsData;
        private IEnumerable<EditCustomDto> _individualValues;
        private CampaignEditor.Models.Entities.GroupedEntity _groupedEntity;
        private Dictionary<int, IEnumerable<long>> _individualRowIds;
        private HashSet<SelectedRowType> _selectedRowsTypes;
        /// <summary>
        /// Starts true, so no edit is sent to the service until the first reflection finishes.
        /// ReflectGroupedEntity also sets it while data is replaced, so writes made during loading
        /// are not forwarded.
        /// </summary>
        private bool NotSendToServiceFlag { get; set; } = true;
        /// <summary>
        /// Latest loaded group, set by subclass ChangeDataMain implementations. It is kept until it
        /// can be shown and cleared after a completed reflection.
        /// </summary>
        protected GroupedEntity TempGroupedEntity;
        /// <summary>
        /// Replaced on every ChangeData call so that only the newest load's continuation is allowed
        /// to run.
        /// </summary>
        private CancellationTokenSource _cts = new CancellationTokenSource();
        private CancellationToken _ct;
        #region プロパティ
        private bool IsParent { get; set; }
        protected IEnumerable<long> RowIds { get; set; }
        private EditDisplayManager EditDisplayManager { get; set; }
        public EntityType EntityType { get; }
        /// <summary>
        /// Assigning Entity raises PropertyChanged for each non-key property the entity reports, so
        /// bindings refresh even for properties nothing else notifies.
        /// </summary>
        protected IEntity Entity
        {
            get => _entity;
            private set
            {
                _entity = value;
                ReflectProperty(value);
            }
        }

        public IEnumerable<NumberOfSubjectsInfo> NumberOfSubjectsData
        {
            get => _numberOfSubjectsData;
            set => Set(ref _numberOfSubjectsData, value);
        }

        protected IEnumerable<EditCustomDto> IndividualValues
        {
            get => _individualValues;
            private set => Set(ref _individualValues, value);
        }

        public GroupedEntity GroupedEntity
        {
            get => _groupedEntity;
            private set => Set(ref _groupedEntity, value);
        }

        protected Dictionary<int, IEnumerable<long>> IndividualRowIds
        {
            get => _individualRowIds;
            private set => Set(ref _individualRowIds, value);
        }

        public HashSet<SelectedRowType> SelectedRowsTypes
        {
            get => _selectedRowsTypes;
            private set => Set(ref _selectedRowsTypes, value);
        }
        #endregion
        #region コンストラクター
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        protected EditModelBase(EntityType entityType)
        {
            // A null entity type leaves EntityType null; HasProperty then returns false and
            // ReflectGroupedEntity returns early.
            if (entityType == null)
            {
                return;
            }
            EntityType = entityType;
        }

        /// <summary>
        /// コンストラクタです。
        /// 何もしません。
        /// </summary>
        protected EditModelBase()
        {

        }
        #endregion

        #region 設定変更(private protected internal)
        /// <summary>
        /// 変更後の処理
        /// </summary>
        protected virtual void PostChangeData()
        {

        }

        /// <summary>
        /// 初期化の処理です。
        /// オーバーライドしなければなにもしません。
        /// </summary>
        protected virtual void Initialize()
        {

        }

        /// <summary>
        /// 行ID変更時の処理
        /// </summary>
        /// <param name="rowIds">変更後の行ID</param>
        internal void ChangeData(IEnumerable<long> rowIds)
        {
            RowIds = rowIds;
            // Cancelling the previous token skips the older load's continuation if it has not
            // started yet. A ChangeDataMain call that is already running still completes. RowIds
            // is read when the task runs, not when it is queued.
            _cts.Cancel();
            _cts = new CancellationTokenSource();
            _ct = _cts.Token;
            Task.Factory.StartNew(() => ChangeDataMain(RowIds, IsParent), _ct)
                .ContinueWith(_ => EditDisplayManager.Dispatcher.BeginInvoke((Action<GroupedEntity>)ReflectGroupedEntity, _.Result), _ct);
        }

        /// <summary>
        /// 初期化の処理
        /// </summary>
        internal void InitialPropertySetting(bool isParent, EditDisplayManager editDisplayManager)
        {
            // Every change of display state re-runs ReflectGroupedEntity with no argument, which
            // shows a pending TempGroupedEntity once the panel becomes visible for this type.
            // Calling this method again adds another handler.
            IsParent = isParent;
            editDisplayManager.PropertyChanged += (sender, args) => ReflectGroupedEntity();
            EditDisplayManager = editDisplayManager;
        }

        /// <summary>
        /// 警告時に表示する。
        /// <see cref="SetValue(string, object)"/>の戻り値を見なくても警告表示するため。
        /// </summary>
        public Func<ValidationErrorData[], bool> SendWarningMessageAsync { get; set; }
        #endregion

        #region 設定変更(protected virtual)
        /// <summary>
        /// 更新処理
        /// </summary>
        /// <param name="rowIds"></param>
        /// <param name="isParent"></param>
        /// <returns></returns>
        protected virtual GroupedEntity ChangeDataMain(IEnumerable<long> rowIds, bool isParent = false)
        {
            // Returning null makes the later reflection fall back to TempGroupedEntity, or do
            // nothing when that is null too.
            return null;
        }

        /// <summary>
        /// Row IDs sent with an update. By default this is the whole selection, and subclasses may
        /// choose other IDs per property.
        /// </summary>
        protected virtual IEnumerable<long> GetUpdateRowIds(string propertyName)
        {
            return RowIds;
        }

        /// <summary>
        /// Last step of GetValue, used for names that neither the base-declared properties nor the
        /// entity supply.
        /// </summary>
        protected abstract bool TryGetValueCustom(string propertyName, out object value);
        #endregion

        #region IEditableModel実装
        /// <summary>
        /// 警告表示が必要な場合
        /// 後のAdjustValueで警告表示なしで更新されるものは呼ばない<see cref="AdjustValue"/>
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected virtual IEnumerable<ValidationErrorData> Validate(string propertyName, object value)
        {
            // Null or an empty sequence means no warning, and the change proceeds.
            return null;
        }

        public virtual bool HasProperty(string propertyName)
        {
            // False whenever EntityType is null or does not know the name.
            return EntityType?.TryGetProperty(propertyName) != null;
        }

        /// <summary>
        /// 値を変更する
        /// 変更タイミングは、
        /// 複数選択：DevEACPF-888 複数選択の値に操作の変更可否
        /// 単一選択：DevEACPF-889 単一選択の値に操作の変更可否
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        public bool SetValue(string propertyName, object value)
        {
            // 警告表示
            var validationErrors = Validate(propertyName, value)?.ToArray();
            // Any validation error blocks the change. The warning callback runs if one is set, and
            // false is returned without touching the entity.
            if (validationErrors != null && validationErrors.Any())
            {
                SendWarningMessageAsync?.Invoke(validationErrors);
                return false;
            }

            // UI側から更新がキャンセルするパターン(DevEACPF-889)
            // 例) 変更前がキャンペーン(一時停止)、変更後がキャンペーン(使用可)の場合
            //     作成母体がグーグルの広告グループと広告を一時停止できないので同じものを表示させないようにする
            if (Cancel(propertyName, value))
            {
                // A cancelled change still reports true and re-raises PropertyChanged, so the UI
                // rebinds to the unchanged entity value.
                RaisePropertyChanged(propertyName);
                return true;
            }

            // 値の調整(DevEACPF-888)
            // 例) AM欄を空にした場合は9:00が入る。
            //     パーセンテジ、金額などの数値から"%"や"円"や"万"などがとれる。
            //     URLのhttpsをhttpに変更するときの警告表示と入力値修正
            var isAdjusted = value != null && AdjustValue(propertyName, ref value);

            // A null value skips AdjustValue. The declared property type of the entity type drives
            // the conversion from UI value to model value.
            var propertyType = EntityType.Properties[propertyName].PropertyType;
            var modelValue = EntityValueHelper.UiToModelValue(value, propertyType);
            // Only a value that differs from the current one is written, notified and sent;
            // setting the same value twice sends only once.
            if (EntityValueHelper.IsCangeValue(Entity.GetPropertyValue(propertyName), modelValue))
            {
                // Modelを通して更新しない理由は、RaisePropertyChangedだけ必要だから。
                // 通知イベントはXAMLビヘイビアー起因と処理上発生させたい起因の2パターンある。
                Entity.SetPropertyValue(propertyName, modelValue);
                RaisePropertyChanged(propertyName);
                // Reaches the service only when no reflection is in progress.
                Updata(EntityType, propertyName, modelValue);
                return true;
            }

            // 値が変わらなくても調整した表示値をUIに反映する
            if (isAdjusted)
            {
                // An adjusted value that ends up equal to the current one still refreshes the
                // display, but the method reports false.
                RaisePropertyChanged(propertyName);
            }

            return false;
        }

        /// <summary>
        /// undoで使用
        /// </summary>
        /// <param name="propertyName"></param>
        public virtual void ClearValue(string propertyName)
        {
            // Sends null to the service without changing the local entity or raising
            // notifications.
            Updata(EntityType, propertyName, null);
        }

        /// <summary>
        /// 「更新」
        /// </summary>
        /// <param name="entityType"></param>
        /// <param name="propertyName"></param>
        /// <param name="nextValue"></param>
        protected void Updata(EntityType entityType, string propertyName, object nextValue)
        {
            if (!NotSendToServiceFlag)
            {
                SendToService(entityType, propertyName, nextValue);
            }
        }

        /// <summary>
        /// 「キャンセル」UI側から更新がキャンセルするパターン(DevEACPF-889)
        /// 例) 変更前がキャンペーン(一時停止)、変更後がキャンペーン(使用可)の場合
        ///     作成母体がグーグルの広告グループと広告を一時停止できないので同じものを表示させないようにする
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        protected virtual bool Cancel(string propertyName, object value)
        {
            return false;
        }

        /// <summary>
        /// 値の調整(DevEACPF-888)
        /// 例) AM欄を空にした場合は9:00が入る。
        ///     パーセンテジ、金額などの数値から"%"や"円"や"万"などがとれる。
        ///     URLのhttpsをhttpに変更するときの警告表示と入力値修正
        /// 
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns>表示値をUIに反映するか</returns>
        protected virtual bool AdjustValue(string propertyName, ref object value)
        {
            return false;
        }

        /// <summary>
        /// 値の取得
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public object GetValue([CallerMemberName] string propertyName = null)
        {
            // 完全独自プロパティ
            if (TryGetProperty(typeof(EditModelBase), propertyName, out var baseProperty))
            {
                // Public instance properties declared on EditModelBase itself, such as
                // GroupedEntity or NumberOfSubjectsData, are read by reflection first.
                return baseProperty.GetValue(this);
            }

            // Until data has been reflected, every remaining name reads as null for a typed model.
            if (EntityType != null && Entity == null)
            {
                return null;
            }

            // プロパティ値
            if (Entity?.HasProperty(propertyName) == true)
            {
                return Entity.GetPropertyValue(propertyName);
            }

            // 個別のもの
            if (!TryGetValueCustom(propertyName, out var customValue))
            {
                // Names unknown to the base, the entity and the subclass read as null.
                return null;
            }

            return customValue;
        }
        #endregion

        #region プロパティ取得
        /// <summary>
        /// DeclaredOnly limits the lookup to public instance properties declared on exactly the
        /// given type, so inherited properties are not found.
        /// </summary>
        protected bool TryGetProperty(Type type, string propertyName, out PropertyInfo property)
        {
            property = type.GetProperty(propertyName,
                BindingFlags.DeclaredOnly
                | BindingFlags.Instance
                | BindingFlags.Public
                | BindingFlags.GetProperty);

            return property != null;
        }
        #endregion

        #region イベント
        #region EntityChanged
        public event EntityChangedEventHandler EntityChanged;

        /// <summary>
        /// DevEACPF-3195
        /// </summary>
        /// <param name="oldRowStatus"></param>
        private void OnEntityChanged(SelectedRowStatus? oldRowStatus)
        {
            // With no rows selected, every property is marked read-only with empty read-only text.
            Action<EntityChangedEventArgs> value = _ => { _.IsReadOnly = true; _.ReadOnlyText = string.Empty; };
            // With rows selected, only the watermark is set. Read-only state is added for
            // non-parent models when CheckReadOnlyChanged reports a status change; otherwise
            // IsReadOnly keeps the args' default.
            if (RowIds.Any())
            {
                value = null;
                value += _ => _.WatermarkText = GetWatermarkText(_.PropertyName);
                if (!IsParent && CheckReadOnlyChanged(oldRowStatus))
                {
                    value += _ => _.IsReadOnly = GetReadOnly(_.PropertyName);
                }
            }

            // One args object per entity-type property is filled by the chosen action and raised
            // through EntityChanged.
            foreach (var args in EntityType.Properties.Select(x => new EntityChangedEventArgs { PropertyName = x.Name }))
            {
                value(args);

                EntityChanged?.Invoke(this, args);
            }
        }

        /// <summary>
        /// ステータスが変更か
        /// </summary>
        /// <param name="oldRowStatus"></param>
        /// <returns></returns>
        protected virtual bool CheckReadOnlyChanged(SelectedRowStatus? oldRowStatus)
        {
            // On the first reflection the old status is null, so it differs from any non-null
            // status.
            return oldRowStatus != GroupedEntity.RowStatus;
        }

        /// <summary>
        /// データ反映時にReadOnlyを変更する
        /// </summary>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        protected virtual bool GetReadOnly(string propertyName)
        {
            var property = EntityType.Properties[propertyName];
            // Unchanged rows use UlEditViewIsReadOnly, deleted rows use DelEditViewIsReadOnly, and
            // Edited, New and Multiple use EditViewIsReadOnly. Any other status is read-only.
            switch (GroupedEntity.RowStatus)
            {
                // 未更新以外は"使用可"ラジオボタンを選択不可にする(ReadOnlyはDataTriggerで制御)
                // 下記以外がReadOnlyとして使うプロパティ
                //   EAの"DevEACPF-913  設定の一覧でEA固有の編集不可項目が表示された時の挙動を指定したい"でReadOnlyTextを使用
                //   配信予算はパフォーマンスモニタリングで参照していないので一緒に入れてもよい
                // ダメだったらキャンペーンのステータスと広告グループのステータスだけ個別に対応すればよい
                case SelectedRowStatus.None:
                    return property.UlEditViewIsReadOnly;
                // 削除済
                case SelectedRowStatus.Delete:
                    return property.DelEditViewIsReadOnly;
                // 未更新削除or完全削除未申込
                case SelectedRowStatus.Edited:
                case SelectedRowStatus.New:
                case SelectedRowStatus.Multiple:
                    return property.EditViewIsReadOnly;
                default:
                    return true;
            }
        }

        protected virtual string GetWatermarkText(string propertyName)
        {
            // Properties listed as differing across the selected rows get the case-depends label.
            // Others get an empty string, as does every property when the list is null.
            return GroupedEntity.DifferenceValuesProperties?.Contains(propertyName) == true ? Message.Content_Label_CaseDepends : string.Empty;
        }
        #endregion
        #endregion

        #region その他
        /// <summary>
        /// サービスへ伝える
        /// </summary>
        /// <param name="entityType"></param>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        private void SendToService(EntityType entityType, string propertyName, object value)
        {
            // Logs the change, then sends it with the row IDs from GetUpdateRowIds so a subclass
            // can target other rows per property.
            Loggers.Shared.Information($"画面[設定タブ]操作[{entityType?.DisplayName}.{propertyName}の値を{value}に更新]");
            ((IEditSetService)ApplicationService.EditService).SetValue(GetUpdateRowIds(propertyName), entityType, propertyName, value);
        }

        /// <summary>
        /// 画面へ反映
        /// </summary>
        /// <param name="groupedEntity"></param>
        private void ReflectGroupedEntity(GroupedEntity groupedEntity = null)
        {
            // Returns when there is neither new nor pending data, when EntityType is null, or when
            // the panel is hidden or showing another type. A result passed in here survives only
            // if a subclass also kept it in TempGroupedEntity.
            if (TempGroupedEntity == null && groupedEntity == null
                || EntityType == null || !EditDisplayManager.IsDisplay || EditDisplayManager.DisplayEntityType != EntityType)
            {
                return;
            }
            try
            {
                // Blocks service sends while properties are replaced. The finally block re-enables
                // them even if a notification handler throws.
                NotSendToServiceFlag = true;
                // Captured before replacement so that CheckReadOnlyChanged compares the old status
                // with the new one.
                var oldRowStatus = GroupedEntity?.RowStatus;
                // Without an argument (a display change) the pending group is used; with one, the
                // freshly loaded group is used.
                if (groupedEntity == null)
                {
                    GroupedEntity = TempGroupedEntity;
                    IndividualRowIds = TempGroupedEntity.IndividualRowIds;
                    IndividualValues = TempGroupedEntity.IndividualValues;
                    SelectedRowsTypes = TempGroupedEntity.SelectedRowsTypes;
                    // Entity is assigned last, so its per-property notifications fire after the
                    // group's collections are in place.
                    Entity = TempGroupedEntity.Entity;
                }
                else
                {
                    GroupedEntity = groupedEntity;
                    IndividualRowIds = groupedEntity.IndividualRowIds;
                    IndividualValues = groupedEntity.IndividualValues;
                    SelectedRowsTypes = groupedEntity.SelectedRowsTypes;
                    Entity = groupedEntity.Entity;
                }

                if (EntityType != null)
                {
                    OnEntityChanged(oldRowStatus);
                }
                PostChangeData();
                // Clearing it means a later display change with nothing newly loaded returns
                // early.
                TempGroupedEntity = null;
            }
            finally
            {
                NotSendToServiceFlag = false;
            }
        }

        /// <summary>
        /// Entityにあって使われてないプロパティも変更通知させる
        /// </summary>
        /// <param name="entity"></param>
        private void ReflectProperty(IEntity entity)
        {
            foreach (var pair in entity.GetPropertyValues())
            {
                var property = pair.Key;
                // Primary keys and entity IDs are not notified.
                if (!property.IsPrimaryKey && !property.IsEntityId)
                {
                    RaisePropertyChanged(property.Name);
                }
            }
        }

        /// <summary>
        /// 配信対象件数の取得
        /// </summary>
        /// <param name="properties"></param>
        /// <returns></returns>
        protected IEnumerable<NumberOfSubjectsInfo> GetNumberOfSubjectsData(IEnumerable<PropertyInfo> properties)
        {
            // Count shows the multiple-selection label when more than one row ID is selected.
            // Otherwise it shows the property value read from Entity as text, or empty when that
            // value is null, and a null RowIds counts as single. For example, RowIds {5, 9} gives
            // the label, while {5} with a value of 3 gives "3". Only CampaignCount gets the
            // campaign search button.
            return properties.Select(x => new NumberOfSubjectsInfo
            {
                EntityType = EntityType,
                IsCampaignSearchButton = x.Name == "CampaignCount",
                Count = RowIds?.Count() > 1
                    ? Message.Content_Label_MultipleSelection
                    : x.GetValue(Entity)?.ToString() ?? string.Empty
            });
        }
        #endregion
    }
}
