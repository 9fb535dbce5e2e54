/*
 * Describes one side of an invoice: name, identification, postal address, tax scheme and contact.
 * Each Add method replaces the matching property with a new empty object and returns it, so
 * callers fill it in through that reference. Calling one twice drops the first object.
 * AddPartyIdentification instead fills the new object itself from its two arguments.
 */
namespace WindowsFormsApplication1.Entity.AccountingSupplierOrCustomerParty
{
    public class Party
    {
        PartyIdentificationText _PartyIdentification;
        string _PartyName;
        PostalAddress _PostalAddress;
        PartyTaxScheme _PartyTaxScheme;
        Contact _Contact;

        public PartyIdentificationText PartyIdentification
        {
            set { _PartyIdentification = value; }
            get { return _PartyIdentification; }
        }
        public string PartyName
        {
            set { _PartyName = value; }
            get { return _PartyName; }
        }
        public PostalAddress PostalAddress
        {
            set { _PostalAddress = value; }
            get { return _PostalAddress; }
        }
        public PartyTaxScheme PartyTaxScheme
        {
            set { _PartyTaxScheme = value; }
            get { return _PartyTaxScheme; }
        }
        public Contact Contact
        {
            set { _Contact = value; }
            get { return _Contact; }
        }

        public PostalAddress AddPostalAddress()
        {
            this.PostalAddress = new PostalAddress();
            return this.PostalAddress;
        }

        public PartyTaxScheme AddPartyTaxScheme()
        {
            this.PartyTaxScheme = new PartyTaxScheme();
            return this.PartyTaxScheme;
        }

        public Contact AddContact()
        {
            this.Contact = new Contact();
            return this.Contact;
        }

        /// <summary>
        /// Example: AddPartyIdentification("VD", "123456") sets the identification text to 123456
        /// with schemeID VD, and XmlSerializer writes VD as an attribute on that element.
        /// </summary>
        public void AddPartyIdentification(string attr, string value)
        {
            PartyIdentification = new PartyIdentificationText();
            PartyIdentification.PartyIdentification = value;
            PartyIdentification.schemeID = attr;
        }
    }
}
