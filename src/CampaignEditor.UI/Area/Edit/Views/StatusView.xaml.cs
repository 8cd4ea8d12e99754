/*
 * Code-behind for the status view; its edit type is AdGroup only when isCampaign is exactly false,
 * so both true and null give Campaign.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// キャンペーン、広告グループの関連設定の有無を表示する
    /// </summary>
    public partial class StatusView : EditView
    {
        /// <summary>
        /// キャンペーン用ならキャンペーンの、それ以外は広告グループのViewModelを使う
        /// </summary>
        internal override EditType GetViewModelType(bool? isCampaign) => isCampaign == false ? EditType.AdGroup : EditType.Campaign;

        public StatusView() => InitializeComponent();
    }
}
