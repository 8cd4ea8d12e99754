using System;

namespace ElraTra
{
    public static class Const
    {
        /// <summary>
        /// Squirrel 版の最初のバージョン (V11.0 未満は NSIS 版)
        /// </summary>
        public static readonly Version SquirrelMininumVersion = new Version(11, 0);
    }
}
