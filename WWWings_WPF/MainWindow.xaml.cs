using System.Windows;

namespace WWWings_WPF
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow() // C'tor
        {
            // Loads MainWindow.xaml, which sets a new MainWindowViewModel as DataContext.
            InitializeComponent();
        }
    }
}
