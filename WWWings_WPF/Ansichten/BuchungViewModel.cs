using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Media;
using WWWings_GO;
using WWWings_SLDienstproxies.WWWingsServer;

namespace WWWings_WPF.Ansichten
{
    /// <summary>
    /// ViewModel für die View BuchungView
    /// </summary>
    public class BuchungViewModel : INotifyPropertyChanged
    {
        #region Datenfelder
        /// <summary>
        /// ActionCommand für den Button "FlugSuchen"
        /// </summary>
        public ActionCommand FlugSuchenCommand { get; set; }

        /// <summary>
        /// ActionCommand für den Button "PassagierSuchen"
        /// </summary>
        public ActionCommand PassagierSuchenCommand { get; set; }

        /// <summary>
        /// ActionCommand für den Button "Buchen"
        /// </summary>
        public ActionCommand BuchenCommand { get; set; }

        /// <summary>
        /// Die Liste mit allen verfügbaren Flughäfen (von WCF abgefragt)
        /// </summary>
        private ObservableCollection<string> flughaefen;

        private ObservableCollection<Flug> fluege;

        /// <summary>
        /// Die Liste mit den passenden Flügen (von WCF abgefragt)
        /// </summary>
        public ObservableCollection<Flug> Fluege
        {
            get { return fluege; }
            set { fluege = value; OnPropertyChanged("Fluege"); }
        }

        /// <summary>
        /// Die Liste mit den passenden Passagieren (von WCF abgefragt)
        /// </summary>
        private ObservableCollection<Passagier> passagiere;

        /// <summary>
        /// Der aktuelle Flug
        /// </summary>
        private Flug flug;

        /// <summary>
        /// Der aktuelle Passagier
        /// </summary>
        private Passagier passagier;

        /// <summary>
        /// Die Flugnummer
        /// </summary>
        private string flugNummer;

        /// <summary>
        /// Der Abflugort
        /// </summary>
        private string abflugort;

        /// <summary>
        /// Der Zielort
        /// </summary>
        private string zielort;

        /// <summary>
        /// Die Passagier-ID
        /// </summary>
        private string passagierID;

        /// <summary>
        /// Der Passagiername
        /// </summary>
        private string passagiername;

        /// <summary>
        /// Das Buchun-Ergebnis
        /// </summary>
        private string buchenErgebnis;

        /// <summary>
        /// Die Farbe, in der das Buchungsergebnis ausgegeben werden soll
        /// </summary>
        private SolidColorBrush buchenErgebnisFarbe;

        /// <summary>
        /// Ein Event, das geworfen wird, wenn sich ein Wert ändert
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Properties

        /// <summary>
        /// Die Liste mit allen verfügbaren Flughäfen (von WCF abgefragt)
        /// </summary>
        public ObservableCollection<string> Flughaefen
        {
            get { return flughaefen; }
            set { flughaefen = value; OnPropertyChanged("Flughaefen"); }
        }

    

        /// <summary>
        /// Die Liste mit den passenden Passagieren (von WCF abgefragt)
        /// </summary>
        public ObservableCollection<Passagier> Passagiere
        {
            get { return passagiere; }
            set { passagiere = value; OnPropertyChanged("Passagiere"); }
        }

        /// <summary>
        /// Der aktuelle Flug, er wird mit den Textboxen synchronisiert (im Setter feuern wir bei 
        /// jeder Änderung ein OnPropertyChanged-Event)
        /// </summary>
        public Flug Flug
        {
            get { return flug; }
            set
            {
                // BuchenCommand must already exist here. The constructor creates the commands
                // before anything sets Flug or Passagier; otherwise this line throws a
                // NullReferenceException.
                flug = value; OnPropertyChanged("Flug");
                // Der Buchungs-Button wird im Falle eines Flugs==null deaktiviert
                BuchenCommand.IsEnabled = Flug != null && Passagier != null;
            }
        }

        /// <summary>
        /// Der aktuelle Passagiere wird mit den Textboxen synchronisiert (im Setter feuern wir bei 
        /// jeder Änderung ein OnPropertyChanged-Event)
        /// </summary>
        public Passagier Passagier
        {
            get { return passagier; }
            set
            {
                passagier = value; OnPropertyChanged("Passagier");
                // Der Buchungs-Button wird im Falle eines Passagiers==null deaktiviert
                BuchenCommand.IsEnabled = Flug != null && Passagier != null;
            }
        }

        /// <summary>
        /// Die Flugnummer, ist gleichzeitig Datacontext für TextBox C_Flugnummer
        /// </summary>
        public string FlugNummer
        {
            get { return flugNummer; }
            set { flugNummer = value; OnPropertyChanged("FlugNummer"); }
        }

