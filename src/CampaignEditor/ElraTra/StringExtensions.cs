using System.Globalization;

namespace ElraTra
{
    /// <summary>
    /// 文字列の拡張メソッド
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// カルチャに依存しない書式で string.Format する(ログ文の組み立て用)
        /// </summary>
        public static string FormatInvariant(this string format, params object[] args)
        {
            return string.Format(CultureInfo.InvariantCulture, format, args);
        }
    }
}
