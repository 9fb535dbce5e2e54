/*
 * Builds an invoice XML from a stored procedure, strips the attributes of selected elements,
 * renames the file after its UUID, zips it and uploads the zip to one of two transfer services,
 * then writes the returned status back to the database. SaveInvoice and the test method
 * SaveInvoice1 both assign the shared static FaturaYonetim first, because SaveXmlFile reads its
 * DbService and both callers use its ZipArsiv2Byte and Md5ComputeHash helpers. The flow is
 * SaveXmlFile, read the zip bytes, Login for a session id, fill a transfer document with file
 * name, bytes, MD5 hex and UUID, SendDocument, query the status, then run an UPDATE. Invoice type
 * 1 goes to the e-Fatura client and every other value to the e-Arşiv client.
 */
using Ionic.Zip;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Xml;

namespace FaturaService
{
    [TestClass]
    public class Fatura
    {
        /// <summary>
        /// Static and replaced on each call to SaveInvoice or SaveInvoice1; if SaveXmlFile runs
        /// before it is set, the null access happens inside its try, so it returns empty strings.
        /// </summary>
        static FaturaYonetimServis faturaYonetim;

        /// <summary>
        /// Removes every attribute from each element found under six qualified tag names, changing
        /// the document in place and returning the same instance. GetElementsByTagName matches the
        /// prefixed name exactly, so an element such as "cac:Party" is cleared only when it carries
        /// that exact prefix.
        /// </summary>
        static XmlDocument CustomizationXml(XmlDocument xdoc)
        {
            var cacparties = xdoc.GetElementsByTagName("cac:Party");
            var cacpartyidentification = xdoc.GetElementsByTagName("cac:PartyIdentification");
            var cbcchargeindicator = xdoc.GetElementsByTagName("cbc:ChargeIndicator");
            var cbcamount = xdoc.GetElementsByTagName("cbc:Amount");
            var cactaxsubtotal = xdoc.GetElementsByTagName("cac:TaxSubtotal");
            var cacinvoiceline = xdoc.GetElementsByTagName("cac:InvoiceLine");

            // This initial value only satisfies definite assignment; the switch sets the list on
            // every pass.
            XmlNodeList nodelist = cacparties;

            // Each value of i from 0 to 5 selects one list, so adding a tag needs both a new case
            // and a higher bound.
            for (int i = 0; i < 6; i++)
            {
                switch (i)
                {
                    case 0:
                        nodelist = cacparties;
                        break;
                    case 1:
                        nodelist = cacpartyidentification;
                        break;
                    case 2:
                        nodelist = cbcchargeindicator;
                        break;
                    case 3:
                        nodelist = cbcamount;
                        break;
                    case 4:
                        nodelist = cactaxsubtotal;
                        break;
                    case 5:
                        nodelist = cacinvoiceline;
                        break;
                }

                // Removing attributes adds or removes no elements, so the list keeps the same
                // members while it is iterated.
                foreach (XmlNode node in nodelist)
                {
                    node.Attributes.RemoveAll();
                }
            }

            return xdoc;
        }

        static FaturaYonetimServis FaturaYonetim { get => faturaYonetim; set => faturaYonetim = value; }

