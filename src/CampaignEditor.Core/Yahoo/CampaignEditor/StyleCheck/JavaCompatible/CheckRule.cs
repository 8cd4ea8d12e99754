/*
 * Bit flags for check rules; Unknown is zero and the other values are distinct powers of two, so
 * they combine.
 */
using System;

namespace Yahoo.CampaignEditor.StyleCheck.JavaCompatible
{
    [Flags]
    public enum CheckRule
    {
        Unknown = 0,
        CheckCount = 1,
        CheckDiscontinue = 2,
        CheckSimDiscontinue = 4,
        CheckClose = 8,
    }
}
