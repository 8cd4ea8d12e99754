/*
 * Attached to a client endpoint, this behaviour registers itself as the message inspector for
 * every call. Before sending, it fills in a request ID and the business cookie when they are
 * missing and logs a buffered copy of the request. It also clears the thread's synchronization
 * context and hands the old one back as correlation state. After the reply arrives, it restores
 * that context and logs the response. Under Mono, each operation's formatter is also wrapped so
 * that message-contract headers go through cached XmlSerializers. A single shared lock guards both
 * those serializers and the inner formatter's work.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Xml.Serialization;
using CampaignEditor.LanlaDor.Common;
using DorvaNor.Logging;

namespace CampaignEditor.LanlaDor
{
    /// <summary>
    /// APIメッセージのログを取り、リクエストID・クッキーのHTTPヘッダを補うエンドポイント動作です。
    /// Under Mono the runtime writes a MessageContract header with its data-contract serializer and
    /// does not read the typed response header at all (it comes back null). On Mono only, this
    /// behaviour wraps each operation's formatter so that headers are written and read with
    /// XmlSerializer, as on Windows; on Windows the messages are left as WCF writes them.
    /// </summary>
    public class MessageTracing : IEndpointBehavior, IClientMessageInspector
    {
        /// <summary>
        /// This is evaluated once, when the type loads, so the choice to wrap formatters is fixed
        /// for the whole process.
        /// </summary>
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // One instance serves every call on the endpoint, so it keeps no per-call fields; the
            // captured context travels as correlation state instead.
            clientRuntime.MessageInspectors.Add(this);
            if (IsMono)
            {
                foreach (ClientOperation operation in clientRuntime.Operations)
                {
                    // The existing formatter is wrapped rather than replaced, so the body stays
                    // with WCF and only the headers are redone.
                    operation.Formatter = new XmlHeaderFormatter(operation.Formatter);
                }
            }
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            object value;
            HttpRequestMessageProperty property;
            // A property the caller already attached, such as one from
            // GetHttpRequestMessageProperty, is reused so that values set there win over the
            // defaults filled in below.
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out value))
            {
                property = (HttpRequestMessageProperty)value;
            }
            else
            {
                property = new HttpRequestMessageProperty();
                request.Properties[HttpRequestMessageProperty.Name] = property;
            }
            // A request ID is added only when none is set; the service name is derived from the
            // path segments of the endpoint URI.
            if (string.IsNullOrEmpty(property.Headers[RequestIdHelper.HeaderNameRequestId]) && channel?.RemoteAddress != null)
            {
                var requestId = RequestIdHelper.GetRequestId(RequestIdHelper.GetServiceNameByUriSegments(channel.RemoteAddress.Uri.Segments));
                if (!string.IsNullOrEmpty(requestId))
                {
                    property.Headers[RequestIdHelper.HeaderNameRequestId] = requestId;
                }
            }
            // The cookie comes from the shared default manager at send time, and a Cookie header
            // the caller set explicitly is left untouched.
            var cookie = LynksAPIManager.Default.Param?.BizCookie;
            if (string.IsNullOrEmpty(property.Headers["Cookie"]) && !string.IsNullOrEmpty(cookie))
            {
                property.Headers["Cookie"] = cookie;
            }

            // Reading a message consumes it, so one buffered copy yields a fresh message to send
            // and a second one to log; int.MaxValue removes the buffer size limit.
            var buffer = request.CreateBufferedCopy(int.MaxValue);
            request = buffer.CreateMessage();
            Loggers.Shared.Verbose("Request: " + buffer.CreateMessage().ToString());
            // 要求はスレッドの同期コンテキストなしで始める（Mono では要求が始めた非同期処理の継続がフォームのスレッドの
            // コンテキストへ送られ、応答を待つそのスレッドでは実行されず止まる）。応答を受けて戻す
            var context = System.Threading.SynchronizationContext.Current;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            // The captured context, which may be null, is returned here and arrives as
            // correlationState in AfterReceiveReply.
            return context;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            // A null state means no context was captured, so the thread keeps the null context it
            // was given before sending.
            if (correlationState != null)
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext((System.Threading.SynchronizationContext)correlationState);
            }
            // The reply is buffered for the same reason as the request: logging it must not
            // consume the message that WCF goes on to read.
            var buffer = reply.CreateBufferedCopy(int.MaxValue);
            reply = buffer.CreateMessage();
            Loggers.Shared.Verbose("Response: " + buffer.CreateMessage().ToString());
        }

        /// <summary>
        /// ヘッダの型・名前・名前空間ごとのシリアライザ。XmlRootAttribute を渡す XmlSerializer は作るたびに一時アセンブリを
        /// 生成する。Mono ではダウンロードのスレッドが XmlSerializer の生成・初回使用を同時に行うと壊れたアセンブリを読み
        /// (Invalid serialization assembly)、ランタイムごと落ちることもあるため、ヘッダは一度だけ作り、本文の書式化
        /// (WCF が初回に XmlSerializer を作る) とともにこのロックの下で一つずつ行う。
        /// </summary>
        private static readonly Dictionary<Tuple<Type, string, string>, XmlSerializer> serializers = new Dictionary<Tuple<Type, string, string>, XmlSerializer>();

        /// <summary>
        /// Builds at most one serializer per (type, name, namespace) triple. Callers already hold
        /// this same lock, and because the monitor is re-entrant on one thread, taking it again
        /// here does not block.
        /// </summary>
        private static XmlSerializer SerializerFor(Type type, string name, string ns)
        {
            lock (serializers)
            {
                var key = Tuple.Create(type, name, ns);
                if (!serializers.TryGetValue(key, out var serializer))
                {
                    serializer = new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = ns });
                    serializers.Add(key, serializer);
                }
                return serializer;
            }
        }

        /// <summary>
        /// メッセージ契約のヘッダを XmlSerializer で書き、読む書式化（Mono のみ）。
        /// 本文はもとの書式化に任せる。
        /// </summary>
        private class XmlHeaderFormatter : IClientMessageFormatter
        {
            private readonly IClientMessageFormatter inner;

            public XmlHeaderFormatter(IClientMessageFormatter inner)
            {
                this.inner = inner;
            }

            public Message SerializeRequest(MessageVersion messageVersion, object[] parameters)
            {
                Message message;
                lock (serializers)
                {
                    // The inner formatter runs under the shared lock, so the serializer it creates
                    // on first use never overlaps header serializer work on another thread.
                    message = inner.SerializeRequest(messageVersion, parameters);
                }
                // Headers are rewritten only when there is a single non-null message-contract
                // argument; in every other case the inner formatter's message is returned
                // unchanged.
                if (parameters == null || parameters.Length != 1 || parameters[0] == null)
                {
                    return message;
                }
                foreach (var header in HeaderFields(parameters[0].GetType()))
                {
                    // Any copy of this header that the inner formatter wrote is removed first, so
                    // each header appears once, written by XmlSerializer; a null field leaves the
                    // header out entirely.
                    var index = message.Headers.FindHeader(header.Item2, header.Item3);
                    if (index >= 0)
                    {
                        message.Headers.RemoveAt(index);
                    }
                    var value = header.Item1.GetValue(parameters[0]);
                    if (value != null)
                    {
                        message.Headers.Add(new XmlSerializedHeader(header.Item2, header.Item3, value));
                    }
                }
                return message;
            }

            public object DeserializeReply(Message message, object[] parameters)
            {
                object result;
                lock (serializers)
                {
                    result = inner.DeserializeReply(message, parameters);
                }
                if (result == null)
                {
                    return result;
                }
                foreach (var header in HeaderFields(result.GetType()))
                {
                    var index = message.Headers.FindHeader(header.Item2, header.Item3);
                    // A header is read only if it is present in the reply and the inner formatter
                    // left the field null, so values it did read are never overwritten.
                    if (index < 0 || header.Item1.GetValue(result) != null)
                    {
                        continue;
                    }
                    using (var reader = message.Headers.GetReaderAtHeader(index))
                    {
                        lock (serializers)
                        {
                            // The reader sits on the header element, whose name and namespace
                            // match the root element the cached serializer expects.
                            header.Item1.SetValue(result, SerializerFor(header.Item1.FieldType, header.Item2, header.Item3).Deserialize(reader));
                        }
                    }
                }
                return result;
            }

            /// <summary>
            /// メッセージ契約のヘッダフィールドと、その名前・名前空間
            /// </summary>
            private static IEnumerable<Tuple<FieldInfo, string, string>> HeaderFields(Type type)
            {
                foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    var attribute = field.GetCustomAttribute<MessageHeaderAttribute>();
                    if (attribute != null)
                    {
                        // An empty attribute Name falls back to the field name, and a null
                        // Namespace becomes empty; for example, a field header with only a
                        // Namespace ns set yields (field, "header", ns).
                        yield return Tuple.Create(field, string.IsNullOrEmpty(attribute.Name) ? field.Name : attribute.Name, attribute.Namespace ?? string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// XmlSerializerで内容を書くSOAPヘッダ
        /// </summary>
        private class XmlSerializedHeader : MessageHeader
        {
            private readonly string name;
            private readonly string ns;
            private readonly object value;

            public XmlSerializedHeader(string name, string ns, object value)
            {
                this.name = name;
                this.ns = ns;
                this.value = value;
            }

            public override string Name => name;

            public override string Namespace => ns;

            protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                // The value is serialized into a scratch document because the serializer emits its
                // own root element named after the header. Only that root's children are copied
                // out, since WCF writes the header element itself around these contents.
                var document = new XmlDocument();
                using (var xmlWriter = document.CreateNavigator().AppendChild())
                {
                    lock (serializers)
                    {
                        SerializerFor(value.GetType(), name, ns).Serialize(xmlWriter, value);
                    }
                }
                foreach (XmlNode node in document.DocumentElement.ChildNodes)
                {
                    node.WriteTo(writer);
                }
            }
        }
    }
}
