/*
 * Sends 4 and 5 to the remote Topla operation through the CebirClient proxy and prints the result.
 */
using System;
namespace HttpClient1
{
    class Program
    {
        static void Main(string[] args)
        {
            CebirClient client = new CebirClient();
            // Topla returns an int, which is widened to double here.
            double sonuc = client.Topla(4, 5);
            Console.WriteLine(sonuc.ToString());

            Console.WriteLine("Çıkmak için bir tuşa basınız.");
            Console.ReadLine();
        }
    }
}
