/*
 * A small support window that fills its labels and exit button from the language resource of the
 * current UI culture when it loads, centres itself over its owner, opens its hyperlink outside the
 * program, and closes on the exit button or Escape.
 */
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;

namespace PelvoTo
{
    /// <summary>
    /// Shows how to reach support: e-mail and web address.
    /// </summary>
    public partial class supportWindow : Window
    {
        CultureInfo ci;
        ResourceManager rm;
        /// <summary>
        /// Loaded by name when the window is constructed; Window_Loaded hands it to the
        /// ResourceManager.
        /// </summary>
        Assembly asm = Assembly.Load("PelvoTo");

        public supportWindow()
        {
            InitializeComponent();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ci = Thread.CurrentThread.CurrentUICulture;
            // The base name follows the UI language, so a Turkish culture reads PelvoTo.lang.tr
            // and an English one reads PelvoTo.lang.en.
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);
            lblSupport.Content = rm.GetString("Support", ci);
            lblSupportMessage.Text = rm.GetString("msgSupport", ci);
            lblGMPosta.Content = rm.GetString("lblGMPosta", ci);
            lblWeb.Content = rm.GetString("lblWeb", ci);
            btnExit.Content = rm.GetString("btnExit", ci);
            // Bulunduğu pencerenin merkezine getir
            Top = Owner.Top + Owner.Height / 2 - Height / 2;
            // Owner must be set before the window is shown. With Owner.Left 100, Owner.Width 800
            // and Width 300, Left is 100 + 400 - 150 = 350.
            Left = Owner.Left + Owner.Width / 2 - Width / 2;
        }
        private void lblSupport_MouseDown(object sender, MouseButtonEventArgs e)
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
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }
        private void btnExit_Click(object sender, RoutedEventArgs e)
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