        /// <summary>
        /// Der Abflugort, ist gleichzeitig Datacontext für ComboBox C_Abflugort
        /// </summary>
        public string Abflugort
        {
            get { return abflugort; }
            set { abflugort = value; OnPropertyChanged("Abflugort"); }
        }

        /// <summary>
        /// Der Zielort, ist gleichzeitig Datacontext für ComboBox C_Zielort
        /// </summary>
        public string Zielort
        {
            get { return zielort; }
            set { zielort = value; OnPropertyChanged("Zielort"); }
        }

        /// <summary>
        /// Die Passagier-ID, ist gleichzeitig Datacontext für die Textbox C_PassagierID
        /// </summary>
        public string PassagierID
        {
            get { return passagierID; }
            set { passagierID = value; OnPropertyChanged("PassagierID"); }
        }

        /// <summary>
        /// Der Passagiername, ist gleichzeitig Datacontext für die Textbox C_Passagiername
        /// </summary>
        public string PassagierName
        {
            get { return passagiername; }
            set { passagiername = value; OnPropertyChanged("PassagierName"); }
        }

        /// <summary>
        /// Das Buchun-Ergebnis, ist gleichzeitig Datacontext für die TextBlock C_BuchenErgebnis
        /// </summary>
        public string BuchenErgebnis
        {
            get { return buchenErgebnis; }
            set { buchenErgebnis = value; OnPropertyChanged("BuchenErgebnis"); }
        }

        /// <summary>
        /// Die Farbe, in der das Buchungsergebnis gerendert wird
        /// </summary>
        public SolidColorBrush BuchenErgebnisFarbe
        {
            get { return buchenErgebnisFarbe; }
            set { buchenErgebnisFarbe = value; OnPropertyChanged("BuchenErgebnisFarbe"); }
        }
        #endregion

