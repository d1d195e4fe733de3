/*
 * Exposes booking operations as service calls that each unpack a request object, pass its fields
 * to one BuchungsManager and wrap the result in a matching response object. The manager is created
 * with the service instance and shared by every call on it; Dispose releases it, so no call should
 * follow Dispose. GetFoto alone works without the manager: it maps a place name to a JPEG under
 * the Bilder folder beside the executing assembly and returns an open read stream on it.
 */
using System;
using WWWings_GL;
using WWWings_GO;
using System.ServiceModel;
using System.IO;

namespace IxroVan
{
    public class Buchungsservice : IBuchungsservice, IDisposable
    {
        public GetFlugAntwort GetFlug(GetFlugAnfrage anfrage)
        {
            GetFlugAntwort antwort = new GetFlugAntwort();
            antwort.Flug = bm.GetFlug(anfrage.FlugNummer);
            return antwort;
        }

        public GetPassagierAntwort GetPassagier(GetPassagierAnfrage anfrage)
        {
            GetPassagierAntwort antwort = new GetPassagierAntwort();
            antwort.Passagier = bm.GetPassagier(anfrage.PassagierNummer);
            return antwort;
        }

        public GetFluegeAntwort GetFluege(GetFluegeAnfrage anfrage)
        {
            GetFluegeAntwort antwort = new GetFluegeAntwort();
            antwort.Fluege = bm.GetFluege(anfrage.Abflugort, anfrage.Zielort);
            return antwort;
        }

        public GetPassagiereAntwort GetPassagiere(GetPassagiereAnfrage Anfrage)
        {
            GetPassagiereAntwort antwort = new GetPassagiereAntwort();
            antwort.Passagiere = bm.GetPassagiere(Anfrage.Namensbestandteil);
            return antwort;
        }

        public SavePassagierSetAntwort SavePassagierSet(SavePassagierSetAnfrage anfrage)
        {
            SavePassagierSetAntwort antwort = new SavePassagierSetAntwort();
            string statistik;
            // The manager reports its statistics through an out parameter, which is copied into
            // the response alongside the returned new passengers.
            antwort.NeuePassagiere = bm.SavePassagierSet(anfrage.PassagierSet, out statistik);
            antwort.Statistik = statistik;
            return antwort;
        }

        public CreateBuchungAntwort CreateBuchung(CreateBuchungAnfrage anfrage)
        {
            CreateBuchungAntwort antwort = new CreateBuchungAntwort();
            antwort.Status = bm.CreateBuchung(anfrage.FlugID, anfrage.PassagierID);
            return antwort;
        }

        public GetFlughaefenAntwort GetFlughaefen(GetFlughaefenAnfrage Anfrage)
        {
            GetFlughaefenAntwort antwort = new GetFlughaefenAntwort();
            antwort.FlughaefenNamen = bm.GetFlughaefen();
            return antwort;
        }

        #region Dispose-Muster

        public void Dispose()
        {
            bm.Dispose();
        }

        #endregion

        #region Datenmember

        private BuchungsManager bm = new BuchungsManager();

        #endregion

        public GetFotoAntwort GetFoto(GetFotoAnfrage Anfrage)
        {
            string basis = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().CodeBase).LocalPath), "Bilder"));
            // Forward slashes become spaces, but GetFullPath still resolves any '..' parts, so the
            // result can point outside basis; for Ort "..\x" the path lands in the folder above
            // Bilder and fails the check below.
            string pfad = Path.GetFullPath(Path.Combine(basis, Anfrage.Ort.Replace('/', ' ') + ".jpg"));
            // The trailing separator keeps a sibling folder such as BilderAlt from passing the
            // prefix test.
            string basisMitTrenner = basis.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            if (!pfad.StartsWith(basisMitTrenner, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Ungültiger Ort.", "Anfrage");
            }
            GetFotoAntwort antwort = new GetFotoAntwort();
            // The stream is returned still open, so it stays open until whoever receives the
            // response closes it.
            antwort.Foto = new FileStream(pfad, FileMode.Open, FileAccess.Read);
            return antwort;
        }
    }
}
