/*
 * Holds a party's telephone, fax and e-mail strings; Party.AddContact creates one, and a property
 * left null is skipped by XmlSerializer, so its element does not appear.
 */
namespace WindowsFormsApplication1.Entity.AccountingSupplierOrCustomerParty
{
    public class Contact
    {
        string _Telephone;
        string _Telefax;
        string _ElectronicMail;

        public string Telephone
        {
            set { _Telephone = value; }
            get { return _Telephone; }
        }
        public string Telefax
        {
            set { _Telefax = value; }
            get { return _Telefax; }
        }
        public string ElectronicMail
        {
            set { _ElectronicMail = value; }
            get { return _ElectronicMail; }
        }
    }
}
