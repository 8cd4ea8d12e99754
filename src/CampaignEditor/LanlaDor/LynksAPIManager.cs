/*
 * Keeps one shared, replaceable set of call parameters in a single default instance, and builds
 * each API client and each request-ID-and-cookie header from whatever parameters are current at
 * the moment of the call.
 */
using System.ServiceModel.Channels;

namespace CampaignEditor.LanlaDor
{
    /// <summary>
    /// リンクスAPIの生成と、呼び出しパラメータの保持
    /// </summary>
    public class LynksAPIManager
    {
        /// <summary>
        /// 既定のインスタンス
        /// </summary>
        public static LynksAPIManager Default { get; } = new LynksAPIManager();

        /// <summary>
        /// 呼び出しパラメータ。サインイン後にビジネスID等が設定される。
        /// 接続情報は既定でプログラムの設定から読む。
        /// </summary>
        public LynksParameter Param { get; set; } = new LynksParameter { Info = new ApiInformation() };

        /// <summary>
        /// 現在のパラメータでリンクスAPIを作る
        /// </summary>
        public ILynksAPI CreateLynksApi()
        {
            return new LanlaDor(this.Param);
        }

        /// <summary>
        /// リクエストIDとビジネスクッキーのHTTPヘッダ
        /// </summary>
        public HttpRequestMessageProperty GetHttpRequestMessageProperty(string requestId)
        {
            // Param is read at call time, so a cookie stored after sign-in applies to every header
            // built afterwards.
            return AbstractServiceSync.CreateHttpRequestMessageProperty(requestId, this.Param.BizCookie);
        }
    }
}
