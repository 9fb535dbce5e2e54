/*
 * Serializes a tax amount as element text with its currency as the currencyID attribute, so TL and
 * 1000 give currencyID TL and text 1000.
 */
using System.Xml.Serialization;

namespace WindowsFormsApplication1.Entity
{
    public class TaxAmountText
    {
        string _CurrencyID;
        double _Value;

        [XmlAttribute("currencyID")]
        public string CurrencyID
        {
            set { _CurrencyID = value; }
            get { return _CurrencyID; }
        }

        [XmlText]
        public double TaxAmount
        {
            set { _Value = value; }
            get { return _Value; }
        }
    }
}
