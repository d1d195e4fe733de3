using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using WWWings_GO;
using WWWings_SLDienstproxies.WWWingsServer;

namespace WWWings_WPF.Ansichten
{
    /// <summary>
    /// ViewModel für die View NeuerPassagierView
    /// </summary>
    public class NeuerPassagierViewModel : INotifyPropertyChanged
    {
        #region Datenfelder
        /// <summary>
        /// ActionCommand für den Button Speichern
        /// </summary>
        public ActionCommand SpeichernCommand { get; set; }

        /// <summary>
        /// ActionCommand für den Button Abbrechen
        /// </summary>
        public ActionCommand AbbrechenCommand { get; set; }

        /// <summary>
        /// Event, das beim Verlassen der Ansicht (Speichern oder Abbrechen) ausgelöst wird
        /// </summary>
        public event Action<Passagier> NeuerPassagierViewModelExit;

        /// <summary>
        /// Ein Event, das geworfen wird, wenn sich ein Wert ändert
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Interne Datenfelder
        /// </summary>
        public Passagier passagier;
        /// <summary>
        /// These public fields sit next to the properties. Writing them directly skips
        /// PropertyChanged, so bound controls only see changes made through Passagier and
        /// FehlerMeldung.
        /// </summary>
        public string fehlerMeldung;
        #endregion
        #region Properties
        /// <summary>
        /// Der aktuelle Passagier, er wird mit den Textboxen synchronisiert (im Setter feuern wir bei jeder Änderung ein OnPropertyChanged-Event)
        /// </summary>
        public Passagier Passagier
        {
            get { return passagier; }
            set { passagier = value; OnPropertyChanged("Passagier"); }
        }

        /// <summary>
        /// Eine Fehlermeldung
        /// </summary>
        public string FehlerMeldung
        {
            get { return fehlerMeldung; }
            set { fehlerMeldung = value; OnPropertyChanged("FehlerMeldung"); }
        }
        #endregion
        #region Ctor
        public NeuerPassagierViewModel() // C'tor
        {
            SpeichernCommand = new ActionCommand(Speichern);
            AbbrechenCommand = new ActionCommand(Abbrechen);

            // The defaults below are written into the new object, not through this view model's
            // setter. They are already in place when a view binds to it.
            Passagier = new Passagier();
            Passagier.Vorname = "Max";
            Passagier.Name = "Mustermann";
            // Today's date with the time part set to midnight.
            Passagier.Geburtsdatum = DateTime.Now.Date;
            Passagier.PassagierStatus = "A";
        }
        #endregion
        #region Methoden

        /// <summary>
        /// Der Benutzer hat auf den Speichern-Button geklickt
        /// </summary>
        private void Speichern()
        {
            // Any exception from creating the client or saving ends up below. It fires the exit
            // event with null, which sends the user back to the booking view with no passenger
            // selected.
            BuchungsServiceClient bsc = null;
            try
            {
                // Verbindung öffnen 
                bsc = new BuchungsServiceClient();

                // Passagier abspeichern
                ObservableCollection<Passagier> oc = new ObservableCollection<Passagier>();
                oc.Add(Passagier);
                string ergebnis;
                // Only a returned set of exactly one passenger counts as success. For zero or
                // several entries no event fires, the view stays open and FehlerMeldung shows the
                // server's result text. On success Passagier is replaced by the returned object,
                // which carries the ID assigned by the server.
                oc = bsc.SavePassagierSet(oc, out ergebnis);

                // Verbindung schließen
                bsc.Close();

                // Rückgabewert prüfen
                if (oc.Count == 1)
                {
                    // Passagier übernehmen (mit neuer ID)
                    Passagier = oc[0];
                    // Fehlermeldung löschen
                    FehlerMeldung = "";
                        
                    // Signal feuern, wird im MainWindowViewModel gefangen
                    if (NeuerPassagierViewModelExit != null)
                        NeuerPassagierViewModelExit(Passagier);
                }
                else
                    FehlerMeldung = ergebnis;

            }
            catch (Exception ex)
            {
                // Verbindung abbrechen, falls sie schon besteht
                if (bsc != null)
                    bsc.Abort();
                // Sonstiger Fehler - an Benutzer senden
                FehlerMeldung = ex.Message;

                // Signal ohne Ergebnispassagier feuern, wird im MainWindowViewModel gefangen
                if (NeuerPassagierViewModelExit != null)
                    NeuerPassagierViewModelExit(null);
            }
                
        }

        /// <summary>
        /// Der Benutzer hat auf den Abbrechen-Button geklickt --> MainWindowViewModel benachrichtigen
        /// </summary>
        private void Abbrechen()
        {
            // Signal feuern, wird im MainWindowViewModel gefangen
            if (NeuerPassagierViewModelExit != null)
                NeuerPassagierViewModelExit(null);
        }

        /// <summary>
        /// Methode um das PropertyChanged-Event auszulösen
        /// </summary>
        /// <param name="propertyName"></param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscriber attached, nothing happens.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
