// Stand-in for the maker's network helpers (namespace Yahoo.Net): a download with progress.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace Yahoo.Net
{
    public static class HttpClientExtensions
    {
        /// <summary>
        /// Copies the body at url into destination, reporting progress from 0 to 1 when the length
        /// is known. False when the server does not answer with success.
        /// </summary>
        public static async Task<bool> DownloadAsync(this HttpClient client, string url, Stream destination, IProgress<float> progress = null)
        {
            using (var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false))
            {
                if (!response.IsSuccessStatusCode) return false;
                var total = response.Content.Headers.ContentLength;
                using (var source = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                {
                    var buffer = new byte[81920];
                    long done = 0;
                    int read;
                    while ((read = await source.ReadAsync(buffer, 0, buffer.Length).ConfigureAwait(false)) > 0)
                    {
                        await destination.WriteAsync(buffer, 0, read).ConfigureAwait(false);
                        done += read;
                        if (total > 0) progress?.Report((float)done / total.Value);
                    }
                }
                progress?.Report(1f);
                return true;
            }
        }
    }
}
