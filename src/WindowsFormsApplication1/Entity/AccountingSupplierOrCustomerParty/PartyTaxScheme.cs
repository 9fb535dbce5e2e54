/*
 * Holds a party's TaxScheme; Party.AddPartyTaxScheme creates it with TaxScheme still null.
 */
namespace WindowsFormsApplication1.Entity.AccountingSupplierOrCustomerParty
{
    public class PartyTaxScheme
    {
        TaxScheme _TaxScheme;

        public TaxScheme TaxScheme
        {
            set { _TaxScheme = value; }
            get { return _TaxScheme; }
        }
    }
}
