/*
 * Lets calls spelled with Java API names, such as put, get, valueOf and charAt, run against .NET
 * collections, strings and builders. Most members are extension methods that forward straight to
 * the matching .NET call. StringExt.valueOf and Normalizer are called as static methods instead.
 * ConcurrentHashMap is a ConcurrentDictionary that is also a Map, so MapExt's methods work on it.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;

namespace CommonLibrary.JavaCompatible
{

    static class MapExt
    {
        public static void put<TKey, TValue>(this Map<TKey, TValue> map, TKey key, TValue value)
        {
            map[key] = value;
        }
        public static TValue get<TKey, TValue>(this Map<TKey, TValue> map, TKey key)
        {
            // Checks ContainsKey before reading, so a missing key returns null instead of going
            // through the indexer.
            return map.ContainsKey(key) ? map[key] : (dynamic)null;
        }
        public static bool containsKey<TKey, TValue>(this Map<TKey, TValue> map, TKey key)
        {
            return map.ContainsKey(key);
        }
    }
    static class ListExt
    {
        public static void add<T>(this List<T> list, T value)
        {
            list.Add(value);
        }
    }
    static class StringExt
    {
        public static string valueOf(char? c)
        {
            // A null input gives a null string, not the text "null".
            return c == null ? null : c.ToString();
        }
        public static string valueOf(char c)
        {
            return c.ToString();
        }
        public static string valueOf(char[] c)
        {
            if (c == null) return null;
            return new string(c);
        }
        public static string valueOf(char?[] arr)
        {
            if (arr == null) return null;
            // Null elements are dropped, so {'a', null, 'b'} becomes "ab" and the result can be
            // shorter than the array.
            return new string(arr.Where(c => c.HasValue).Select(c => c.Value).ToArray());
        }
        public static int length(this string text)
        {
            return text.Length;
        }
        public static char charAt(this string text, int i)
        {
            return text[i];
        }
    }
    static class StringBuilderExt
    {
        public static void append(this StringBuilder builder, string text)
        {
            builder.Append(text);
        }
    }
    static class ObjectExt
    {
        public static string toString(this object obj)
        {
            // This is an extension method, so it can be called on a null obj, and the ToString
            // call then throws NullReferenceException.
            return obj.ToString();
        }
    }
    public static class Normalizer
    {
        public static string normalize(string text, NormalizationForm form)
        {
            return text.Normalize(form);
        }
        public static string normalize(string text)
        {
            // With no form given, .NET normalizes to Form C.
            return text.Normalize();
        }
        public static class Form
        {
            public static NormalizationForm NFKC { get { return NormalizationForm.FormKC; } }
        }
    }
    class ConcurrentHashMap<TKey, TValue>: System.Collections.Concurrent.ConcurrentDictionary<TKey, TValue>, Map<TKey, TValue>
    {
        public ConcurrentHashMap(){
        }
    }
    static class ISetExt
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
