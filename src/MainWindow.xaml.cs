using Infragistics.Controls.Charts;
using System.Windows;
using System.Windows.Controls;

namespace XamDataChart
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow
    {
        public MainWindow()
        {
            // Loads the XAML, which also creates the BorrowViewModel used as DataContext.
            InitializeComponent();
        }
    }
}
