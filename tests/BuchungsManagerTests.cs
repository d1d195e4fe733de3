/*
 * Runs BuchungsManager against a freshly seeded database. xUnit creates a new instance for each
 * test, so the constructor deletes WWWings.sqlite and the new manager runs the seed script again.
 * Dispose closes the connection after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WWWings_GL;
using WWWings_GO;
using Xunit;

namespace WWWings.Tests
{
    public class BuchungsManagerTests : IDisposable
    {
        private readonly BuchungsManager manager;

        public BuchungsManagerTests()
        {
            // Each test starts on the seed data.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WWWings.sqlite"));
            manager = new BuchungsManager();
        }

        public void Dispose()
        {
            manager.Dispose();
        }

        /// <summary>
        /// Covers a full flight, an unknown flight and an unknown passenger, each with its exact
        /// reason text.
        /// </summary>
        [Theory]
        [InlineData(103, 1, "Flug 103 ist ausgebucht")]
        [InlineData(999, 1, "Flug 999 nicht gefunden")]
        [InlineData(101, 999, "Passagier 999 nicht gefunden")]
        public void BuchungWirdMitGrundAbgelehnt(int flugID, int passagierID, string grund)
        {
            Flug vorher = manager.GetFlug(flugID);

            Assert.Equal(grund, manager.CreateBuchung(flugID, passagierID));

            Flug nachher = manager.GetFlug(flugID);
            // For the unknown flight 999 both reads are null, so only the reason is checked.
            if (vorher != null)
            {
                // A refused booking leaves the seat count and the passenger list unchanged.
                Assert.Equal(vorher.FreiePlaetze, nachher.FreiePlaetze);
                Assert.Equal(vorher.Passagiere.Count, nachher.Passagiere.Count);
            }
        }

        [Fact]
        public void UnbekannteIDBringtNull()
        {
            Assert.Null(manager.GetFlug(999));
            Assert.Null(manager.GetPassagier(999));
        }

        [Fact]
        public void LeererOrtPasstAufJedenOrt()
        {
            Assert.Equal(new[] { 101, 103 }, manager.GetFluege("Berlin", "").Select(f => f.ID));
            // Null and "" both mean any origin.
            Assert.Equal(new[] { 103, 105 }, manager.GetFluege(null, "Paris").Select(f => f.ID));
            Assert.Equal(new[] { 101 }, manager.GetFluege("Berlin", "Rom").Select(f => f.ID));
            // With both filters off, all six seeded flights come back.
            Assert.Equal(6, manager.GetFluege(null, null).Count);
        }

        [Fact]
        public void NamenssucheFindetDieNamenMitDemBestandteil()
        {
            Assert.Equal(new[] { "Anna Müller", "Petra Müller-Lang" }, manager.GetPassagiere("Müller").Select(p => p.GanzerName));
            // Only surnames are searched, so the first name Anna finds nothing.
            Assert.Empty(manager.GetPassagiere("Anna"));
        }

        [Fact]
        public void SpeichernFuegtNeueEinUndAendertDieAnderen()
        {
            Passagier neu = new Passagier { Vorname = "Eva", Name = "Neumann", Geburtsdatum = new DateTime(2000, 1, 2), PassagierStatus = "B" };
            Passagier alt = manager.GetPassagier(2);
            alt.Name = "Meier-Schulz";
            string statistik;

            List<Passagier> gespeichert = manager.SavePassagierSet(new List<Passagier> { neu, alt }, out statistik);

            Assert.Equal("Neu: 1, Geändert: 1", statistik);
            // The new passenger gets ID 5, and the list keeps its input order.
            Assert.Equal(new[] { 5, 2 }, gespeichert.Select(p => p.ID));
            Assert.Equal(new DateTime(2000, 1, 2), manager.GetPassagier(5).Geburtsdatum);
            Assert.Equal("Meier-Schulz", manager.GetPassagier(2).Name);
        }
    }
}
