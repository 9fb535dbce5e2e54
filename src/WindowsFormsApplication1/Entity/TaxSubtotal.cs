/*
 * Describes one tax subtotal: taxable amount, tax amount, percentage and category. Each Add method
 * replaces its property with a fresh object built from the given currency code and value. Percent
 * is a plain double with no range check, so the caller decides its scale.
 */
namespace WindowsFormsApplication1.Entity
{
    public class TaxSubtotal
    {
        TaxableAmountText _taxableAmount;
        public TaxableAmountText TaxableAmount
        {
            get
            {
                return _taxableAmount;
            }

            set
            {
                _taxableAmount = value;
            }
        }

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

        private double percent;
        public double Percent
        {
            get
            {
                return percent;
            }

            set
            {
                percent = value;
            }
        }

        TaxCategory _TaxCategory;
        public TaxCategory TaxCategory
        {
            get
            {
                return _TaxCategory;
            }

            set
            {
                _TaxCategory = value;
            }
        }

        /// <summary>
        /// TaxableAmountText uses the members TaxableAmount and currencyID, unlike TaxAmountText's
        /// TaxAmount and CurrencyID, so these two setters cannot be swapped.
        /// </summary>
        public void AddTaxableAmountText(string attr, double value)
        {
            TaxableAmount = new TaxableAmountText();
            TaxableAmount.TaxableAmount = value;
            TaxableAmount.currencyID = attr;
        }

        public void AddAmountText(string attr, double value)
        {
            TaxAmount = new TaxAmountText();
            TaxAmount.TaxAmount = value;
            TaxAmount.CurrencyID = attr;
        }

        /// <summary>
        /// Builds the category and its scheme in one step, replacing any earlier category.
        /// </summary>
        public void AddTaxCategory(string name, string TaxTypeCode)
        {
            this.TaxCategory = new TaxCategory();
            this.TaxCategory.AddTaxScheme(name, TaxTypeCode);
        }

    }
}
