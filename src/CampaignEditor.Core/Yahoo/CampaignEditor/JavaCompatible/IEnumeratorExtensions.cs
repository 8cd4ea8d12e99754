/*
 * Lets code walk an IEnumerator through hasNext and next calls.
 */
using System.Collections.Generic;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    public static class IEnumeratorExtensions
    {
        /// <summary>
        /// Advances the enumerator, so call it exactly once before each next.
        /// </summary>
        public static bool hasNext<T>(this IEnumerator<T> iterator)
        {
            return iterator.MoveNext();
        }

        public static T next<T>(this IEnumerator<T> iterator)
        {
            return iterator.Current;
        }
    }
}
