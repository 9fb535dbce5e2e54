/*
 * Runs Fatura's send path end to end. Send hands SaveInvoice one item with the ID and one with the
 * InvoiceType. Result takes the first item's Result from the returned List, and Row reads the
 * table back through a new service. Type 1 goes to the e-Fatura replacement and type 2 to e-Arşiv,
 * and their kept status codes 1 and 2 come back. The replacement runs once for the whole test run
 * and refuses a repeated UUID, so each test sends its own ID.
 */
using Ionic.Zip;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;

namespace FaturaService.Tests
{
    /// <summary>
    /// Fatura as its host calls it, against the SQL Server stand-in and the transfer services' replacement.
    /// </summary>
    [TestClass]
    public class FaturaTests
    {
        const string Folder = @"C:\inetpub\wwwroot\TelleraManagerService\Addition\Web Servis Haberleşmesi\EFaturaKlasor";

        /// <summary>
        /// Each test finds only the invoice files that it made. Under Mono the folder is one name in the
        /// current directory, and the files stand beside it.
        /// </summary>
        [TestInitialize]
        public void RemoveInvoiceFiles()
        {
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
            foreach (string file in Directory.GetFiles(".", "*EFaturaKlasor*"))
                File.Delete(file);
        }

        static Dictionary<string, object> Send(int id, int invoiceType)
        {
            return Fatura.SaveInvoice(new List<Dictionary<string, object>>()
            {
                new Dictionary<string, object>() { { "ID", id } },
                new Dictionary<string, object>() { { "InvoiceType", invoiceType } },
            });
        }

        static object Result(Dictionary<string, object> result)
        {
            // Throws if the result has no List key, which is what a refused send gives, so call it
            // only after checking Error.
            return ((List<Dictionary<string, object>>)result["List"])[0]["Result"];
        }

        static DataRow Row(string query)
        {
            return StandIns.Servis().DbService.GetData(query).Rows[0];
        }

        [TestMethod]
        public void EFaturaSendWritesTheStatusBackAndZipsTheCleanedInvoice()
        {
            const string Uuid = "0B5F6F5E-7C1A-4D2B-9E4F-000000000030";

            Dictionary<string, object> result = Send(30, 1);

            Assert.AreEqual("", result["Error"]);
            Assert.AreEqual(1, Result(result));
            DataRow row = Row("SELECT UUID, InvoiceStatus FROM dbo.FATURA_HAREKETLERI WHERE UserTableID = 30");
            Assert.AreEqual(Uuid, row["UUID"]);
            // InvoiceStatus comes back as a long, so a plain int 1 would not equal the boxed
            // value.
            Assert.AreEqual(1L, row["InvoiceStatus"]);

            XmlDocument doc = new XmlDocument();
            // Under Mono the backslash makes this a single file name in the current directory,
            // which the cleanup's *EFaturaKlasor* pattern deletes.
            using (ZipFile zip = ZipFile.Read(Folder + "\\" + Uuid + ".zip"))
            using (MemoryStream xml = new MemoryStream())
            {
                // Single() also asserts that the zip holds exactly one entry.
                zip.Entries.Single().Extract(xml);
                xml.Position = 0;
                doc.Load(xml);
            }
            // GetElementsByTagName matches these qualified names as written, so each prefixed
            // element must occur once with no attributes at all, namespace declarations included.
            foreach (string name in new[] { "cac:Party", "cac:PartyIdentification", "cbc:ChargeIndicator", "cbc:Amount", "cac:TaxSubtotal", "cac:InvoiceLine" })
            {
                XmlNodeList nodes = doc.GetElementsByTagName(name);
                Assert.AreEqual(1, nodes.Count, name);
                Assert.AreEqual(0, nodes[0].Attributes.Count, name);
            }
            Assert.AreEqual("TRY", ((XmlElement)doc.GetElementsByTagName("cbc:PayableAmount")[0]).GetAttribute("currencyID"));
            Assert.AreEqual("VKN", ((XmlElement)doc.GetElementsByTagName("cbc:ID")[0]).GetAttribute("schemeID"));
        }

        [TestMethod]
        public void EArsivSendWritesTheStatusBack()
        {
            Dictionary<string, object> result = Send(40, 2);

            Assert.AreEqual("", result["Error"]);
            Assert.AreEqual(2, Result(result));
            Assert.AreEqual(2L, Row("SELECT InvoiceStatus FROM dbo.FATURA_HAREKETLERI WHERE UserTableID = 40")["InvoiceStatus"]);
        }

        [TestMethod]
        public void AnInvoiceThatTheProcedureDoesNotKnowIsNotSent()
        {
            // ThrowsException requires exactly System.Exception, not a subclass.
            Exception e = Assert.ThrowsException<Exception>(() => Send(99, 1));

            Assert.AreEqual("Xml dosyası oluşturulamadı.", e.Message);
        }

        [TestMethod]
        public void AnEFaturaFaultComesBackAsCodeMessageAndReason()
        {
            Assert.AreEqual("", Send(50, 1)["Error"]);

            Dictionary<string, object> again = Send(50, 1);

            // The text joins the replacement's codeField, messageField and faultstring with
            // hyphens, and code 6 is its refusal of a repeated UUID.
            Assert.AreEqual("6-A document with this UUID was received before.-The service refused the request.", again["Error"]);
            Assert.IsFalse(again.ContainsKey("List"));
        }

        [TestMethod]
        public void SaveInvoice1LogsInThroughTheConfiguredEndpointAndFailsOnARefusedStatus()
        {
            // Its first status read asks for a document that this service never received.
            AssertFailedException e = Assert.ThrowsException<AssertFailedException>(() => new Fatura().SaveInvoice1());

            // The replacement's refusal reaches the test as code-message text inside the assertion
            // failure's message.
            StringAssert.Contains(e.Message, "7-No document with this UUID was received.");

            // The zip named after ID 10's UUID is on disk even though the call failed.
            Assert.IsTrue(File.Exists(Folder + "\\0B5F6F5E-7C1A-4D2B-9E4F-000000000010.zip"));
        }
    }
}
