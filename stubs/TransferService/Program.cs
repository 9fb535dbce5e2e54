// Replacement for the e-Fatura and e-Arşiv transfer services, for this project's own runs and tests:
// the real services are on the internet. One process serves both endpoints on 127.0.0.1:8095, under
// /efatura/ and /earsiv/, in SOAP 1.1 as BasicHttpBinding with the XmlSerializer format sends it, and
// offers only the operations that FaturaService calls:
// - Login (both): the user name and password that the stub was started with give a new session id.
// - SendDocument (both): the session must be known, FileHash the upper-case hex MD5 of the zip,
//   FileName UUID.zip, and the zip must hold an XML invoice whose cbc:UUID is UUID; a UUID already
//   received is refused. The document is kept with the endpoint's status code (e-Fatura 1, e-Arşiv 2).
// - GetInvoiceStatus (e-Fatura) and GetDocumentStatus (e-Arşiv): the kept document's status code.
// Each endpoint takes only the sessions that it gave. Every refusal is a SOAP fault with a
// ServiceFaultType detail.
// Usage: mono TransferService.exe <userName> <password>
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace TransferService
{
    class Refusal : Exception
    {
        public readonly int Code;

        public Refusal(int code, string message) : base(message)
        {
            Code = code;
        }
    }

    class Program
    {
        const string Address = "http://127.0.0.1:8095/";
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Tempuri = "http://tempuri.org/";
        static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        static string userName, password;
        // Endpoint and session id of each login, as "endpoint/session".
        static readonly HashSet<string> Sessions = new HashSet<string>();

        // Each endpoint's kept documents: UUID -> status code.
        static readonly Dictionary<string, Dictionary<string, int>> Documents = new Dictionary<string, Dictionary<string, int>>
        {
            { "efatura", new Dictionary<string, int>() },
            { "earsiv", new Dictionary<string, int>() },
        };

        static void Main(string[] args)
        {
            userName = args[0];
            password = args[1];
            HttpListener listener = new HttpListener();
            foreach (string endpoint in Documents.Keys)
                listener.Prefixes.Add(Address + endpoint + "/");
            listener.Start();
            Console.WriteLine("Transfer services replacement listening on " + Address + "efatura/ and " + Address + "earsiv/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string endpoint = context.Request.Url.Segments[1].Trim('/');
                XElement reply;
                try
                {
                    XElement request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                    reply = Handle(endpoint, request);
                }
                catch (Refusal refusal)
                {
                    reply = Fault(endpoint, refusal);
                    context.Response.StatusCode = 500;
                }
                context.Response.ContentType = "text/xml; charset=utf-8";
                using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
                    new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", reply)).WriteTo(writer);
                context.Response.Close();
            }
        }

        static XElement Handle(string endpoint, XElement request)
        {
            string operation = request.Name.LocalName;
            string statusOperation = endpoint == "efatura" ? "GetInvoiceStatus" : "GetDocumentStatus";
            if (operation != "SendDocument" && operation != statusOperation && operation != "Login")
                throw new Refusal(8, "This replacement of the service does not offer " + operation + ".");

            if (operation == "Login")
            {
                if ((string)request.Element(Tempuri + "userName") != userName || (string)request.Element(Tempuri + "password") != password)
                    throw new Refusal(1, "The user name or the password is wrong.");
                string session = Guid.NewGuid().ToString();
                Sessions.Add(endpoint + "/" + session);
                return Response(operation, new XElement(Tempuri + "LoginResult", true), new XElement(Tempuri + "sessionId", session));
            }

            if (!Sessions.Contains(endpoint + "/" + (string)request.Element(Tempuri + "sessionId")))
                throw new Refusal(2, "The session is not known.");
            Dictionary<string, int> documents = Documents[endpoint];

            if (operation == "SendDocument")
            {
                XElement document = request.Element(Tempuri + "transferDocument");
                string uuid = (string)document.Element(Tempuri + "UUID");
                byte[] zip = Convert.FromBase64String((string)document.Element(Tempuri + "ZIPBinaryDataArray") ?? "");
                string hash = string.Concat(MD5.Create().ComputeHash(zip).Select(b => b.ToString("X2")));
                if ((string)document.Element(Tempuri + "FileHash") != hash)
                    throw new Refusal(3, "FileHash is not the MD5 of the zip.");
                if ((string)document.Element(Tempuri + "FileName") != uuid + ".zip")
                    throw new Refusal(4, "FileName is not the UUID with .zip.");
                if (uuid == null || InvoiceUuid(zip) != uuid)
                    throw new Refusal(5, "The zip holds no invoice with this UUID.");
                if (documents.ContainsKey(uuid))
                    throw new Refusal(6, "A document with this UUID was received before.");
                documents[uuid] = endpoint == "efatura" ? 1 : 2;
                return Response(operation, new XElement(Tempuri + "SendDocumentResult", true));
            }

            string invoiceUuid = (string)request.Elements().FirstOrDefault(e => e.Name.LocalName.Equals("invoiceUuid", StringComparison.OrdinalIgnoreCase));
            int status;
            if (!documents.TryGetValue(invoiceUuid ?? "", out status))
                throw new Refusal(7, "No document with this UUID was received.");
            return Response(operation, new XElement(Tempuri + operation + "Result", new XElement(Tempuri + "InvoiceStatusCode", status)));
        }

        static string InvoiceUuid(byte[] zip)
        {
            try
            {
                using (ZipArchive archive = new ZipArchive(new MemoryStream(zip)))
                    foreach (ZipArchiveEntry entry in archive.Entries)
                        if (entry.Name.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                            using (Stream xml = entry.Open())
                                return (string)XDocument.Load(xml).Descendants(Cbc + "UUID").FirstOrDefault();
            }
            catch (Exception e) when (e is InvalidDataException || e is XmlException)
            {
            }
            return null;
        }

        static XElement Response(string operation, params XElement[] content)
        {
            return new XElement(Tempuri + (operation + "Response"), content);
        }

        /// <summary>
        /// Mono's client reads a fault's detail with DataContractSerializer only, so the detail is the
        /// client's ServiceFaultType as that serializer writes it: its fields, in the data contract
        /// namespace of the client's service-reference namespace.
        /// </summary>
        static XElement Fault(string endpoint, Refusal refusal)
        {
            XNamespace contract = "http://schemas.datacontract.org/2004/07/FaturaService." + (endpoint == "efatura" ? "BriravanEFaturaService" : "BriravanEArsivService");
            XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
            return new XElement(Soap + "Fault",
                new XElement("faultcode", "s:Client"),
                new XElement("faultstring", "The service refused the request."),
                new XElement("detail", new XElement(contract + "ServiceFaultType",
                    new XAttribute(XNamespace.Xmlns + "i", xsi),
                    new XElement(contract + "PropertyChanged", new XAttribute(xsi + "nil", true)),
                    new XElement(contract + "codeField", refusal.Code),
                    new XElement(contract + "messageField", refusal.Message))));
        }
    }
}
