/*
 * Hosts edit views inside a NotifyView and swaps them by edit type, building each EditView once
 * and reusing it afterwards. SwitchTemplate fetches or builds the view for the requested type,
 * places it in the notify view, forces its template and layout, then sets its ParentWidth from the
 * scroll viewer's width. A SizeChanged handler added on load keeps that width current as the
 * window is resized. A first build needs isParent, an EditDisplayManager and
 * EditViewModelManagerInstance. GetActualHeight and ChangeData work only on views already built.
 */
using Yahoo;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using CampaignEditor.UI.Area.Edit.Common;
using CampaignEditor.UI.Area.Edit.ViewModels;
using CampaignEditor.UI.Common;
using CampaignEditor.UI.Views;
using GalaSoft.MvvmLight.Messaging;



namespace CampaignEditor.UI.Area.Edit.Views
{
    public class SwitchableEditControl : Control
    {
        private NotifyView _notifyView;
        private ScrollViewer _partScroll;
        /// <summary>
        /// One EditView per edit type, added only by GetEditView and never removed.
        /// </summary>
        private readonly Dictionary<EditType, EditView> _editInstance = new Dictionary<EditType, EditView>();

        static SwitchableEditControl()
        {
            // Points the default style key at this type, so its theme style is looked up under
            // SwitchableEditControl.
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(SwitchableEditControl),
                new FrameworkPropertyMetadata(typeof(SwitchableEditControl)));
            // The default style set through metadata gives every instance the same font family and
            // a 10.5 font size unless a local style replaces it.
            var style = new Style(typeof(SwitchableEditControl));
            style.Setters.Add(new Setter(FontFamilyProperty, new System.Windows.Media.FontFamily("メイリオ")));
            style.Setters.Add(new Setter(FontSizeProperty, 10.5));
            StyleProperty.OverrideMetadata(typeof(SwitchableEditControl), new FrameworkPropertyMetadata(style));
        }

        public SwitchableEditControl()
        {
            //データ表示時にControlの残り高さを設定
            Loaded += (sender, args) =>
            {
                //MetroWindowのサイズ変更を許可したので、サイズ変更時にPartScroll要素の残り高さを計算する。
                PartScroll.SizeChanged += (o, eventArgs) =>
                {
                    // Only width changes matter here, and nothing is done until a content view has
                    // been placed.
                    if (!eventArgs.WidthChanged || PartNotifyView?.ContentView == null) return;
                    // Example: a scroll width of 800, margins of 5 and 5 and paddings of 10 and 10
                    // give 800 + 10 - 20 = 790.
                    PartNotifyView.ContentView.ParentWidth =
                        eventArgs.NewSize.Width + PartScroll.Margin.Right + PartScroll.Margin.Left -
                        (PartScroll.Padding.Right + PartScroll.Padding.Left);
                };
            };
        }

        public EditViewModelManager EditViewModelManagerInstance { get; set; }

        public int GetActualHeight(SwitchTemplateParameter parameter, IMessenger messenger)
        {
            var view = GetEditView(parameter, messenger);
            // Without isParent and editDisplayManager this works only for a type already built; an
            // unbuilt type throws ArgumentNullException. The height is truncated, so 123.7 becomes
            // 123.
            return (int)view.ActualHeight;
        }

        private NotifyView PartNotifyView
        {
            // Found by name among descendants on first use and kept; if the lookup finds nothing,
            // it runs again on the next access.
            get { return _notifyView ??(_notifyView = this.GetFirstDescendantControl<NotifyView>("PartNotifyView")); }
        }

        private ScrollViewer PartScroll
        {
            get { return _partScroll ?? (_partScroll = this.GetFirstDescendantControl<ScrollViewer>("PartScroll")); }
        }

        public void SwitchTemplate(SwitchTemplateParameter parameter, IMessenger messenger, bool isParent, EditDisplayManager editDisplayManager)
        {
            // Building a new view requires isParent and editDisplayManager; for a cached view both
            // are ignored.
            PartNotifyView.ContentView = GetEditView(parameter, messenger, isParent, editDisplayManager);
            // Template application and a layout pass run right away, before the width below is
            // set, rather than waiting for the next layout cycle.
            PartNotifyView.ApplyTemplate();
            PartNotifyView.UpdateLayout();
            // Uses the same width formula as the SizeChanged handler, but starts from the scroll
            // viewer's current ActualWidth.
            PartNotifyView.ContentView.SetValue(NotifyControl.ParentWidthProperty,
                PartScroll.ActualWidth + PartScroll.Margin.Right + PartScroll.Margin.Left -
                (PartScroll.Padding.Right + PartScroll.Padding.Left));
        }

        /// <summary>
        /// 指定されたTypeのViewインスタンスをキャッシュから取得する。取得できない場合は新規にインスタンス化した上でキャッシュに保存してからインスタンスを返却する。
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="messenger"></param>
        /// <param name="isParent"></param>
        /// <param name="editDisplayManager"></param>
        /// <returns></returns>
        private EditView GetEditView(SwitchTemplateParameter parameter, IMessenger messenger, bool? isParent = null, EditDisplayManager editDisplayManager = null)
        {
            //TypeごとにInstanceは一つだけ、作成したものは再利用する(KeyExistsしなければ初期化する。)
            if (_editInstance.ContainsKey(parameter.EditType))
            {
                return _editInstance[parameter.EditType];
            }

            // Both arguments are needed only to build a view for the first time; cache hits above
            // return before this check.
            if (isParent == null || editDisplayManager == null)
            {
                throw new System.ArgumentNullException("isParent or editDisplayManager初期化時はisParentとeditDisplayManagerは必須です。");
            }

            // The view class comes from the ViewType property of the EditAttribute on the edit
            // type and is created through its parameterless constructor.
            var editView = (EditView)System.Activator.CreateInstance(parameter.EditType.GetProperty<System.Type, EditAttribute>("ViewType"));

            // The view picks the view model type from IsCampaign. The manager caches by that type,
            // so two views mapping to the same type share one view model.
            var modelInstance = EditViewModelManagerInstance.CreateViewModel(editView.GetViewModelType(parameter.IsCampaign), messenger);
            // Runs each time a view is built, even when the manager returns a view model it
            // already holds.
            modelInstance.InitialPropertySetting(isParent.Value, editDisplayManager);

            // The third argument is true for the campaign and ad group status types and for any
            // parent view.
            editView.SetViewModel(modelInstance, isParent.Value,
                parameter.EditType == EditType.CampaignStatus || parameter.EditType == EditType.AdGroupStatus || isParent == true);
            _editInstance.Add(parameter.EditType, editView);

            return _editInstance[parameter.EditType];
        }

        /// <summary>
        /// Types with no built view are ignored instead of being built here.
        /// </summary>
        public void ChangeData(EditType editType, IEnumerable<long> rowIds)
        {
            if (!_editInstance.ContainsKey(editType))
            {
                return;
            }

            _editInstance[editType].ChangeData(rowIds);
        }
    }

    /// <summary>
    /// Input to SwitchTemplate and GetActualHeight. EditType selects and caches the view;
    /// IsCampaign is used only when a view is first built.
    /// </summary>
    public class SwitchTemplateParameter
    {
        /// <summary>
        /// ビューのタイプ
        /// </summary>
        public EditType EditType { get; set; }

        /// <summary>
        /// キャンペーン用のビューであるか
        /// </summary>
        public bool? IsCampaign { get; set; }
    }
}
