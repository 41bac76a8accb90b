/*
 * Creates the main window and makes a new set of zoom levels its data context.
 */
using System.Windows;
using System.Windows.Controls;

namespace RadMenuBound_WPF
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = new ZoomControl();
        }
    }
}
