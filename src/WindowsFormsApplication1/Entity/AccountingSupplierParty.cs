/*
 * Wraps one Party as the invoice seller; AddParty replaces any earlier Party with a new one and
 * returns it.
 */
using WindowsFormsApplication1.Entity.AccountingSupplierOrCustomerParty;

namespace WindowsFormsApplication1.Entity
{
    public class AccountingSupplierParty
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
