/*
 * Adds lowercase add and contains extensions on ISet; add discards the bool that ISet.Add returns
 * for duplicates.
 */
using System.Collections.Generic;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    public static class ISetExtensions
    {
        public static void add<T>(this ISet<T> set, T value)
        {
            set.Add(value);
        }

        public static bool contains<T>(this ISet<T> set, T value)
        {
            return set.Contains(value);
        }
    }
}
