/*
 * These tests run the program's SOAP API calls against a loopback HTTP listener that gives every
 * request the same canned envelope and records what it got. Program.Run copies the shipped
 * App.config with the transport security turned off and the location, account, password and
 * licence settings filled in. It then makes the call through a Runner created in a new application
 * domain that reads that copy, so static state such as LynksAPIManager.Default starts anew on each
 * run. Each Runner method flattens its result into a pipe-joined string for the test to compare,
 * and the test then parses the recorded requests to check the SOAP header and body that were sent.
 * One test only serializes a selector to check the names its enum values get in XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using CampaignEditor.LanlaDor;
using Xunit;

namespace CampaignEditor.Tests
{
    /// <summary>
    /// The remote API clients of part 006, run against a small local HTTP listener. The calls run in
    /// an application domain whose configuration is the program's App.config (the endpoints and
    /// settings as shipped), with the transport security turned off for the plain-http listener.
    /// </summary>
    public class ApiClientTests
    {
        /// <summary>
        /// SoapNs is the SOAP 1.1 envelope namespace, used both to build the replies and to find
        /// Header and Body in the captured requests.
        /// </summary>
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// V is the version namespace: each service puts its elements under V plus a suffix such as
        /// "/Campaign", while shared elements like totalNumEntries, license or startIndex sit in V
        /// itself.
        /// </summary>
        private const string V = "http://ss.yahooapis.jp/V201901";

        [Fact]
        public void GetCampaign_SendsSelectorAndHeader_AndReadsThePage()
        {
            // One CampaignValues entry with campaignId 22 and operationSucceeded true;
            // Runner.GetCampaigns turns a success into "code|count|campaignId|campaignName", so
            // this reply should give Success|1|22|name.
            var body = "<getResponse xmlns=\"" + V + "/Campaign\"><rval>"
                + "<totalNumEntries xmlns=\"" + V + "\">1</totalNumEntries>"
                + "<values><operationSucceeded xmlns=\"" + V + "\">true</operationSucceeded>"
                + "<campaign><accountId>11</accountId><campaignId>22</campaignId><campaignName>春のセール</campaignName></campaign>"
                + "</values></rval></getResponse>";
            using (var server = new SoapServer(Envelope(body, ResponseHeader("CampaignService", "Campaign"))))
            {
                var result = Program.Run(server, r => r.GetCampaigns(server.Location, 11, 22));

                Assert.Equal((int)ResultCode.Success + "|1|22|春のセール", result);
                var request = server.Requests.Single();
                // A single call should make exactly one request, to a path ending in the service
                // name.
                Assert.EndsWith("/CampaignService", request.Path);
                // The Cookie header must carry the BizCookie value that Runner.CreateApi put on
                // the default manager.
                Assert.Equal("bizcookie=1", request.Headers["Cookie"]);
                // The request id header must be exactly 32 lowercase hex digits.
                Assert.Matches("^[0-9a-f]{32}$", request.Headers["X-Abs-Rid"]);
                var envelope = XDocument.Parse(request.Body);
                XNamespace c = V + "/Campaign";
                XNamespace v = V;
                // RequestHeader is in the Campaign namespace but its children are in V; the three
                // values are the ones Program.Run wrote into the configuration copy.
                var header = envelope.Root.Element((XNamespace)SoapNs + "Header").Element(c + "RequestHeader");
                Assert.Equal("licence-1", (string)header.Element(v + "license"));
                Assert.Equal("api-user", (string)header.Element(v + "apiAccountId"));
                Assert.Equal("secret", (string)header.Element(v + "apiAccountPassword"));
                // The selector carries the call's arguments (account 11, campaign 22) and paging
                // that starts at index 1.
                var selector = envelope.Root.Element((XNamespace)SoapNs + "Body").Element(c + "get").Element(c + "selector");
                Assert.Equal("11", (string)selector.Element(c + "accountId"));
                Assert.Equal("22", (string)selector.Element(c + "campaignIds"));
                Assert.Equal("1", (string)selector.Element(c + "paging").Element(v + "startIndex"));
            }
        }

        [Fact]
        public void MutateReportDefinition_SendsOperation_AndReadsReturnValueAndResponseHeader()
        {
            // One value with operationSucceeded true; Runner.MutateReportDefinition returns
            // "code|count|operationSucceeded|service", and the bool prints as "True".
            var body = "<mutateResponse xmlns=\"" + V + "/ReportDefinition\"><rval>"
                + "<ListReturnValue.Type xmlns=\"" + V + "\">ReportDefinitionReturnValue</ListReturnValue.Type>"
                + "<Operation.Type xmlns=\"" + V + "\">ADD</Operation.Type>"
                + "<values><operationSucceeded xmlns=\"" + V + "\">true</operationSucceeded>"
                + "<reportDefinition><reportId>77</reportId></reportDefinition></values>"
                + "</rval></mutateResponse>";
            // Both calls inside the Runner reach this server and get the same reply, which is why
            // the request below is taken with First rather than Single.
            using (var server = new SoapServer(Envelope(body, ResponseHeader("ReportDefinitionService", "ReportDefinition"))))
            {
                var result = Program.Run(server, r => r.MutateReportDefinition(server.Location, 11));

                Assert.Equal((int)ResultCode.Success + "|1|True|ReportDefinitionService", result);
                var envelope = XDocument.Parse(server.Requests.First().Body);
                XNamespace d = V + "/ReportDefinition";
                // accountId is only written because the Runner sets accountIdSpecified;
                // XmlSerializer leaves out a value whose Specified flag is false.
                var operations = envelope.Root.Element((XNamespace)SoapNs + "Body").Element(d + "mutate").Element(d + "operations");
                Assert.Equal("ADD", (string)operations.Element(d + "operator"));
                Assert.Equal("11", (string)operations.Element(d + "accountId"));
                // The operand array holds one empty ReportDefinition, which is still serialized as
                // an element, so its presence is all that is checked.
                Assert.NotNull(operations.Element(d + "operand"));
            }
        }

        [Fact]
        public void SoapFault_BecomesTheMappedResultCode()
        {
            // The fault goes out with HTTP status 500 and no SOAP header; the server answers both
            // calls below with this same fault.
            var fault = "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>0010: Invalid id.</faultstring></soap:Fault>";
            using (var server = new SoapServer(Envelope(fault, null), 500))
            {
                // Only the first field, the result code, is kept, since the rest of the string
                // depends on what the client leaves in values after a fault.
                Assert.Equal(((int)ResultCode.SoapNotValidId).ToString(), Program.Run(server, r => r.GetCampaigns(server.Location, 11, 22).Split('|')[0]));
                // The location lookup folds the account faults into one code.
                Assert.Equal(((int)ResultCode.APIAccountError).ToString(), Program.Run(server, r => r.GetLocationUrl(server.Location, 11)));
            }
        }

        [Fact]
        public void OperationErrors_GiveOperationErrorWithTheRawCode()
        {
            var body = "<getResponse xmlns=\"" + V + "/Campaign\">"
                + "<error><code xmlns=\"" + V + "\">210312</code><message xmlns=\"" + V + "\">over limit</message>"
                + "<detail xmlns=\"" + V + "\"><requestKey>accountId</requestKey><requestValue>11</requestValue></detail></error>"
                + "</getResponse>";
            using (var server = new SoapServer(Envelope(body, ResponseHeader("CampaignService", "Campaign"))))
            {
                // With an error in the reply, Runner gives
                // "code|values.Length|codeValue|key=values": no values, the raw error number as
                // codeValue, and the first error's detail as accountId=11.
                Assert.Equal((int)ResultCode.OperationError + "|0|210312|accountId=11", Program.Run(server, r => r.GetCampaigns(server.Location, 11, 22)));
            }
        }

        [Fact]
        public void OperationErrorWithoutDetail_GivesOperationErrorWithTheRawCode()
        {
            var body = "<getResponse xmlns=\"" + V + "/Campaign\">"
                + "<error><code xmlns=\"" + V + "\">210312</code><message xmlns=\"" + V + "\">over limit</message></error>"
                + "</getResponse>";
            using (var server = new SoapServer(Envelope(body, ResponseHeader("CampaignService", "Campaign"))))
            {
                // The expected "|=" means the error still comes back with a detail object whose
                // key is empty and whose value list is empty; a null detail would make the Runner
                // throw on e.detail.
                Assert.Equal((int)ResultCode.OperationError + "|0|210312|=", Program.Run(server, r => r.GetCampaigns(server.Location, 11, 22)));
            }
        }

        /// <summary>
        /// The service name written here is what Runner.MutateReportDefinition reads back as
        /// header.service.
        /// </summary>
        private static string ResponseHeader(string service, string ns)
        {
            return "<ResponseHeader xmlns=\"" + V + "/" + ns + "\"><service xmlns=\"" + V + "\">" + service + "</service>"
                + "<timeTakenSeconds xmlns=\"" + V + "\">0.1</timeTakenSeconds></ResponseHeader>";
        }

        private static string Envelope(string body, string header)
        {
            // A null header drops the soap:Header element completely, as the fault reply needs.
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\">"
                + (header == null ? "" : "<soap:Header>" + header + "</soap:Header>")
                + "<soap:Body>" + body + "</soap:Body></soap:Envelope>";
        }

        /// <summary>
        /// Runs the calls in a new domain configured by the program's App.config, with the API
        /// settings pointing at the listener.
        /// </summary>
        [Fact]
        public void OtherSpellingsOfAnEnumMember_AreSentUnderTheServiceName()
        {
            // 016 selects feeds by Sitelink/Ad_Callout, 006 knows QUICKLINK/CALLOUT: one value, one wire name.
            var selector = new LanlaDor.AdGroupFeedService.AdGroupFeedSelector
            {
                placeholderTypes = new[] { LanlaDor.AdGroupFeedService.AdGroupFeedPlaceholderType.Sitelink, LanlaDor.AdGroupFeedService.AdGroupFeedPlaceholderType.Ad_Callout },
            };
            // The selector is only serialized, with no server call, so the test sees the element
            // text XmlSerializer writes for each enum member.
            var writer = new StringWriter();
            new System.Xml.Serialization.XmlSerializer(selector.GetType()).Serialize(writer, selector);

            XNamespace f = V + "/AdGroupFeed";
            // Each array item becomes its own placeholderTypes element in the AdGroupFeed
            // namespace, in array order, which is the order the assertion relies on.
            var sent = XDocument.Parse(writer.ToString()).Root.Elements(f + "placeholderTypes").Select(e => e.Value);
            Assert.Equal(new[] { "QUICKLINK", "CALLOUT" }, sent);
        }

        private static class Program
        {
            /// <summary>
            /// The call gets a proxy to a Runner inside the new domain; the string it returns comes
            /// back by value, and an exception from the call reaches the test.
            /// </summary>
            public static string Run(SoapServer server, Func<Runner, string> call)
            {
                var dir = AppDomain.CurrentDomain.BaseDirectory;
                var source = Path.Combine(dir, "CampaignEditor.App.config");
                // Each Replace needs the exact element text of the shipped config; if the text
                // differs, the Replace changes nothing and the call runs with the shipped value.
                // Security mode None lets the binding use the plain-http listener.
                var config = File.ReadAllText(source)
                    .Replace("<security mode=\"Transport\" />", "<security mode=\"None\" />")
                    .Replace("<add key=\"LynksLocationUrl\" value=\"\" />", "<add key=\"LynksLocationUrl\" value=\"" + server.Location + "\" />")
                    .Replace("<add key=\"LynksApiAccountId\" value=\"\" />", "<add key=\"LynksApiAccountId\" value=\"api-user\" />")
                    .Replace("<add key=\"LynksApiPassword\" value=\"\" />", "<add key=\"LynksApiPassword\" value=\"secret\" />")
                    .Replace("<add key=\"LynksLicence\" value=\"\" />", "<add key=\"LynksLicence\" value=\"licence-1\" />");
                // A new GUID in the file name gives every run its own configuration copy.
                var path = Path.Combine(Path.GetTempPath(), "ApiClientTests." + Guid.NewGuid().ToString("N") + ".config");
                File.WriteAllText(path, config);
                // ApplicationBase is the test folder, so the domain loads the same assemblies, and
                // ConfigurationFile makes it read the rewritten copy instead of the test host's
                // configuration.
                var domain = AppDomain.CreateDomain("ApiClientTests", null, new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = path });
                try
                {
                    // Runner derives from MarshalByRefObject, so CreateInstanceAndUnwrap gives a
                    // proxy and every Runner method runs inside the configured domain.
                    var runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
                    return call(runner);
                }
                finally
                {
                    // The domain is unloaded and the temporary file deleted even when the call
                    // throws.
                    AppDomain.Unload(domain);
                    File.Delete(path);
                }
            }
        }

        /// <summary>
        /// The program's own calls, made inside the configured domain.
        /// </summary>
        public class Runner : MarshalByRefObject
        {
            private static ILynksAPI CreateApi(string location)
            {
                // BizId and BizCookie go onto the shared default manager before the API is
                // created; the cookie value is the one the Cookie header assertion expects.
                LynksAPIManager.Default.Param.BizId = "biz-1";
                LynksAPIManager.Default.Param.BizCookie = "bizcookie=1";
                return LynksAPIManager.Default.CreateLynksApi();
            }

            public string GetCampaigns(string location, long accountId, long campaignId)
            {
                var api = CreateApi(location);
                long[] ids = { campaignId };
                LanlaDor.CampaignService.CampaignValues[] values;
                // The location, account and id array are passed by ref and the values come back
                // through out.
                var result = api.getCampaignService(ref location, ref accountId, ref ids, out values);
                // On failure the string is code, value count and raw codeValue, plus "|key=values"
                // from the first error when there is one; on success the first value is read, so a
                // success reply must hold at least one value.
                if (result.code != ResultCode.Success)
                {
                    var e = result.error.FirstOrDefault();
                    return (int)result.code + "|" + values.Length + "|" + result.codeValue
                        + (e == null ? "" : "|" + e.detail.requestKey + "=" + string.Join(",", e.detail.requestValue));
                }
                return (int)result.code + "|" + values.Length + "|" + values[0].campaign.campaignId + "|" + values[0].campaign.campaignName;
            }

            public string MutateReportDefinition(string location, long accountId)
            {
                var api = CreateApi(location);
                // ADD with the account id, its Specified flag and one empty operand, which are the
                // three things the test checks in the request body.
                var operation = new LanlaDor.ReportDefinitionService.ReportDefinitionOperation
                {
                    @operator = LanlaDor.ReportDefinitionService.Operator.ADD,
                    accountId = accountId,
                    accountIdSpecified = true,
                    operand = new[] { new LanlaDor.ReportDefinitionService.ReportDefinition() },
                };
                LanlaDor.ReportDefinitionService.ReportDefinitionValues[] values;
                var result = api.mutateReportDefinitionService(location, operation, out values);

                // The typed response header, read through a client built the same way.
                var client = new LanlaDor.ReportDefinitionService.ReportDefinitionServiceInterfaceClient("ReportDefinitionService",
                    location + "/services/V201901/ReportDefinitionService");
                client.ChannelFactory.Endpoint.Behaviors.Add(new MessageTracing());
                LanlaDor.ReportDefinitionService.ReportDefinitionReturnValue rval;
                LanlaDor.ReportDefinitionService.Error[] errors;
                var header = client.mutate(new LanlaDor.ReportDefinitionService.SoapHeader(), operation, out rval, out errors);
                // A missing response header leaves the last field empty, because of the
                // null-conditional on header.
                return (int)result.code + "|" + values.Length + "|" + values[0].operationSucceeded + "|" + header?.service;
            }

            public string GetLocationUrl(string location, long accountId)
            {
                var api = CreateApi(location);
                var found = location;
                // GetLocationURL fills found by ref, and only its result code, as an int, is
                // returned.
                return ((int)api.GetLocationURL(accountId, ref found)).ToString();
            }
        }

        /// <summary>
        /// A local HTTP listener that answers every request with one SOAP message and keeps what it got.
        /// </summary>
        private sealed class SoapServer : IDisposable
        {
            /// <summary>
            /// One listener per test, so every test gets its own port and its own request list.
            /// </summary>
            private readonly HttpListener listener = new HttpListener();
            private readonly Thread thread;
            public readonly List<(string Path, WebHeaderCollection Headers, string Body)> Requests = new List<(string, WebHeaderCollection, string)>();
            public string Location { get; }

            public SoapServer(string answer, int status = 200)
            {
                // Binding to port 0 makes the system pick a free port; the probe is stopped at
                // once and the port is handed to HttpListener, which needs a fixed prefix ending
                // in "/".
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                var port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Location = "http://127.0.0.1:" + port;
                listener.Prefixes.Add(Location + "/");
                listener.Start();
                // The thread serves one request at a time: it reads the whole body as UTF-8 and
                // records the path, a copy of the headers and the body before it answers.
                thread = new Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            var context = listener.GetContext();
                            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                            {
                                var headers = new WebHeaderCollection();
                                headers.Add(context.Request.Headers);
                                // Requests is locked because the listener thread adds entries
                                // while the test thread reads them.
                                lock (Requests) Requests.Add((context.Request.Url.AbsolutePath, headers, reader.ReadToEnd()));
                            }
                            // Every request gets the same answer and status, with an explicit
                            // length so the client reads exactly that many bytes.
                            var bytes = Encoding.UTF8.GetBytes(answer);
                            context.Response.StatusCode = status;
                            context.Response.ContentType = "text/xml; charset=utf-8";
                            context.Response.ContentLength64 = bytes.Length;
                            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                            context.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // the listener was stopped
                    }
                }) { IsBackground = true };
                thread.Start();
            }

            /// <summary>
            /// Stopping the listener makes the blocked GetContext throw, which ends the background
            /// thread through its catch.
            /// </summary>
            public void Dispose()
            {
                listener.Stop();
                listener.Close();
            }
        }
    }
}
