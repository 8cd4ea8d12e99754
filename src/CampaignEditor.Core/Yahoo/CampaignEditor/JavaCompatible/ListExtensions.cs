/*
 * Adds a lowercase add extension that appends a value to a List.
 */
using System.Collections.Generic;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    public static class ListExtensions
    {
        public static void add<T>(this List<T> list, T value)
        {
            list.Add(value);
        }
    }
}
