/*
 * Shares one HttpClient, created on first read; the setter replaces it, and setting null makes the
 * next read create a new one.
 */
using System.Net.Http;

namespace CampaignEditor
{
    public static class Static
    {
        static HttpClient _commonHttpClient;
        public static HttpClient CommonHttpClient
        {
            get => _commonHttpClient ?? (_commonHttpClient = new HttpClient());

            set => _commonHttpClient = value;
        }
    }
}
