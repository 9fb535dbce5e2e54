/*
 * Holds an item's unit price as a PriceAmount with currency code and value; AddPriceAmount
 * replaces any earlier amount, and PriceAmount stays null until it is called.
 */
namespace WindowsFormsApplication1.Entity
{
    public class Price
    {
        PriceAmount _priceAmount;
        public PriceAmount PriceAmount
        {
            get
            {
                return _priceAmount;
            }

            set
            {
                _priceAmount = value;
            }
        }
        public void AddPriceAmount(string attr, double priceAmount)
        {
            this.PriceAmount = new PriceAmount();
            this.PriceAmount.CurrencyID = attr;
            this.PriceAmount.Value = priceAmount;
        }


    }

    public class PriceAmount : AttrValueCurrencyID
    {

    }
}
