using System;
using System.ServiceModel;

namespace IxroVan
{
    /// <summary>
    /// Startet den Buchungsservice mit der Adresse aus App.config und läuft bis Enter.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            using (ServiceHost host = new ServiceHost(typeof(Buchungsservice)))
            {
                host.Open();
                foreach (var endpunkt in host.Description.Endpoints)
                    Console.WriteLine("Buchungsservice hört auf " + endpunkt.Address);
                Console.WriteLine("Ende mit Enter.");
                Console.ReadLine();
            }
        }
    }
}
