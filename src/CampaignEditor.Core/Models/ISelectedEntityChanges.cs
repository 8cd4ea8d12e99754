namespace CampaignEditor.Models
{
    /// <summary>
    /// Payload for SelectedEntityChanged.
    /// </summary>
    public interface ISelectedEntityChanges
    {
        /// <summary>
        /// SelectedEntityType のメンバ名に対応。
        /// ただし ScreenId.RowId の RowId のときは、この値は Undefined に固定します。
        /// </summary>
        EntityType EntityType { get; }
    }
}
