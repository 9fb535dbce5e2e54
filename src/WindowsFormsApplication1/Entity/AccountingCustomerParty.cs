/*
 * Wraps one Party as the invoice buyer; AddParty replaces any earlier Party with a new one, stores
 * it and returns it for filling in.
 */
using WindowsFormsApplication1.Entity.AccountingSupplierOrCustomerParty;

namespace WindowsFormsApplication1.Entity
{
    public class AccountingCustomerParty
    {
        Party _Party;
        public Party Party
        {
            set { _Party = value; }
            get { return _Party; }
        }

        public Party AddParty() 
        {
            Party = new Party();
            return Party;
        }
    }
}
