// Stands in for the maker's HttpClient helpers: a blocking GET that hands the response to a
// callback, and a download into a stream that reports its progress as a fraction from 0 to 1.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace Yahoo.Net
{
    public static class HttpClientExtensions
    {
        public static T Get<T>(this HttpClient client, string url, Func<HttpResponseMessage, T> onResponse)
        {
            using (var response = client.GetAsync(url).Result)
            {
                return onResponse(response);
            }
        }

        /// <summary>
        /// Returns false for a response that is not a success. Progress is reported only when
        /// the response gives its length.
        /// </summary>
        public static async Task<bool> DownloadAsync(this HttpClient client, string url, Stream destination, IProgress<float> progress = null)
        {
            using (var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false))
            {
                if (!response.IsSuccessStatusCode)
                {
                    return false;
                }

                var length = response.Content.Headers.ContentLength;
                using (var source = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                {
                    var buffer = new byte[81920];
                    long total = 0;
                    int read;
                    while ((read = await source.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false)) > 0)
                    {
                        await destination.WriteAsync(buffer, 0, read).ConfigureAwait(false);
                        total += read;
                        if (length > 0)
                        {
                            progress?.Report((float)total / length.Value);
                        }
                    }
                }

                return true;
            }
        }
    }
}
