using System;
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
    /// leaves the typed response header null. On Mono only, this behaviour writes the request
    /// header again with XmlSerializer (as on Windows) and reads the response header back into
    /// the typed response; on Windows the messages are left as WCF writes them.
    /// </summary>
    public class MessageTracing : IEndpointBehavior, IClientMessageInspector, IParameterInspector
    {
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>送信中の要求メッセージ（Mono のみ使用）</summary>
        [ThreadStatic]
        private static object pendingRequest;

        /// <summary>受信した応答ヘッダのXML（Mono のみ使用）</summary>
        [ThreadStatic]
        private static string pendingResponseHeader;

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
            if (IsMono)
            {
                foreach (ClientOperation operation in clientRuntime.Operations)
                {
                    operation.ParameterInspectors.Add(this);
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
            if (request.Properties.TryGetValue(HttpRequestMessageProperty.Name, out value))
            {
                property = (HttpRequestMessageProperty)value;
            }
            else
            {
                property = new HttpRequestMessageProperty();
                request.Properties[HttpRequestMessageProperty.Name] = property;
            }
            if (string.IsNullOrEmpty(property.Headers[RequestIdHelper.HeaderNameRequestId]) && channel?.RemoteAddress != null)
            {
                var requestId = RequestIdHelper.GetRequestId(RequestIdHelper.GetServiceNameByUriSegments(channel.RemoteAddress.Uri.Segments));
                if (!string.IsNullOrEmpty(requestId))
                {
                    property.Headers[RequestIdHelper.HeaderNameRequestId] = requestId;
                }
            }
            var cookie = LynksAPIManager.Default.Param?.BizCookie;
            if (string.IsNullOrEmpty(property.Headers["Cookie"]) && !string.IsNullOrEmpty(cookie))
            {
                property.Headers["Cookie"] = cookie;
            }

            if (IsMono && pendingRequest != null)
            {
                RewriteHeaders(request, pendingRequest);
            }

            var buffer = request.CreateBufferedCopy(int.MaxValue);
            request = buffer.CreateMessage();
            Loggers.Shared.Verbose("Request: " + buffer.CreateMessage().ToString());
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            var buffer = reply.CreateBufferedCopy(int.MaxValue);
            reply = buffer.CreateMessage();
            var copy = buffer.CreateMessage();
            Loggers.Shared.Verbose("Response: " + copy.ToString());
            if (IsMono)
            {
                pendingResponseHeader = null;
                for (int i = 0; i < copy.Headers.Count; i++)
                {
                    if (copy.Headers[i].Name == "ResponseHeader")
                    {
                        using (var reader = copy.Headers.GetReaderAtHeader(i))
                        {
                            pendingResponseHeader = reader.ReadOuterXml();
                        }
                        break;
                    }
                }
            }
        }

        public object BeforeCall(string operationName, object[] inputs)
        {
            pendingRequest = inputs != null && inputs.Length > 0 ? inputs[0] : null;
            pendingResponseHeader = null;
            return null;
        }

        public void AfterCall(string operationName, object[] outputs, object returnValue, object correlationState)
        {
            var xml = pendingResponseHeader;
            pendingRequest = null;
            pendingResponseHeader = null;
            if (returnValue == null || xml == null)
            {
                return;
            }
            var field = returnValue.GetType().GetField("ResponseHeader");
            if (field == null || field.GetValue(returnValue) != null)
            {
                return;
            }
            var element = new XmlDocument();
            element.LoadXml(xml);
            var root = new XmlRootAttribute(element.DocumentElement.LocalName) { Namespace = element.DocumentElement.NamespaceURI };
            using (var reader = new XmlNodeReader(element.DocumentElement))
            {
                field.SetValue(returnValue, new XmlSerializer(field.FieldType, root).Deserialize(reader));
            }
        }

        /// <summary>
        /// 要求メッセージのヘッダをXmlSerializerの形式で書き直す
        /// </summary>
        private static void RewriteHeaders(Message request, object message)
        {
            foreach (var field in message.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var attribute = field.GetCustomAttribute<MessageHeaderAttribute>();
                if (attribute == null)
                {
                    continue;
                }
                var name = string.IsNullOrEmpty(attribute.Name) ? field.Name : attribute.Name;
                var index = request.Headers.FindHeader(name, attribute.Namespace ?? string.Empty);
                if (index >= 0)
                {
                    request.Headers.RemoveAt(index);
                }
                var value = field.GetValue(message);
                if (value != null)
                {
                    request.Headers.Add(new XmlSerializedHeader(name, attribute.Namespace ?? string.Empty, value));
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
                var document = new XmlDocument();
                using (var xmlWriter = document.CreateNavigator().AppendChild())
                {
                    new XmlSerializer(value.GetType(), new XmlRootAttribute(name) { Namespace = ns }).Serialize(xmlWriter, value);
                }
                foreach (XmlNode node in document.DocumentElement.ChildNodes)
                {
                    node.WriteTo(writer);
                }
            }
        }
    }
}
