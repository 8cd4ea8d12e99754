/*
 * Adds typed, read-only access to a cached row list: a row count, positional reads and
 * enumeration.
 */
using System.Collections.Generic;

namespace CampaignEditor.DBAccess.Cache
{
    /// <summary>
    /// 行の型を持つ一覧キャッシュ。位置で行を読み、順に列挙できます。
    /// </summary>
    public interface ICacheList<TRow> : ICacheList, IEnumerable<TRow>
    {
        int Count { get; }

        TRow this[int index] { get; }
    }
}
