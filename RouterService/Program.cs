/*
 * Hosts RouterLib.RouterContract as a WCF service in a console process and closes it once input
 * arrives.
 */
using System;
using System.ServiceModel;

namespace RouterService
{
    class Program
    {
        static void Main(string[] args)
        {
            ServiceHost host = new ServiceHost(typeof(RouterLib.RouterContract));
            host.Open();
            Console.WriteLine("Yönlendirici servis dinlemede\nÇıkmak için bir tuşa basınız");
            // Blocks until Enter is pressed, which keeps the host open.
            Console.ReadLine();
            host.Close();
        }
    }
}
