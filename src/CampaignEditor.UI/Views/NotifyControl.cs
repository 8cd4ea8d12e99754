/*
 * A user control whose width is driven from outside: the scroll view hosting it sets ParentWidth,
 * and the control follows that value.
 */
using System.Windows;
using System.Windows.Controls;

namespace CampaignEditor.UI.Views
{
    /// <summary>
    /// <see cref="NotifyView"/> の中に表示するコントロール。表示幅はスクロールビュー側から受け取る
    /// </summary>
    public class NotifyControl : UserControl, IScrollViewerContent
    {
        /// <summary>
        /// The change callback copies each new value into Width. Until a value is first set, the
        /// NaN default matches Width's own auto value, so no callback runs.
        /// </summary>
        public static readonly DependencyProperty ParentWidthProperty = DependencyProperty.Register(
            nameof(ParentWidth), typeof(double), typeof(NotifyControl), new PropertyMetadata(double.NaN, (o, e) => ((NotifyControl)o).Width = (double)e.NewValue));

        /// <summary>
        /// スクロールビューの表示幅。コントロールの幅になる
        /// </summary>
        public double ParentWidth
        {
            get { return (double)GetValue(ParentWidthProperty); }
            set { SetValue(ParentWidthProperty, value); }
        }
    }
}
