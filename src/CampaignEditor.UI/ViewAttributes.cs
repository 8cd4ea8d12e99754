/*
 * Attributes that mark UserControl classes as views for ViewManager's assembly scan.
 * SubViewAttribute names the SubView, and the ViewOption on either attribute becomes part of the
 * lookup key.
 */
using System;

namespace CampaignEditor.UI
{
    /// <summary>
    /// 属性定義(汎用)
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ViewAttribute : Attribute
    {
        public object ViewOption { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class SubViewAttribute : ViewAttribute
    {
        public SubViewAttribute(SubView view)
        {
            View = view;
        }

        /// <summary>
        /// SubViewの種類
        /// </summary>
        public SubView View { get; set; }
    }
}
