/*
 * Two concrete RetargetingList query factories that differ only in the TargetListOwner value they
 * pass to the base: SHARED for one and OWNER for the other.
 */
using CampaignEditor.DBAccess.Common;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.SqlBuilder
{
    public sealed class RetargetingListShared : RetargetingList
    {
        public RetargetingListShared()
            : base(TargetListOwner.SHARED)
        {
        }
    }

    public class RetargetingListOwner : RetargetingList
    {
        public RetargetingListOwner()
            : base(TargetListOwner.OWNER)
        {
        }
    }
}
