/*
 * Adds lowercase push, pop, peek and isEmpty extensions that forward to Stack.
 */
using System.Collections.Generic;

namespace Yahoo.CampaignEditor.JavaCompatible
{
    public static class StackExtensions
    {
        public static void push<T>(this Stack<T> collection, T value)
        {
            collection.Push(value);
        }

        /// <summary>
        /// Pop and peek on an empty stack throw InvalidOperationException, so check isEmpty first.
        /// </summary>
        public static T pop<T>(this Stack<T> collection)
        {
            return collection.Pop();
        }

        public static T peek<T>(this Stack<T> collection)
        {
            return collection.Peek();
        }

        /// <summary>
        /// Count is never negative, so this is true only at zero.
        /// </summary>
        public static bool isEmpty<T>(this Stack<T> collection)
        {
            return collection.Count <= 0;
        }
    }
}