        #region C'tor
        /// <summary>
        /// passagier is optional. null means no passenger is preselected, for example after a
        /// cancelled or failed registration.
        /// </summary>
        public BuchungViewModel(Passagier passagier = null) // C'tor
        {
            FlugSuchenCommand = new ActionCommand(FlugSuchen);
            PassagierSuchenCommand = new ActionCommand(PassagierSuchen);
            // The commands are created first because the Passagier setter below already reads
            // BuchenCommand.
            BuchenCommand = new ActionCommand(Buchen);
            // initial ist der Buchen-Button nicht enabled!
            BuchenCommand.IsEnabled = false;

            // Hole die Liste der Flughäfen vom Server 
            BuchungsServiceClient bsc = new BuchungsServiceClient();
            // This is a server round trip on every construction, including each switch to the
            // booking tab. A failed call aborts the client; the exception is not caught here and
            // propagates to whoever creates the view model.
            try
            {
                Flughaefen = bsc.GetFlughaefen();
            }
            catch
            {
                bsc.Abort();
                throw;
            }
            bsc.Close();

            // gibt es einen Passagier-Parameter?
            if (passagier != null)
            {
                // Passagiere is set before Passagier so the grid already holds the item it is
                // asked to select.
                Passagiere = new ObservableCollection<Passagier>() { passagier }; // die CollectionView anzeigen...
                // The setter enables Buchen only if a Flug is also selected. Right after
                // construction Flug is null, so the button stays disabled.
                Passagier = passagier;
            }

            //Vorbelegungen:
            Abflugort = "Berlin";
            PassagierName = "Müller";
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Methode, die beim Click auf den FlugSuchen-Button aufgerufen wird, ruft die WCF-Server-
        /// Methoden auf
        /// </summary>
        private void FlugSuchen()
        {
            // Service hochfahren
            BuchungsServiceClient bsc = new BuchungsServiceClient();

            // wollen wir über Abflug/Flughafen oder über FlugID suchen?
            int tmp;
            // Any text that parses as an int (e.g. "101", "-5", " 7 ") searches by flight ID.
            // Empty, null, non-numeric or too-large input such as "99999999999" falls back to the
            // route search.
            try
            {
                if (int.TryParse(FlugNummer, out tmp)) // over FlugID
                {
                    // suche anhand von tmp... ergebnis in Fluege ablegen (CollectionView wird automattisch
                    // aktualisiert. NotifyPropertyChanged...
                    Flug flug = bsc.GetFlug(tmp);
                    // A flight that isn't found yields an empty list rather than null, so the grid
                    // shows no rows.
                    if (flug != null)
                        Fluege = new ObservableCollection<Flug>() { flug }; // die CollectionView anzeigen...
                    else
                        Fluege = new ObservableCollection<Flug>(); // die CollectionView anzeigen (leeren Block!)
                }
                else
                {
                    // suche anhand von Abflugort/Zielort... ergebnis in Fluege ablegen (CollectionView wird automattisch
                    // aktualisiert. NotifyPropertyChanged...
                    Fluege = bsc.GetFluege(Abflugort, Zielort);
                }
            }
            catch (Exception ex)
            {
                // Nicht richtig geklappt: Verbindung abbrechen, Fehler anzeigen
                bsc.Abort();
                BuchenErgebnis = "Fehler beim Aufruf der Suchfunktion: " + ex.Message;
                BuchenErgebnisFarbe = new SolidColorBrush(System.Windows.Media.Colors.Red);
            }
            // After an Abort, Close has nothing left to do.
            bsc.Close();
        }

        /// <summary>
        /// Methode, die beim Click auf den PassagierSuchen-Button aufgerufen wird, ruft die WCF-Server-
        /// Methoden auf
        /// </summary>
        private void PassagierSuchen()
        {
            BuchungsServiceClient bsc = new BuchungsServiceClient();

            // wollen wir über PassagierName suchen oder über die ID?
            int tmp;
            // If both fields are filled, the ID wins and PassagierName is ignored.
            try
            {
                if (int.TryParse(PassagierID, out tmp)) // over PassagierID
                {
                    Passagier passagier = bsc.GetPassagier(tmp);
                    // A passenger that isn't found yields an empty list rather than null.
                    if (passagier != null)
                        Passagiere = new ObservableCollection<Passagier>() { passagier }; // die CollectionView anzeigen...
                    else
                        Passagiere = new ObservableCollection<Passagier>(); // die CollectionView anzeigen (leeren Block!)
                }
                else
                {
                    // The result may be null, which the following check leaves as is. Sorting by
                    // GanzerName builds a new collection, so Passagiere is set twice and
                    // PropertyChanged fires twice.
                    Passagiere = bsc.GetPassagiere(PassagierName);
                }
            }
            catch (Exception ex)
            {
                // Nicht richtig geklappt: Verbindung abbrechen, Fehler anzeigen
                bsc.Abort();
                BuchenErgebnis = "Fehler beim Aufruf der Suchfunktion: " + ex.Message;
                BuchenErgebnisFarbe = new SolidColorBrush(System.Windows.Media.Colors.Red);
            }
            // Jetzt noch nach Namen sortieren...
            if (Passagiere!=null)
                Passagiere = new ObservableCollection<Passagier>(Passagiere.OrderBy(x=>x.GanzerName));
            bsc.Close();
        }

        /// <summary>
        /// Methode, die beim Click auf den Buchen-Button aufgerufen wird, ruft die WCF-Server-
        /// Methoden auf
        /// </summary>
        private void Buchen()
        {
            // Sind Flug und Passagier selektiert?
            if (Flug == null || Passagier == null)
                return;

            // Buchen
            BuchungsServiceClient bsc = new BuchungsServiceClient();
            // The guard above is needed even though the button is disabled without a selection,
            // because Execute itself never checks IsEnabled.
            try
            {
                // Only the exact string "OK" counts as success. Any other reply is shown verbatim
                // in red.
                string res = bsc.CreateBuchung(Flug.ID, Passagier.ID);
                // Buchungsergebnis rendern
                if (res == "OK")
                {
                    BuchenErgebnis = "Buchung erfolgreich!";
                    BuchenErgebnisFarbe = new SolidColorBrush(System.Windows.Media.Colors.Green);
                }
                else
                {
                    BuchenErgebnis = res;
                    BuchenErgebnisFarbe = new SolidColorBrush(System.Windows.Media.Colors.Red);
                }
            }
            catch (Exception ex)
            {
                // Nicht richtig geklappt: Verbindung abbrechen, ein gestörter Kanal lässt sich nicht schließen
                bsc.Abort();
                BuchenErgebnis = "Fehler beim Aufruf der Buchungsfunktion: " + ex.Message;
                // Exception text is shown with a prefix so it stands apart from a rejection
                // reported by the service.
                BuchenErgebnisFarbe = new SolidColorBrush(System.Windows.Media.Colors.Red);
            }
            // Reached after both a reply and a caught exception; after an Abort, Close has nothing
            // left to do.
            bsc.Close();
        }
        #endregion

        #region Event

        /// <summary>
        /// Methode um das PropertyChanged-Event auszulösen
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }
}
