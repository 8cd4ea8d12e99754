/*
 * Issues a fresh identifier for each outgoing service call and caches it under a key made of a
 * service name and the current task id, so that code building the HTTP request on the same task
 * can look it up later. Service names come from the WCF client endpoint configuration and are
 * turned into regex patterns in which "Service" becomes ".*?Service". A caller string, such as a
 * file path or a URI segment, is matched against every pattern, and the longest match wins.
 * GetAndSaveRequestId must run before GetRequestId on the same task.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel.Configuration;
using System.Threading.Tasks;
using DorvaNor.Logging;
using Serilog;
using System.IO;

namespace CampaignEditor.LanlaDor.Common
{
    /// <summary>
    /// 外部APIへ送信するヘッダ「Request-ID」の管理Class
    /// 【処理概要】
    /// API呼出す前：リクエストIDを生成し、ツレッド番号とあわせてツレッドセーフにキャッシュに格納する。
    /// API呼出し中：キャッシュから該当するリクエストIDを取得し、HTTPリクエスト作成中にヘッダにセットして送信する。
    ///
    /// リクエストIDは呼出する毎に発行するため、毎回変わる。
    /// ユーザーの操作を特定できるキーになる。
    /// </summary>
    public class RequestIdHelper
    {
        /// <summary>
        /// Header名（外部APIへ送信するヘッダ「Request-ID」）
        /// </summary>
        public const string HeaderNameRequestId = "X-Abs-Rid";

        /// <summary>
        /// Placeholder 0 is the resolved service name and placeholder 1 is the generated id.
        /// </summary>
        public const string LogFormat = "【RequestID生成】Service:[{0}] RequestID:[{1}]";

        #region コンストラクタ
        /// <summary>
        /// Interfaceの名称を全て取得する
        /// HTTP AbsProxyで使用する。
        /// </summary>
        static RequestIdHelper()
        {
            _requestIdDictionary = new ConcurrentDictionary<ServiceKey, string>();

            // The pattern set is read once, at type initialization, from the
            // system.serviceModel/client section.
            _allServiceNames = GetServiceNames();

            _log = Loggers.Shared;
        }

        /// <summary>
        /// 外部依存性の注入を行います
        /// </summary>
        /// <param name="allServiceNames"></param>
        /// <param name="log"></param>
        public static void InjectDependency(HashSet<string> allServiceNames, ILogger log)
        {
            // Replaces the configured pattern set and the logger. Each entry is compiled as a
            // regular expression during name resolution, so entries should use the same
            // ".*?Service" form.
            _allServiceNames = allServiceNames;
            _log = log;
        }

        #endregion

        #region コンポーネント変数

        /// <summary>
        /// Client設定から取得したサービス名の集合
        /// </summary>
        private static HashSet<string> _allServiceNames;

        private static ILogger _log;

        /// <summary>
        /// 外部APIへ送信するリクエストIDの格納器
        /// ツレッド番号とサービス名を組み合わせたKeyで、リクエストIDに対して、ツレッドセーフで操作が可能。
        /// </summary>
        private static ConcurrentDictionary<ServiceKey, string> _requestIdDictionary;
        #endregion

        #region 公開機能
        /// <summary>
        /// リクエストIDを生成しキャッシュに格納する
        /// サービスCall前に呼出してください
        /// </summary>
        /// <param name="inCompleteServiceName">サービス名:デバッグ情報として使用する</param>
        /// <returns>生成したリクエストID</returns>
        public static string GetAndSaveRequestId(string inCompleteServiceName)
        {
            //データチェック
            if (string.IsNullOrEmpty(inCompleteServiceName)) { return string.Empty; }

            // Resolves the input to a configured service name. If nothing matches, no id is
            // generated or stored.
            var serviceName = GetServiceNameByInCompleteServiceName(inCompleteServiceName);

            if (string.IsNullOrEmpty(serviceName)) { return string.Empty; }

            //GUIDを生成（ユーザー操作から、完了までを特定できるキーを作成）
            var rid = Guid.NewGuid().ToString("N");

            _log.Information(string.Format(LogFormat, serviceName, rid));

            //ツレッドセーフに作成したリクエストIDを保存する
            _requestIdDictionary.AddOrUpdate(
                new ServiceKey(serviceName, Task.CurrentId),
                key => rid, 
                (key, val) => rid);

            // A second call for the same service on the same task overwrites the stored id, so
            // only the latest one is retrievable.
            return rid;
        }

        /// <summary>
        /// サービス名に対応するリクエストIDを取得する
        /// サービスCall中に呼出してください（Webで使用を想定）
        /// </summary>
        /// <param name="inCompleteServiceName">サービス名</param>
        /// <returns>対応するリクエストID（空の文字列は見つからない場合）</returns>
        public static string GetRequestId(string inCompleteServiceName)
        {
            //データチェック
            if(string.IsNullOrEmpty(inCompleteServiceName)) { return string.Empty;}

            // Task.CurrentId is null outside a task, so all such calls for one service share a
            // single entry.
            var key = new ServiceKey(GetServiceNameByInCompleteServiceName(inCompleteServiceName), Task.CurrentId);

            if (_requestIdDictionary.ContainsKey(key))
            {
                return _requestIdDictionary[key];
            }

            // Also returned when the name resolves to empty, because stored keys never have an
            // empty service name.
            return string.Empty;
        }

        /// <summary>
        /// ベータ版機能（Contextから呼出す機能が判ったら）
        /// オプション機能及びデバッグ用のため、処理のMainStreamでは未使用
        /// リクエストIDのキャッシュをクリアする
        /// </summary>
        public static void ClearCache()
        {
            // The whole dictionary is swapped for a new one rather than cleared in place.
            _requestIdDictionary = new ConcurrentDictionary<ServiceKey, string>();
            _log.Information("【RequestIDキャッシュクリア】");
        }

        /// <summary>
        /// WebAPI側で実装したRESTful用サービス
        ///　ルーティングが判らないため、URIからServiceNameを抽出する
        /// ベータ版機能（Contextから判らないかの再調査を行う予定）
        /// </summary>
        /// <param name="segments">URIのSegments</param>
        /// <returns>Service名</returns>
        public static string GetServiceNameByUriSegments(string[] segments)
        {
            if (segments == null) { return string.Empty; }

            // Segments are tried in order, and the first one that resolves to a service name is
            // returned.
            foreach (var item in segments)
            {
                var serviceName = GetServiceNameByInCompleteServiceName(item);

                if (!string.IsNullOrEmpty(serviceName))
                {
                    return serviceName;
                }
            }

            return string.Empty;
        }
        #endregion

        #region 内部処理
        /// <summary>
        /// 不完全な文字列からサービス名を取得する
        /// </summary>
        /// <param name="inCompleteServiceName">サービス名:デバッグ情報として使用する</param>
        /// <returns>対応するサービス名 （空文字はなし)</returns>
        private static string GetServiceNameByInCompleteServiceName(string inCompleteServiceName)
        {
            if(string.IsNullOrEmpty(inCompleteServiceName)) { return string.Empty;}

            #region サービス名を特定できるように調整
            //ディレクトリ情報を除外
            var callerClassName = Path.GetFileNameWithoutExtension(inCompleteServiceName); 

            // Service クラスを検出してきた時の回避処理。
            if (!callerClassName.Contains("Service"))
            {
                // For example, "Campaign" becomes "CampaignService". The check is case-sensitive,
                // so "campaignservice" gets a second suffix.
                callerClassName += "Service";
            }


            var serviceNames = _allServiceNames
                .Where(x =>
                {
                    // IsMatch is unanchored, so the pattern may match anywhere in the name. For
                    // example, "Campaign.*?Service" matches both "CampaignService" and
                    // "CampaignCriterionService".
                    var regexObj = new System.Text.RegularExpressions.Regex(x, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    return regexObj.IsMatch(callerClassName);
                })
                .Select(x => x.Replace(".*?", ""));

            // Picks the longest name among the matches. For "CampaignCriterionService", both
            // "CampaignService" (15 characters) and "CampaignCriterionService" (24 characters)
            // match, so the 24-character name is returned. On a tie, HashSet enumeration order
            // decides. With no match, FirstOrDefault yields null and the result becomes empty.
            return serviceNames?.FirstOrDefault(x => x.Length == serviceNames.Max(y => y.Length)) ?? string.Empty;
            #endregion
        }

        /// <summary>
        /// サービスの名称リストを取得する
        /// </summary>
        /// <returns></returns>
        private static HashSet<string> GetServiceNames()
        {
            var result = new HashSet<string>();
            var clientSection = (ClientSection) ConfigurationManager.GetSection("system.serviceModel/client");

            foreach (ChannelEndpointElement endpoint in clientSection.Endpoints)
            {
                // Every occurrence of "Service" is replaced, so "CampaignService" becomes the
                // pattern "Campaign.*?Service".
                result.Add(endpoint.Name.Replace("Service", ".*?Service"));
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Keyを生成するKey
        /// </summary>
        private class ServiceKey : IEquatable<ServiceKey>
        {
            /// <summary>
            /// Value-equality key pairing a service name with a nullable task id, used for
            /// dictionary lookups.
            /// </summary>
            public ServiceKey(string serviceName, int? threadId)
            {
                ServiceName = serviceName;
                ThreadId = threadId;
            }
            public string ServiceName { get; }

            public int? ThreadId { get; }

            public override string ToString()
            {
                return string.Format("{0}_{1}", ServiceName, ThreadId);
            }

            public bool Equals(ServiceKey other)
            {
                if (ReferenceEquals(null, other)) return false;
                if (ReferenceEquals(this, other)) return true;
                return string.Equals(ServiceName, other.ServiceName) && ThreadId == other.ThreadId;
            }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                if (obj.GetType() != this.GetType()) return false;
                return Equals((ServiceKey)obj);
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    // Multiplying by 397 before the XOR spreads the name hash. A null name
                    // contributes 0, and a null ThreadId hashes to 0.
                    return ((ServiceName != null ? ServiceName.GetHashCode() : 0) * 397) ^ ThreadId.GetHashCode();
                }
            }

            /// <summary>
            /// object.Equals handles null operands, then dispatches to the overridden Equals.
            /// </summary>
            public static bool operator ==(ServiceKey left, ServiceKey right)
            {
                return Equals(left, right);
            }

            public static bool operator !=(ServiceKey left, ServiceKey right)
            {
                return !Equals(left, right);
            }
        }
    }
}
