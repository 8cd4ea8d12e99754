/*
 * Holds one URL rule of a retargeting list, with key, type, operator and value as strings and ids
 * linking it to its parent row, group and target list; the class is marked Serializable.
 */
using System;

namespace CampaignEditor.DBAccess.DTO.RetargetingList {
    [Serializable]
    public sealed class RuleGroupDTO { 
               
        public long RowId { get; set; }
        public long ParentRowId { get; set; }
        public long GroupId { get; set; }
        public long TargetListId { get; set; }
        public string UrlKey { get; set; }
        public string RuleType { get; set; }
        public string RuleOperator { get; set; }
        public string RuleValue { get; set; }

        /// <summary>
        /// Every string starts empty and every id 0, so no property is null on a new instance.
        /// </summary>
        public RuleGroupDTO() {
            this.RowId = 0;
            this.ParentRowId = 0;
            this.GroupId = 0;
            this.TargetListId = 0;
            this.UrlKey = string.Empty;
            this.RuleType = string.Empty;
            this.RuleOperator = string.Empty;
            this.RuleValue = string.Empty;
        }
    }
}
