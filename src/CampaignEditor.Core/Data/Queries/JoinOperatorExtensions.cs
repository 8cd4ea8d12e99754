/*
 * Maps a join operator to its SQL keyword prefix: an inner join needs none, so it gives an empty
 * string, and a left outer join gives LEFT.
 */
using System;
using CampaignEditor.Data.Queries.Sources;

namespace CampaignEditor.Data.Queries
{
    public static class JoinOperatorExtensions
    {
        public static string ToQuery(this JoinOperator joinOperator)
        {
            switch (joinOperator)
            {
                case JoinOperator.Inner:
                    return string.Empty;

                case JoinOperator.LeftOuter:
                    return "LEFT";

                default:
                    // Any other operator value throws, so each new JoinOperator member needs its
                    // own case here.
                    throw new ArgumentOutOfRangeException(nameof(joinOperator), joinOperator, null);
            }
        }
    }
}
