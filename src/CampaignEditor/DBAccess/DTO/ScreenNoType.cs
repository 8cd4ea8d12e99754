/*
 * Numbers each table's screen from 1 upward, so 0, the enum's default value, names no screen.
 */
namespace CampaignEditor.DBAccess.DTO
{
    /// <summary>
    /// テーブルごとの画面 (コンポーネント) 番号。Tools.GetComponentNo が返します。
    /// </summary>
    public enum ScreenNoType
    {
        CAMPAIGN = 1,

        ADGROUP = 2,

        AD = 3,

        KEYWORD = 4,

        T_EXSUB_WORD = 5,

        POSTAL = 6,

        PHONE = 7,

        CAMPAIGN_TARGET = 8,

        ADGROUPAD = 9,

        ADGROUPKEYWORD = 10
    }
}
