/*
 * Holds an invoice line's item name, set by InvoiceLine.AddItemName.
 */
namespace WindowsFormsApplication1.Entity
{
    public class Item
    {
        string _Name;
        public string Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
    }
}
