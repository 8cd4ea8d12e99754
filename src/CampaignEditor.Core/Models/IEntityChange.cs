namespace CampaignEditor.Models
{
    /// <summary>
    /// Describes one changed entity; Id and EntityId can coincide but come from different columns.
    /// </summary>
    public interface IEntityChange
    {
        /// <summary>
        /// エンティティ種別
        /// </summary>
        EntityType EntityType { get; }

        /// <summary>
        /// ID
        /// </summary>
        long Id { get; }

        /// <summary>
        /// エンティティID。
        /// Id と EntityId は同値である場合がある。
        /// この場合は、Id は EntityType に応じた Idメンバの値。
        /// EntityId は DatabaseSchema の ENTITY_ID の値。
        /// </summary>
        long EntityId { get; }
    }
}
