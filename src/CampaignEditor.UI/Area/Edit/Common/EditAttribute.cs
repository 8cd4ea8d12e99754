/*
 * Marks enum fields with the view type that edits them and whether the entry sits on the campaign
 * or ad group tab. RelationTabKey optionally names a related entry.
 */
using System;
using CampaignEditor.UI.Area.Edit.Views;

namespace CampaignEditor.UI.Area.Edit.Common
{
    /// <summary>
    /// 編集画面表示に必要な内容を定義しているクラスで使用
    /// <see cref="EditType"/>で使用
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EditAttribute : Attribute
    {
        public EditAttribute(Type viewType, bool isCampaignTab = false, bool isAdGroupTab = false, string relationTabKey = null)
        {
            ViewType = viewType;
            IsCampaignTab = isCampaignTab;
            IsAdGroupTab = isAdGroupTab;
            RelationTabKey = relationTabKey;
        }

        public Type ViewType { get; }
        public bool IsCampaignTab { get; }
        public bool IsAdGroupTab { get; }
        public string RelationTabKey { get; }
        /// <summary>
        /// A null key and an empty key both count as no relation tab.
        /// </summary>
        public bool IsRelationTab => !string.IsNullOrEmpty(RelationTabKey);
    }
}
