/*
 * Models one invoice line: an integer ID, a quantity with unit code, a line amount, a tax total,
 * an item and a price. Each Add method replaces the matching property with a new object, so
 * repeated calls keep only the last value.
 */
using WindowsFormsApplication1.Entity;

namespace WindowsFormsApplication1.Entity
{
    public class InvoiceLine
    {
        int _ID;
        InvoicedQuantity _InvoicedQuantity;
        LineExtensionAmount _LineExtensionAmount;
        TaxTotal _TaxTotal;
        Item _Item;
        Price _Price;

        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public InvoicedQuantity InvoicedQuantity
        {
            set { _InvoicedQuantity = value; }
            get { return _InvoicedQuantity; }
        }
        public LineExtensionAmount LineExtensionAmount
        { 
            set { _LineExtensionAmount = value; }
            get { return _LineExtensionAmount; }
        }
        public TaxTotal TaxTotal
        {
            set { _TaxTotal = value; }
            get { return _TaxTotal; }
        }
        public Item Item
        {
            set { _Item = value; }
            get { return _Item; }
        }
        public Price Price
        {
            set { _Price = value; }
            get { return _Price; }
        }

        /// <summary>
        /// The first argument becomes the unitCode attribute and the second the element text;
        /// AddInvoicedQuantity("NIU", 10) gives unit NIU and quantity 10.
        /// </summary>
        public void AddInvoicedQuantity(string attr, double value)
        {
            this.InvoicedQuantity = new InvoicedQuantity();
            this.InvoicedQuantity.UnitCode = attr;
            this.InvoicedQuantity.UnitCodeValue = value;
        }

        /// <summary>
        /// Reuses the currency-tagged amount shape: the amount becomes the element's text.
        /// </summary>
        public void AddLineExtensionAmount(string attr, double value)
        {
            this.LineExtensionAmount = new LineExtensionAmount();
            this.LineExtensionAmount.CurrencyID = attr;
            this.LineExtensionAmount.Value = value;
        }

        public TaxTotal AddTaxTotal()
        {
            this.TaxTotal = new TaxTotal();
            return this.TaxTotal;
        }

        /// <summary>
        /// The Price object is created and stored first so that its own AddPriceAmount can then
        /// record the currency and amount on it.
        /// </summary>
        public void AddPrice(string attr, double priceAmount)
        {
            this.Price = new Price();
            this.Price.AddPriceAmount(attr, priceAmount);
        }

        /// <summary>
        /// Replaces any earlier Item with a new one that carries only this name.
        /// </summary>
        public void AddItemName(string name)
        {
            this.Item = new Item();
            this.Item.Name = name;
        }
    }
}
