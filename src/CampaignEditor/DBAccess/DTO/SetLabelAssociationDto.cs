namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>共通ラベル紐付け設定画面用DTO</summary>
    public class SetLabelAssociationDto
    {
        /// <summary>ラベルID</summary>
        public long LabelId { get; set; }
        /// <summary>ラベル名</summary>
        public string LabelName { get; set; }
        /// <summary>ラベル色</summary>
        public string LabelColor { get; set; }
        /// <summary>ラベル概要</summary>
        public string Description { get; set; }
        /// <summary>紐付けの有無</summary>
        public bool IsChecked { get; set; }
    }
}
