/*
 * Gives the changed-state status flag the same value as ComponentStatus.EDITED, so either can
 * stand for the other.
 */
using CampaignEditor.DBAccess.DTO;

namespace CampaignEditor.DBAccess.Data
{
    /// <summary>
    /// status 列の反映フラグ。変更ありは「編集」(ComponentStatus.EDITED)。
    /// </summary>
    public enum StatusReflectFlg
    {
        状態_変更あり = ComponentStatus.EDITED
    }
}
