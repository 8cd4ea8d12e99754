namespace CampaignEditor.Models.Services {
    /// <summary>
    /// Changes which entity screen is shown.
    /// </summary>
    public interface ISwitchComponentService
    {
        /// <summary>
        /// エンティティの画面切り替え
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="condition"></param>
        void Switch(EntityType entity, string condition);
    }
}
