/*
 * Hosts the Cebir type as a WCF service until the console reads a line, then closes the host.
 */
using MatematikLib;
using System;
using System.ServiceModel;
using System.ServiceModel.Description;


namespace BackEndService2
{
    class Program
    {
        static void Main(string[] args)
        {
            ServiceHost host = new ServiceHost(typeof(Cebir));
            host.Open();
            Console.WriteLine("Host dinlemede\nKapatmak için bir tuşa basınız");
            // Blocking here keeps the host open, since returning from Main would end the process
            // and stop the service.
            Console.ReadLine();
            host.Close();
        }
    }
}
