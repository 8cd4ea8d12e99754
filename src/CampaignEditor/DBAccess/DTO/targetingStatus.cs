/*
 * Flags enum: ACTIVE is 0 and the default, OBSOLETE 1, PHASING_OUT 2.
 */
using System;

namespace CampaignEditor.DBAccess.DTO
{
    [Flags]
    public enum targetingStatus
    {
        ACTIVE = 0,
        OBSOLETE = 1,
        PHASING_OUT = 2
    }
}
