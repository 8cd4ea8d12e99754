/*
 * Copies a params array into a new List and returns it as an IList.
 */
using System.Collections.Generic;
using System.Linq;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    public static class Arrays
    {
        public static IList<T> asList<T>(params T[] array)
        {
            return array.ToList();
        }
    }
}
