using System;

namespace CampaignEditor.UserControl.Main.Bottom.DataLogic
{
    /// <summary>
    /// Kinds of row seen among the selected rows (ValueCheckerBase.StatusFlags): one bit each, so
    /// a selection mixing kinds is their OR.
    /// </summary>
    [Flags]
    public enum ShapeType
    {
        Edit = 0x01,
        New = 0x02,
        Delete = 0x04,
    }
}
