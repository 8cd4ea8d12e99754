/*
 * Reads a value from the application's appSettings configuration; a missing key gives null.
 */
using System.Configuration;

namespace CampaignEditor.Common
{
    public class Util
    {
        public static string GetAppSetting(string key)
        {            
            return ConfigurationManager.AppSettings[key];
        }
    }
}
