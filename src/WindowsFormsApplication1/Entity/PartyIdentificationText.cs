/*
 * Serializes an identifier as element text with its scheme as the schemeID attribute;
 * Party.AddPartyIdentification fills both from its arguments.
 */
using System.Xml.Serialization;

namespace WindowsFormsApplication1.Entity
{
    public class PartyIdentificationText
    {
        string _schemeID;
        string _Value;

        [XmlAttribute("schemeID")]
        public string schemeID
        {
            set { _schemeID = value; }
            get { return _schemeID; }
        }

        [XmlText]
        public string PartyIdentification
        {
            set { _Value = value; }
            get { return _Value; }
        }
    }
}
