/*
 * Extension method for arrays returned by API calls: true only when the array is non-null and
 * holds at least one element.
 */
namespace CampaignEditor.Multithread.Common
{
    /// <summary>
    /// APIの返却配列の判定
    /// </summary>
    public static class ArrayExtensions
    {
        /// <summary>
        /// nullでなく、要素が1件以上あるか
        /// </summary>
        public static bool IsNotEmpty<T>(this T[] source)
        {
            return source != null && source.Length > 0;
        }
    }
}
