/*
 * Searches a WPF visual tree breadth-first for the first descendant of a given type and name,
 * applying templates on the way so that elements inside templates not yet expanded are found too.
 */
using System.Windows;
using System.Windows.Media;

namespace CampaignEditor.UI.Common
{
    public static class VisualTreeExtensions
    {
        /// <summary>
        /// ビジュアルツリーを幅優先でたどり、指定した名前と型の最初の子孫を返す。無ければ null
        /// </summary>
        public static T GetFirstDescendantControl<T>(this DependencyObject parent, string name) where T : FrameworkElement
        {
            if (parent == null)
            {
                return null;
            }

            (parent as FrameworkElement)?.ApplyTemplate();
            // The queue makes the search go level by level, so a match nearer the parent wins over
            // a deeper one; the parent itself is never tested.
            var queue = new System.Collections.Generic.Queue<DependencyObject>();
            queue.Enqueue(parent);
            while (queue.Count > 0)
            {
                var current = queue.Dequeue();
                var count = VisualTreeHelper.GetChildrenCount(current);
                for (var i = 0; i < count; i++)
                {
                    var child = VisualTreeHelper.GetChild(current, i);
                    if (child is T found && found.Name == name)
                    {
                        return found;
                    }
                    (child as FrameworkElement)?.ApplyTemplate();
                    queue.Enqueue(child);
                }
            }

            return null;
        }
    }
}
