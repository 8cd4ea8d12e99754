/*
 * Flags enum: INCLUDED is 0, the default, and EXCLUDED is 1.
 */
using System;

namespace CampaignEditor.DBAccess.DTO
{
    [Flags]
    public enum geoExcludedType
    {
        INCLUDED = 0,
        EXCLUDED = 1
    }
}
