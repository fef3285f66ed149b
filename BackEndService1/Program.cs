/*
 * Hosts Cebir as a WCF service in this console process until the user enters a line, then closes
 * it.
 */
using System;
using System.ServiceModel;
using MatematikLib;

namespace BackEndService1
{
    class Program
    {
        static void Main(string[] args)
        {
            // No addresses are given here, so endpoints must come from the application's
            // configuration.
            ServiceHost host = new ServiceHost(typeof(Cebir));
            host.Open();
            Console.WriteLine("Host dinlemede\nKapatmak için bir tuşa basınız");
            Console.ReadLine();
            host.Close();
        }
    }
}
