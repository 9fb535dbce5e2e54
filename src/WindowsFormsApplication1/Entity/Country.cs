/*
 * Holds a country's name and identification code, such as TÜRKİYE and TR; PostalAddress.AddCountry
 * creates it empty.
 */
namespace WindowsFormsApplication1.Entity
{
    public class Country
    {
        string _Name;
        string _IdentificationCode;

        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        public string IdentificationCode
        {
            set { _IdentificationCode = value; }
            get { return _IdentificationCode; }
        }
    }
}
