/*
 * Adds bulk add and replace operations to ObservableCollection<T>. Both loop over the single-item
 * Add, so each element raises its own change notification, and SetRange clears the collection
 * before reusing AddRange.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CampaignEditor
{
    /// <summary>
    /// ObservableCollection拡張クラス
    /// </summary>
    public static class ObservableCollectionExtensions
    {
        /// <summary>
        /// コレクションに要素を追加する
        /// </summary>
        /// <typeparam name="T">コレクションの型</typeparam>
        /// <param name="collection">コレクション</param>
        /// <param name="values">追加する要素の一覧</param>
        public static void AddRange<T>(
            this ObservableCollection<T> collection,
            IEnumerable<T> values)
        {
            // Values are enumerated once, in order. An empty sequence leaves the collection
            // unchanged.
            foreach (var value in values)
            {
                collection.Add(value);
            }
        }

        /// <summary>
        /// コレクションの要素を指定してセットする
        /// </summary>
        /// <typeparam name="T">コレクションの型</typeparam>
        /// <param name="collection">コレクション</param>
        /// <param name="values">セットする要素の一覧</param>
        public static void SetRange<T>(
            this ObservableCollection<T> collection,
            IEnumerable<T> values)
        {
            // Clear raises one reset notification before the new items are added one by one.
            collection.Clear();
            collection.AddRange(values);
        }
    }
}
