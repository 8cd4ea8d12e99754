/*
 * Loads a check-box tree lazily through two events that are always raised on the root control,
 * whatever the depth of the row. Every row is a CheckedTreeViewItem that holds the root. When a
 * row is prepared it raises CheckChildrenEvent, and if a handler reports children the row gets one
 * placeholder child so an expander shows. Expanding the row raises ChildDataLoad, and the row
 * swaps in the returned children only when the handler marks them as loaded.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace CampaignEditor.UI.Controls
{
    /// <summary>
    /// チェックボックス付きのツリー。子要素は展開時に <see cref="ChildDataLoad"/> で読み込む。
    /// 各行は項目の IsChecked と Name にバインドする。
    /// </summary>
    public class CheckedTreeView : TreeView
    {
        /// <summary>
        /// 項目が子要素を持つか(展開ボタンを出すか)を問い合わせる
        /// </summary>
        public event EventHandler<CheckChildrenEventArgs> CheckChildrenEvent;

        /// <summary>
        /// 項目が初めて展開された時に子要素を要求する
        /// </summary>
        public event EventHandler<ChildDataLoadEventArgs> ChildDataLoad;

        public CheckedTreeView()
        {
            // Each row copies this template when its container is created, so a template assigned
            // later reaches only rows created after that.
            ItemTemplate = CreateItemTemplate();
        }

        internal static DataTemplate CreateItemTemplate()
        {
            var panel = new FrameworkElementFactory(typeof(StackPanel));
            panel.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);

            var check = new FrameworkElementFactory(typeof(CheckBox));
            check.SetBinding(ToggleButton_IsChecked, new Binding("IsChecked") { Mode = BindingMode.TwoWay });
            check.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            panel.AppendChild(check);

            var text = new FrameworkElementFactory(typeof(TextBlock));
            text.SetBinding(TextBlock.TextProperty, new Binding("Name"));
            text.SetValue(FrameworkElement.MarginProperty, new Thickness(4, 0, 0, 0));
            panel.AppendChild(text);

            return new DataTemplate { VisualTree = panel };
        }

        private static DependencyProperty ToggleButton_IsChecked => System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty;

        /// <summary>
        /// Top-level rows are tied to this control, which is how every nested row finds the two
        /// events.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride() => new CheckedTreeViewItem(this);

        protected override bool IsItemItsOwnContainerOverride(object item) => item is CheckedTreeViewItem;

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            (element as CheckedTreeViewItem)?.Prepare(item);
        }

        /// <summary>
        /// With no handler, or with a handler that leaves HasChild unset, the answer is false and
        /// the row shows no expander.
        /// </summary>
        internal bool HasChild(object item)
        {
            var args = new CheckChildrenEventArgs(item);
            CheckChildrenEvent?.Invoke(this, args);
            return args.HasChild;
        }

        /// <summary>
        /// Returns the whole args object so the caller can tell an unanswered request (IsLoaded
        /// false) from a loaded empty list.
        /// </summary>
        internal ChildDataLoadEventArgs LoadChildren(object item)
        {
            var args = new ChildDataLoadEventArgs(item);
            ChildDataLoad?.Invoke(this, args);
            return args;
        }
    }

    /// <summary>
    /// <see cref="CheckedTreeView"/> の行
    /// </summary>
    public class CheckedTreeViewItem : TreeViewItem
    {
        /// <summary>
        /// 子要素を読み込む前に展開ボタンを出すための仮の子要素
        /// </summary>
        private static readonly object Placeholder = new object();

        private readonly CheckedTreeView _owner;

        internal CheckedTreeViewItem(CheckedTreeView owner)
        {
            _owner = owner;
            ItemTemplate = owner.ItemTemplate;
            // Keeps the row's expansion in step with the item's IsExpanded property. For an item
            // without that property the binding falls back to false, so the row stays collapsed.
            SetBinding(IsExpandedProperty, new Binding("IsExpanded") { Mode = BindingMode.TwoWay, FallbackValue = false });
        }

        internal void Prepare(object item)
        {
            // One placeholder is enough to show the expander before any real child is known. Null
            // leaves the row with no children and no expander.
            ItemsSource = _owner.HasChild(item) ? new[] { Placeholder } : null;
            if (IsExpanded)
            {
                Load();
            }
        }

        /// <summary>
        /// Nested rows get the same owner, so lazily loaded levels keep using the root's events and
        /// template.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride() => new CheckedTreeViewItem(_owner);

        protected override bool IsItemItsOwnContainerOverride(object item) => item is CheckedTreeViewItem;

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            // The placeholder is not a real item, so no handler is asked about it.
            if (item != Placeholder)
            {
                (element as CheckedTreeViewItem)?.Prepare(item);
            }
        }

        protected override void OnExpanded(RoutedEventArgs e)
        {
            base.OnExpanded(e);
            // Runs on every expansion, not only the first, so a handler may hand back new children
            // each time.
            Load();
        }

        private void Load()
        {
            // 読み込み済みでも検索条件が変わっていれば項目側が新しい子要素を返す。返さなければ今の子要素のまま
            var args = _owner.LoadChildren(DataContext);
            // A handler must set IsLoaded. ItemsSource alone is ignored, and the placeholder or
            // the earlier children stay.
            if (args.IsLoaded)
            {
                ItemsSource = args.ItemsSource;
            }
        }
    }

    public class CheckChildrenEventArgs : EventArgs
    {
        public CheckChildrenEventArgs(object item)
        {
            Item = item;
        }

        /// <summary>
        /// 対象の項目
        /// </summary>
        public object Item { get; }

        /// <summary>
        /// 子要素を持つか
        /// </summary>
        public bool HasChild { get; set; }
    }

    public class ChildDataLoadEventArgs : EventArgs
    {
        public ChildDataLoadEventArgs(object item)
        {
            Item = item;
        }

        /// <summary>
        /// 展開された項目
        /// </summary>
        public object Item { get; }

        /// <summary>
        /// 子要素
        /// </summary>
        public IEnumerable ItemsSource { get; set; }

        /// <summary>
        /// 子要素を読み込んだか
        /// </summary>
        public bool IsLoaded { get; set; }
    }
}
