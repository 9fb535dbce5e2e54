/*
 * Serializes a taxable amount as element text with its currency as the currencyID attribute; the
 * lower-case property name does not change the attribute name.
 */
using System.Xml.Serialization;

namespace WindowsFormsApplication1.Entity
{
    public class TaxableAmountText
    {
        string _currencyID;
        double _Value;

        [XmlAttribute("currencyID")]
        public string currencyID
        {
            set { _currencyID = value; }
            get { return _currencyID; }
        }

        [XmlText]
        public double TaxableAmount
        {
            set { _Value = value; }
            get { return _Value; }
        }
    }
}
