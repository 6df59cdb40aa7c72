/*
 * Shows a draggable window whose text comes from a ResourceManager chosen by the current UI
 * language, positioned from its owner's bounds. It cycles ten numbered images each time an
 * animation completes. The hyperlink hands its address to the operating system. Esc or the exit
 * button closes it.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows.Media.Animation;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Diagnostics;
using System.Resources;
using System.Threading;
using System.Reflection;
using System.Globalization;

namespace PelvoTo
{
    /// <summary>
    /// Interaction logic for aboutwindow.xaml
    /// </summary>
    public partial class aboutWindow : Window
    {
        /// <summary>
        /// Index of the next animation frame. ShowImage keeps it in the range 0 to 9.
        /// </summary>
        private int ctr;
        private MainWindow mWin;
        CultureInfo ci;
        ResourceManager rm;
        Assembly asm = Assembly.Load("PelvoTo");

        public aboutWindow()
        {
            InitializeComponent();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            mWin = (MainWindow)this.Owner;
            
            ci = Thread.CurrentThread.CurrentUICulture;
            // The base name takes the two-letter code of the UI culture, so a UI culture of tr-TR
            // loads "PelvoTo.lang.tr" from the PelvoTo assembly.
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);
            lblAbout.Content = rm.GetString("lblAbout", ci);
            btnExit.Content = rm.GetString("btnExit", ci);
            lblWeb.Content = rm.GetString("lblWeb", ci);
            lblGMPosta.Content = rm.GetString("lblGMPosta", ci);
            lblGMAdres.Content = rm.GetString("lblGMAdres", ci);
            // With owner Top 100, owner Height 600 and own Height 200, Top becomes 100 + 300 - 50
            // = 350. Left is worked out the same way from the widths.
            Top = this.Owner.Top + this.Owner.Height / 2 - (this.Height) / 4;
            Left = this.Owner.Left + Owner.Width / 2 - (this.Width) / 4;
        }
        private void lblAbout_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws unless the left button is down, so any other button is swallowed
            // instead.
            if (e.LeftButton != MouseButtonState.Pressed)
            { e.Handled = true; }
            else this.DragMove();
        }
        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // Starts whatever the system associates with the link's absolute URI. Marking the
            // event handled stops other handlers on the route from acting on it.
            System.Diagnostics.Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }
        private void DoubleAnimation_Completed(object sender, EventArgs e)
        {
            // Each completion shows the next frame before BeginAnimation is called on animasyon
            // again.
            ShowImage();
            animasyon.BeginAnimation(Image.WidthProperty, animasyon);
        }
        private void ShowImage()
        {
            string stringUri = "/images/animation/tmp-"+ctr+".png";            
            BitmapImage bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();
            bitmapImage.UriSource = new Uri(stringUri, UriKind.Relative);
            bitmapImage.EndInit();
            imgAnimasyon.Source = bitmapImage;
            ctr = ctr + 1;
            // With ctr at 9, tmp-9.png is loaded and ctr becomes 10, then resets to 0, so
            // tmp-0.png comes next.
            if (ctr > 9) { ctr = 0; }
        }
        private void btnExit_Click(object sender, RoutedEventArgs e) { Close(); }
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.Key == Key.Escape) 
                Close();
        }
    }
}
