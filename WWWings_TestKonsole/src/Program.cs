using System;
using System.Collections.Generic;

using WWWings_GL;
using WWWings_GO;

namespace WWWings_TestKonsole
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.Title = "World aus Wide Wings - Tutorial - Testkonsole";
            Console.WriteLine("Start...");

            FlugBuchenDemo();

            Console.WriteLine("Fertig!");
            // Keeps the console window open until Enter is pressed.
            Console.ReadLine();
        }


        /// <summary>
        /// Flugbuchen Beispiele.
        /// </summary>
        private static void FlugBuchenDemo()
        {
            BuchungsManager manager = new BuchungsManager();

            int flugid = 101;

            Flug testFlug = manager.GetFlug(flugid);
            if (testFlug == null)
            {
                Console.WriteLine("Flug nicht gefunden!");
            }
            else
            {
                Console.WriteLine("Flug: " + testFlug);
            }

            // Passagier im Client anlegen:
            Passagier p = new Passagier();
            p.Vorname = "Max";
            p.Name = "Mustermann";
            p.PassagierStatus = "C";
            // The birth date moves with the current time, so each run stores a different value.
            p.Geburtsdatum = DateTime.Now.AddYears(-40);

            // Fügt einen Passagier hinzu.
            List<Passagier> passagiere = new List<Passagier>();
            passagiere.Add(p);

            // Neuen Passagier anlegen, gleichzeitig Statistik abrufen:
            string summary;

            // The booking must use the list returned here, not the local p, because the ID comes
            // from the saved passenger.
            List<Passagier> passagiere2 = manager.SavePassagierSet(passagiere, out summary);
            Console.WriteLine("Statistik von SavePassagierSet: " + summary);

            // Das erste Element aus der Passagier-Liste nehmen.
            p = passagiere2[0];
            
            // Überprüfen ob ein Passagier zurückgekommen ist.
            if (p == null)
            {
                Console.WriteLine("passagier nicht gefunden!");
            }
            else
            {
                Console.WriteLine("Passagier: " + p);
            }

            // Passagier ist für den Flug gebucht:
            string summaryResult = manager.CreateBuchung(flugid, p.ID);
            // If the save returns no passenger, p is null here and reading p.ID throws, so the
            // null check above only changes the printed message.
            Console.WriteLine("Ergebnis der Buchung: " + summaryResult);

            // Nochmal den Flug abrufen, diesmal wird der Passagier dabei sein:
            Flug testFlug2 = manager.GetFlug(flugid);

            if (testFlug2 == null)
            {
                Console.WriteLine("Flug nicht gefunden!");
            }
            else
            {
                Console.WriteLine("Flug: " + testFlug2);
            }

            // Dispose is not reached if any call above throws, because there is no try/finally or
            // using block.
            manager.Dispose();
        }
    }
}
