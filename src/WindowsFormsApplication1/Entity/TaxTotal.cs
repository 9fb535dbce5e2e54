/*
 * Holds an invoice's tax total: the overall tax amount and its list of subtotals. AddTaxAmountText
 * replaces the amount on each call. AddTaxSubtotal creates the list on first use, so TaxSubtotal
 * is null until then.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace WindowsFormsApplication1.Entity
{
    public class TaxTotal
    {
        TaxAmountText _taxAmount;
        public TaxAmountText TaxAmount
        {
            get
            {
                return _taxAmount;
            }

            set
            {
                _taxAmount = value;
            }
        }

        List<TaxSubtotal> _taxSubtotal;
        /// <summary>
        /// XmlElement on the list makes XmlSerializer write each subtotal as its own element
        /// directly under TaxTotal, with no wrapping list element.
        /// </summary>
        [XmlElement("")]
        public List<TaxSubtotal> TaxSubtotal { get => _taxSubtotal; set => _taxSubtotal = value; }

        public void AddTaxAmountText(string attr, double value)
        {
            TaxAmount = new TaxAmountText();
            TaxAmount.TaxAmount = value;
            TaxAmount.CurrencyID = attr;
        }

        /// <summary>
        /// Appends an empty subtotal and returns that same instance, so the caller fills it
        /// afterwards through its Add methods.
        /// </summary>
        public TaxSubtotal AddTaxSubtotal()
        {
            if (this.TaxSubtotal == null)
                this.TaxSubtotal = new List<TaxSubtotal>();

            TaxSubtotal ts = new TaxSubtotal();
            this.TaxSubtotal.Add(ts);

            return ts;
        }

    }
}
