/*
 * Checks that EFaturaYonetim.ClassToXml returns a parseable sample invoice with a named supplier,
 * two lines and a payable amount of 5900 TL.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Xml;
using WindowsFormsApplication1.Entity.AccountingSupplierOrCustomerParty;

namespace FaturaService.Tests
{
    [TestClass]
    public class EFaturaYonetimTests
    {
        [TestMethod]
        public void ClassToXmlGivesTheSampleInvoice()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(EFaturaYonetim.ClassToXml());

            Assert.AreEqual("Invoice", doc.DocumentElement.Name);
            // These XPaths have no prefixes and no namespace manager, so they match only if the
            // sample's elements are in no namespace.
            Assert.AreEqual("ORNEK FIRMA", doc.SelectSingleNode("/Invoice/AccountingSupplierParty/Party/PartyName").InnerText);
            Assert.AreEqual("VD", doc.SelectSingleNode("/Invoice/AccountingSupplierParty/Party/PartyIdentification/@schemeID").Value);
            Assert.AreEqual(2, doc.SelectNodes("/Invoice/InvoiceLines/InvoiceLine").Count);
            XmlElement payable = (XmlElement)doc.SelectSingleNode("/Invoice/LegalMonetaryTotal/PayableAmount");
            Assert.AreEqual("5900", payable.InnerText);
            Assert.AreEqual("TL", payable.GetAttribute("currencyID"));
        }
    }
}
