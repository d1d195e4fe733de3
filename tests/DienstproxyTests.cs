/*
 * Calls each service operation through BuchungsServiceClient and blocks until its Completed event
 * with Warte. DienstproxyTests belongs to the xUnit collection Dienst, whose tests do not run in
 * parallel with one another. DienstImOrdnerMitLeerzeichenTests copies every file under
 * Programme.Ausgabeordner("IxroVan") into a temporary folder whose name has spaces. It then checks
 * that GetFoto returns the copied picture.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using WWWings_GO;
using WWWings_SLDienstproxies.WWWingsServer;
using Xunit;

namespace WWWings.Tests
{
    /// <summary>
    /// Each operation of the service, called through the proxy's ...Async method and read from its
    /// Completed event.
    /// </summary>
    [Collection("Dienst")]
    public class DienstproxyTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets a new proxy.
        /// </summary>
        private readonly BuchungsServiceClient client = new BuchungsServiceClient();

        /// <summary>
        /// Subscribes before starting the call so that a quick Completed event cannot be missed,
        /// then waits up to 30 seconds. It returns the event arguments without reading Result, so a
        /// test can check Error instead.
        /// </summary>
        internal static T Warte<T>(Action<EventHandler<T>> abonniere, Action starte) where T : AsyncCompletedEventArgs
        {
            T ergebnis = null;
            ManualResetEvent fertig = new ManualResetEvent(false);
            // The handler keeps the arguments and releases the wait.
            abonniere((sender, e) => { ergebnis = e; fertig.Set(); });
            starte();
            Assert.True(fertig.WaitOne(30000), "no Completed event");
            return ergebnis;
        }

        [Fact]
        public void GetFlugBringtDenFlugMitSeinenPassagieren()
        {
            // Result throws here if the call failed or was cancelled.
            Flug flug = Warte<GetFlugCompletedEventArgs>(h => client.GetFlugCompleted += h, () => client.GetFlugAsync(101)).Result;
            Assert.Equal("Berlin", flug.Abflugort);
            Assert.Equal("Rom", flug.Zielort);
            Assert.Contains(flug.Passagiere, p => p.GanzerName == "Hans Meier");
        }

        [Fact]
        public void GetFluegeBringtDieFluegeDerStrecke()
        {
            // A null destination matches every destination.
            var e = Warte<GetFluegeCompletedEventArgs>(h => client.GetFluegeCompleted += h, () => client.GetFluegeAsync("Berlin", null));
            Assert.Equal(new[] { 101, 103 }, e.Result.Select(f => f.ID));
        }

        [Fact]
        public void GetFlughaefenBringtJedenOrtEinmalSortiert()
        {
            var e = Warte<GetFlughaefenCompletedEventArgs>(h => client.GetFlughaefenCompleted += h, () => client.GetFlughaefenAsync());
            // Each place once, in sorted order.
            Assert.Equal(new[] { "Berlin", "Frankfurt", "Hamburg", "Paris", "Rom" }, e.Result);
        }

        [Fact]
        public void GetPassagierUndGetPassagiereFindenPassagiere()
        {
            Passagier passagier = Warte<GetPassagierCompletedEventArgs>(h => client.GetPassagierCompleted += h, () => client.GetPassagierAsync(2)).Result;
            Assert.Equal("Hans Meier", passagier.GanzerName);
            // The birth date survives the round trip as a DateTime.
            Assert.Equal(new DateTime(1982, 11, 2), passagier.Geburtsdatum);

            var e = Warte<GetPassagiereCompletedEventArgs>(h => client.GetPassagiereCompleted += h, () => client.GetPassagiereAsync("Müller"));
            // IDs 1 and 3 are the passengers whose surname contains Müller.
            Assert.Equal(new[] { 1, 3 }, e.Result.Select(p => p.ID));
        }

        [Fact]
        public void NeuerPassagierBekommtEineIDUndWirdGebucht()
        {
            // No ID is set, so it stays 0 and the save inserts the passenger.
            var neu = new System.Collections.ObjectModel.ObservableCollection<Passagier> { new Passagier { Vorname = "Eva", Name = "Neumann", PassagierStatus = "B" } };
            var gespeichert = Warte<SavePassagierSetCompletedEventArgs>(h => client.SavePassagierSetCompleted += h, () => client.SavePassagierSetAsync(neu));
            Assert.Equal("Neu: 1, Geändert: 0", gespeichert.Statistik);
            int id = gespeichert.Result.Single().ID;
            // Only a lower bound is checked, not an exact ID.
            Assert.True(id > 4);

            // The new ID can be booked straight away on flight 102.
            var buchung = Warte<CreateBuchungCompletedEventArgs>(h => client.CreateBuchungCompleted += h, () => client.CreateBuchungAsync(102, id));
            Assert.Equal("OK", buchung.Result);
        }

        [Fact]
        public void GetFotoBringtDasFotoDesOrts()
        {
            var e = Warte<GetFotoCompletedEventArgs>(h => client.GetFotoCompleted += h, () => client.GetFotoAsync("Berlin"));
            // Compares byte for byte with the file from Programme.Pfad.
            Assert.Equal(File.ReadAllBytes(Programme.Pfad("IxroVan/Bilder/Berlin.jpg")), e.Result);
        }

        [Fact]
        public void GetFotoMitPfadImOrtBringtEinenFehler()
        {
            // A "/" in the place cannot lead into another folder, even back into Bilder itself.
            var e = Warte<GetFotoCompletedEventArgs>(h => client.GetFotoCompleted += h, () => client.GetFotoAsync("../Bilder/Berlin"));
            // The refusal arrives as a FaultException in Error, and reading Result here would
            // throw.
            Assert.IsAssignableFrom<FaultException>(e.Error);
        }

        [Fact]
        public void OpenAsyncUndCloseAsyncMeldenIhrEnde()
        {
            // OpenAsync and CloseAsync report through plain AsyncCompletedEventArgs, which Warte
            // also accepts.
            Assert.Null(Warte<AsyncCompletedEventArgs>(h => client.OpenCompleted += h, () => client.OpenAsync()).Error);
            Assert.Equal(CommunicationState.Opened, client.State);
            Assert.Null(Warte<AsyncCompletedEventArgs>(h => client.CloseCompleted += h, () => client.CloseAsync()).Error);
            Assert.Equal(CommunicationState.Closed, client.State);
        }
    }

    public class DienstImOrdnerMitLeerzeichenTests
    {
        [Fact]
        public void GetFotoFindetDasFotoImOrdnerMitLeerzeichen()
        {
            // The folder name contains spaces, and the GUID keeps separate runs apart.
            string ordner = Path.Combine(Path.GetTempPath(), "WWWings Dienst " + Guid.NewGuid());
            string quelle = Programme.Ausgabeordner("IxroVan");
            foreach (string datei in Directory.GetFiles(quelle, "*", SearchOption.AllDirectories))
            {
                // quelle.Length + 1 also cuts off the separator, which leaves the path relative to
                // the source folder.
                string ziel = Path.Combine(ordner, datei.Substring(quelle.Length + 1));
                // Creates subfolders such as Bilder before copying files into them.
                Directory.CreateDirectory(Path.GetDirectoryName(ziel));
                File.Copy(datei, ziel);
            }

            using (new Dienst(ordner))
            {
                BuchungsServiceClient client = new BuchungsServiceClient();
                var e = DienstproxyTests.Warte<GetFotoCompletedEventArgs>(h => client.GetFotoCompleted += h, () => client.GetFotoAsync("Rom"));
                // The expected bytes come from the copy in the new folder.
                Assert.Equal(File.ReadAllBytes(Path.Combine(ordner, "Bilder", "Rom.jpg")), e.Result);
            }
            // Removes the copied folder and everything under it.
            Directory.Delete(ordner, true);
        }
    }
}
