/*
 * Flags enum whose zero member YAHOO_SERCH is also the default value.
 */
using System;

namespace CampaignEditor.DBAccess.DTO
{
    [Flags]
    public enum networkCoverageType
    {
        YAHOO_SERCH = 0,
        NOTHING = 1
    }
}
