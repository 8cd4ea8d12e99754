/*
 * Keeps the hosted WPF edit view in step with three app-wide events. Entity selection switches the
 * view template, row selection loads rows into it, and settings that were read seed the stored
 * heights. Height is saved per EntityType whenever the type changes or heights are requested, and
 * is restored when that type is shown again. Without WPF, types and heights are still tracked, but
 * no page is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using C1.Win.C1Command;
using CampaignEditor.Models;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;
using CampaignEditor.UI.Area.Edit.Views;
using CampaignEditor.UI.Messages;
using CampaignEditor.UI.Models;
using GalaSoft.MvvmLight.Messaging;

namespace CampaignEditor.UI.Area.Edit
{
    /// <summary>
    /// メイン画面下部の編集エリア(WinForms)。タブ「編集」の中に WPF の <see cref="SwitchableEditControl"/> を置き、
    /// 選択中のエンティティの種類に合う編集Viewを表示して、選択行が変わるとそのデータを読み込ませる。
    /// エンティティの種類ごとの編集エリアの高さを覚え、設定の保存時に返す。
    /// </summary>
    public class DockingTabForEdit : C1DockingTab
    {
        private const int DefaultHeight = 200;

        // WPF の型 (SwitchableEditControl, ElementHost, EditDisplayManager) は WPF が読み込める所でだけ作る
        private object _editControl;
        private Control _host;
        /// <summary>
        /// A private Messenger rather than a shared one. It is handed out only through
        /// SwitchTemplate, so only the edit views reach the constructor's registrations.
        /// </summary>
        private readonly Messenger _messenger = new Messenger();
        private object _displayManager;
        /// <summary>
        /// Filled from settings in LoadHeights and from the live Height when the type changes;
        /// values of 0 or less are never applied.
        /// </summary>
        private readonly Dictionary<EntityType, double> _heights = new Dictionary<EntityType, double>();
        private readonly List<IDisposable> _subscriptions = new List<IDisposable>();
        /// <summary>
        /// Null until ShowEntity receives the first non-null type; while it is null, no height is
        /// recorded.
        /// </summary>
        private EntityType _currentEntityType;

        public DockingTabForEdit()
        {
            if (UIConstants.WpfLoads) CreateEditPage();

            var events = CampaignEditorEvents.Instance;
            _subscriptions.Add(events.SelectedEntityChanged.Subscribe(e => Invoke(e.Data?.EntityType, ShowEntity)));
            _subscriptions.Add(events.SelectedRowIdsChanged.Subscribe(e => Invoke(e.Data, ChangeRows)));
            // Data that is not SettingTabSettingInformationsChanges becomes null through the as
            // cast, and LoadHeights ignores it.
            _subscriptions.Add(events.SettingInformationsChanged.Subscribe(e => Invoke(e.Data as SettingTabSettingInformationsChanges, LoadHeights)));

            // 編集Viewのサブ画面(カスタムパラメーター、曜日・時間帯)はこのフォームを親に開く
            _messenger.Register<ShowSubWindowMessage<UrlCustomParameter>>(this, m => ViewManager.Instance.ShowSubView(m.SubView, FindForm(), m.ViewOption, m.Content));
            _messenger.Register<ShowSubWindowMessage<UrlDayOfTheWeek>>(this, m => ViewManager.Instance.ShowSubView(m.SubView, FindForm(), m.ViewOption, m.Content));
        }

        private void CreateEditPage()
        {
            var editControl = new SwitchableEditControl { EditViewModelManagerInstance = new EditViewModelManager() };
            _editControl = editControl;
            _displayManager = new EditDisplayManager(editControl.Dispatcher);
            _host = new ElementHost { Dock = DockStyle.Fill, Child = editControl };

            var page = new C1DockingTabPage { Text = "編集" };
            page.Controls.Add(_host);
            TabPages.Add(page);
        }

        /// <summary>
        /// These casts assume CreateEditPage ran. Callers check UIConstants.WpfLoads first, because
        /// otherwise the fields are null.
        /// </summary>
        private void SetDisplay(EntityType entityType, bool editable) => ((EditDisplayManager)_displayManager).Set(entityType, editable);

        private void SwitchTemplate(EditType editType) => ((SwitchableEditControl)_editControl).SwitchTemplate(new SwitchTemplateParameter { EditType = editType }, _messenger, true, (EditDisplayManager)_displayManager);

        private void ChangeData(EditType editType, long[] ids) => ((SwitchableEditControl)_editControl).ChangeData(editType, ids);

        /// <summary>
        /// エンティティの種類ごとの編集エリアの高さ(表示中の種類は今の高さ)
        /// </summary>
        public Dictionary<EntityType, double> GetEditAreaHeight()
        {
            if (_currentEntityType != null)
            {
                // Records the live height first, so the returned copy includes the type now on
                // screen.
                _heights[_currentEntityType] = Height;
            }

            return new Dictionary<EntityType, double>(_heights);
        }

        /// <summary>
        /// 覚えた高さを捨て、既定の高さに戻す
        /// </summary>
        public void ClearSize()
        {
            _heights.Clear();
            Height = DefaultHeight;
        }

        /// <summary>
        /// アクティブなコントロールがこの編集エリアの中にあるか
        /// </summary>
        public bool HasActiveControl(Control activeControl)
        {
            // Focus inside the hosted WPF content is not a WinForms child of this control, so the
            // host's ContainsFocus is checked too.
            return activeControl != null && (activeControl == this || Contains(activeControl) || _host?.ContainsFocus == true);
        }

        private void Invoke<T>(T value, Action<T> action)
        {
            // 通知は別スレッドから来ることがある
            if (IsHandleCreated && InvokeRequired)
            {
                // Queued asynchronously, so the action runs later on the UI thread. Before the
                // handle exists, the action runs at once on the calling thread.
                BeginInvoke(action, value);
            }
            else
            {
                action(value);
            }
        }

        private void ShowEntity(EntityType entityType)
        {
            if (entityType == null)
            {
                return;
            }

            if (_currentEntityType != null)
            {
                // Saves the outgoing type's height before switching, so a later return to that
                // type restores its size.
                _heights[_currentEntityType] = Height;
            }

            _currentEntityType = entityType;
            EditType editType;
            var editable = TryGetEditType(entityType, out editType);
            if (!UIConstants.WpfLoads)
            {
                return;
            }

            SetDisplay(entityType, editable);
            // Types without an edit view hide the host but still go through SetDisplay, and the
            // tab keeps its current height.
            _host.Visible = editable;
            if (!editable)
            {
                return;
            }

            SwitchTemplate(editType);
            // A stored 245.7 becomes 245 through the int cast. With no entry, or a value of 0, the
            // height is left as it is.
            if (_heights.TryGetValue(entityType, out var height) && height > 0)
            {
                Height = (int)height;
            }
        }

        private void ChangeRows(ISelectedRowIdsChanges changes)
        {
            // Uses the type carried in the notification, not _currentEntityType; types without an
            // edit view are dropped.
            if (changes?.EntityType == null || !TryGetEditType(changes.EntityType, out var editType))
            {
                return;
            }

            if (UIConstants.WpfLoads) ChangeData(editType, changes.SelectedRowIds?.ToArray() ?? new long[0]);
        }

        private void LoadHeights(SettingTabSettingInformationsChanges changes)
        {
            // Acts only on settings that were read (IsGet). Heights already stored for types
            // missing from the settings are kept.
            if (changes?.CustomSettings == null || !changes.IsGet)
            {
                return;
            }

            foreach (var pair in changes.CustomSettings)
            {
                // Later pairs overwrite earlier ones. The new height is applied only on the next
                // ShowEntity for that type.
                _heights[pair.Key] = pair.Value;
            }
        }

        /// <summary>
        /// 編集Viewを持つ種類か。<see cref="EditType"/> の名前はエンティティの種類の名前
        /// </summary>
        private static bool TryGetEditType(EntityType entityType, out EditType editType)
        {
            // The two-argument Enum.TryParse is case-sensitive, so the EditType member must match
            // the entity type name exactly and carry an EditAttribute with a non-null ViewType.
            return Enum.TryParse(entityType.Name, out editType)
                && typeof(EditType).GetField(editType.ToString()).GetCustomAttributes(typeof(EditAttribute), false)
                    .OfType<EditAttribute>().Any(a => a.ViewType != null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _subscriptions.ForEach(s => s.Dispose());
                _subscriptions.Clear();
            }

            base.Dispose(disposing);
        }
    }
}
