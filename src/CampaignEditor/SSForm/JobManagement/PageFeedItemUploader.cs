/*
 * Uploads one local file to a URL with WebClientWithTimeout and turns the JSON reply into a
 * PageFeedItemUploadResult.
 */
using CampaignEditor.Common;
using CampaignEditor.LanlaDor.Common;
using Logger = CampaignEditor.Common.Logger;

using System.IO;
using System.Runtime.Serialization.Json;

namespace CampaignEditor.SSForm.JobManagement
{
    /// <summary>
    /// ファイルのアップロード
    /// </summary>
    internal class PageFeedItemUploader
    {
        /// <summary>
        /// URL先へ指定のファイルをアップロードする
        /// </summary>
        /// <param name="url"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        internal PageFeedItemUploadResult UploadFile(string url,string filePath)
        {
            using (var wc = new WebClientWithTimeout())
            {
                // A request id derived from the URL's path segments is obtained and saved, then
                // sent as X-Abs-Rid so the same id appears in the warning log.
                var requestId = RequestIdHelper.GetAndSaveRequestId(RequestIdHelper.GetServiceNameByUriSegments(url.Split('/')));

                try
                {
                    wc.Headers.Add("X-Abs-Rid", requestId);
                    var byteArray = wc.UploadFile(url, filePath);
                
                     using (var memoryStream = new MemoryStream(byteArray))
                    {
                        var dataContractJsonSerializer = new DataContractJsonSerializer(typeof(PageFeedItemUploadResult));
                        return (PageFeedItemUploadResult)dataContractJsonSerializer.ReadObject(memoryStream);
                    }                    
                }
                catch
                {
                    Logger.Log.Warn($"ファイルアップロードにおいてエラーが発生しました。({requestId})");
                    // Any failure, in upload or JSON parsing, is logged with the request id and
                    // rethrown unchanged to the caller; the using block still disposes the client.
                    throw;
                }
            }
        }
    }
}
