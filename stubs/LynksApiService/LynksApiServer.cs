// Stands in for the remote ad-management SOAP API the program's services talk to (the endpoints of its
// App.config, found through its LynksLocationUrl setting). It is no ad service: it keeps the values it is
// started with from a folder on this machine and answers every service the same way, from the request's XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace LynksApiService
{
    /// <summary>
    /// POST {prefix}services/VERSION/XService with a SOAP 1.1 request. The store: one file per service in the
    /// data folder, XService.xml, whose root holds that service's values elements as the get response carries
    /// them (another operation's values: XService.NOUN.xml, addDownloadJob and getJobStatus both XService.Job.xml; a dictionary's per language, XService.NOUN.LANG.xml);
    /// SoapHeader.xml holds the license, apiAccountId and apiAccountPassword a request's header must carry (else fault 0011).
    /// get: the stored values filtered by the selector's ids, types and uses (see Selected), paged, with totalNumEntries.
    /// mutate (and any operation with operands): each operand applied to the store (ADD gives new ids where the stored
    /// values have ids the operand lacks or sends negative or 0, other entities' ids, the account, from the operation; SET merges, keeping what the operand lacks; a field sent empty is none, in ADD and SET; REMOVE deletes; an unknown id in SET/REMOVE is fault 0010, except a bid multiplier's: SET adds it, REMOVE answers the operand), each
    /// answered with operationSucceeded and the stored value. The location service answers the stand-in's own address
    /// (host:port), which also takes the place of any stored text use_address_returned_by_location_service. GET {prefix}download/XService/ID gives a
    /// job's file as CSV: a report's columns are its definition's fields, its rows the stored entities of its type
    /// (of its account) its filters let through;
    /// a file posted there is an upload: the service's stored upload job is repeated under a new id.
    /// </summary>
    public sealed class LynksApiServer : IDisposable
    {
        private const string LocationPlaceholder = "use_address_returned_by_location_service";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _address;
        private readonly string _host;
        private readonly XElement _credentials;
        private readonly Dictionary<string, List<XElement>> _store = new Dictionary<string, List<XElement>>();
        private long _lastId;

        public LynksApiServer(string prefix, string dataFolder)
        {
            prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            _address = prefix.TrimEnd('/');
            _host = new Uri(prefix).Authority;
            foreach (var file in Directory.GetFiles(dataFolder, "*.xml"))
            {
                var root = XElement.Load(file);
                DeclareTypePrefixes(root);
                if (System.IO.Path.GetFileNameWithoutExtension(file) == "SoapHeader")
                {
                    _credentials = root;
                    continue;
                }
                _store[System.IO.Path.GetFileNameWithoutExtension(file)] = root.Elements().ToList();
            }
            _lastId = _store.Values.SelectMany(v => v).SelectMany(v => v.Descendants())
                .Where(e => e.Name.LocalName.EndsWith("Id") && !e.HasElements)
                .Select(e => long.TryParse(e.Value, out var id) ? id : 0).DefaultIfEmpty(0).Max();
            _listener.Prefixes.Add(prefix);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = _listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    lock (_store)
                    {
                        Answer(context);
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var segments = context.Request.Url.AbsolutePath.Trim('/').Split('/');
            if (context.Request.HttpMethod == "GET" && segments.Length == 3 && segments[0] == "download")
            {
                var text = DownloadCsv(segments[1], segments[2], out var encoding, out var zipped);
                if (zipped)
                {
                    // A zipped output: the file as the one entry of a zip archive
                    using (var memory = new MemoryStream())
                    {
                        using (var zip = new System.IO.Compression.ZipArchive(memory, System.IO.Compression.ZipArchiveMode.Create))
                        using (var entry = zip.CreateEntry(segments[2] + ".csv").Open())
                        {
                            var bytes = encoding.GetBytes(text);
                            entry.Write(bytes, 0, bytes.Length);
                        }
                        text = Encoding.GetEncoding("iso-8859-1").GetString(memory.ToArray());
                        encoding = Encoding.GetEncoding("iso-8859-1");
                    }
                }
                Write(context.Response, 200, zipped ? "application/zip" : "text/csv; charset=" + encoding.WebName, text, encoding);
                return;
            }
            if (segments.Length == 3 && segments[0] == "download")
            {
                // A file posted to an upload address: the service gets a new upload job like its stored one (done at
                // once), and the uploader reads a result set without errors (JSON).
                var jobs = _store.Where(s => s.Key.StartsWith(segments[1] + ".")).Select(s => s.Value)
                    .FirstOrDefault(v => v.Any(j => ((string)Entity(j).Attribute(Xsi + "type") ?? "").Contains("Upload")));
                var stored = jobs?.First(j => ((string)Entity(j).Attribute(Xsi + "type")).Contains("Upload"));
                if (stored != null)
                {
                    var job = new XElement(stored);
                    foreach (var leaf in Entity(job).Elements().Where(e => e.Name.LocalName == "jobId" || e.Name.LocalName.EndsWith("Date")))
                    {
                        leaf.Value = leaf.Name.LocalName == "jobId" ? (++_lastId).ToString() : DateTime.Now.ToString("s");
                    }
                    jobs.Add(job);
                }
                AddUploadedItems(segments[1], context.Request);
                Write(context.Response, 200, "application/json", "{\"ResultSet\":{\"Error\":[]}}");
                return;
            }
            XElement envelope;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                envelope = XElement.Parse(reader.ReadToEnd());
            }
            string service = segments.Last();
            var operation = envelope.Element(Soap + "Body").Elements().First();
            XNamespace ns = operation.Name.Namespace;
            XNamespace common = ns.NamespaceName.Substring(0, ns.NamespaceName.LastIndexOf('/'));
            var header = envelope.Element(Soap + "Header")?.Elements().FirstOrDefault();
            if (_credentials != null && _credentials.Elements().Any(e => header?.Elements().FirstOrDefault(h => h.Name.LocalName == e.Name.LocalName)?.Value != e.Value))
            {
                Fault(context.Response, "0011: The API account, password or license is not valid.");
                return;
            }
            string op = operation.Name.LocalName;
            // Other operations keep their values under their noun: addDownloadJob and getJobStatus share XService.Job.
            string storeName = op == "get" || op == "mutate" ? service : service + "." + Regex.Replace(op, "^(get|add)(Download|Upload)?|Status$", "");
            XElement rval;
            if (service == "LocationService")
            {
                rval = new XElement(ns + "rval", new XElement(common + "operationSucceeded", "true"), new XElement(ns + "value", _host));
            }
            else if (operation.Elements().Elements(ns + "operand").Any())
            {
                var operations = operation.Elements().First();
                string @operator = (string)operations.Element(ns + "operator") ?? "ADD";
                var values = new List<XElement>();
                foreach (var operand in operations.Elements(ns + "operand"))
                {
                    var value = Mutate(storeName, service, @operator, operand, operations);
                    if (value == null)
                    {
                        Fault(context.Response, "0010: The id is not valid. (" + service + " " + @operator + ")");
                        return;
                    }
                    values.Add(value);
                }
                // A get… operation with operands (getUploadUrl) answers a page, the others a list return value.
                rval = new XElement(ns + "rval", op.StartsWith("get")
                    ? new[] { new XElement(common + "totalNumEntries", values.Count) }
                    : new[] { new XElement(common + "ListReturnValue.Type", service.Replace("Service", "") + "ReturnValue"), new XElement(common + "Operation.Type", @operator) },
                    values.Select(v => new XElement(ns + "values", new XElement(common + "operationSucceeded", "true"), v)));
            }
            else
            {
                var selector = operation.Elements().FirstOrDefault();
                // A dictionary answers in the language its selector names: XService.NOUN.LANG.xml.
                storeName += selector?.Element(ns + "lang") != null ? "." + selector.Element(ns + "lang").Value : "";
                var found = Values(storeName).Where(v => Selected(v, selector, Values(storeName))).ToList();
                int start = Math.Max(1, (int?)selector?.Descendants().FirstOrDefault(e => e.Name.LocalName == "startIndex") ?? 1);
                int count = (int?)selector?.Descendants().FirstOrDefault(e => e.Name.LocalName == "numberResults") ?? found.Count;
                rval = new XElement(ns + "rval", new XElement(common + "totalNumEntries", found.Count), found.Skip(start - 1).Take(count));
            }
            var answer = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                new XElement(Soap + "Header", new XElement(ns + "ResponseHeader",
                    new XElement(common + "service", service), new XElement(common + "timeTakenSeconds", "0"),
                    new XElement(common + "requestTime", DateTimeOffset.UtcNow.ToUnixTimeSeconds()))),
                new XElement(Soap + "Body", new XElement(ns + (op + "Response"), rval)));
            Write(context.Response, 200, "text/xml; charset=utf-8", answer.ToString(SaveOptions.DisableFormatting).Replace(LocationPlaceholder, _host));
        }

        private List<XElement> Values(string storeName)
        {
            if (!_store.TryGetValue(storeName, out var values))
            {
                _store[storeName] = values = new List<XElement>();
            }
            return values;
        }

        /// <summary>
        /// A value is selected when, for each id, type or use list (or value) the selector names, its element of the singular
        /// name has one of them (campaignIds names campaignId, categories category); a type it has no element for is told
        /// by its xsi:type (jobType DOWNLOAD: PageFeedItemDownloadJob). Statuses and the like do not filter, nor an id 0 (a
        /// number the caller left unset), nor a list of types no stored value has (the stand-in cannot judge it) (inferred).
        /// </summary>
        private static bool Selected(XElement value, XElement selector, List<XElement> all)
        {
            if (selector == null || !selector.HasElements)
            {
                return true;
            }
            foreach (var group in selector.Elements().Where(e => !e.HasElements && Regex.IsMatch(e.Name.LocalName, "(Id|Type|Use)s?$") && e.Value != "0").GroupBy(e => e.Name.LocalName))
            {
                if (Matches(value, group) == false && (!group.Key.EndsWith("Types") || all.Any(v => Matches(v, group) == true)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Whether the value has one of the group's values; null when it has nothing of that name.</summary>
        private static bool? Matches(XElement value, IGrouping<string, XElement> group)
        {
            string key = group.Key;
            var own = value.Descendants().Where(e => !e.HasElements)
                .Where(e => key == e.Name.LocalName || (key.StartsWith(e.Name.LocalName) && key.Length - e.Name.LocalName.Length <= 2) || key == e.Name.LocalName.TrimEnd('y') + "ies").ToList();
            if (own.Count > 0)
            {
                return own.Any(e => group.Any(s => s.Value == e.Value));
            }
            var typed = (string)Entity(value).Attribute(Xsi + "type");
            if (key.EndsWith("Type") && typed != null)
            {
                return group.Any(s => typed.IndexOf(s.Value, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            return null;
        }

        /// <summary>Applies one operand; answers the stored entity, or null for an unknown id.</summary>
        private XElement Mutate(string storeName, string service, string @operator, XElement operand, XElement operations)
        {
            var values = Values(storeName);
            var template = values.Select(Entity).FirstOrDefault();
            XName name = template?.Name ?? operand.Name.Namespace + (char.ToLower(service[0]) + service.Substring(1).Replace("Service", ""));
            DeclareTypePrefixes(operand);
            var entity = new XElement(name, operand.Attributes(), operand.Nodes());
            // A field sent empty (a feed item's startDate, endDate or scheduling of none) has no value: the entity is kept and answered without it (inferred).
            var cleared = entity.Elements().Where(e => !e.HasElements && e.Value == "").ToList();
            cleared.ForEach(e => e.Remove());
            if (@operator == "ADD")
            {
                if (template != null)
                {
                    if (entity.Attribute(Xsi + "type") == null && template.Attribute(Xsi + "type") != null)
                    {
                        entity.Add(template.Attributes().Where(a => a.IsNamespaceDeclaration || a.Name == Xsi + "type"));
                    }
                    FillNew(entity, template, service, operations);
                }
                // A campaign has one network target: one added takes the place of the stored one (inferred).
                if (Find(entity, new[] { "target", "targetType" })?.Value == "NETWORK")
                {
                    values.RemoveAll(v => Find(Entity(v), new[] { "campaignId" })?.Value == Find(entity, new[] { "campaignId" })?.Value && Find(Entity(v), new[] { "target", "targetType" })?.Value == "NETWORK");
                }
                values.Add(new XElement(name.Namespace + "values", Common(name, "operationSucceeded", "true"), entity));
                if (service == "CampaignService")
                {
                    AddCampaignTargets(entity);
                }
                Label(service, entity, true);
                return entity;
            }
            // A bid multiplier (XBidMultiplierService) is one per platform of its entity: told by its ids and platformType (inferred).
            bool multiplier = service.EndsWith("BidMultiplierService");
            var ids = entity.Descendants().Where(e => !e.HasElements && (e.Name.LocalName.EndsWith("Id") || multiplier && e.Name.LocalName == "platformType") && e.Value != "").ToList();
            // A typed part given without the id its stored counterpart has (a campaign's platform target) is told by its kinds
            // (targetType, platformType), so that it is not taken for another target of the campaign (inferred).
            var kinds = entity.Descendants().Where(e => e.Attribute(Xsi + "type") != null && !e.Elements().Any(d => d.Name.LocalName.EndsWith("Id")))
                .SelectMany(e => e.Elements().Where(d => !d.HasElements && d.Name.LocalName.EndsWith("Type"))).ToList();
            var stored = values.FirstOrDefault(v => ids.Count > 0 && ids.All(id => Find(Entity(v), Path(entity, id))?.Value == id.Value)
                && kinds.All(k => Find(Entity(v), Path(entity, k.Parent))?.Elements().Any(d => d.Name.LocalName.EndsWith("Id")) != true || Find(Entity(v), Path(entity, k))?.Value == k.Value));
            if (stored == null)
            {
                // SET gives a platform a multiplier it had none of; REMOVE of one it has none of leaves it without (inferred).
                if (multiplier && @operator == "SET")
                {
                    values.Add(new XElement(name.Namespace + "values", Common(name, "operationSucceeded", "true"), entity));
                }
                return multiplier ? entity : null;
            }
            if (@operator == "REMOVE")
            {
                Label(service, Entity(stored), false);
                values.Remove(stored);
                return Entity(stored);
            }
            var current = Entity(stored);
            current.Elements().Where(e => cleared.Any(c => c.Name == e.Name)).Remove();
            Merge(current, entity);
            return current;
        }

        /// <summary>
        /// A new campaign has at once the targets the service gives every campaign, which the program reads and sets next: one
        /// of each platform, as a stored campaign has them (copied, with new ids); no network target, which the program adds for
        /// 検索のみ and reads its absence as すべて (inferred).
        /// </summary>
        private void AddCampaignTargets(XElement campaign)
        {
            var targets = Values("CampaignTargetService");
            foreach (var kind in targets.Where(v => Regex.IsMatch(Find(Entity(v), new[] { "target", "targetType" })?.Value ?? "", "^PLATFORM$"))
                .GroupBy(v => Find(Entity(v), new[] { "target", "targetType" }).Value + Find(Entity(v), new[] { "target", "platformType" })?.Value).Select(g => g.First()).ToList())
            {
                var copy = new XElement(kind);
                foreach (var leaf in new[] { "accountId", "campaignId" })
                {
                    Find(Entity(copy), new[] { leaf }).Value = Find(campaign, new[] { leaf }).Value;
                }
                Find(Entity(copy), new[] { "target", "targetId" }).Value = (++_lastId).ToString();
                targets.Add(copy);
            }
        }

        /// <summary>
        /// A label link (XLabelService: the entity's ids and a labelId) is kept where the service gives it back: in the labels
        /// of the entity it names (XService), with the label's stored fields; REMOVE takes it out.
        /// </summary>
        private void Label(string service, XElement link, bool add)
        {
            var owner = service.EndsWith("LabelService") && service != "LabelService" ? service.Replace("LabelService", "Service") : null;
            var ids = link.Elements().Where(e => e.Name.LocalName.EndsWith("Id") && e.Name.LocalName != "labelId" && e.Name.LocalName != "accountId").ToList();
            var entity = owner == null ? null : Values(owner).Select(Entity).FirstOrDefault(e => ids.All(id => e.Descendants().Any(d => d.Name.LocalName == id.Name.LocalName && d.Value == id.Value)));
            var labelId = link.Elements().FirstOrDefault(e => e.Name.LocalName == "labelId")?.Value;
            var label = Values("LabelService").Select(Entity).FirstOrDefault(l => (string)l.Elements().First(e => e.Name.LocalName == "labelId") == labelId);
            if (entity == null || label == null)
            {
                return;
            }
            entity.Elements().Where(e => e.Name.LocalName == "labels" && e.Elements().Any(d => d.Name.LocalName == "labelId" && d.Value == labelId)).Remove();
            if (add)
            {
                // A keyword's labels end its AdGroupCriterion part (after criterionUse), before the elements its xsi:type adds (userStatus ... bid), where the download reads them.
                (entity.Elements().LastOrDefault(e => e.Name.LocalName == "criterion" || e.Name.LocalName == "criterionUse") ?? entity.Elements().Last()).AddAfterSelf(new XElement(entity.Name.Namespace + "labels", label.Elements().Where(e => e.Name.LocalName != "accountId").Select(e => new XElement(entity.Name.Namespace + e.Name.LocalName, e.Value))));
            }
        }

        /// <summary>SET: the given elements take the place of the stored ones; a single part of the same type is merged, keeping what the operand lacks (a target's id).</summary>
        private static void Merge(XElement current, XElement entity)
        {
            foreach (var group in entity.Elements().GroupBy(e => e.Name).ToList())
            {
                var old = current.Elements(group.Key).ToList();
                if (old.Count == 1 && group.Count() == 1 && old[0].HasElements && group.First().HasElements
                    && (string)old[0].Attribute(Xsi + "type") == (string)group.First().Attribute(Xsi + "type"))
                {
                    Merge(old[0], group.First());
                }
                else if (old.Count > 0)
                {
                    old[0].AddBeforeSelf(group);
                    old.ForEach(e => e.Remove());
                }
                else
                {
                    Place(current, group.First(), group.ToList());
                }
            }
        }

        /// <summary>
        /// A new entity gets, where it lacks what the stored entities have (in every part of it the path names: each link of a list): a value its
        /// context carries (another entity's id, such as its account: in a part above it, else in the operations element beside the operands) as it is;
        /// else a new number for an id (also for a negative or 0 one), the stand-in's download address for a URL where the stored one is a download
        /// address (a job's file), its final URL's host for an ad's display URL, the stored value for a status or a bid's source (inferred: a new job is done at once, a bid sent is the user's), the time for a date;
        /// a status part it lacks (a target list's retargetingAccountStatus, the account's) as the stored value has it; the adding account as a list's owner (inferred).
        /// </summary>
        private void FillNew(XElement entity, XElement template, string service, XElement operations)
        {
            long? newId = null;
            foreach (var part in template.Elements().Where(e => e.HasElements && e.Name.LocalName.EndsWith("Status") && entity.Element(e.Name) == null).ToList())
            {
                Place(entity, part, new XElement(part));
            }
            foreach (var (leaf, parent) in template.Descendants().Where(e => !e.HasElements)
                .SelectMany(l => entity.DescendantsAndSelf().Where(e => Path(entity, e).SequenceEqual(Path(template, l.Parent))), (l, e) => (l, e)).ToList())
            {
                var own = parent.Elements().FirstOrDefault(e => e.Name.LocalName == leaf.Name.LocalName);
                string local = leaf.Name.LocalName, value;
                // An id the program numbers itself until the service answers (a new item's negative id, or 0) is no stored id.
                if (own != null && own.Value != "" && !(local.EndsWith("Id") && long.TryParse(own.Value, out var sent) && sent <= 0))
                {
                    continue;
                }
                var given = parent.Ancestors().Append(operations).Select(a => a.Elements().FirstOrDefault(e => !e.HasElements && e.Name.LocalName == local && e.Value != "")).FirstOrDefault(e => e != null);
                if (given != null) value = given.Value;
                else if (local.EndsWith("Id") && long.TryParse(leaf.Value, out _)) value = (newId = ++_lastId).ToString();
                else if (local.ToLower().EndsWith("url") && leaf.Value.Contains(LocationPlaceholder + "/download/")) value = _address + "/download/" + service + "/" + (newId ?? (newId = ++_lastId));
                // The display URL the service shows for an ad sent without one (an expanded text ad): its final URL's host (inferred: the stored ads', which the program reads for every such ad).
                else if (local == "displayUrl" && Uri.TryCreate(parent.Elements().FirstOrDefault(e => e.Name.LocalName == "advancedUrl")?.Value, UriKind.Absolute, out var final)) value = final.Host;
                else if (local.EndsWith("Status") || local.EndsWith("Source")) value = leaf.Value;
                else if (local.EndsWith("Date") && parent == entity) value = DateTime.Now.ToString("s");
                else if (local == "owner" && parent == entity) value = "OWNER";
                else continue;
                if (own != null)
                {
                    own.Value = value;
                    continue;
                }
                Place(parent, leaf, new XElement(leaf.Name, value));
            }
        }

        /// <summary>
        /// Adds to the parent what the stored element has (or a SET operand's element), in the order its entity has: the serializer reads the elements in sequence (before the first
        /// that follows it there, so that an element the stored entity lacks, a feed list's devicePlatform, stays where the operand put it).
        /// </summary>
        private static void Place(XElement parent, XElement stored, object added)
        {
            var before = stored.ElementsBeforeSelf().Select(e => e.Name).ToList();
            var following = stored.ElementsAfterSelf().Select(e => e.Name).ToList();
            var after = parent.Elements().LastOrDefault(e => before.Contains(e.Name));
            var next = parent.Elements().FirstOrDefault(e => following.Contains(e.Name));
            if (next != null) next.AddBeforeSelf(added); else if (after != null) after.AddAfterSelf(added); else parent.AddFirst(added);
        }

        /// <summary>xsi:type names its type with a prefix declared further up: declare it where it is used, so the element can move.</summary>
        private static void DeclareTypePrefixes(XElement root)
        {
            foreach (var typed in root.DescendantsAndSelf().Where(e => e.Attribute(Xsi + "type") != null).ToList())
            {
                var prefix = ((string)typed.Attribute(Xsi + "type")).Split(':');
                var declared = prefix.Length == 2 ? typed.GetNamespaceOfPrefix(prefix[0]) : null;
                if (declared != null && typed.Attribute(XNamespace.Xmlns + prefix[0]) == null)
                {
                    typed.SetAttributeValue(XNamespace.Xmlns + prefix[0], declared.NamespaceName);
                }
            }
        }

        private static XElement Entity(XElement value) => value.Elements().First(e => e.Name.LocalName != "operationSucceeded" && e.Name.LocalName != "error");

        private static XElement Common(XName entityName, string local, string value)
        {
            string ns = entityName.NamespaceName;
            return new XElement((XNamespace)ns.Substring(0, ns.LastIndexOf('/')) + local, value);
        }

        private static string[] Path(XElement root, XElement element) =>
            element.AncestorsAndSelf().TakeWhile(e => e != root).Reverse().Select(e => e.Name.LocalName).ToArray();

        private static XElement Find(XElement root, string[] path)
        {
            var current = root;
            foreach (var local in path)
            {
                current = current?.Elements().FirstOrDefault(e => e.Name.LocalName == local);
            }
            return current;
        }

        /// <summary>
        /// The rows of a posted file (a multipart form's file, or the plain body): UTF-16 or UTF-8 with a byte order mark, UTF-8,
        /// else Shift_JIS; tab- or comma-separated, a header line first; each row's page URL and custom label (the first two
        /// columns) become an item of the service's first stored entity (a new id), in place of a stored item of the same URL.
        /// </summary>
        private void AddUploadedItems(string service, HttpListenerRequest request)
        {
            byte[] body;
            using (var memory = new MemoryStream())
            {
                request.InputStream.CopyTo(memory);
                body = memory.ToArray();
            }
            var boundary = Regex.Match(request.ContentType ?? "", "boundary=\"?([^\";]+)").Groups[1].Value;
            if (boundary != "")
            {
                var latin = Encoding.GetEncoding("iso-8859-1");
                var text = latin.GetString(body);
                int start = text.IndexOf("\r\n\r\n") + 4, end = text.IndexOf("\r\n--" + boundary, start);
                body = latin.GetBytes(text.Substring(start, end - start));
            }
            string file;
            try
            {
                file = body.Length > 1 && (body[0] == 0xFF || body[0] == 0xEF) ? new StreamReader(new MemoryStream(body), true).ReadToEnd()
                    : new UTF8Encoding(false, true).GetString(body);
            }
            catch (DecoderFallbackException)
            {
                file = Encoding.GetEncoding("shift_jis").GetString(body);
            }
            var values = Values(service);
            var template = values.FirstOrDefault(v => !((string)Entity(v).Attribute(Xsi + "type") ?? "").Contains("Job"));
            if (template == null)
            {
                return;
            }
            foreach (var line in file.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).Skip(1))
            {
                var cells = line.Split(line.Contains("\t") ? '\t' : ',').Select(c => c.Trim('"')).ToArray();
                var item = new XElement(template);
                var leaves = Entity(item).Elements().Where(e => !e.HasElements).ToList();
                values.RemoveAll(v => Entity(v).Elements().Any(e => e.Name.LocalName.EndsWith("Url") && e.Value == cells[0]));
                foreach (var leaf in leaves)
                {
                    string local = leaf.Name.LocalName;
                    leaf.Value = local.EndsWith("Id") ? (++_lastId).ToString() : local.EndsWith("Url") ? cells[0]
                        : local.EndsWith("Label") ? (cells.Length > 1 ? cells[1] : "") : leaf.Value;
                }
                values.Add(item);
            }
        }

        /// <summary>
        /// The job of that id (stored by the service) gives the file. A report job names its definition: its fields are the
        /// columns, over the stored entities of its type (of its account, those its filters let through), in the definition's format (TSV, EXCEL: tab-separated) and encode (SJIS,
        /// EUC, UTF16LE, UTF16 with a byte order mark, else UTF-8). Any other job (a page-feed download) gives the service's
        /// stored entities in the job's output and encoding.
        /// </summary>
        private string DownloadCsv(string service, string id, out Encoding encoding, out bool zipped)
        {
            encoding = new UTF8Encoding(false);
            zipped = false;
            string separator = ",", bom = "";
            var job = _store.Where(s => s.Key == service || s.Key.StartsWith(service + ".")).SelectMany(s => s.Value).Select(Entity)
                .First(e => e.Descendants().Any(d => d.Name.LocalName.ToLower().EndsWith("jobid") && d.Value == id));
            string reportId = job.Descendants().FirstOrDefault(d => d.Name.LocalName == "reportId")?.Value;
            List<string> fields;
            IEnumerable<XElement> rows;
            if (reportId == null)
            {
                rows = Values(service).Select(Entity).ToList();
                fields = rows.SelectMany(r => r.Descendants()).Where(d => !d.HasElements).Select(d => d.Name.LocalName).Distinct().ToList();
                // A download job's output (CSV, TSV, zipped or not) and encoding (SJIS, UTF-8, UTF-16LE)
                string output = job.Elements().FirstOrDefault(e => e.Name.LocalName == "output")?.Value ?? "";
                separator = output.EndsWith("TSV") ? "\t" : ",";
                zipped = output.StartsWith("ZIPPED");
                encoding = EncodingNamed(job.Elements().FirstOrDefault(e => e.Name.LocalName == "encoding")?.Value);
            }
            else
            {
                var definition = Values("ReportDefinitionService").Select(Entity).First(e => e.Descendants().Any(d => d.Name.LocalName == "reportId" && d.Value == reportId));
                fields = definition.Elements().Where(e => e.Name.LocalName == "fields").Select(e => e.Value).ToList();
                string format = definition.Elements().FirstOrDefault(e => e.Name.LocalName == "format")?.Value;
                string encode = definition.Elements().FirstOrDefault(e => e.Name.LocalName == "encode")?.Value;
                separator = format == "TSV" || format == "EXCEL" ? "\t" : ",";
                encoding = EncodingNamed(encode);
                // UTF16 (unlike UTF16LE) names no byte order: the file begins with the byte order mark.
                bom = encode == "UTF16" ? "\uFEFF" : "";
                string reportType = definition.Elements().First(e => e.Name.LocalName == "reportType").Value;
                string type = ReportRows.TryGetValue(reportType, out var kind) ? kind[0].ToLower() : reportType.Replace("_PERFORMANCE", "").Replace("_", "").ToLower();
                string accountId = definition.Elements().FirstOrDefault(e => e.Name.LocalName == "accountId")?.Value;
                var filters = definition.Elements().Where(e => e.Name.LocalName == "filters").ToList();
                rows = _store.Where(s => !s.Key.Contains(".")).SelectMany(s => s.Value).Select(Entity)
                    .Where(e => e.Name.LocalName.ToLower() == type || e.Name.LocalName.ToLower() == "adgroup" + type)
                    .Where(e => kind == null || kind.Length == 1 || e.Descendants().Any(d => d.Value == kind[1].TrimStart('!')) != kind[1].StartsWith("!"))
                    .Where(e => e.Elements().All(d => d.Name.LocalName != "accountId" || d.Value == accountId))
                    .Where(e => filters.All(f => Passes(Leaf(e, (string)f.Elements().First(d => d.Name.LocalName == "field"))?.Value ?? "0",
                        (string)f.Elements().FirstOrDefault(d => d.Name.LocalName == "operator"), (string)f.Elements().FirstOrDefault(d => d.Name.LocalName == "value") ?? "")));
            }
            var csv = new StringBuilder(bom + string.Join(separator, fields) + "\r\n");
            foreach (var row in rows)
            {
                csv.Append(string.Join(separator, fields.Select(f =>
                {
                    var leaf = Leaf(row, f);
                    return leaf == null ? "0" : "\"" + leaf.Value.Replace("\"", "\"\"") + "\"";
                }))).Append("\r\n");
            }
            return csv.ToString();
        }

        /// <summary>A file's encoding by the name a report definition (encode) or a page-feed job (encoding) gives: else UTF-8.</summary>
        private static Encoding EncodingNamed(string name) => name == "SJIS" ? Encoding.GetEncoding("shift_jis") : name == "EUC" ? Encoding.GetEncoding("euc-jp")
            : name == "UTF16LE" || name == "UTF16" || name == "UTF-16LE" ? Encoding.Unicode : new UTF8Encoding(false);

        /// <summary>
        /// A report type whose rows are stored entities of another name, with a value the entity holds (after '!': does not hold)
        /// where one entity serves two types; any other type's rows are the entities its name gives (CAMPAIGN_PERFORMANCE: campaign,
        /// AD: adGroupAd), none for a type nothing stored answers (search query, keywordless query, geographic, landing page) (inferred).
        /// </summary>
        private static readonly Dictionary<string, string[]> ReportRows = new Dictionary<string, string[]>
        {
            ["KEYWORDS_PERFORMANCE"] = new[] { "adGroupCriterion", "KEYWORD" }, ["CRITERIA_PERFORMANCE"] = new[] { "adGroupCriterion" },
            ["GEO_TARGET"] = new[] { "campaignTarget", "LOCATION" }, ["SCHEDULE_TARGET"] = new[] { "campaignTarget", "SCHEDULE" },
            ["FEED_ITEM"] = new[] { "feedItem", "!AD_CUSTOMIZER" }, ["AD_CUSTOMIZERS"] = new[] { "feedItem", "AD_CUSTOMIZER" },
            ["RETARGETING_DETAIL"] = new[] { "targetList" }, ["BID_STRATEGY"] = new[] { "biddingStrategy" },
        };

        /// <summary>Report fields stored under another name (inferred); any other field is the stored value of its name without underscores.</summary>
        private static readonly Dictionary<string, string> FieldNames = new Dictionary<string, string>
        {
            ["KEYWORD_ID"] = "criterionId", ["KEYWORD"] = "text", ["LOCATION_NAME"] = "provinceNameJA",
        };

        private static XElement Leaf(XElement row, string field) => row.Descendants().FirstOrDefault(d => !d.HasElements
            && d.Name.LocalName.ToLower() == (FieldNames.TryGetValue(field, out var name) ? name : field.Replace("_", "")).ToLower());

        /// <summary>Whether a row's value passes a definition's filter (numbers compared as numbers, else as text).</summary>
        private static bool Passes(string value, string @operator, string first)
        {
            int order = decimal.TryParse(value, out var a) && decimal.TryParse(first, out var b) ? a.CompareTo(b) : string.CompareOrdinal(value, first);
            switch (@operator)
            {
                case "EQUAL": return order == 0;
                case "NOT_EQUAL": return order != 0;
                case "GREATER_THAN": return order > 0;
                case "GREATER_THAN_EQUALS": return order >= 0;
                case "LESS_THAN": return order < 0;
                default: return true;
            }
        }

        private static void Fault(HttpListenerResponse response, string message)
        {
            var fault = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
                new XElement(Soap + "Body", new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", message))));
            Write(response, 500, "text/xml; charset=utf-8", fault.ToString(SaveOptions.DisableFormatting));
        }

        private static void Write(HttpListenerResponse response, int status, string contentType, string text, Encoding encoding = null)
        {
            response.StatusCode = status;
            response.ContentType = contentType;
            var bytes = (encoding ?? Encoding.UTF8).GetBytes(text);
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose() => _listener.Close();
    }

    internal static class Program
    {
        /// <summary>LynksApiService.exe PREFIX DATA_FOLDER (for example http://127.0.0.1:8124/ stubs/LynksApiService/sample)</summary>
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: LynksApiService.exe PREFIX DATA_FOLDER");
                return 1;
            }
            using (new LynksApiServer(args[0], args[1]))
            {
                Console.WriteLine("Listening on " + args[0] + " (Enter to stop)");
                // Without a console (started in the background) the input is closed: run until killed.
                if (Console.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
            }
            return 0;
        }
    }
}
