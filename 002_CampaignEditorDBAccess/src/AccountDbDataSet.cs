namespace CampaignEditor.DBAccess
{
    public partial class AccountDbDataSet
    {
        /// <summary>
        /// shape 列の値 (DTO.ComponentShape と同じ値)。
        /// </summary>
        public enum ShapeType
        {
            None = 0
        }

        /// <summary>
        /// status 列の値 (DTO.ComponentStatus と同じ値)。
        /// </summary>
        public enum StatusType
        {
            None = 0
        }
    }
}
