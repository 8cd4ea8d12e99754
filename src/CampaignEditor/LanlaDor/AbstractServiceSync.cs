/*
 * Provides the base for service sync classes. It holds the location, endpoint, cookie and batch
 * sizes that subclasses fill in, plus a cancel flag and a progress event. getEndpointUrl builds a
 * request URL from a named client endpoint in the configuration, swapping in the location's host.
 * GetHttpRequestMessageProperty then attaches a request ID and the cookie as HTTP headers for a
 * call, and CloseClient shuts the client channel down afterwards.
 */
using System;
using System.Configuration;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using CampaignEditor.Common;
using CampaignEditor.LanlaDor.Common;

namespace CampaignEditor.LanlaDor
{
    /// <summary>
    /// サービス同期クラスの基底クラスです。接続先URL、HTTPヘッダ、キャンセルと進捗イベントを扱います。
    /// </summary>
    public abstract class AbstractServiceSync
    {
        /// <summary>
        /// 設定ファイルのエンドポイントアドレスのうち、ロケーションで置き換えるホスト名
        /// </summary>
        public const string LocationPlaceholder = "use_address_returned_by_location_service";

        /// <summary>リンクスロケーション（ホスト）</summary>
        protected string locationUrl;
        /// <summary>接続先URL</summary>
        protected string endpointUrl;
        /// <summary>リクエストクッキー</summary>
        protected string bizCookie;
        /// <summary>1回で取得する件数</summary>
        protected int numberResults;
        /// <summary>1回のスレッドで実行する件数</summary>
        protected int numberRequests;

        /// <summary>
        /// キャンセル要求
        /// </summary>
        public bool SyncCancel { get; set; }

        /// <summary>
        /// 同期の進捗イベント
        /// </summary>
        public event EventHandler<SyncLynksEventArgs> SyncZenriraEvent;

        /// <summary>
        /// 進捗を通知する。購読者には呼び出し時点の写しを渡す。
        /// </summary>
        protected void OnSyncZenriraEvent(ref SyncLynksEventArgs e)
        {
            // Handlers receive a new SyncLynksEventArgs built from e rather than e itself. With no
            // subscribers, none is built.
            SyncZenriraEvent?.Invoke(this, new SyncLynksEventArgs(e));
        }

        /// <summary>
        /// 設定ファイル（system.serviceModel/client）のサービス名のエンドポイントから、
        /// ホストをロケーションに置き換えた接続先URLを作る。見つからない場合は空文字。
        /// </summary>
        /// <param name="serviceName">サービス名（エンドポイント名）</param>
        /// <param name="locationUrl">リンクスロケーション（ホスト、または scheme://host:port）</param>
        public string getEndpointUrl(string serviceName, string locationUrl)
        {
            var section = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            // The first endpoint whose name matches exactly, with case sensitivity, wins. No match
            // returns an empty string.
            foreach (ChannelEndpointElement element in section.Endpoints)
            {
                if (!element.Name.Equals(serviceName))
                {
                    continue;
                }
                var builder = new UriBuilder(element.Address);
                // A null or empty location leaves the configured address unchanged, placeholder
                // host included.
                if (!string.IsNullOrEmpty(locationUrl))
                {
                    if (locationUrl.Contains("://"))
                    {
                        var location = new Uri(locationUrl);
                        builder.Scheme = location.Scheme;
                        builder.Host = location.Host;
                        builder.Port = location.Port;
                    }
                    else
                    {
                        // Without a scheme, only the host and optional port change. 'hostA:8080'
                        // sets port 8080. 'hostA' sets port -1, which UriBuilder treats as the
                        // scheme's default port. A non-numeric port makes int.Parse throw.
                        var hostPort = locationUrl.Split(':');
                        builder.Host = hostPort[0];
                        builder.Port = hostPort.Length > 1 ? int.Parse(hostPort[1]) : -1;
                    }
                }
                return builder.Uri.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// リクエストIDとクッキーを載せたHTTPリクエストプロパティを作る。
        /// </summary>
        /// <param name="filePath">呼び出し元のファイル（リクエストIDのサービス名になる）</param>
        public HttpRequestMessageProperty GetHttpRequestMessageProperty([CallerFilePath] string filePath = "")
        {
            // The request ID is obtained and saved through RequestIdHelper under the calling
            // source file's path, which CallerFilePath supplies automatically.
            var requestId = RequestIdHelper.GetAndSaveRequestId(filePath);
            // Uses the bizCookie field, so subclasses must set it before calling this method.
            return CreateHttpRequestMessageProperty(requestId, this.bizCookie);
        }

        /// <summary>
        /// リクエストIDとクッキーのHTTPヘッダを持つプロパティ。空の値は載せない。
        /// </summary>
        public static HttpRequestMessageProperty CreateHttpRequestMessageProperty(string requestId, string cookie)
        {
            var property = new HttpRequestMessageProperty();
            // An empty request ID or cookie adds no header, so an empty Cookie header is never
            // sent.
            if (!string.IsNullOrEmpty(requestId))
            {
                property.Headers[RequestIdHelper.HeaderNameRequestId] = requestId;
            }
            if (!string.IsNullOrEmpty(cookie))
            {
                property.Headers["Cookie"] = cookie;
            }
            return property;
        }

        /// <summary>
        /// APIクライアントオブジェクトを閉じる。障害状態、または閉じられない場合は中断する。
        /// </summary>
        public static void CloseClient(ICommunicationObject client)
        {
            // A faulted channel cannot be closed cleanly, so it is aborted at once.
            if (client.State == CommunicationState.Faulted)
            {
                client.Abort();
                return;
            }
            try
            {
                // If Close fails with a communication or timeout error, the code falls back to
                // Abort so the channel is released and the error is not rethrown. Other exceptions
                // still propagate.
                client.Close();
            }
            catch (CommunicationException)
            {
                client.Abort();
            }
            catch (TimeoutException)
            {
                client.Abort();
            }
        }
    }
}
