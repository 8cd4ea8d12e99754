/*
 * Version manager for Ydn builds that rejects every required-update query; AppUpdateManager stops
 * Ydn builds before any check can reach it.
 */
using System;
using System.Collections.Generic;
using Squirrel;
using DorvaNor.Update.SquirrelVersion;

namespace ElraTra
{
    public class YdnVersionManager : IYceVersionManager
    {
        public bool HasRequireUpdate(IEnumerable<ReleaseEntry> releases)
        {
            throw new NotSupportedException();
        }
    }
}
