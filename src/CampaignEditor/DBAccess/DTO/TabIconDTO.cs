/*
 * Holds seven integer status values, one per screen; each starts at 0 and nothing here limits
 * their range.
 */
namespace CampaignEditor.DBAccess.DTO {
    /// <summary>
    /// 各画面の変更内容を更新するDTOクラス
    /// </summary>
    public class TabIconDTO{
        public int campaignStatus;
        public int adGroupStatus;
        public int adStatus;
        public int criterionStatus;
        public int adOptionStatus;
        public int campaignTargetStatus;
        public int adOptionRelationStatus;
    }
}
