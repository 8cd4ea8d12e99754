using System.Windows.Forms;
using C1.Win.C1FlexGrid;

using CampaignEditor.Application.Common;
using CampaignEditor.UI.Common;
using CampaignEditor.Base.Runtime.Core;
using CampaignEditor.Base.Util;
using CampaignEditor.Base.Runtime.DefineOperation;
using CampaignEditor.DBAccess.Accessor;
using CampaignEditor.DBAccess.DTO;
using CampaignEditor.DBUtil;
using CampaignEditor.DBUtil.Accessor;
using CampaignEditor.EntityInfo;
using CampaignEditor.Logging;
using CampaignEditor.Core;
using CampaignEditor.Entity;
using CampaignEditor.Mediator;
using CampaignEditor.UserControl.Main;
using CampaignEditor.UserControl.Main.Bottom;
using CampaignEditor.DBAccess.Const.AccessParameterName.Common;
using CampaignEditor.DBAccess.Const.AccessParameterName.AdGroup;
using CampaignEditor.DBAccess.Const.AccessParameterName.AdGroupWord;
using CampaignEditor.DBAccess.Const.AccessParameterName.AdGroupAd;



namespace CampaignEditor.SSForm.Main
{
    public partial class SS03_1 : BaseForm
    {
        /// <summary>
        /// Callback signature for refreshing validation results in the error information panel;
        /// takes no arguments, so the target must read the current results itself.
        /// </summary>
        public delegate void RefreshValidResult_ErrorInfoDelegate();
        /// <summary>
        /// Tab icon refresh receives the icon state as a TabIconDTO.
        /// </summary>
        public delegate void RefreshValidResult_TabIconDelegate(TabIconDTO tabIconDTO);
        /// <summary>
        /// Tree view refresh, parameterless like the error panel callback.
        /// </summary>
        public delegate void RefreshValidResult_TreeViewDelegate();
    }
}
