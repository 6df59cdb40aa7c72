/*
 * A wait notice shown over a MainWindow, setWindow, logWindow or cnnWindow owner, with an optional
 * progress bar. On load it localizes its texts, records the owner's class name in sahip and
 * positions itself against the owner. Escape closes it and, when the owner is a logWindow or
 * cnnWindow, first calls CancelAsync on that owner's workerWait.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Reflection;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace PelvoTo
{
    /// <summary>
    /// waitWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class waitWindow : Window
    {

        public waitWindow(bool progWait = false)
        {
            InitializeComponent();
            if (progWait)
            {
                this.progWait.Visibility = Visibility.Visible;
            }
            else
            {
                // Hidden, unlike Collapsed, keeps the progress bar's space in the layout, so the
                // window looks the same size either way.
                this.progWait.Visibility = Visibility.Hidden;
            }
        }



        /// <summary>
        /// Set in Window_Loaded and read by Window_KeyDown, so it is empty until the window has
        /// loaded.
        /// </summary>
        string sahip = string.Empty;
        Assembly asm = Assembly.Load("PelvoTo");

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
            // The resource set is chosen by two-letter language code, so "tr" gives
            // "PelvoTo.lang.tr".
            ResourceManager rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);
            lblwaitMessage.Text = rm.GetString("msgWait", ci);
            lblESC.Text = rm.GetString("msgESC", ci);

            this.BorderBrush = Brushes.DarkRed;
            int k = 0;
            string[] arrWindow = Owner.ToString().Split('.');// MainWindow

            // The segment after the first dot of Owner.ToString() is treated as the owner's class
            // name.
            sahip = arrWindow[1];
            if (sahip == "MainWindow" || sahip == "setWindow")
            {
                // With owner top 0 and height 600 and a notice height of 200, k = 4 gives Top 250,
                // while k = 2 gives 200, which is exact centre.
                k = 4;
            }
            else// logWindow, cnnWindow
            {
                k = 2;
            }

            // Bulunduğu pencerenin Merkezine getir
            Top = Owner.Top + Owner.Height / 2d - this.Height / k;
            Left = Owner.Left + Owner.Width / 2d - this.Width / k;
        }

        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                if (sahip == "logWindow")
                {
                    logWindow lw = (logWindow)Owner;
                    // Only these two owners get a cancellation request; with a MainWindow or
                    // setWindow owner, Escape just closes the notice.
                    lw.workerWait.CancelAsync();
                }
                else if (sahip == "cnnWindow")
                {
                    cnnWindow cw = (cnnWindow)Owner;
                    cw.workerWait.CancelAsync();
                }
                this.Close();
            }
        }


    }
}
