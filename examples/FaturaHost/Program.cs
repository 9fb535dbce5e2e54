using FaturaService;
using System;
using System.Collections.Generic;

namespace FaturaHost
{
    /// <summary>
    /// Does the host's part: calls Fatura.SaveInvoice with an invoice id and an invoice type
    /// (1 e-Fatura, any other e-Arşiv) and prints what it gives back.
    /// Usage: mono FaturaHost.exe id type
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            List<Dictionary<string, object>> parameters = new List<Dictionary<string, object>>()
            {
                new Dictionary<string, object>() { { "ID", int.Parse(args[0]) } },
                new Dictionary<string, object>() { { "InvoiceType", int.Parse(args[1]) } },
            };
            try
            {
                Dictionary<string, object> result = Fatura.SaveInvoice(parameters);
                Console.WriteLine("Error: " + result["Error"]);
                if (result.ContainsKey("List"))
                    foreach (Dictionary<string, object> item in (List<Dictionary<string, object>>)result["List"])
                        Console.WriteLine("Result: " + item["Result"]);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }
    }
}
