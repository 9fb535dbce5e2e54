/*
 * Builds a fixed sample invoice in memory and turns it into an XML string. ClassToXml creates two
 * lines, a buyer and a seller with addresses and contacts, and invoice-level tax and monetary
 * totals. Each child comes from an Add method that attaches a new object to its parent and returns
 * it for filling. The finished Invoice is serialized by XmlSerializer straight into an
 * XmlDocument, whose markup is returned. Apart from the current date, nothing is read from
 * outside.
 */
using System;
using System.Collections.Generic;
using WindowsFormsApplication1.Entity;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using WindowsFormsApplication1.Entity.AccountingSupplierOrCustomerParty;

namespace WindowsFormsApplication1.Entity.AccountingSupplierOrCustomerParty
{
    public class EFaturaYonetim
    {   
        public static string ClassToXml() 
        {
            // Fatura Satır nesneleri oluşturma.
            List<InvoiceLine> invoiceLines = new List<InvoiceLine>();
            InvoiceLine ln = new InvoiceLine();
            ln.ID = 10;
            ln.AddInvoicedQuantity("NIU", 10);
            ln.AddLineExtensionAmount("USD", 1000);
            ln.AddPrice("TRY", 10);
            ln.Price.AddPriceAmount("TRY", 10);
            ln.AddItemName("Hizmet Kodu");
            // AddTaxTotal hands back the object the line now holds, so setting its amount here
            // changes the line itself.
            TaxTotal total = ln.AddTaxTotal();
            total.AddTaxAmountText("USD", 1000);
            // The lines are gathered in a local list and attached to the invoice all at once
            // later, not through Invoice.AddInvoiceLine.
            invoiceLines.Add(ln);

            InvoiceLine ln1 = new InvoiceLine();
            ln1.ID = 20;
            ln1.AddInvoicedQuantity("NIU", 10);
            ln1.AddLineExtensionAmount("USD", 500);
            ln1.AddPrice("TRY", 50);
            ln1.AddItemName("Stok Kodu");
            TaxTotal total1 = ln1.AddTaxTotal();
            total1.AddTaxAmountText("USD", 1000);
            invoiceLines.Add(ln1);

            // Alan - Satan nesneleri oluşturma
            AccountingSupplierParty _AccountingSupplierPartyElement = new AccountingSupplierParty();
            AccountingCustomerParty _AccountingCustomerParty = new AccountingCustomerParty();

            // The Party returned is the one stored in the customer wrapper, so the fields set on
            // party2 below end up in the invoice.
            Party party2 = _AccountingCustomerParty.AddParty();
            party2.PartyName = "ORNEK MUSTERI";
            PostalAddress _PostalAddressElement1 = party2.AddPostalAddress();
            _PostalAddressElement1.CityName = "KOCAELİ";
            _PostalAddressElement1.StreetName = "Örnek Sokak";
            _PostalAddressElement1.BuildingNumber = 3;
            Country _CountryElement1 = _PostalAddressElement1.AddCountry();
            _CountryElement1.IdentificationCode = "TR";
            _CountryElement1.Name = "TÜRKİYE";
            Contact _ContactElement1 = party2.AddContact();
            _ContactElement1.ElectronicMail = "musteri@mail.example";
            _ContactElement1.Telephone = "5550100";
            _ContactElement1.Telefax = "123456";

            Party party1 = _AccountingSupplierPartyElement.AddParty();
            party1.PartyName = "ORNEK TEDARIKCI";
            // Puts 123456 in as the identification text, with VD as its schemeID attribute.
            party1.AddPartyIdentification("VD", "123456");
            PostalAddress _PostalAddressElement2 = party1.AddPostalAddress();
            _PostalAddressElement2.CityName = "İstanbul";
            _PostalAddressElement2.StreetName = "Örnek Cadde";
            Country _CountryElement2 = _PostalAddressElement2.AddCountry();
            _CountryElement2.IdentificationCode = "TR";
            _CountryElement2.Name = "Türkiye";
            Contact _ContactElement2 = party1.AddContact();
            _ContactElement2.ElectronicMail = "tedarikci@mail.example";
            _ContactElement2.Telephone = "5550000000";
            PartyTaxScheme _PartyTaxScheme = party1.AddPartyTaxScheme();
            _PartyTaxScheme.TaxScheme = new TaxScheme();
            _PartyTaxScheme.TaxScheme.Name = "Vergi Dairesi";
            party1.PartyTaxScheme = _PartyTaxScheme;
            party1.PartyName = "ORNEK FIRMA";
            party1.PostalAddress = _PostalAddressElement2;
            _AccountingSupplierPartyElement.Party = party1;

            // Fatura nesnesi oluşturma
            Invoice _Invoice = new Invoice();
            _Invoice.TransactionSerial = "A";
            // Takes the number of lines, 2 here, as the transaction number.
            _Invoice.TransactionNumber = invoiceLines.Count;
            _Invoice.InvoiceLines = invoiceLines;
            // Keeps only the local date, written as a four-digit year, month and day separated by
            // hyphens, with no time part.
            _Invoice.DocumentDate= DateTime.Now.Date.ToString("yyyy-MM-dd");
            _Invoice.AccountingCustomerParty = _AccountingCustomerParty;
            _Invoice.AccountingSupplierParty = _AccountingSupplierPartyElement;
            TaxTotal _TaxTotal = _Invoice.AddTaxTotal();
            _TaxTotal.AddTaxAmountText("TL", 1000);
            TaxSubtotal _TaxSubtotal = _TaxTotal.AddTaxSubtotal();
            _TaxSubtotal.AddAmountText("TL", 1000);
            _TaxSubtotal.AddTaxableAmountText("TL", 5000);
            _TaxSubtotal.AddTaxCategory("KDV","0015");
            _TaxSubtotal.Percent = 18;
            TaxSubtotal _TaxSubtotal1 = _TaxTotal.AddTaxSubtotal();
            _TaxSubtotal1.AddAmountText("TL", 1000);
            _TaxSubtotal1.AddTaxableAmountText("TL", 5000);
            _TaxSubtotal1.AddTaxCategory("KDV", "0015");
            _TaxSubtotal1.Percent = 18;
            LegalMonetaryTotal _LegalMonetaryTotal = _Invoice.AddLegalMonetaryTotal();
            _LegalMonetaryTotal.AddLineExtensionAmount("TL", 5000);
            _LegalMonetaryTotal.AddTaxExclusiveAmount("TL", 5000);
            // 5900 is the 5000 tax-exclusive amount plus 900, which is 18 percent of 5000.
            _LegalMonetaryTotal.AddTaxInclusiveAmount("TL", 5900);
            _LegalMonetaryTotal.AddAllowanceTotalAmount("TL", 0);
            _LegalMonetaryTotal.AddChargeTotalAmount("TL", 0);
            _LegalMonetaryTotal.AddPayableAmount("TL", 5900);

            // The navigator's AppendChild writer puts whatever is written into the empty document,
            // so the serializer fills the XmlDocument directly, with no string or stream in
            // between.
            XmlDocument _XmlDocument = new XmlDocument();
            XPathNavigator _XPathNavigator = _XmlDocument.CreateNavigator();
            // The serializer is built from the invoice's runtime type, and element names come from
            // property names wherever no attribute says otherwise.
            XmlSerializer _XmlSerializer = new XmlSerializer(_Invoice.GetType());
            // The writer has to be closed, here by the using block, before OuterXml is read,
            // because the appended content reaches the document only on close.
            using (System.Xml.XmlWriter writer =_XPathNavigator.AppendChild())
            {
                _XmlSerializer.Serialize(writer, _Invoice);
            }
            return _XmlDocument.OuterXml;

        }
    }
}
