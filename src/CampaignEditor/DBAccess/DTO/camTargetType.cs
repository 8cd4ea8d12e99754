/*
 * Flags enum where PLATFORM_TARGET (3) equals AD_SCHEDULE_TARGET | NETWORK_TARGET.
 */
using System;

namespace CampaignEditor.DBAccess.DTO
{
    [Flags]
    public enum camTargetType
    {
        PROVINCE_TARGET = 0,
        AD_SCHEDULE_TARGET = 1,
        NETWORK_TARGET = 2,
        PLATFORM_TARGET = 3
    }
}
