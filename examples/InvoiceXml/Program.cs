using System;
using WindowsFormsApplication1.Entity.AccountingSupplierOrCustomerParty;

namespace InvoiceXml
{
    /// <summary>
    /// Prints the sample invoice that EFaturaYonetim builds.
    /// </summary>
    class Program
    {
        static void Main()
        {
            Console.WriteLine(EFaturaYonetim.ClassToXml());
        }
    }
}
