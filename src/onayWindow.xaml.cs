/*
 * A confirmation dialog. The caller shows it and reads the public Onaylandi field once it closes.
 * OK sets the field to true, Cancel and Escape set it to false, and closing the dialog any other
 * way leaves it false. Window_Loaded localizes the title and buttons and positions the dialog
 * relative to its owner, using a different divisor when the owner is MainWindow.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Reflection;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace PelvoTo
{
    /// <summary>
    /// onayWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class onayWindow : Window
    {
        #region Kurucu Metot

        Assembly asm = Assembly.Load("PelvoTo");

        public onayWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ci = Thread.CurrentThread.CurrentUICulture;
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);
            int k = 0;
            // The segment after the first dot of Owner.ToString() is taken as the owner's class
            // name, and a string with no dot makes arrWindow[1] throw IndexOutOfRangeException.
            string[] arrWindow = Owner.ToString().Split('.');// MainWindow

            if (arrWindow[1] == "MainWindow")
            {
                // k divides the dialog's own size. With owner left 0 and width 800 and a dialog
                // width of 400, k = 2 gives Left 200, which is centred, and k = 4 gives 300.
                k = 4;
            }
            else
            {
                k = 2;
            }

            // Bulunduğu pencerenin Merkezine getir
            Top = Owner.Top + Owner.Height / 2d - this.Height / k;
            Left = Owner.Left + Owner.Width / 2d - this.Width / k;

            lblOnayTitle.Content = rm.GetString("lblAlertTitle", ci);
            btnOK.Content = rm.GetString("btnOK", ci);
            btnCancel.Content = rm.GetString("btnCancel", ci);
        }

        #endregion Kurucu Metot

        /// <summary>
        /// Stays false unless OK is pressed.
        /// </summary>
        public bool Onaylandi = false;
        private CultureInfo ci;
        private ResourceManager rm;

        private void lblOnayTitle_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Sol Klik Dışındakiler Engellendi
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                // DragMove only works while the left button is down, so other buttons are
                // swallowed instead.
                e.Handled = true;
            }
            else
            {
                DragMove();
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            // It is set before Close, so a caller reading it after ShowDialog returns sees the
            // result.
            Onaylandi = true;
            this.Close();
        }

        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {

            if (e.Key == System.Windows.Input.Key.Escape)
            {
                Onaylandi = false;
                this.Close();
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Onaylandi = false;
            this.Close();
        }
    }
}
