using System.Windows;
using System.Windows.Controls;

namespace WWWings_WPF.Ansichten
{
    /// <summary>
    /// Interaction logic for BuchungView.xaml
    /// </summary>
    public partial class BuchungView : UserControl
    {
        public BuchungView() // C'tor
        {
            // Loads BuchungView.xaml. No DataContext is set here, so it must be assigned from
            // outside.
            InitializeComponent();
        }
    }
}
