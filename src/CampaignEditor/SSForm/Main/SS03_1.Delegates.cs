/*
 * Declares three public void delegate types nested in the partial SS03_1 form, two parameterless
 * and one taking a TabIconDTO.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using CampaignEditor.UI.Common;
using CampaignEditor.DBAccess.DTO;
using static CampaignEditor.EntityInfo;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Main;
using CampaignEditor.UserControl.Main.Bottom;



namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_1 : BaseForm
    {
        public delegate void RefreshValidResult_ErrorInfoDelegate();
        /// <summary>
        /// Unlike its two neighbours, this signature passes a TabIconDTO, so a handler receives
        /// that data as its argument.
        /// </summary>
        public delegate void RefreshValidResult_TabIconDelegate(TabIconDTO tabIconDTO);
        public delegate void RefreshValidResult_TreeViewDelegate();
    }
}
