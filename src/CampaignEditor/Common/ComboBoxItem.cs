/*
 * Immutable code and label pairs for combo boxes. ToString returns Name, so a control that renders
 * items as text shows the label while Id carries the code value.
 */
namespace CampaignEditor.Common
{
    /// <summary>
    /// コンボボックスの項目 (Id: コード値、Name: 表示名)。表示は Name。
    /// </summary>
    public class ComboBoxItem
    {
        public ComboBoxItem(string id, string name)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }

        public string Name { get; }

        public override string ToString() => Name;
    }

    /// <summary>
    /// 検索項目メニューの項目 (グループと、列の Id・表示名)。表示は Name。
    /// </summary>
    public class ComboMenuItem : ComboBoxItem
    {
        /// <summary>
        /// Adds the group of a search menu entry. The group fields are only stored and play no part
        /// in ToString.
        /// </summary>
        public ComboMenuItem(string groupId, string groupName, string id, string name) : base(id, name)
        {
            GroupId = groupId;
            GroupName = groupName;
        }

        public string GroupId { get; }

        public string GroupName { get; }
    }
}
