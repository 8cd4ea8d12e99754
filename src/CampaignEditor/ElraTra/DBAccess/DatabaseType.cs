/*
 * Names the four kinds of database, matching the four database file names above.
 */
namespace ElraTra.DBAccess
{
    public enum DatabaseType
    {
        StaticDb,
        CommonDb,
        TempDb,
        AccountDB,
    }
}
