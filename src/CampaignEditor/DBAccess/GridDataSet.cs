namespace CampaignEditor.DBAccess
{
    public partial class GridDataSet
    {
        /// <summary>
        /// 一覧の行の shape 値 (DTO.ComponentShape と同じ値)。貼り付けで作った行は追加のアイコンを表示する。
        /// </summary>
        public enum EShape
        {
            SHAPE_ICON = 0x01
        }

        /// <summary>
        /// 一覧の行の status 値 (DTO.ComponentStatus と同じ値)。追加も更新も編集済みになる。
        /// </summary>
        public enum EStatus
        {
            Add = 0x01,

            Update = 0x01
        }

        /// <summary>
        /// errorBit 列の値。AUTONOMY は行単体の編集済み (DTO の ErrorBit と同じ 1)。
        /// </summary>
        public enum ETEntityErrorBit
        {
            AUTONOMY = 1
        }
    }
}
