/*
 * Name prefixes that keep insert and update parameters apart from condition parameters.
 */
namespace CampaignEditor.Data
{
    internal class SqlParamPrefix
    {
        public const string Insert = "i_";
        public const string Update = "u_";
    }
}
