using System.Xml.Serialization;

namespace WindowsFormsApplication1.Entity
{
    /// <summary>
    /// Generic currency-tagged amount: currency as an attribute, value as text.
    /// </summary>
    public class AttrValueCurrencyID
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
        public double Value
        {
            set { _Value = value; }
            get { return _Value; }
        }
    }
}
