namespace CampaignEditor.UI.Models
{
    /// <summary>
    /// 選択された登録先のキー。キャンペーンを選んだ時は AdGroupId が null
    /// </summary>
    public class SelectEntityKey
    {
        public long CampaignId { get; set; }

        public long? AdGroupId { get; set; }
    }
}
