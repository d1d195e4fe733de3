using System.Windows;
using System.Windows.Controls;

namespace WWWings_WPF.Ansichten
{
    /// <summary>
    /// Interaction logic for NeuerPassagierView.xaml
    /// </summary>
    public partial class NeuerPassagierView : UserControl
    {
        /// <summary>
        /// Der C'tor
        /// </summary>
        public NeuerPassagierView() // C'tor
        {
            // Loads NeuerPassagierView.xaml. No DataContext is set here, so it must be assigned
            // from outside.
            InitializeComponent();
        }
    }
}
