/*
 * Bit flags that pick which account and company fields a search matches; values combine with
 * bitwise OR.
 */
namespace ElraTra.Zenrira
{
    using System;

    [Flags]
    public enum SearchType
    {
        None = 0,
        AccountId = 1,
        AccontName = 2,
        CompanyId = 4,
        CompanyName = 8,

        /// <summary>
        /// All equals 1|2|4|8 = 15.
        /// </summary>
        All = AccountId | AccontName | CompanyId | CompanyName,
    }
}
