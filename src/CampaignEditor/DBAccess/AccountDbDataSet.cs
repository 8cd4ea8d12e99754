namespace CampaignEditor.DBAccess
{
    public partial class AccountDbDataSet
    {
        /// <summary>
        /// shape 列の値 (DTO.ComponentShape と同じ値)。
        /// </summary>
        public enum ShapeType
        {
            None = 0,
            DELETE = 2
        }

        /// <summary>
        /// status 列の値 (DTO.ComponentStatus と同じ値)。
        /// </summary>
        public enum StatusType
        {
            None = 0,
            // 削除行をアップロード対象にする値。他の削除処理と同じ「編集」(1) とした (推定)
            UPLOAD = 1
        }
    }
}
