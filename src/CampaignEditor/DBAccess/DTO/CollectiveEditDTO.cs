/*
 * Carries one bulk edit request: EditTarget picks the component kind and field, EditTargetIdList
 * names the rows, and the other fields give the new Max CPC, bid multiplier or user status.
 */
using System.Collections.Generic;

namespace CampaignEditor.DBAccess.DTO {
    public class CollectiveEditDTO {
        public enum CollectiveEditTarget {
            AdGroup_MaxCpc,
            AdGroup_UserStatus,
            AdGroup_BidMultiplier,
            Ad_UserStatus,
            Criterion_MaxCpc,
            Criterion_UserStatus
        }
        
        public CollectiveEditTarget EditTarget;
        /// <summary>
        /// Left unassigned, so it is null until a caller sets it.
        /// </summary>
        public List<long> EditTargetIdList;

        public enum MacCpcEditType {
            Ratio,
            Fixed
        }

        public enum MaxCpcCondition {
            up,
            down,
            fix
        }

        /// <summary>
        /// A new instance starts as Ratio with condition up and value 0.
        /// </summary>
        public MacCpcEditType EditType = MacCpcEditType.Ratio;
        public int MaxCpcConditionValue = 0;
        public int BidMultiplierValue;
        public MaxCpcCondition Condition = MaxCpcCondition.up;
        public UserStatuses UserStatusCondition;

        public CollectiveEditDTO() {
        }
    }
}
