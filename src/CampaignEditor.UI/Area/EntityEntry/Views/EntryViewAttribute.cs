/*
 * Class-only attribute, not inherited by subclasses, that tags a view with a domain and an entity
 * name, both stored by the constructor in settable properties.
 */
namespace CampaignEditor.UI.Area.EntityEntry.Views
{
    using System;


    /// <summary>
    /// View を識別する Attribute クラスを表します。
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class EntryViewAttribute : ViewAttribute
    {
        // ----------------------------------
        // コンストラクター

        public EntryViewAttribute(string domain, string entityName)
        {
            this.Domain = domain;
            this.EntityName = entityName;
        }

        // ----------------------------------
        // プロパティ
        public string EntityName { get; set; }

        public string Domain { get; set; }
    }
}
