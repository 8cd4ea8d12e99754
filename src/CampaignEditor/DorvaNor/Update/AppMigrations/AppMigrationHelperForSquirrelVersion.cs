using System;
using System.Net.Http;

namespace DorvaNor.Update.AppMigrations
{
    /// <summary>
    /// 旧インストーラー版から Squirrel 版への移行
    /// </summary>
    public static class AppMigrationHelperForSquirrelVersion
    {
        /// <summary>
        /// True when the deploy server answers the Setup.exe address with success; an unreachable
        /// server gives false.
        /// </summary>
        public static bool ExistSetupExeOnDeployServer(AppUpdateParam updateParam, HttpClient httpClient)
        {
            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Head, updateParam.Url.SquirrelSetupExeDeployUrl))
                using (var response = httpClient.SendAsync(request).Result)
                {
                    return response.IsSuccessStatusCode;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
