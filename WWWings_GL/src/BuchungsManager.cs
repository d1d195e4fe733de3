/*
 * Answers flight, passenger and booking queries on one SQLite connection to WWWings.sqlite in the
 * application's base directory. The constructor opens that connection and, inside a transaction,
 * runs the embedded WWWings.sql script when no table named Flug exists yet. Each public method
 * builds its command through Befehl, which binds the given values to @p0, @p1 and so on by
 * position. The command then runs through Lesen for mapped rows, Wert for a single value or
 * Ausfuehren for the affected-row count. Dispose closes the connection, and no method can be used
 * after that.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using WWWings_GO;

namespace WWWings_GL
{
    /// <summary>
    /// Die Buchungslogik auf der SQLite-Datenbank WWWings.sqlite neben dem laufenden Programm.
    /// Ist die Datenbank leer, legt das Skript WWWings.sql Schema und Beispieldaten an.
    /// </summary>
    public class BuchungsManager : IDisposable
    {
        /// <summary>
        /// LeseFlug reads these columns by position 0 to 3, so this column list and LeseFlug must
        /// change together.
        /// </summary>
        private const string FlugAbfrage = "SELECT ID, Abflugort, Zielort, FreiePlaetze FROM Flug";
        /// <summary>
        /// LesePassagier reads these five columns by position, so reordering them breaks the
        /// mapping.
        /// </summary>
        private const string PassagierAbfrage = "SELECT ID, Vorname, Name, Geburtsdatum, PassagierStatus FROM Passagier";

        /// <summary>
        /// Opened in the constructor and shared by every command of this instance until Dispose.
        /// </summary>
        private SqliteConnection verbindung;

        public BuchungsManager() // C'tor
        {
            // The path is built from the application's base directory, not the working directory,
            // and the tests delete this same file.
            verbindung = new SqliteConnection("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WWWings.sqlite"));
            verbindung.Open();
            // Die Transaktion sperrt die Datenbank, so legt nur ein Manager das Schema an.
            using (SqliteTransaction transaktion = verbindung.BeginTransaction())
            {
                // Only the Flug table is checked, so a database that already has Flug is not
                // seeded again even if other tables are missing. COUNT(*) always returns one row,
                // so Wert never yields null here.
                if (Convert.ToInt32(Wert("SELECT COUNT(*) FROM sqlite_master WHERE name = 'Flug'")) == 0)
                {
                    // The resource name must match exactly: GetManifestResourceStream returns null
                    // for an unknown name, and the StreamReader constructor then throws
                    // ArgumentNullException.
                    using (StreamReader skript = new StreamReader(typeof(BuchungsManager).Assembly.GetManifestResourceStream("WWWings.sql")))
                        Ausfuehren(skript.ReadToEnd());
                }
                // Without this commit, disposing the transaction rolls the script back.
                transaktion.Commit();
            }
        }

        /// <summary>
        /// Der Flug mit seinen gebuchten Passagieren, null wenn es ihn nicht gibt
        /// </summary>
        public Flug GetFlug(int flugID)
        {
            // Lesen returns an empty list for an unknown ID, so FirstOrDefault gives null, as the
            // tests expect for ID 999.
            Flug flug = Lesen(LeseFlug, FlugAbfrage + " WHERE ID = @p0", flugID).FirstOrDefault();
            // The IN subquery lists each passenger once, even if that passenger is booked twice on
            // the same flight. It replaces the empty list set by the Flug constructor.
            if (flug != null)
                flug.Passagiere = Lesen(LesePassagier, PassagierAbfrage + " WHERE ID IN (SELECT PassagierID FROM Buchung WHERE FlugID = @p0) ORDER BY ID", flugID);
            return flug;
        }

        /// <summary>
        /// Die Flüge der Strecke; ein leerer Ort passt auf jeden
        /// </summary>
        public List<Flug> GetFluege(string abflugort, string zielort)
        {
            // Befehl turns null into DBNull, and IFNULL maps that NULL to '', so both null and ""
            // switch a filter off. For ("Berlin", "") only Abflugort is compared, which gives
            // flights 101 and 103.
            return Lesen(LeseFlug, FlugAbfrage + " WHERE (IFNULL(@p0, '') = '' OR Abflugort = @p0) AND (IFNULL(@p1, '') = '' OR Zielort = @p1) ORDER BY ID", abflugort, zielort);
        }

        /// <summary>
        /// Jeder Abflug- und Zielort einmal, sortiert
        /// </summary>
        public List<string> GetFlughaefen()
        {
            // UNION drops duplicates across both columns, so a city that is both an origin and a
            // destination appears once. ORDER BY 1 sorts by SQLite's default binary collation.
            return Lesen(r => r.GetString(0), "SELECT Abflugort FROM Flug UNION SELECT Zielort FROM Flug ORDER BY 1");
        }

        public Passagier GetPassagier(int passagierID)
        {
            // Null when no passenger has this ID.
            return Lesen(LesePassagier, PassagierAbfrage + " WHERE ID = @p0", passagierID).FirstOrDefault();
        }

        /// <summary>
        /// Die Passagiere, deren Name den Namensbestandteil enthält
        /// </summary>
        public List<Passagier> GetPassagiere(string namensbestandteil)
        {
            // instr looks only at the Name column, compares case-sensitively and matches anywhere
            // in it. So "Müller" also finds "Müller-Lang", but a first name finds nothing.
            return Lesen(LesePassagier, PassagierAbfrage + " WHERE instr(Name, @p0) > 0 ORDER BY ID", namensbestandteil);
        }

        /// <summary>
        /// Fügt die Passagiere mit ID 0 ein (die Datenbank vergibt die ID) und ändert die anderen.
        /// </summary>
        public List<Passagier> SavePassagierSet(List<Passagier> passagiere, out string statistik)
        {
            int neu = 0, geaendert = 0;
            foreach (Passagier p in passagiere)
            {
                // ID 0 marks a passenger the database does not know yet.
                if (p.ID == 0)
                {
                    Ausfuehren("INSERT INTO Passagier (Vorname, Name, Geburtsdatum, PassagierStatus) VALUES (@p0, @p1, @p2, @p3)",
                        p.Vorname, p.Name, p.Geburtsdatum, p.PassagierStatus);
                    // last_insert_rowid reads the row that this connection inserted just before,
                    // and the ID is written back into the caller's own object.
                    p.ID = Convert.ToInt32(Wert("SELECT last_insert_rowid()"));
                    neu++;
                }
                else
                {
                    // Here @p0 is the ID, unlike in the insert above. An ID missing from the table
                    // updates 0 rows and adds nothing to the count instead of failing.
                    geaendert += Ausfuehren("UPDATE Passagier SET Vorname = @p1, Name = @p2, Geburtsdatum = @p3, PassagierStatus = @p4 WHERE ID = @p0",
                        p.ID, p.Vorname, p.Name, p.Geburtsdatum, p.PassagierStatus);
                }
            }
            // For example, one new and one changed passenger give "Neu: 1, Geändert: 1".
            statistik = "Neu: " + neu + ", Geändert: " + geaendert;
            // The same list instance comes back, now carrying the IDs assigned to its new entries.
            return passagiere;
        }

        /// <summary>
        /// "OK", wenn Flug und Passagier existieren und der Flug einen freien Platz hat, sonst der Grund
        /// </summary>
        public string CreateBuchung(int flugID, int passagierID)
        {
            // Both existence checks run before the transaction and return the reason without
            // changing anything.
            if (Convert.ToInt32(Wert("SELECT COUNT(*) FROM Flug WHERE ID = @p0", flugID)) == 0)
                return "Flug " + flugID + " nicht gefunden";
            if (Convert.ToInt32(Wert("SELECT COUNT(*) FROM Passagier WHERE ID = @p0", passagierID)) == 0)
                return "Passagier " + passagierID + " nicht gefunden";
            using (SqliteTransaction transaktion = verbindung.BeginTransaction())
            {
                // The seat count drops only while it is above 0, so 0 affected rows means the
                // flight is full (flight 103 in the tests). Returning here disposes the
                // transaction without a commit.
                if (Ausfuehren("UPDATE Flug SET FreiePlaetze = FreiePlaetze - 1 WHERE ID = @p0 AND FreiePlaetze > 0", flugID) == 0)
                    return "Flug " + flugID + " ist ausgebucht";
                Ausfuehren("INSERT INTO Buchung (FlugID, PassagierID) VALUES (@p0, @p1)", flugID, passagierID);
                // Commits the seat decrement and the booking row together.
                transaktion.Commit();
            }
            return "OK";
        }

        #region Dispose-Muster

        public void Dispose()
        {
            // Closes the shared connection, so commands created afterwards fail.
            verbindung.Dispose();
        }

        #endregion

        #region Datenbankzugriff

        private static Flug LeseFlug(SqliteDataReader r)
        {
            // The column indices follow FlugAbfrage.
            return new Flug { ID = r.GetInt32(0), Abflugort = r.GetString(1), Zielort = r.GetString(2), FreiePlaetze = r.GetInt32(3) };
        }

        private static Passagier LesePassagier(SqliteDataReader r)
        {
            // Geburtsdatum at index 3 is read as a DateTime.
            return new Passagier { ID = r.GetInt32(0), Vorname = r.GetString(1), Name = r.GetString(2), Geburtsdatum = r.GetDateTime(3), PassagierStatus = r.GetString(4) };
        }

        /// <summary>
        /// Ein Befehl, dessen Parameter @p0, @p1, ... die Werte tragen
        /// </summary>
        private SqliteCommand Befehl(string sql, object[] werte)
        {
            SqliteCommand befehl = verbindung.CreateCommand();
            befehl.CommandText = sql;
            // Parameter i is named @p{i}, so the order of the values must match the placeholders.
            // Null becomes DBNull.Value so that SQL receives NULL.
            for (int i = 0; i < werte.Length; i++)
                befehl.Parameters.AddWithValue("@p" + i, werte[i] ?? DBNull.Value);
            // The caller owns the command and disposes it.
            return befehl;
        }

        private List<T> Lesen<T>(Func<SqliteDataReader, T> zeile, string sql, params object[] werte)
        {
            // A query without rows gives an empty list, never null.
            List<T> liste = new List<T>();
            using (SqliteCommand befehl = Befehl(sql, werte))
            using (SqliteDataReader r = befehl.ExecuteReader())
            {
                // The reader is read to the end before the command is disposed.
                while (r.Read())
                    liste.Add(zeile(r));
            }
            return liste;
        }

        private object Wert(string sql, params object[] werte)
        {
            // ExecuteScalar returns the first column of the first row, or null when there is no
            // row.
            using (SqliteCommand befehl = Befehl(sql, werte))
                return befehl.ExecuteScalar();
        }

        private int Ausfuehren(string sql, params object[] werte)
        {
            // Returns the number of rows changed by an insert, update or delete.
            using (SqliteCommand befehl = Befehl(sql, werte))
                return befehl.ExecuteNonQuery();
        }

        #endregion
    }
}
