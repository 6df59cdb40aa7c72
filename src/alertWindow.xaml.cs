using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace PelvoTo
{
    /// <summary>
    /// Modal message box. The caller sets lblAlertMessage.Text, BorderBrush and Owner, then calls
    /// ShowDialog.
    /// </summary>
    public partial class alertWindow : Window
    {
        Assembly asm = Assembly.Load("PelvoTo");
        private CultureInfo ci;
        private ResourceManager rm;

        public alertWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ci = Thread.CurrentThread.CurrentUICulture;
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);

            // Bulunduğu pencerenin merkezine getir
            Top = Owner.Top + Owner.Height / 2d - Height / 2d;
            Left = Owner.Left + Owner.Width / 2d - Width / 2d;

            lblAlertTitle.Content = rm.GetString("lblAlertTitle", ci);
            btnOK.Content = rm.GetString("btnOK", ci);
        }

        private void lblAlertTitle_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws unless the left button is down, so any other press is swallowed.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                e.Handled = true;
            }
            else
            {
                DragMove();
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }
    }
}
