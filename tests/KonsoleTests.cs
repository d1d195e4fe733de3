/*
 * Runs the console program as its own mono process on a fresh database, lets it finish and checks
 * from its output that a passenger was saved and booked on flight 101. Flight 101 is printed
 * twice: first with 120 seats and without Max Mustermann, then with 119 and him listed.
 */
using System.Diagnostics;
using System.Linq;
using Xunit;

namespace WWWings.Tests
{
    public class KonsoleTests
    {
        [Fact]
        public void KonsoleBuchtMaxMustermannAufFlug101()
        {
            using (Process konsole = Programme.Starte(Programme.Ausgabeordner("WWWings_TestKonsole"), "WWWings_TestKonsole.exe"))
            {
                konsole.StandardInput.WriteLine();
                string ausgabe = konsole.StandardOutput.ReadToEnd();
                Assert.True(konsole.WaitForExit(60000));

                Assert.Contains("Statistik von SavePassagierSet: Neu: 1,", ausgabe);
                Assert.Contains("Ergebnis der Buchung: OK", ausgabe);
                // Splitting on '\n' alone can leave a trailing '\r', so lines are checked with
                // StartsWith and Contains, not equality.
                string[] fluege = ausgabe.Split('\n').Where(z => z.StartsWith("Flug: ")).ToArray();
                Assert.Equal(2, fluege.Length);
                Assert.StartsWith("Flug: 101 Berlin -> Rom, 120 ", fluege[0]);
                Assert.DoesNotContain("Max Mustermann", fluege[0]);
                Assert.StartsWith("Flug: 101 Berlin -> Rom, 119 ", fluege[1]);
                Assert.Contains("Max Mustermann", fluege[1]);
            }
        }
    }
}
