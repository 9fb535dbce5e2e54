/*
 * Reuses the unitCode-attribute and text-value shape under its own element type name.
 */
using WindowsFormsApplication1.Entity;

namespace WindowsFormsApplication1.Entity
{
    public class InvoicedQuantity : AttrValueUnitCode
    {

    }
}
