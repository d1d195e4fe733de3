using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// The tests share the service and the database files, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WWWings.Tests
{
    /// <summary>
    /// Starts the project's programs from their output folders with mono, as a user does, each on
    /// a fresh database.
    /// </summary>
    public static class Programme
    {
        /// <summary>
        /// A path below the project's root; the tests run from tests/bin/&lt;configuration&gt;/net48.
        /// </summary>
        public static string Pfad(string relativ)
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../..", relativ));
        }

        /// <summary>
        /// The output folder of a project, in the configuration that the tests run in.
        /// </summary>
        public static string Ausgabeordner(string projektordner)
        {
            string konfiguration = Path.GetFileName(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..")));
            return Pfad(projektordner + "/bin/" + konfiguration + "/net48");
        }

        public static Process Starte(string ordner, string exe)
        {
            File.Delete(Path.Combine(ordner, "WWWings.sqlite"));
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(ordner, exe) + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            return Process.Start(info);
        }
    }

    /// <summary>
    /// The booking service, started once for the tests of the collection "Dienst" and ended with
    /// Enter.
    /// </summary>
    public class Dienst : IDisposable
    {
        private readonly Process prozess;

        public Dienst() : this(Programme.Ausgabeordner("IxroVan"))
        {
        }

        internal Dienst(string ordner)
        {
            prozess = Programme.Starte(ordner, "IxroVan.exe");
            // The service is ready once it has said where it listens.
            string zeile;
            while ((zeile = prozess.StandardOutput.ReadLine()) != "Ende mit Enter.")
            {
                if (zeile == null)
                    throw new InvalidOperationException("The booking service did not start.");
            }
        }

        public void Dispose()
        {
            prozess.StandardInput.WriteLine();
            if (!prozess.WaitForExit(10000))
                prozess.Kill();
        }
    }

    [CollectionDefinition("Dienst")]
    public class DienstSammlung : ICollectionFixture<Dienst>
    {
    }
}
