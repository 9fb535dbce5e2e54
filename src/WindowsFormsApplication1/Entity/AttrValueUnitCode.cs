/*
 * Serializes a number as element text with its unit code as the unitCode attribute, so NIU and 10
 * give unitCode NIU and text 10.
 */
using System.Xml.Serialization;

namespace WindowsFormsApplication1.Entity
{
    public class AttrValueUnitCode
    {
        string _UnitCode;
        double _Value;

        [XmlAttribute("unitCode")]
        public string UnitCode
        {
            set { _UnitCode = value; }
            get { return _UnitCode; }
        }

        [XmlText]
        public double UnitCodeValue
        {
            set { _Value = value; }
            get { return _Value; }
        }
    }
}
