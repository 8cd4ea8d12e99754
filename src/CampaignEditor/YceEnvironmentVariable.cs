using System;

namespace CampaignEditor
{
    /// <summary>
    /// 環境変数から決まる起動時の設定
    /// </summary>
    public static class YceEnvironmentVariable
    {
        /// <summary>
        /// The admin build: set by the environment variable ADMIN_YCE=1 (or true). It keeps its data
        /// and log links apart from the normal build and signs in with the admin login.
        /// </summary>
        public static bool IsAdminYce { get; } = IsOn(Environment.GetEnvironmentVariable("ADMIN_YCE"));

        private static bool IsOn(string value)
        {
            return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}
