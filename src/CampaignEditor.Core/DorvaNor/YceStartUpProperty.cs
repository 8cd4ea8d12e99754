/*
 * Immutable pair of start-up settings, fixed in the constructor: the executable name used for a
 * restart and the value of SquirrelMinimumVersion.
 */
namespace DorvaNor
{
    public class YceStartUpProperty
    {
        public YceStartUpProperty(string exeNameForRestart, System.Version squirrelMinimumVersion)
        {
            ExeNameForRestart = exeNameForRestart;
            SquirrelMinimumVersion = squirrelMinimumVersion;
        }

        public string ExeNameForRestart { get; }

        public System.Version SquirrelMinimumVersion { get; }
    }
}
