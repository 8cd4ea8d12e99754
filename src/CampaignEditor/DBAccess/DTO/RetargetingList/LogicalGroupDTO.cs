/*
 * Holds one logical group of a retargeting list: ids tying it to its parent row, group and target
 * lists, a condition string and a nested rule list.
 */
namespace CampaignEditor.DBAccess.DTO.RetargetingList {
    public sealed class LogicalGroupDTO {
        public long RowId { get; set; }
        public long ParentRowId { get; set; }
        public long GroupId { get; set; }
        public long TargetListId { get; set; }
        public string LogicalCondition { get; set; }
        public long CombinedTargetListId { get; set; }
        public RetargetingListBulkEditDTO RuleListDto { get; set; }

        /// <summary>
        /// Sets every id to 0 and LogicalCondition to empty, and creates a RuleListDto, so no
        /// property is null on a new instance.
        /// </summary>
        public LogicalGroupDTO() {
            this.RowId = 0;
            this.ParentRowId = 0;
            this.GroupId = 0;
            this.TargetListId = 0;
            this.LogicalCondition = string.Empty;
            this.CombinedTargetListId = 0;
            this.RuleListDto = new RetargetingListBulkEditDTO();
        }
    }
}
