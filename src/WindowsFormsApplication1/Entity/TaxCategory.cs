/*
 * Links a tax category to its scheme, which holds a name and a tax type code as plain strings.
 * AddTaxScheme builds a new TaxScheme on each call, replacing the previous one, and stores both
 * strings unchanged; TaxScheme stays null until then.
 */
namespace WindowsFormsApplication1.Entity
{
    public class TaxCategory
    {
        TaxScheme _TaxScheme;

        public TaxScheme TaxScheme
        {
            get
            {
                return _TaxScheme;
            }

            set
            {
                _TaxScheme = value;
            }
        }
        public void AddTaxScheme(string name, string TaxTypeCode)
        {
            this.TaxScheme = new TaxScheme();
            this.TaxScheme.Name = name;
            this.TaxScheme.TaxTypeCode = TaxTypeCode;
        }

    }

    /// <summary>
    /// Plain holder; neither string is checked or formatted.
    /// </summary>
    public class TaxScheme
    {
        string _Name;

        public string Name
        {
            get
            {
                return _Name;
            }

            set
            {
                _Name = value;
            }
        }

        string _TaxTypeCode;

        public string TaxTypeCode
        {
            get
            {
                return _TaxTypeCode;
            }

            set
            {
                _TaxTypeCode = value;
            }
        }
    }
}
