/*
 * Holds a party's street, building number, room, city, subdivision, postal zone and country for
 * XML output.
 */
namespace WindowsFormsApplication1.Entity
{
    public class PostalAddress
    {
        string _Room;
        string _StreetName;
        /// <summary>
        /// BuildingNumber is an int, so XmlSerializer always writes it, as 0 when never set,
        /// whereas the string fields are skipped while null.
        /// </summary>
        int _BuildingNumber;
        string _CitySubdivisionName;
        string _CityName;
        string _PostalZone;
        Country _Country;

        public string Room
        {
            set { _Room = value; }
            get { return _Room; }
        }
        public string StreetName
        {
            set { _StreetName = value; }
            get { return _StreetName; }
        }
        public int BuildingNumber
        {
            set { _BuildingNumber = value; }
            get { return _BuildingNumber; }
        }
        public string CitySubdivisionName
        {
            set { _CitySubdivisionName = value; }
            get { return _CitySubdivisionName; }
        }
        public string CityName
        {
            set { _CityName = value; }
            get { return _CityName; }
        }
        public string PostalZone
        {
            set { _PostalZone = value; }
            get { return _PostalZone; }
        }
        public Country Country
        {
            set { _Country = value; }
            get { return _Country; }
        }

        /// <summary>
        /// Replaces any previous Country with a new empty one and returns it for the caller to
        /// fill.
        /// </summary>
        public Country AddCountry()
        {
            this.Country = new Country();
            return this.Country;
        }
    }
}
