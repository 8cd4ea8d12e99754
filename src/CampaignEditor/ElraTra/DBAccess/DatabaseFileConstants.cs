/*
 * Constant file and directory names for the SQLite databases and the folders that hold them.
 * Because they are const, their values are compiled into every assembly that uses them, so a
 * changed value takes effect only after those callers are rebuilt.
 */
namespace ElraTra.DBAccess
{
    public static class DatabaseFileConstants
    {
        public const string StaticDatabaseFileName = "StaticDB.sqlite";
        public const string CommonDatabaseFileName = "CommonDB.sqlite";
        public const string AccountDatabaseTemplateFileName = "AccountDB.sqlite";
        public const string TemporaryDatabaseTemplateFileName = "TempDB.sqlite";

        public const string DatabaseDirectoryName = "Data";

        public const string VirtualStoreDirName = "VirtualStore";
        /// <summary>
        /// There are two names for the application data directory; nothing here decides which one
        /// is used.
        /// </summary>
        public const string AppDataDirName_Admin = "campaign_editor_data_AdminGALVORIO";
        public const string AppDataDirName = "campaign_editor_data";
        public const string Yahoo = "yahoo";
        public const string SS = "SS";
    }
}
