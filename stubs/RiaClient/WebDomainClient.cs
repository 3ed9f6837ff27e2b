// Stand-in for the RIA Services client's System.Windows.Ria.Services.WebDomainClient<TContract>: the
// DomainClient that speaks HTTP + XML to the server stand-in's *.svc handler. A relative service URI
// resolves against the web application's address, which the app's host gives in WEB_APPLICATION_URL.
//
// Wire format (the handler's side is System.Web.Ria.DomainServiceHttpHandler):
//   Query:  GET  {service}/{Operation}?{Param}={value}&...
//           200: <QueryResult><Entity><Member>value</Member>...</Entity>...</QueryResult>
//   Submit: POST {service}/SubmitChanges, application/xml:
//           <ChangeSet><Entry Id="0" Operation="Insert|Update|Delete" EntitySet="EventFeedbacks">
//             <Entity>..values..</Entity><Original>..values..</Original></Entry>...</ChangeSet>
//           (Original for Update and Delete only)
//           200: <ChangeSet><Entry Id="0"><Entity>..values after the save..</Entity></Entry>...</ChangeSet>
//   Errors: 404 or 500 with <DomainServiceFault><ErrorMessage>text</ErrorMessage></DomainServiceFault>
//   Values: each [DataMember] property as an element named after it; text by XmlConvert (DateTime
//   round-trip kind, Nullable<T> as T); null is an empty element with nil="true".
namespace System.Windows.Ria.Services
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Text;
    using System.Windows.Ria;
    using System.Xml;
    using System.Xml.Linq;
    using RiaWire;

    public sealed class WebDomainClient<TContract> : DomainClient where TContract : class
    {
        /// <summary>The environment variable holding the web application's address.</summary>
        public const string WebApplicationUrlVariable = "WEB_APPLICATION_URL";

        private readonly Uri serviceUri;

        public WebDomainClient(Uri serviceUri)
        {
            if (serviceUri == null)
            {
                throw new ArgumentNullException("serviceUri");
            }
            this.serviceUri = serviceUri;
        }

        /// <summary>The service's absolute address, a relative one resolved against the web application's.</summary>
        public Uri ServiceUri
        {
            get
            {
                if (this.serviceUri.IsAbsoluteUri)
                {
                    return this.serviceUri;
                }
                string web = Environment.GetEnvironmentVariable(WebApplicationUrlVariable);
                if (string.IsNullOrEmpty(web))
                {
                    throw new InvalidOperationException(string.Format(
                        "The service URI '{0}' is relative, and {1}, the web application's address, is not set.",
                        this.serviceUri, WebApplicationUrlVariable));
                }
                return new Uri(new Uri(web.EndsWith("/") ? web : web + "/"), this.serviceUri);
            }
        }

        /// <summary>
        /// Query and Submit run synchronously and block on the HTTP call, unlike the RIA Services
        /// client, whose DomainClient queries and submits asynchronously through
        /// BeginQuery/EndQuery and BeginSubmit/EndSubmit.
        /// </summary>
        internal override QueryResult<TEntity> Query<TEntity>(EntityQuery<TEntity> query)
        {
            string arguments = string.Join("&", query.Parameters.Select(
                p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value == null ? string.Empty : WireValue.Format(p.Value))));
            XDocument reply = this.Send("GET", query.QueryName + (arguments.Length == 0 ? string.Empty : "?" + arguments), null);
            List<TEntity> entities = reply.Root.Elements("Entity").Select(e => (TEntity)ReadEntity(typeof(TEntity), e)).ToList();
            return new QueryResult<TEntity>(entities);
        }

        internal override IEnumerable<ChangeSetEntry> Submit(IList<ChangeSetEntry> changeSet)
        {
            XElement request = new XElement("ChangeSet");
            foreach (ChangeSetEntry entry in changeSet)
            {
                XElement element = new XElement(
                    "Entry",
                    new XAttribute("Id", XmlConvert.ToString(entry.Id)),
                    new XAttribute("Operation", entry.Operation.ToString()),
                    new XAttribute("EntitySet", entry.EntitySetName),
                    WriteValues("Entity", entry.Entity.GetType(), entry.Entity.GetValues()));
                if (entry.Operation != EntityOperationType.Insert)
                {
                    element.Add(WriteValues("Original", entry.Entity.GetType(), entry.OriginalValues));
                }
                request.Add(element);
            }
            XDocument reply = this.Send("POST", "SubmitChanges", new XDocument(request));
            List<ChangeSetEntry> results = new List<ChangeSetEntry>();
            foreach (XElement element in reply.Root.Elements("Entry"))
            {
                int id = XmlConvert.ToInt32((string)element.Attribute("Id"));
                ChangeSetEntry sent = changeSet.FirstOrDefault(e => e.Id == id);
                if (sent == null)
                {
                    throw new InvalidOperationException(string.Format("The server answered for change set entry {0}, which was not sent.", id));
                }
                XElement values = element.Element("Entity");
                Entity saved = values == null ? null : ReadEntity(sent.Entity.GetType(), values);
                results.Add(new ChangeSetEntry(id, sent.Operation, sent.EntitySetName, saved, null));
            }
            return results;
        }

        private XDocument Send(string method, string operationPath, XDocument body)
        {
            Uri uri = new Uri(this.ServiceUri.AbsoluteUri.TrimEnd('/') + "/" + operationPath);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
            request.Method = method;
            request.Accept = "application/xml";
            if (body != null)
            {
                byte[] bytes = new UTF8Encoding(false).GetBytes(body.ToString(SaveOptions.DisableFormatting));
                request.ContentType = "application/xml";
                request.ContentLength = bytes.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            try
            {
                using (WebResponse response = request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                {
                    return XDocument.Load(stream);
                }
            }
            catch (WebException e) when (e.Response is HttpWebResponse)
            {
                DomainServiceFault fault = ReadFault((HttpWebResponse)e.Response);
                // A failed call surfaces here as an InvalidOperationException carrying the HTTP
                // status and the fault's message, whereas the RIA Services client reports a failed
                // domain operation as a DomainOperationException.
                throw new InvalidOperationException(string.Format(
                    "{0} {1} failed with HTTP {2}: {3}", method, uri, fault.ErrorCode, fault.ErrorMessage), e);
            }
        }

        private static DomainServiceFault ReadFault(HttpWebResponse response)
        {
            DomainServiceFault fault = new DomainServiceFault();
            fault.ErrorCode = (int)response.StatusCode;
            fault.ErrorMessage = response.StatusDescription;
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string text = reader.ReadToEnd();
                try
                {
                    XElement message = XDocument.Parse(text).Root.Element("ErrorMessage");
                    if (message != null)
                    {
                        fault.ErrorMessage = message.Value;
                    }
                }
                catch (XmlException)
                {
                    // Not the handler's answer (a web server's own error page): keep the status text.
                }
            }
            return fault;
        }

        private static XElement WriteValues(string name, Type entityType, IDictionary<string, object> values)
        {
            XElement element = new XElement(name);
            foreach (PropertyInfo member in Entity.GetDataMembers(entityType))
            {
                element.Add(WireValue.Element(member.Name, values[member.Name]));
            }
            return element;
        }

        /// <summary>Makes an entity from the server's values; setting them is no user change.</summary>
        private static Entity ReadEntity(Type entityType, XElement values)
        {
            Entity entity = (Entity)Activator.CreateInstance(entityType);
            entity.IsApplyingServerValues = true;
            try
            {
                foreach (PropertyInfo member in Entity.GetDataMembers(entityType))
                {
                    XElement value = values.Element(member.Name);
                    if (value == null)
                    {
                        continue;
                    }
                    member.SetValue(entity, WireValue.Read(value, member.PropertyType), null);
                }
            }
            finally
            {
                entity.IsApplyingServerValues = false;
            }
            return entity;
        }
    }
}
