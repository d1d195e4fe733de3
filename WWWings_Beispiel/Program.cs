using System;
using System.Threading;
using WWWings_SLDienstproxies.WWWingsServer;

namespace WWWings_Beispiel
{
    /// <summary>
    /// Ruft über den Proxy die Flughäfen und Flug 101 asynchron ab und gibt aus, was die
    /// Completed-Ereignisse bringen.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            BuchungsServiceClient client = new BuchungsServiceClient();
            ManualResetEvent fertig = new ManualResetEvent(false);

            client.GetFlughaefenCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    Console.WriteLine("Fehler: " + e.Error.Message);
                    fertig.Set();
                    return;
                }
                Console.WriteLine("Flughäfen: " + string.Join(", ", e.Result));
                // Der nächste Aufruf beginnt, wenn der erste fertig ist.
                client.GetFlugAsync(101);
            };
            client.GetFlugCompleted += (sender, e) =>
            {
                Console.WriteLine(e.Error != null ? "Fehler: " + e.Error.Message : "Flug: " + e.Result);
                fertig.Set();
            };

            client.GetFlughaefenAsync();
            fertig.WaitOne();
        }
    }
}
