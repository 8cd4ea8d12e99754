/*
 * Declares one check: whether a set of Squirrel release entries contains a required version.
 */
using System.Collections.Generic;
using Squirrel;

namespace DorvaNor.Update.SquirrelVersion
{
    public interface IYceVersionManager
    {
        /// <summary>
        /// 適用するリリースに必須のバージョンがあるか
        /// </summary>
        bool HasRequireUpdate(IEnumerable<ReleaseEntry> releases);
    }
}
