using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace PelvoTo
{
    /// <summary>
    /// Helpers shared by the main window and its dialogs.
    /// </summary>
    internal static class Metodlar
    {
        public static void AlertGoster(string mesaj, Brush renk, Window sahip)
        {
            alertWindow alert = new alertWindow();
            alert.lblAlertMessage.Text = mesaj;
            alert.BorderBrush = renk;
            alert.Owner = sahip;
            alert.ShowDialog();
        }

        /// <summary>
        /// Shows a message in the status line; TimerStatus clears it after a while.
        /// </summary>
        public static void StatusBarAlert(string mesaj, Brush yaziRengi, Brush zeminRengi, MainWindow mWin)
        {
            mWin.lblStatus.Text = mesaj;
            mWin.lblStatus.Foreground = yaziRengi;
            mWin.statusMain.Background = zeminRengi;
            mWin.TimerStatus.Stop();
            mWin.TimerStatus.Start();
        }

        public static void StatusBarReset(MainWindow mWin)
        {
            mWin.lblStatus.Text = string.Empty;
            mWin.lblStatus.Foreground = Brushes.Black;
            mWin.statusMain.Background = Brushes.Snow;
        }

        /// <summary>
        /// sorguAktif: polling runs, so only stopping is offered; sorguHazir: the link is up and
        /// polling can start.
        /// </summary>
        public static void SorguGorunum(bool sorguAktif, bool sorguHazir, MainWindow mWin)
        {
            mWin.Sorgu.IsEnabled = sorguAktif || sorguHazir;
            mWin.cntSorguStart.IsEnabled = sorguHazir;
            mWin.sorguWin.btnStart.IsEnabled = sorguHazir;
            mWin.cntSorguStop.IsEnabled = sorguAktif;
            mWin.sorguWin.btnStop.IsEnabled = sorguAktif;
        }

        /// <summary>
        /// baglantiAcik: the link is up, so it can be closed; baglantiKapali: it can be opened.
        /// </summary>
        public static void BaglantiGorunum(bool baglantiAcik, bool baglantiKapali, MainWindow mWin)
        {
            mWin.CloseConnection.IsEnabled = baglantiAcik;
            mWin.cntCloseConnection.IsEnabled = baglantiAcik;
            mWin.OpenConnection.IsEnabled = baglantiKapali;
            mWin.cntOpenConnection.IsEnabled = baglantiKapali;
        }

        public static void PortGorunum(Brush yaziRengi, Brush zeminRengi, MainWindow mWin)
        {
            mWin.lblPortStatus.Foreground = yaziRengi;
            mWin.statusPort.Background = zeminRengi;
        }

        public static void ScrollGorunum(ScrollBarVisibility gorunum, ListView lv)
        {
            ScrollViewer.SetVerticalScrollBarVisibility(lv, gorunum);
        }

        /// <summary>
        /// The rate's place in Data.baudRateListe, e.g. 9600 gives 3; -1 for a rate not listed.
        /// </summary>
        public static int baudRateToIndeks(int baudRate)
        {
            return Array.IndexOf((int[])Enum.GetValues(typeof(Data.baudRateListe)), baudRate);
        }

        public static int indeksToBaudRate(int indeks)
        {
            return ((int[])Enum.GetValues(typeof(Data.baudRateListe)))[indeks];
        }

        /// <summary>
        /// The model's place in deviceWindow.ModelDoldur.
        /// </summary>
        public static int modelSiraGetir(string model)
        {
            return Array.IndexOf(new[] { Data.modelNo.Anc_08, Data.modelNo.Anc_16, Data.modelNo.Anc_24, Data.modelNo.Anc_32 }, model);
        }
    }
}
