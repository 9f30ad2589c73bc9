/*
 * Main window; its constructor only loads the XAML-defined layout.
 */
using System.Windows;

namespace PCOptimizerFinal
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