        /// <summary>
        /// An https address is sent with transport security, any other without.
        /// </summary>
        static BasicHttpBinding Binding(EndpointAddress address)
        {
            return new BasicHttpBinding(address.Uri.Scheme == Uri.UriSchemeHttps ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
        }

        /// <summary>
        /// Returns the full path of a zip that holds the customized invoice XML and outputs its
        /// UUID. Any exception makes both values empty strings, which callers test for. Example: id
        /// 10 writes "10.xml" into the folder, reads the cbc:UUID text U, renames the file to
        /// "U.xml", saves the stripped document over it and zips it to "U.zip".
        /// </summary>
        static string SaveXmlFile(out string UUID, int id, int invoiceType)
        {
            try
            {
                string dosyaYolu = @"C:\inetpub\wwwroot\TelleraManagerService\Addition\Web Servis Haberleşmesi\EFaturaKlasor";
                // The folder is created on first use, so the later file writes have a place to go.
                if (!Directory.Exists(dosyaYolu))
                    Directory.CreateDirectory(dosyaYolu);

                // The procedure receives the id and the invoice type as two arguments, e.g. "...
                // 10,0".
                string commandText = string.Format("exec dbo.sp_Tellera_EFatura_GardaRex {0},{1}",id,invoiceType);

                XmlReader xmlReader = FaturaYonetim.DbService.GetXmlReader(commandText);

                string uuid = "";
                string fileNamePath;
                string fileName = id.ToString();


                fileNamePath = dosyaYolu + "\\" + fileName + ".xml";

                // Both the reader and the writer are disposed when the block ends, so the file is
                // complete and closed before Load reopens it.
                using (xmlReader)
                using (XmlWriter xmlWriter = XmlWriter.Create(fileNamePath))
                {
                    // WriteNode copies everything the reader returns into the file; true also
                    // writes attributes that come only from defaults.
                    xmlWriter.WriteNode(xmlReader, true);
                }

                XmlDocument docTmp = new XmlDocument();
                // A null resolver keeps Load from fetching external resources such as DTDs.
                docTmp.XmlResolver = null;
                docTmp.Load(fileNamePath);


                // Only the first cbc:UUID is used; if there is none, Item(0) returns null,
                // InnerText throws and the catch returns empty strings.
                uuid = docTmp.GetElementsByTagName("cbc:UUID").Item(0).InnerText;
                XmlDocument doc = CustomizationXml(docTmp);

                // Replace works on the whole path string, so it changes only the file name as long
                // as the folder path does not contain the id's digits.
                string fileNamePathAfter = fileNamePath.Replace(fileName, uuid);

                // File.Move throws when the target exists, so an older file with the same UUID is
                // deleted first.
                if (File.Exists(fileNamePathAfter))
                    File.Delete(fileNamePathAfter);
                File.Move(fileNamePath, fileNamePathAfter);

                UUID = uuid;
                // The moved file still holds the raw XML; this Save overwrites it with the
                // attribute-stripped document.
                doc.Save(fileNamePathAfter);

                string fileNamePathSonHali = dosyaYolu + "\\" + uuid + ".zip";
                using (ZipFile zip = new ZipFile())
                {
                    // An empty directory name places the XML at the root of the zip.
                    zip.AddFile(fileNamePathAfter, "");
                    zip.Save(fileNamePathSonHali);
                }


                return fileNamePathSonHali;



            }
            catch (Exception)
            {
                // An out parameter must be assigned on every path; the empty values mark the
                // failure for callers.
                UUID = "";
                return "";
            }
        }

        /// <summary>
        /// Runs the flow for invoice id 10 and type 0 with the default-configured e-Fatura client,
        /// logs in and fills a transfer document, then queries the status of a fixed UUID and of
        /// the new one. Service faults become Assert.Fail with "code-message"; other exceptions,
        /// including the empty-path exception, propagate and fail the test.
        /// </summary>
        [TestMethod]
        public void SaveInvoice1()
        {
            FaturaYonetim = new FaturaYonetimServis(".", "MikroDB_V15_EMSSALESTEAM", ConfigurationManager.AppSettings["DbUserName"], ConfigurationManager.AppSettings["DbPassword"], true);

            BriravanEFaturaService.BRIRAVANTransferServiceClient Client = new BriravanEFaturaService.BRIRAVANTransferServiceClient();
            try
            {
                int invoiceId = 10;
                string UUID = "";
                string fileNamePathSonHali = SaveXmlFile(out UUID, invoiceId, 0);

                if (fileNamePathSonHali == "")
                {
                    throw new Exception("Xml dosyası oluşturulamadı");
                }

                // ZipArsiv2Byte returns null when the file cannot be read.
                byte[] bytes = FaturaYonetim.ZipArsiv2Byte(fileNamePathSonHali);
                string sessionID = "";
                bool loginAnswer = Client.Login(out sessionID, ConfigurationManager.AppSettings["ServiceUserName"], ConfigurationManager.AppSettings["ServicePassword"]);

                BriravanEFaturaService.BRIRAVANTransferDocument nTransferDocument = new BriravanEFaturaService.BRIRAVANTransferDocument();

                string fileName = UUID + ".zip";
                string MD5Value = FaturaYonetim.Md5ComputeHash(bytes);
                nTransferDocument.FileName = fileName;
                nTransferDocument.ZIPBinaryDataArray = bytes;
                nTransferDocument.FileHash = MD5Value;
                nTransferDocument.UUID = UUID;
                nTransferDocument.IsDirectSend = true;



                BriravanEFaturaService.InvoiceStatus invoiceStatus2 = Client.GetInvoiceStatus(sessionID, "F3E1CBE2-9A31-4525-AB45-7C410FD6EC47");
                BriravanEFaturaService.InvoiceStatus invoiceStatus = Client.GetInvoiceStatus(sessionID, UUID);                
            }
            catch (FaultException<BriravanEFaturaService.ServiceFaultType> e)
            {
                int code = e.Detail.Code;
                string error = e.Detail.Message;
                Assert.Fail(code + "-" + error);
            }
        }

        /// <summary>
        /// parameters[0] must hold "ID" and parameters[1] "InvoiceType". On success the result
        /// holds "List", a one-element list with {"Result": status}, and "Error" as an empty
        /// string. A service fault of the caught type fills only "Error" as
        /// "code-message-faultmessage"; every other failure, such as an XML, login or send error or
        /// a missing key, propagates to the caller.
        /// </summary>
        public static Dictionary<string, object> SaveInvoice(List<Dictionary<string, object>> parameters)
        {
            Dictionary<string, object> result = new Dictionary<string, object>();
            List<Dictionary<string, object>> resultList = new List<Dictionary<string, object>>();
            try
            {


                string error = "";
                FaturaYonetim = new FaturaYonetimServis(".", "MikroDB_V15_001", ConfigurationManager.AppSettings["DbUserName"], ConfigurationManager.AppSettings["DbPassword"], true);

                int invoiceId = Convert.ToInt32(parameters[0]["ID"]);
                int invoiceType = Convert.ToInt32(parameters[1]["InvoiceType"]);


                // The built-in address is used only when the setting is absent from configuration.
                string urlErp = ConfigurationManager.AppSettings["EFaturaServiceUrl"] ?? "https://erpservicetest.nesbilgi.com.tr/BRIRAVANTransferService.svc";
                string urlEArsiv = ConfigurationManager.AppSettings["EArsivServiceUrl"] ?? "https://earsivservistest.nesbilgi.com.tr/BRIRAVANTransferService.svc";

                System.ServiceModel.EndpointAddress addressErp = new System.ServiceModel.EndpointAddress(urlErp);
                System.ServiceModel.EndpointAddress addressEArsiv = new System.ServiceModel.EndpointAddress(urlEArsiv);

                // Both clients are built on every call; Binding gives each Transport security when
                // its address is https.
                BriravanEFaturaService.BRIRAVANTransferServiceClient clientErp = new BriravanEFaturaService.BRIRAVANTransferServiceClient(Binding(addressErp), addressErp);
                BriravanEArsivService.BRIRAVANTransferServiceClient clientEArsiv = new BriravanEArsivService.BRIRAVANTransferServiceClient(Binding(addressEArsiv), addressEArsiv);

                string UUID = "";
                string fileNamePathSonHali = SaveXmlFile(out UUID, invoiceId, invoiceType);

                if (fileNamePathSonHali == "")
                {
                    throw new Exception("Xml dosyası oluşturulamadı.");
                }

                byte[] bytes = FaturaYonetim.ZipArsiv2Byte(fileNamePathSonHali);
                string sessionID = "";
                string serviceUserName = ConfigurationManager.AppSettings["ServiceUserName"];
                string servicePassword = ConfigurationManager.AppSettings["ServicePassword"];
                // Type 1 logs in on the e-Fatura service and any other value on the e-Arşiv one,
                // so the session id belongs to the client that sends the document.
                bool loginAnswer = invoiceType == 1 ? clientErp.Login(out sessionID, serviceUserName, servicePassword) : clientEArsiv.Login(out sessionID, serviceUserName, servicePassword);
                if (!loginAnswer)
                {
                    throw new Exception(invoiceType == 1 ? "E-Fatura girişi başarısız." : "E-Arşiv girişi başarısız.");
                }

                string fileName = UUID + ".zip";
                // Hashes the exact zip bytes that are sent, giving 32 uppercase hex characters.
                string MD5Value = FaturaYonetim.Md5ComputeHash(bytes);

                bool response = false;

                // Both documents are created, but only the one for the chosen service is filled
                // and sent.
                BriravanEFaturaService.BRIRAVANTransferDocument nTransferDocumentErp = new BriravanEFaturaService.BRIRAVANTransferDocument();
                BriravanEArsivService.BRIRAVANTransferDocument nTransferDocumentArsiv = new BriravanEArsivService.BRIRAVANTransferDocument();

                if (invoiceType == 1)
                {
                    nTransferDocumentErp.FileName = fileName;
                    nTransferDocumentErp.ZIPBinaryDataArray = bytes;
                    nTransferDocumentErp.FileHash = MD5Value;
                    nTransferDocumentErp.UUID = UUID;
                    // The e-Arşiv transfer document has no IsDirectSend property, so only this
                    // branch sets it.
                    nTransferDocumentErp.IsDirectSend = true;

                    response = clientErp.SendDocument(sessionID, nTransferDocumentErp);                                      
                }
                else
                {
                    nTransferDocumentArsiv.FileName = fileName;
                    nTransferDocumentArsiv.ZIPBinaryDataArray = bytes;
                    nTransferDocumentArsiv.FileHash = MD5Value;
                    nTransferDocumentArsiv.UUID = UUID;

                    response = clientEArsiv.SendDocument(sessionID, nTransferDocumentArsiv);
                }

                // Stays 0 unless a successful send replaces it with the service's status code.
                int? invoiceStatus = 0;

                if (response)
                {
                    if (invoiceType == 1)
                    {
                        invoiceStatus = clientErp.GetInvoiceStatus(sessionID, UUID).InvoiceStatusCode;
                    }
                    else
                    {
                        // The e-Arşiv service reports status through GetDocumentStatus, not
                        // GetInvoiceStatus.
                        invoiceStatus = clientEArsiv.GetDocumentStatus(sessionID, UUID).InvoiceStatusCode;
                    }

                    // Single quotes in the UUID are doubled; the row whose UserTableID equals the
                    // invoice id is updated, e.g. UUID U, status 3, id 10 gives "SET
                    // UUID='U',InvoiceStatus=3 WHERE UserTableID=10".
                    string updateCommand = string.Format("UPDATE TELLERA_OCTOPOD.dbo.FATURA_HAREKETLERI SET UUID='{0}',InvoiceStatus={1} WHERE UserTableID={2}", UUID.Replace("'", "''"), invoiceStatus, invoiceId);
                    FaturaYonetim.DbService.Update(updateCommand);
                }
                else
                {
                    error = invoiceType == 1 ? "E-Fatura gönderimi başarısız." : "E-Arşiv gönderimi başarısız.";
                    throw new Exception(error);
                }

                resultList.Add(new Dictionary<string, object>() { { "Result", invoiceStatus } });
                result["List"] = resultList;
                result["Error"] = error;
                // Both clients are closed only on this success path.
                clientErp.Close();
                clientEArsiv.Close();
            }
            catch (FaultException<BriravanEFaturaService.ServiceFaultType> e)
            {
                result["Error"] = e.Detail.Code + "-" + e.Detail.Message + "-" + e.Message;
                return result;
            }

            return result;
        }
    }
}
