/*
 * Chooses a value by app type, calling only the delegate for Ss or Ydn so the other is never
 * evaluated; any other value throws ArgumentOutOfRangeException.
 */
using System;

namespace DorvaNor
{
    public static class YceAppTypeExtensions
    {
        /// <summary>
        /// アプリの種類ごとの値を返す
        /// </summary>
        public static T Switch<T>(YceAppType appType, Func<T> ss, Func<T> ydn)
        {
            switch (appType)
            {
                case YceAppType.Ss:
                    return ss();
                case YceAppType.Ydn:
                    return ydn();
                default:
                    throw new ArgumentOutOfRangeException(nameof(appType));
            }
        }
    }
}
