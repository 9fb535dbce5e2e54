/*
 * Holds the six monetary totals of an invoice, each an amount with a currency code, kept in
 * separate subclasses of AttrValueCurrencyID so every total has its own type. Each Add method
 * replaces its property with a new object, so a second call keeps only the last amount and a total
 * never added stays null. Amounts are stored as given; nothing here sums them or checks that they
 * agree.
 */
namespace WindowsFormsApplication1.Entity
{
    public class LegalMonetaryTotal
    {
        LineExtensionAmount _lineExtensionAmount;
        public LineExtensionAmount LineExtensionAmount { get => _lineExtensionAmount; set => _lineExtensionAmount = value; }

        TaxExclusiveAmount _taxExclusiveAmount;
        public TaxExclusiveAmount TaxExclusiveAmount
        {
            get
            {
                return _taxExclusiveAmount;
            }

            set
            {
                _taxExclusiveAmount = value;
            }
        }

        TaxInclusiveAmount _taxInclusiveAmount;
        public TaxInclusiveAmount TaxInclusiveAmount
        {
            get
            {
                return _taxInclusiveAmount;
            }

            set
            {
                _taxInclusiveAmount = value;
            }
        }

        AllowanceTotalAmount _allowanceTotalAmount;
        public AllowanceTotalAmount AllowanceTotalAmount
        {
            get
            {
                return _allowanceTotalAmount;
            }

            set
            {
                _allowanceTotalAmount = value;
            }
        }

        ChargeTotalAmount _chargeTotalAmount;
        public ChargeTotalAmount ChargeTotalAmount
        {
            get
            {
                return _chargeTotalAmount;
            }

            set
            {
                _chargeTotalAmount = value;
            }
        }

        PayableAmount _payableAmount;
        public PayableAmount PayableAmount
        {
            get
            {
                return _payableAmount;
            }

            set
            {
                _payableAmount = value;
            }
        }

        /// <summary>
        /// attr becomes the CurrencyID, e.g. ("TRY", 100.5) stores Value 100.5 and CurrencyID
        /// "TRY"; the five methods below follow the same pattern.
        /// </summary>
        public void AddLineExtensionAmount(string attr, double value)
        {
            this.LineExtensionAmount = new LineExtensionAmount();
            this.LineExtensionAmount.Value = value;
            this.LineExtensionAmount.CurrencyID = attr;
        }

        public void AddTaxExclusiveAmount(string attr, double value)
        {
            this.TaxExclusiveAmount = new TaxExclusiveAmount();
            this.TaxExclusiveAmount.Value = value;
            this.TaxExclusiveAmount.CurrencyID = attr;
        }

        public void AddTaxInclusiveAmount(string attr, double value)
        {
            this.TaxInclusiveAmount = new TaxInclusiveAmount();
            this.TaxInclusiveAmount.Value = value;
            this.TaxInclusiveAmount.CurrencyID = attr;
        }

        public void AddAllowanceTotalAmount(string attr, double value)
        {
            this.AllowanceTotalAmount = new AllowanceTotalAmount();
            this.AllowanceTotalAmount.Value = value;
            this.AllowanceTotalAmount.CurrencyID = attr;
        }

        public void AddChargeTotalAmount(string attr, double value)
        {
            this.ChargeTotalAmount = new ChargeTotalAmount();
            this.ChargeTotalAmount.Value = value;
            this.ChargeTotalAmount.CurrencyID = attr;
        }

        public void AddPayableAmount(string attr, double value)
        {
            this.PayableAmount = new PayableAmount();
            this.PayableAmount.Value = value;
            this.PayableAmount.CurrencyID = attr;
        }


    }

    /// <summary>
    /// These subclasses add no members to AttrValueCurrencyID; only their type names differ.
    /// </summary>
    public class AllowanceTotalAmount : AttrValueCurrencyID
    {

    }

    public class ChargeTotalAmount : AttrValueCurrencyID
    {

    }

    public class LineExtensionAmount : AttrValueCurrencyID
    {

    }

    public class PayableAmount : AttrValueCurrencyID
    {

    }

    public class TaxExclusiveAmount : AttrValueCurrencyID
    {

    }

    public class TaxInclusiveAmount : AttrValueCurrencyID
    {

    }
}
