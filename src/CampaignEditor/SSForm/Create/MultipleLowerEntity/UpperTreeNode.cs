/*
 * Holds account, campaign and ad-group IDs as three public long fields, with no behaviour.
 */
using CampaignEditor.DBAccess.Data;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    public class UpperTreeNode
    {
        public long AccountId;
        public long CampaignId;
        public long AdGroupId;
    }
}
