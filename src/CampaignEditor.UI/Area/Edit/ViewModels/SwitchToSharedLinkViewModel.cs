/*
 * Backs the shared-list link of an ad display option. The caller sets EntityType and RowId, and
 * the command asks Editor to switch to that entity's component and select the row with that id.
 */
using static CampaignEditor.ApplicationService;
using CampaignEditor.Models.Messages;
using CampaignEditor.Models.Messages.SponsoredSearch;
using GalaSoft.MvvmLight.Command;

namespace CampaignEditor.UI.Area.Edit.ViewModels
{
    /// <summary>
    /// 広告表示オプションの「共有リンク」リンクで利用するViewModel
    /// </summary>
    public class SwitchToSharedLinkViewModel
    {
        public SwitchToSharedLinkViewModel()
        {
            LinkWorningClickedtCommand = new RelayCommand(ChangeComponentAndSelectRow);
        }

        public RelayCommand LinkWorningClickedtCommand { get; }

        public CampaignEditor.EntityType EntityType { get; set; }
        public long RowId { get; set; }

        /// <summary>
        /// Reads EntityType and RowId at click time, so they can be set after construction.
        /// </summary>
        private void ChangeComponentAndSelectRow()
        {
            Editor.ChangeComponentAndSelectRow(EntityType, RowId);
        }
    }
}
