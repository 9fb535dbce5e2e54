/*
 * Models the invoice root that EFaturaYonetim serializes to XML: header fields, supplier and
 * customer parties, tax and monetary totals, and the line list. XmlSerializer writes each public
 * read-write property as an element. Reference-typed properties left null are omitted, while
 * value-typed ones such as TransactionNumber, TransactionDate and CopyIndicator always appear,
 * with their defaults when unset. The Add methods create a child, attach it and return it so the
 * caller can fill it in place.
 */
using System;
using System.Collections.Generic;

namespace WindowsFormsApplication1.Entity
{
    public class Invoice
    {
        string _TransactionSerial;
        int _TransactionNumber;
        DateTime _TransactionDate;
        int _TransactionUserId;
        /// <summary>
        /// DocumentDate is a plain string, so its format is whatever the caller supplies;
        /// EFaturaYonetim passes a yyyy-MM-dd date.
        /// </summary>
        string _DocumentDate;
        string _ProfileID;
        Boolean _CopyIndicator;
        string _InvoiceTypeCode;
        string _DocumentCurrencyCode;
        int _LineCountNumeric;
        AccountingSupplierParty _AccountingSupplierParty;
        AccountingCustomerParty _AccountingCustomerParty;
        TaxTotal _TaxTotal;
        LegalMonetaryTotal _LegalMonetaryTotal;
        List<InvoiceLine> _InvoiceLines;

        public string TransactionSerial
        {
            set { _TransactionSerial = value; }
            get { return _TransactionSerial; }
        }
        public int TransactionNumber
        {
            set { _TransactionNumber = value; }
            get { return _TransactionNumber; }
        }
        public DateTime TransactionDate
        {
            set { _TransactionDate = value; }
            get { return _TransactionDate; }
        }
        public int TransactionUserId
        {
            set { _TransactionUserId = value; }
            get { return _TransactionUserId; }
        }
        public string DocumentDate
        {
            set { _DocumentDate = value; }
            get { return _DocumentDate; }
        }
        public string ProfileID
        {
            set { _ProfileID = value; }
            get { return _ProfileID; }
        }
        public Boolean CopyIndicator
        {
            set { _CopyIndicator = value; }
            get { return _CopyIndicator; }
        }
        public string InvoiceTypeCode
        {
            set { _InvoiceTypeCode = value; }
            get { return _InvoiceTypeCode; }
        }
        public string DocumentCurrencyCode
        {
            set { _DocumentCurrencyCode = value; }
            get { return _DocumentCurrencyCode; }
        }
        public int LineCountNumeric
        {
            set { _LineCountNumeric = value; }
            get { return _LineCountNumeric; }
        }
        public AccountingSupplierParty AccountingSupplierParty
        {
            set { _AccountingSupplierParty = value; }
            get { return _AccountingSupplierParty; }
        }
        public AccountingCustomerParty AccountingCustomerParty
        {
            set { _AccountingCustomerParty = value; }
            get { return _AccountingCustomerParty; }
        }
        public TaxTotal TaxTotal
        {
            set { _TaxTotal = value; }
            get { return _TaxTotal; }
        }
        public LegalMonetaryTotal LegalMonetaryTotal
        {
            set { _LegalMonetaryTotal = value; }
            get { return _LegalMonetaryTotal; }
        }

        /// <summary>
        /// Serialized as a wrapper element holding one element per line; a null list produces no
        /// element.
        /// </summary>
        public List<InvoiceLine> InvoiceLines
        {
            set { _InvoiceLines = value; }
            get { return _InvoiceLines; }
        }

        /// <summary>
        /// Creates the line list on first use, so lines can be added without setting InvoiceLines
        /// first; each call appends one empty line and returns it.
        /// </summary>
        public InvoiceLine AddInvoiceLine()
        {
            InvoiceLine invoiceLine = new InvoiceLine();
            if (InvoiceLines == null)
                InvoiceLines = new List<InvoiceLine>();
            InvoiceLines.Add(invoiceLine);
            return invoiceLine;
        }

        /// <summary>
        /// Replaces any existing tax total instead of adding a second one; the returned object is
        /// the one the invoice now holds.
        /// </summary>
        public TaxTotal AddTaxTotal()
        {
            this.TaxTotal = new TaxTotal();
            return this.TaxTotal;
        }

        public LegalMonetaryTotal AddLegalMonetaryTotal() 
        {
            this.LegalMonetaryTotal = new LegalMonetaryTotal();
            return this.LegalMonetaryTotal;
        }
    }
}
