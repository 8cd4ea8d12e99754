using CampaignEditor.Base.Utility;
using CampaignEditor.Core;
using CampaignEditor.Core.Controller;
using CampaignEditor.Core.MultipleController;
using CampaignEditor.Core.Utility;
using CampaignEditor.DBAccess.Data;
using CampaignEditor.EntityInfo.Campaign;
using CampaignEditor.Logging;
using CampaignEditor.SSForm.Create.BulkEdit;
using CampaignEditor.SSForm.LynksAPI;
using CampaignEditor.SSForm.Manage.Criterion;
using CampaignEditor.SSForm.Manage.Keyword;
using CampaignEditor.Stay;
using System.Windows.Forms;

namespace CampaignEditor.SSForm.Create.MultipleLowerEntity
{
    /// <summary>
    /// Holds the account, campaign and ad group IDs of one tree node. Unset fields stay zero.
    /// </summary>
    public class UpperTreeNode
    {
        public long AccountId;
        public long CampaignId;
        public long AdGroupId;
    }
}
