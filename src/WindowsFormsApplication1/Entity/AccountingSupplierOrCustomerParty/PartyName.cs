/*
 * Wraps a single Name string in its own object with a read-write property.
 */
namespace WindowsFormsApplication1.Entity.AccountingSupplierOrCustomerParty
{
    public class PartyName
    {
        string _Name;

        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
    }
}
