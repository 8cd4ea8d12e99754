/*
 * Flags enum with one bit, GEO_TARGET_TYPE_SETTING = 1; the value 0 has no name.
 */
using System;

namespace CampaignEditor.DBAccess.DTO
{
    [Flags]
    public enum SettingType
    {
        GEO_TARGET_TYPE_SETTING = 1
    }
}
