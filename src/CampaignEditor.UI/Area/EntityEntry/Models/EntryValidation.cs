using System;
using System.Collections.Generic;
using CampaignEditor.Code.SponsoredSearch;



namespace CampaignEditor.UI.Area.EntityEntry.Models
{

    /// <summary>
    /// Shared checks for entry values. Every check returns true when the value is bad, so a true
    /// result marks an input error; null always counts as bad.
    /// </summary>
    public static class EntryValidation
    {
        /// <summary>
        /// 文字列を対象の文字列が NULL もしくは 空白文字 で構成されているかを返します。
        /// string.IsNullOrWhiteSpace() メソッドの移行
        /// </summary>
        /// <param name="target">string 型</param>
        public static bool IsNullOrWhiteSpace(this string target)
        {
            return string.IsNullOrWhiteSpace(target);
        }

        /// <summary>
        /// Nullable型のlong値を対象がNullであるかを返します。
        /// </summary>
        /// <param name="target">long 型</param>
        public static bool IsNull(this long? target)
        {
            return (target == null);
        }

        /// <summary>
        /// Nullable型のint値を対象がNullであるかを返します。
        /// </summary>
        /// <param name="target">int 型</param>
        public static bool IsNull(this int? target)
        {
            return (target == null);
        }


        /// <summary>
        /// Nullable型のdecimal値を対象がNullであるかを返します。
        /// </summary>
        /// <param name="target">decimal 型</param>
        public static bool IsNull(this decimal? target)
        {
            return (target == null);
        }


        /// <summary>
        /// Nullable型の入札戦略を対象がNullであるかを返します。
        /// </summary>
        /// <param name="target">入札戦略の型</param>
        public static bool IsNull(this Campaign_BiddingStrategyType? target)
        {
            return (target == null);
        }


        /// <summary>
        /// Nullable型のマッチタイプを対象がNullであるかを返します。
        /// </summary>
        /// <param name="target">マッチタイプの型</param>
        public static bool IsNull(this KeywordMatchType? target)
        {
            return (target == null);
        }

        /// <summary>
        /// Nullable型のlong値を対象が「0」以下、もしくはNullであるかを返します。
        /// </summary>
        /// <param name="target">long 型</param>
        public static bool NoValue(this long? target)
        {
            // Zero and negatives count as missing, so a valid id or amount must be at least 1.
            return target.IsNull() || target <= 0L;
        }

        /// <summary>
        /// Nullable型のlong値を対象が指定した「最小値」より小さく、 「最大値」より大きい、もしくはNullであるかを返します。
        /// </summary>
        /// <param name="target">long値 型</param>
        /// <param name="minimum">long システムで許容する最小値</param>
        /// <param name="maximum">long システムで許容する最大値</param>
        public static bool OutOfRange(this long? target, long minimum, long maximum)
        {
            // Both bounds are inclusive: with minimum 1 and maximum 10, both 1 and 10 pass and 0
            // and 11 fail.
            return target.IsNull() || target < minimum || target > maximum;
        }

        /// <summary>
        /// Nullable型のint値を対象が指定した「最小値」より小さく、 「最大値」より大きい、もしくはNullであるかを返します。
        /// </summary>
        /// <param name="target">int値 型</param>
        /// <param name="minimum">int システムで許容する最小値</param>
        /// <param name="maximum">int システムで許容する最大値</param>
        public static bool OutOfRange(this int? target, int minimum, int maximum)
        {
            return target.IsNull() || target < minimum || target > maximum;
        }

        /// <summary>
        /// Nullable型のdecimal値を対象が指定した「最小値」より小さく、 「最大値」より大きい、もしくはNullであるかを返します。
        /// </summary>
        /// <param name="target">decimal値 型</param>
        /// <param name="minimum">decimal システムで許容する最小値</param>
        /// <param name="maximum">decimal システムで許容する最大値</param>
        public static bool OutOfRange(this decimal? target, decimal minimum, decimal maximum)
        {
            return target.IsNull() || target < minimum || target > maximum;
        }

        /// <summary>
        /// 項目の値が、指定したリストに入っているかどうかを判定する
        /// </summary>
        /// <param name="list">HashSet int</param>
        public static bool NotExists(this int? target, HashSet<int?> list)
        {
            // A null list fails every value, and a null target passes only if the list itself
            // holds null.
            return list == null || !list.Contains(target);
        }

        /// <summary>
        /// 項目の値が、指定したリストに入っているかどうかを判定する
        /// </summary>
        /// <param name="list">HashSet decimal</param>
        public static bool NotExists(this decimal? target, HashSet<decimal?> list)
        {
            return list == null || !list.Contains(target);
        }

        /// <summary>
        /// tickの刻み幅に対しての整数判定
        /// </summary>
        /// <param name="target">ticks</param>
        /// <param name="tick">刻み幅の最小値</param>
        public static bool TicksCheck(this long? target, long tick)
        {
            // A zero target or a zero tick returns true and is flagged as not on the step;
            // checking tick first also keeps the remainder below from dividing by zero.
            if (target == 0L || tick == 0L)
            {
                return true;
            }

            if (!target.IsNull())
            {
                // True when the value is not a whole multiple of the tick: with tick 10, 30 passes
                // and 35 is flagged.
                return ((target % tick) != 0L);
            }
            else
            {
                // A null target is flagged the same as a value off the step.
                return true;
            }
        }
    }

}
