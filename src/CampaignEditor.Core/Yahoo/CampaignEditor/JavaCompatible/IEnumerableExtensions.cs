/*
 * Adds lowercase iterator and toArray extensions on any IEnumerable, forwarding to GetEnumerator
 * and to LINQ ToArray.
 */
using System.Collections.Generic;
using System.Linq;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    public static class IEnumerableExtensions
    {
        public static IEnumerator<T> iterator<T>(this IEnumerable<T> col)
        {
            return col.GetEnumerator();
        }

        public static T[] toArray<T>(this IEnumerable<T> collection)
        {
            return collection.ToArray();
        }
    }
}
