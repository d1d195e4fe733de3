/*
 * Tests the WPF client against the booking service, which the "Dienst" collection fixture starts
 * once and shares. One test drives the service proxy from airports through a booking and checks
 * that the passenger then appears on the flight. The other runs the new-passenger view model's
 * save command and checks the passenger handed on through its exit event.
 */
using System.Linq;
using WWWings_GO;
using WWWings_SLDienstproxies.WWWingsServer;
using WWWings_WPF.Ansichten;
using Xunit;

namespace WWWings.Tests
{
    [Collection("Dienst")]
    public class WpfClientTests
    {
        /// <summary>
        /// The booking view's path: airports, a flight search, a passenger search and a booking,
        /// through the synchronous forms and the endpoint from the configuration.
        /// </summary>
        [Fact]
        public void BuchungsansichtBuchtUeberDieSynchronenFormen()
        {
            BuchungsServiceClient bsc = new BuchungsServiceClient();
            Assert.Contains("Berlin", bsc.GetFlughaefen());
            // First with a predicate throws if no flight from Berlin has a free seat, which fails
            // the test.
            Flug flug = bsc.GetFluege("Berlin", null).First(f => f.FreiePlaetze > 0);
            // Ordering by full name picks the same passenger each run when several match "Müller".
            Passagier passagier = bsc.GetPassagiere("Müller").OrderBy(p => p.GanzerName).First();
            Assert.Equal("Anna", bsc.GetPassagier(passagier.ID).Vorname);

            Assert.Equal("OK", bsc.CreateBuchung(flug.ID, passagier.ID));

            Assert.Contains(bsc.GetFlug(flug.ID).Passagiere, p => p.ID == passagier.ID);
            bsc.Close();
        }

        [Fact]
        public void SpeichernGibtDenPassagierMitNeuerIDWeiter()
        {
            NeuerPassagierViewModel ansicht = new NeuerPassagierViewModel();
            Passagier weitergegeben = null;
            ansicht.NeuerPassagierViewModelExit += p => weitergegeben = p;

            ansicht.SpeichernCommand.Execute(null);

            Assert.Equal("", ansicht.FehlerMeldung);
            Assert.Equal("Max Mustermann", weitergegeben.GanzerName);
            Assert.True(weitergegeben.ID > 4);
        }
    }
}
