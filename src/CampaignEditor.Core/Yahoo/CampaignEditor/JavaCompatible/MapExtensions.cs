/*
 * Adds lowercase put, get, getValue and containsKey extensions on Map, with get and getValue
 * returning null for absent keys.
 */
using System.Collections.Generic;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    public static class MapExtensions
    {
        /// <summary>
        /// Writes through the IDictionary indexer, which adds the key or overwrites its existing
        /// value.
        /// </summary>
        public static void put<TKey, TValue>(this Map<TKey, TValue> map, TKey key, TValue value)
        {
            ((IDictionary<TKey, TValue>)map)[key] = value;
        }

        public static TValue get<TKey, TValue>(this Map<TKey, TValue> map, TKey key)
            where TValue : class
        {
            if (!map.ContainsKey(key))
            {
                return null;
            }

            return map[key];
        }

        /// <summary>
        /// Struct values come back as nullable, so a stored 0 returns 0 while a missing key returns
        /// null.
        /// </summary>
        public static TValue? getValue<TKey, TValue>(this Map<TKey, TValue> map, TKey key)
            where TValue : struct
        {
            if (!map.ContainsKey(key))
            {
                return null;
            }

            return map[key];
        }

        public static bool containsKey<TKey, TValue>(this Map<TKey, TValue> map, TKey key)
        {
            return map.ContainsKey(key);
        }
    }
}
