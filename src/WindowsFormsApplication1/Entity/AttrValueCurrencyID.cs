using System.Xml.Serialization;

namespace WindowsFormsApplication1.Entity
{
    /// <summary>
    /// Generic currency-tagged amount; the value property is named TaxAmount even where it carries
    /// other amounts.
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
        public double TaxAmount
        {
            set { _Value = value; }
            get { return _Value; }
        }
    }
}
