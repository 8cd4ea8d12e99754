/*
 * Carries the current version, BizId and admin flag for a database update.
 */
using System;

namespace ElraTra.DBAccess
{
    public class DatabaseUpdaterArgs
    {
        public Version CurrentVersion { get; set; }
        public string BizId { get; set; }
        public bool IsAdmin { get; set; }
    }
}
