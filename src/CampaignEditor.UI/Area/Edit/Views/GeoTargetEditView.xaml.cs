/*
 * Code-behind for the geo target edit view; it loads its XAML and always asks for the GeoTarget
 * edit type, ignoring isCampaign.
 */
using CampaignEditor.UI.Area.Edit.Common;

namespace CampaignEditor.UI.Area.Edit.Views
{
    /// <summary>
    /// Interaction logic for GeoTargetEditView.xaml
    /// </summary>
    public partial class GeoTargetEditView : EditView
    {
        internal override EditType GetViewModelType(bool? isCampaign) => EditType.GeoTarget;

        public GeoTargetEditView() => InitializeComponent();
    }
}
