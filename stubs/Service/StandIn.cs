// Stand-in for the CMDCAT web service (CMDCATWebService.asmx) and the report service
// (WebWebService.asmx), which can't be had here: a small SOAP 1.1 server on HttpListener, for this
// machine only. Its data is one DataSet read from data.xml beside it and changed in memory; its
// settings are in settings.config; the files it writes go under a folder of its own.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace CMDCATStandIn
{
    public sealed partial class StandIn : IDisposable
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Tempuri = "http://tempuri.org/";

        readonly HttpListener listener = new HttpListener();
        readonly string folder;
        readonly DataSet data = new DataSet();
        readonly Dictionary<string, string> settings;

        /// <summary>The folder under which the stand-in writes files.</summary>
        public string SpoolRoot { get; private set; }

        /// <param name="folder">The folder that holds data.xml, settings.config and templates.</param>
        /// <param name="spoolRoot">Where uploaded files go; by default a spool folder beside the data.</param>
        public StandIn(string folder, string spoolRoot = null)
        {
            this.folder = folder;
            data.ReadXml(Path.Combine(folder, "data.xml"), XmlReadMode.ReadSchema);
            settings = XDocument.Load(Path.Combine(folder, "settings.config")).Root.Elements("add")
                .ToDictionary(e => (string)e.Attribute("key"), e => (string)e.Attribute("value"));
            SpoolRoot = Path.GetFullPath(spoolRoot ?? Path.Combine(folder, "spool")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(SpoolRoot);
        }

        /// <summary>Listens on the URL (http://localhost:PORT/ or http://127.0.0.1:PORT/).</summary>
        public void Start(string url)
        {
            var host = new Uri(url).Host;
            if (host != "localhost" && host != "127.0.0.1")
                throw new ArgumentException("The stand-in listens on this machine only: " + url);
            listener.Prefixes.Add(url.EndsWith("/") ? url : url + "/");
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (listener.IsListening)
                listener.Stop();
            listener.Close();
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        void Serve(HttpListenerContext context)
        {
            byte[] body;
            try
            {
                var request = new XmlDocument();
                // A GET, such as a request for the WSDL or the help page, has no XML body, so
                // loading it throws and the caller gets a SOAP fault; an ASP.NET .asmx service
                // answers such a GET with the service description instead.
                request.Load(context.Request.InputStream);
                var ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("s", SoapNs);
                ns.AddNamespace("t", Tempuri);
                // The operation is chosen by the name of the first element of the SOAP body, and
                // the SOAPAction HTTP header is ignored; an ASP.NET .asmx service routes a call on
                // that header by default.
                var op = (XmlElement)request.SelectSingleNode("/s:Envelope/s:Body/*", ns);
                var header = request.SelectSingleNode("/s:Envelope/s:Header/t:AuthSoapHeader", ns);
                bool reportService = context.Request.Url.AbsolutePath.EndsWith("WebWebService.asmx", StringComparison.OrdinalIgnoreCase);
                Reply reply;
                lock (data)
                {
                    if (reportService)
                        reply = Report(new Args(op));
                    else if (Authorised(header, ns))
                        reply = Dispatch(op.LocalName, new Args(op));
                    else if (PlainOperations.Contains(op.LocalName))
                        throw new InvalidOperationException("Autenticazione non valida");
                    else
                        reply = Reply.Fail("Autenticazione non valida");
                }
                body = Envelope(op.LocalName, reply);
            }
            catch (Exception ex)
            {
                // A SOAP fault: the client throws a SoapException with the message.
                context.Response.StatusCode = 500;
                body = Fault(ex.Message);
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        static byte[] Fault(string message)
        {
            var stream = new MemoryStream();
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("Body", SoapNs);
                w.WriteStartElement("Fault", SoapNs);
                w.WriteElementString("faultcode", "soap:Server");
                w.WriteElementString("faultstring", message);
                w.WriteEndDocument();
            }
            return stream.ToArray();
        }

        bool Authorised(XmlNode header, XmlNamespaceManager ns)
        {
            if (header == null)
                return false;
            var user = header.SelectSingleNode("t:Username", ns);
            var password = header.SelectSingleNode("t:Password", ns);
            return user != null && password != null
                && user.InnerText == settings["Service.Username"] && password.InnerText == settings["Service.Password"];
        }

        static byte[] Envelope(string operation, Reply reply)
        {
            var stream = new MemoryStream();
            using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                w.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                w.WriteStartElement("Body", SoapNs);
                w.WriteStartElement(operation + "Response", Tempuri);
                w.WriteStartElement(operation + "Result", Tempuri);
                if (reply.Value != null)
                    w.WriteString(reply.Value is byte[] ? Convert.ToBase64String((byte[])reply.Value)
                        : reply.Value is bool ? XmlConvert.ToString((bool)reply.Value) : reply.Value.ToString());
                else if (!reply.Plain)
                {
                    w.WriteElementString("Result", Tempuri, XmlConvert.ToString(reply.Result));
                    w.WriteElementString("ErrorCode", Tempuri, XmlConvert.ToString(reply.ErrorCode));
                    if (reply.ErrorDescription != null)
                        w.WriteElementString("ErrorDescription", Tempuri, reply.ErrorDescription);
                    w.WriteElementString("AffectedRows", Tempuri, XmlConvert.ToString(reply.AffectedRows));
                    if (reply.Table != null)
                    {
                        var ds = new DataSet("NewDataSet");
                        ds.Tables.Add(reply.Table);
                        w.WriteStartElement("DataSet", Tempuri);
                        ds.WriteXmlSchema(w);
                        ds.WriteXml(w, XmlWriteMode.DiffGram);
                        w.WriteEndElement();
                    }
                }
                w.WriteEndElement();
                foreach (var output in reply.Outputs)
                    w.WriteElementString(output.Key, Tempuri, output.Value);
                w.WriteEndDocument();
            }
            return stream.ToArray();
        }

        /// <summary>The parameters of one call: the operation element's children, by name.</summary>
        sealed class Args
        {
            readonly Dictionary<string, XmlElement> items = new Dictionary<string, XmlElement>(StringComparer.OrdinalIgnoreCase);

            public Args(XmlElement op)
            {
                foreach (XmlNode n in op.ChildNodes)
                    if (n is XmlElement)
                        items[n.LocalName] = (XmlElement)n;
            }

            public IEnumerable<KeyValuePair<string, XmlElement>> All { get { return items; } }

            public XmlElement Element(string name)
            {
                XmlElement e;
                return items.TryGetValue(name, out e) ? e : null;
            }

            public string Text(string name)
            {
                var e = Element(name);
                return e == null ? null : e.InnerText;
            }

            public int Int(string name)
            {
                var text = Text(name);
                return string.IsNullOrEmpty(text) ? 0 : int.Parse(text, CultureInfo.InvariantCulture);
            }

            /// <summary>The texts of an array parameter's items; none when it is left out.</summary>
            public IEnumerable<string> Items(string name)
            {
                var e = Element(name);
                return e == null ? Enumerable.Empty<string>() : e.ChildNodes.OfType<XmlElement>().Select(i => i.InnerText);
            }

            public byte[] Bytes(string name)
            {
                var text = Text(name);
                return string.IsNullOrEmpty(text) ? new byte[0] : Convert.FromBase64String(text);
            }
        }

        /// <summary>A CMDWSXResponse, or a plain value (string, bool, bytes), with any ref parameters.</summary>
        sealed class Reply
        {
            public bool Result = true;
            public int ErrorCode;
            public string ErrorDescription;
            public int AffectedRows;
            public DataTable Table;
            public object Value;
            public bool Plain;
            public readonly Dictionary<string, string> Outputs = new Dictionary<string, string>();

            public static Reply Rows(DataTable table)
            {
                return new Reply { Table = table, AffectedRows = table.Rows.Count };
            }

            public static Reply Of(object value)
            {
                return new Reply { Value = value, Plain = true };
            }

            public static Reply Fail(string description)
            {
                return new Reply { Result = false, ErrorCode = 1, ErrorDescription = description };
            }
        }
    }
}
