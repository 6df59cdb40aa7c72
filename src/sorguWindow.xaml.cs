using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace PelvoTo
{
    /// <summary>
    /// The polling dialog of Connection › Sorgu. The main window keeps one instance, so it hides
    /// instead of closing; its texts are set by MainWindow.DilDegistir.
    /// </summary>
    public partial class sorguWindow : Window
    {
        public sorguWindow()
        {
            InitializeComponent();
            Data.sorguSettings.sorguStep = slScanRate.Value;
        }
        private void slScanRate_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The wait between two polls, in milliseconds.
            Data.sorguSettings.sorguStep = e.NewValue;
        }
        private void btnStart_Click(object sender, RoutedEventArgs e)
        {
            ((MainWindow)Owner).SorguBaslat();
        }
        private void btnStop_Click(object sender, RoutedEventArgs e)
        {
            ((MainWindow)Owner).SorguDurdur();
        }
        private void btnExitSorgu_Click(object sender, RoutedEventArgs e)
        {
            this.Hide();
        }
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape) { this.Hide(); }
        }
        private void lblSorgu_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed) { e.Handled = true; }
            else { this.DragMove(); }
        }
    }
}
