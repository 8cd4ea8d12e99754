/*
 * Flags enum in which ENABLED aliases ACTIVE (1), and PAUSED is 2.
 */
using System;

namespace CampaignEditor.DBAccess.DTO
{
    [Flags]
    public enum UserStatuses
    {
        ACTIVE = 1,
        PAUSED = 2,
        ENABLED = ACTIVE
    }
}
