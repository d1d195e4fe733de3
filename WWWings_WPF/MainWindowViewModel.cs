using System.ComponentModel;
using System.Windows;
using WWWings_WPF.Ansichten;


namespace WWWings_WPF
{
    /// <summary>
    /// ViewModel für das MainWindow
    /// </summary>
    public class MainWindowViewModel : INotifyPropertyChanged
    {
        #region Datenfelder
        /// <summary>
        /// ActionCommand für den Ende-Button
        /// </summary>
        public ActionCommand EndeCommand { get; set; }

        /// <summary>
        /// Ein bool, der angibt, ob Tab1 ausgewählt ist
        /// </summary>
        private bool tab1Aktiv;

        /// <summary>
        /// Ein bool, der angibt, ob Tab 2 ausgewählt ist
        /// </summary>
        private bool tab2Aktiv;

        /// <summary>
        /// Das ViewModel, das aktuell im Ansichtenbereich des MainWindow angezeigt wird
        /// </summary>
        private INotifyPropertyChanged activeAnsichtViewModel;

        /// <summary>
        /// Ein Event, das geworfen wird, wenn sich ein Wert ändert
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion


        #region Properties
        /// <summary>
        /// Eine Property, die angibt, ob Tab1 ausgewählt ist. 
        /// </summary>
        public bool Tab1Aktiv
        {
            get { return tab1Aktiv; }
            set
            {
                // Setting true always builds a fresh BuchungViewModel, which fetches the airport
                // list from the server. Setting false leaves the current view in place.
                tab1Aktiv = value;
                // Erstelle ggf. ein neues Buchung-ViewModel (setzt Propertychanged-Event ab und damit 
                // die Anzeige des Buchung-Views im Grid des MainWindow)
                if (tab1Aktiv)
                    ActiveAnsichtViewModel = new BuchungViewModel();
                // Main-Window Gedöns
                OnPropertyChanged("Tab1Aktiv");
            }
        }

        /// <summary>
        /// Eine Property, die angibt, ob Tab2 ausgewählt ist
        /// </summary>
        public bool Tab2Aktiv
        {
            get { return tab2Aktiv; }
            set
            {
                tab2Aktiv = value;
                // Each activation creates a new view model and attaches a new handler. The handler
                // runs when that view model's Speichern or Abbrechen fires the exit event.
                if (tab2Aktiv)
                {
                    // Erstelle ein neues NeuerPassagier-ViewModel (setzt Propertychanged-Event ab und damit 
                    // die Anzeige des NeuerPassagier-Views im Grid des MainWindow)
                    NeuerPassagierViewModel neuerPassagier = new NeuerPassagierViewModel();
                    ActiveAnsichtViewModel = neuerPassagier;
                    // falls im NeuerPassagier-ViewModel auf "Abbrechen" oder "Speichern" gedrückt wird:
                    //    wird Tab1 aktiviert und ein neues Buchung-ViewModel mit dem (ggf. neuen)
                    //    Passagier angezeigt
                   
                    neuerPassagier.NeuerPassagierViewModelExit += (passagier) =>
                    {
                        // Order matters. Tab1Aktiv = true switches the tab and already installs a
                        // passenger-less BuchungViewModel. The next line must come after it to
                        // replace that with one showing the passenger, or the passenger (null on
                        // cancel or error) would be lost.
                        Tab1Aktiv = true;
                        ActiveAnsichtViewModel = new BuchungViewModel(passagier);
                    };
                        

                }
                // Main-Window Gedöns
                OnPropertyChanged("Tab2Aktiv");
            }
        }

        /// <summary>
        /// Das aktuell im Ansichtenbereich des MainWindow angezeigte ViewModel
        /// </summary>
        public INotifyPropertyChanged ActiveAnsichtViewModel
        {
            get { return activeAnsichtViewModel; }
            // Raises PropertyChanged on every set, even when the same instance is assigned again.
            set { activeAnsichtViewModel = value; OnPropertyChanged("ActiveAnsichtViewModel"); }
        }
        #endregion


        #region Methoden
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

        #region Ctor
        public MainWindowViewModel() // C'tor
        {
            EndeCommand = new ActionCommand(Ende);
            // The start view is the booking view, but Tab1Aktiv is not set, so tab1Aktiv is still
            // false at this point.
            ActiveAnsichtViewModel = new BuchungViewModel();
        }
        #endregion
        #region Methoden

        /// <summary>
        /// Die Anwendung wird beendet
        /// </summary>
        private void Ende()
        {
            // Under the default ShutdownMode, closing the main window ends the application.
            Application.Current.MainWindow.Close();
        }
        #endregion

    }
}
