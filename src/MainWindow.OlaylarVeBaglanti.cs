/*
 * Handles the main window's events and its link to the device. Menu and context-menu clicks open
 * dialogs, open or close a serial or Modbus TCP connection, and start or stop a BackgroundWorker
 * that polls the device at a fixed step. The worker and the UI handlers share _pauseEvent,
 * _shutdownEvent and the sorguKilidi lock: a handler that needs the link to itself resets the
 * pause event, waits in SorguyuBekle until a running poll releases the lock, does its work, then
 * sets the event again. FillDynamicData turns the register values held by rwd into display text
 * and flags on list cells, and two timers flip the cells' blink flags. Results are shown through
 * Metodlar helpers, using resource texts in the current UI culture.
 */
using static PelvoTo.OzelDurumlar;
using PelvoTo.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Threading;
using Xceed.Wpf.Toolkit;
using Brushes = System.Windows.Media.Brushes;
using Color = System.Windows.Media.Color;
using FontFamily = System.Windows.Media.FontFamily;
using MessageBox = System.Windows.MessageBox;

namespace PelvoTo
{
    /// <summary>
    /// MainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Flips the blink flag of every 32-channel cell whose blink speed is 2, counting how many
        /// were on (siyah) and how many were off (renk) before the flip. If both counts are
        /// nonzero, the fast cells were out of step, so every blinking cell, slow ones included, is
        /// set back to false. For example, flags true, true, false give siyah 2 and renk 1, so all
        /// blinking cells restart together on the next tick.
        /// </summary>
        private void TimerLedHizli32_Tick(object sender, EventArgs e)
        {
            int siyah = 0;
            int renk = 0;
            foreach (Hucre h in lvKanalAlarm32.Items)
            {
                if (h.YanipSonmeHizi == 2)
                {
                    if (h.YanipSonmeFlag) { siyah = siyah + 1; h.YanipSonmeFlag = false; }
                    else { renk = renk + 1; h.YanipSonmeFlag = true; }
                }
            }
            if ((siyah > 0) && (renk > 0))
            {
                foreach (Hucre h in lvKanalAlarm32.Items)
                {
                    if (h.YanipSonmeHizi > 0) { h.YanipSonmeFlag = false; }
                }
            }
        }
        /// <summary>
        /// Same as the fast tick, but only for cells whose blink speed is 1. A mixed result here
        /// also resets the fast cells, because the reset covers every cell with a speed above zero.
        /// </summary>
        private void TimerLedYavas32_Tick(object sender, EventArgs e)
        {
            int siyah = 0;
            int renk = 0;
            foreach (Hucre h in lvKanalAlarm32.Items)
            {
                if (h.YanipSonmeHizi == 1)
                {
                    if (h.YanipSonmeFlag) { siyah = siyah + 1; h.YanipSonmeFlag = false; }
                    else { renk = renk + 1; h.YanipSonmeFlag = true; }
                }
            }
            if ((siyah > 0) && (renk > 0))
            {
                foreach (Hucre h in lvKanalAlarm32.Items)
                {
                    if (h.YanipSonmeHizi > 0) { h.YanipSonmeFlag = false; }
                }
            }
        }
        /// <summary>
        /// Copies the latest register values from rwd into each cell of the given list and marks
        /// every cell as in use. startAdres is not read here. Word cells look up their register by
        /// their full Adres. Bit cells look up their register by the first five characters of Adres
        /// and take the bit index from the last two.
        /// </summary>
        public void FillDynamicData(ListView lv, ushort startAdres)
        {
            // TCP bağlantısında sorgu esnasında bağlantı koparsa
            if (Data.tcpSettings.cnnTCP == true && rwd.values == null) { throw new Exception(); }
            // sorunluOkuma is cleared before the throw, so one flagged read raises exactly one
            // exception.
            if (Data.tcpSettings.cnnTCP == true && sorunluOkuma == true)
            {
                sorunluOkuma = false;
                throw new Exception();
            }
            //
            int rowIndex = 0;
            //--------------- Refresh
            var ci = Thread.CurrentThread.CurrentUICulture;
            //---------------
            foreach (Hucre h in lv.Items)
            {
                h.Devrede = true;
                rowIndex = rowIndex + 1; // 1'den başlıyor. (x+1)
                if (h.Tip == "word")
                {
                    // Formatting with "#,0" under the UI culture adds group separators and no
                    // decimals. For example, 12345 shows as "12,345" under en-US and as "12.345"
                    // under tr-TR, and 0 shows as "0".
                    h.doubleDeger = Convert.ToDouble(rwd.wordRegs[h.Adres]);
                    h.Deger = string.Format(ci, "{0:#,0}", h.doubleDeger); // Virgüllü gösterim
                }
                else if (h.Tip == "bit")
                {
                    // For an Adres such as "1234507", the bit index is 7 and the register key is
                    // "12345". The last two characters must be digits, or Convert.ToInt32 throws.
                    h.BitIndeks = Convert.ToInt32(h.Adres.Substring(h.Adres.Length - 2, 2)); // Son 2 hane
                    int bitRegister = rwd.wordRegs[h.Adres.Substring(0, 5)];
                    // For indexes above 15, the register goes through Utils.SwapInt32 before its
                    // bits are read.
                    if (h.BitIndeks > 15) { bitRegister = Utils.SwapInt32(bitRegister); }
                    // A BitArray built from one int holds 32 bits, with bit 0 as the least
                    // significant. CopyTo therefore needs room for 32 entries in h.Bits.
                    BitArray bits = new BitArray(new[] { bitRegister });
                    bits.CopyTo(h.Bits, 0);
                    h.Bayrak = h.Bits[h.BitIndeks];
                    // Bits read from the two DIP registers are not only stored on this cell. They
                    // also set BayrakRenk on every cell in all four alarm lists that has the same
                    // bit index, so all model views stay in step whichever list is being filled.
                    if (h.Adres.Substring(0, 5) == Sabitler.DIP_ADRES1 || h.Adres.Substring(0, 5) == Sabitler.DIP_ADRES2)
                    {
                        if (h.Bayrak == true)
                        {
                            foreach (Hucre hh in lvKanalAlarm8.Items)
                            {
                                if (hh.BitIndeks == h.BitIndeks) { hh.BayrakRenk = true; }
                            }
                            foreach (Hucre hh in lvKanalAlarm16.Items)
                            {
                                if (hh.BitIndeks == h.BitIndeks) { hh.BayrakRenk = true; }
                            }
                            foreach (Hucre hh in lvKanalAlarm24.Items)
                            {
                                if (hh.BitIndeks == h.BitIndeks) { hh.BayrakRenk = true; }
                            }
                            foreach (Hucre hh in lvKanalAlarm32.Items)
                            {
                                if (hh.BitIndeks == h.BitIndeks) { hh.BayrakRenk = true; }
                            }
                        }
                        else
                        {
                            foreach (Hucre hh in lvKanalAlarm8.Items)
                            {
                                if (hh.BitIndeks == h.BitIndeks) { hh.BayrakRenk = false; }
                            }
                            foreach (Hucre hh in lvKanalAlarm16.Items)
                            {
                                if (hh.BitIndeks == h.BitIndeks) { hh.BayrakRenk = false; }
                            }
                            foreach (Hucre hh in lvKanalAlarm24.Items)
                            {
                                if (hh.BitIndeks == h.BitIndeks) { hh.BayrakRenk = false; }
                            }
                            foreach (Hucre hh in lvKanalAlarm32.Items)
                            {
                                if (hh.BitIndeks == h.BitIndeks) { hh.BayrakRenk = false; }
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Pauses polling only while the device model dialog is open. It does not wait for a poll
        /// that is already running.
        /// </summary>
        private void DeviceModel_Click(object sender, RoutedEventArgs e)
        {
            if (!DeviceModel.IsEnabled) { return; }
            if (worker.IsBusy) { _pauseEvent.Reset(); }
            deviceWindow dev = new deviceWindow { Owner = this };
            dev.ShowDialog();
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        private void CnnSettings_Click(object sender, RoutedEventArgs e)
        {
            if (!CnnSettings.IsEnabled) { return; }
            cnnWindow con = new cnnWindow { Owner = this };
            con.ShowDialog();
        }
        private void OpenConnection_Click(object sender, RoutedEventArgs e)
        {
            if (!OpenConnection.IsEnabled) { return; }
            // Stops here if Utils.ModelDogruMu rejects the chosen model. Otherwise the model is
            // applied before the link opens, and the link type follows the cnnTCP setting.
            if (!Utils.ModelDogruMu(this, Data.CnnSettings.deviceModel, ci, rm)) { return; }
            ModelAyarla();
            FirmWareDegisti = false;
            if (Data.tcpSettings.cnnTCP) { OpenCnnTCP(); }
            else { OpenCnn(); }
        }
        private void CloseConnection_Click(object sender, RoutedEventArgs e)
        {
            if (!CloseConnection.IsEnabled) { return; }
            // SorguDurdur is repeated until the worker stops, so the link is closed only after
            // polling has ended. The dispatcher runs pending work each time, so the worker's
            // completion, which clears IsBusy, can run on this thread.
            while (worker.IsBusy) { SorguDurdur(); Dispatcher.Invoke(DispatcherPriority.Background, new Action(() => { })); }
            if (Data.tcpSettings.cnnTCP) { CloseCnnTCP(); }
            else { CloseCnn(); }
        }
        /// <summary>
        /// Shows the shared query window, which is a field and is reused on every open.
        /// </summary>
        private void Sorgu_Click(object sender, RoutedEventArgs e)
        {
            if (!Sorgu.IsEnabled) { return; }
            sorguWin.Owner = this;
            sorguWin.ShowDialog();
        }
        private void cntSorguStart_Click(object sender, RoutedEventArgs e)
        {
            if (!cntSorguStart.IsEnabled) { return; }
            SorguBaslat();
        }
        private void cntSorguStop_Click(object sender, RoutedEventArgs e)
        {
            if (!cntSorguStop.IsEnabled) { return; }
            SorguDurdur();
        }
        private void btnTurkish_Click(object sender, RoutedEventArgs e)
        {
            // The two language buttons are enabled opposite each other, so the button for the
            // language in use is always disabled.
            DilDegistir("tr-TR");
            Metodlar.StatusBarReset(this);
            btnTurkish.IsEnabled = false;
            btnEnglish.IsEnabled = true;
        }
        private void btnEnglish_Click(object sender, RoutedEventArgs e)
        {
            DilDegistir("en-US");
            Metodlar.StatusBarReset(this);
            btnTurkish.IsEnabled = true;
            btnEnglish.IsEnabled = false;
        }
        private void cntLogYenile_Click(object sender, RoutedEventArgs e)
        {
            // Waits for any running poll after pausing, so the log window can use the link to
            // itself while it is open.
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            logWin.Owner = this;
            logWin.ShowDialog();
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        /// <summary>
        /// Toggles the log list between sorting by siralamaID and its default order. The direction
        /// comes from sonSiralama: ascending when it is set, descending otherwise.
        /// </summary>
        private void cntSiralama_Click(object sender, RoutedEventArgs e)
        {
            if (!logSirala)
            {
                //--------------- Default liste sıralamayı bozuyor. O nedenle şimdi, standart sıralamaya çeviriyorum.
                // Geliş azalan, iç id artan
                ListSortDirection direction;
                if (sonSiralama) { direction = ListSortDirection.Ascending; } else { direction = ListSortDirection.Descending; }
                // The view is kept in a field so the later Clear acts on the same view that
                // received the sort.
                view = (CollectionView)CollectionViewSource.GetDefaultView(lvLoglar.ItemsSource);
                view.SortDescriptions.Add(new SortDescription("siralamaID", direction));
                //-------------
                logSirala = true;
            }
            else if (view != null)
            {
                view.SortDescriptions.Clear(); // Ya giden bozulur ya da gelen, o yüzden Clear() içerde kullanılamaz. Değişkene atılır dışarda Clear() ile sıfırlanır.
                logSirala = false;
            }
        }
        private void cntExcelExport_Click(object sender, RoutedEventArgs e)
        {
            if (!cntExcelExport.IsEnabled) { return; }
            // The tab control's context menu is hidden while the log window runs its Excel export,
            // then shown again.
            tcAnc.ContextMenu.Visibility = Visibility.Hidden;
            logWin.btnExcelAktar_Click(null, null);
            tcAnc.ContextMenu.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Opens the label window that matches the device model, with this window as DataContext so
        /// its bindings resolve against the main window. A model outside the four cases opens
        /// nothing, but polling is still paused and resumed.
        /// </summary>
        private void Etiketler_Click(object sender, RoutedEventArgs e) 
        {
            if (!Etiketler.IsEnabled) { return; }
            if (worker.IsBusy) { _pauseEvent.Reset(); }
            switch(Data.CnnSettings.deviceModel) 
            {
                case Data.modelNo.Anc_08: new etiket8Window() { Owner = this, DataContext = this }.ShowDialog(); break;
                case Data.modelNo.Anc_16: new etiket16Window() { Owner = this, DataContext = this }.ShowDialog(); break;
                case Data.modelNo.Anc_24: new etiket24Window() { Owner = this, DataContext = this }.ShowDialog(); break;
                case Data.modelNo.Anc_32: new etiket32Window() { Owner = this, DataContext = this }.ShowDialog(); break;
            }            
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        private void Settings_Click(object sender, RoutedEventArgs e)
        {
            if (!DeviceSettings.IsEnabled) { return; }
            // Waits for a running poll, then shows a non-modal wait window with a red border and
            // no ESC hint.
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            // Sorgu durdurlursa cihazla iletişim kopar. Bunun son mesajı önliyorum. Kullanıcı bir şeyler hazırlasın.
            waitWindow waitWin = new waitWindow(false);
            waitWin.Owner = this;
            waitWin.lblwaitMessage.Text = rm.GetString("msgWait", ci);
            waitWin.lblESC.Visibility = Visibility.Hidden;
            waitWin.BorderBrush = Brushes.DarkRed;
            waitWin.Show();
            // This sleep runs on the UI thread, so the window is blocked for one second before the
            // settings dialog opens.
            Thread.Sleep(1000);
            // Sorgu durdurlursa bir anlık red rengi görünür ama switch animasyonuna geçmez önce.
            //------------------------------
            ayarWindow ayarWin = new ayarWindow();
            ayarWin.Owner = this;
            ayarWin.ShowDialog();
            // Polling resumes before the wait window closes, and only if the worker is still
            // running.
            if (worker.IsBusy) { _pauseEvent.Set(); }
            waitWin.Close();
            Focus(); // Mod, TCP/IP vs değiştiyse simgesini güncelliyorum.
        }
        private void Support_Click(object sender, RoutedEventArgs e)
        {
            supportWindow win = new supportWindow();
            win.Owner = this;
            win.ShowDialog();
        }
        private void About_Click(object sender, RoutedEventArgs e)
        {
            aboutWindow win = new aboutWindow();
            win.Owner = this;
            win.ShowDialog();
        }
        private void AncHelp_Click(object sender, RoutedEventArgs e)

        {
            // Writes the help PDF that matches the UI culture from the embedded resources to the
            // temp folder, overwriting any earlier copy, then opens it with Process.Start. Any
            // language other than tr-TR gets the English file. Any failure, including a write or
            // start error, is shown in a message box.
            var culture = Thread.CurrentThread.CurrentUICulture;
            try
            { 
                string dosya;
                if (culture.Name == "tr-TR")
                {
                    dosya = Path.Combine(Path.GetTempPath(), "AncHelp_tr.pdf");
                    File.WriteAllBytes(dosya, Properties.Resources.AncHelp_tr);
                }
                else
                {
                    dosya = Path.Combine(Path.GetTempPath(), "AncHelp_eng.pdf");
                    File.WriteAllBytes(dosya, Properties.Resources.AncHelp_eng);
                }
                Process.Start(dosya);
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        /// <summary>
        /// Each round waits while paused, leaves if the shutdown event is set, polls under the
        /// lock, then sleeps for the configured step in one-second slices so a cancel is noticed
        /// within about a second. Every normal exit sets e.Cancel, so the completed handler sees
        /// the run as cancelled. Only an exception reaches it as an error.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {

            while (!worker.CancellationPending)
            {
                // Blocks for as long as a UI handler holds the pause event reset.
                _pauseEvent.WaitOne(Timeout.Infinite);
                if (_shutdownEvent.WaitOne(0)) { break; }
                bool sorguDurdur;
                lock (sorguKilidi)
                {
                    // A pause set after the wait above holds this round too, so a command that
                    // SorguyuBekle let through never shares the link with a poll.
                    if (!_pauseEvent.WaitOne(0)) { continue; }
                    sorguDurdur = Sorgula();
                }
                // When Sorgula returns true, the settings button is re-enabled and the ON image of
                // each visible model is shown. These controls belong to the UI thread, so the
                // change goes through uiDispatcher.
                if (sorguDurdur)
                {
                    // "e.Cancel = true;" burada işlem yapmıyor zaten.                    
                    uiDispatcher.Invoke(new Action(() =>
                    {
                        DeviceSettings.IsEnabled = true;
                        if (img8.IsVisible) { Anc_8_ON.Visibility = Visibility.Visible; }
                        if (img16.IsVisible) { Anc_16_ON.Visibility = Visibility.Visible; }
                        if (img24.IsVisible) { Anc_24_ON.Visibility = Visibility.Visible; }
                        if (img32.IsVisible) { Anc_32_ON.Visibility = Visibility.Visible; }
                        //---------------
                    }));
                }
                // The step is in milliseconds and only whole seconds are slept. For example, 2500
                // ms gives 2.5, so the loop runs for i = 1 and 2 and sleeps 2 seconds. Any step
                // under 1000 ms means no sleep at all.
                for (int i = 1; i <= Data.sorguSettings.sorguStep / 1000.0; i++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true; // Çıkabilmesi için yaptığım önemli hamle
                        return;
                    }
                    Thread.Sleep(TimeSpan.FromSeconds(1));
                }
            }
            e.Cancel = true; // Çıkabilmesi için yaptığım önemli hamle
        }
        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// An error is shown as a message box. A cancelled run resets the query controls: the
        /// second flag is true while a TCP link is configured or the serial port is open, which
        /// allows polling to start again. It also hides the LEDs, stops blinking and shows the
        /// stopped message.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Cancelled)
            {
                if (Data.tcpSettings.cnnTCP)
                {
                    Metodlar.SorguGorunum(false, true, this);
                }
                else if (rwd.sp.IsOpen)
                {
                    Metodlar.SorguGorunum(false, true, this);
                }
                else
                {
                    Metodlar.SorguGorunum(false, false, this);
                }
                LedlerGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                YanipSonmeDurdur();
                Metodlar.StatusBarAlert(rm.GetString("msgSorguDurduruldu", ci), Brushes.DarkRed, Brushes.LightCoral, this);
            }
            else
            {
                // Sorgu ve - versiyon kontrol - SP sorgularıyla SC sorguları burada yapılıyor.
                lblStatus.Text = e.Result.ToString();
            }

        }
        /// <summary>
        /// One-shot timer: starts polling once, then stops itself.
        /// </summary>
        public void TimerSorgu_Tick(object sender, EventArgs e)
        {
            SorguBaslat();
            TimerSorgu.Stop();
        }
        /// <summary>
        /// One-shot timer that returns the status bar to its default look after a status message.
        /// </summary>
        public void TimerStatus_Tick(object sender, EventArgs e)
        {
            Metodlar.StatusBarReset(this);
            TimerStatus.Stop();
        }
        public void TimerHata_Tick(object sender, EventArgs e)
        {
            Metodlar.StatusBarReset(this);
            TimerHata.Stop();
        }
        /// <summary>
        /// Opens the log window when the log tab gets focus, pausing polling and waiting for a
        /// running poll first, as the log context menu does.
        /// </summary>
        private void tabLoglar_GotFocus(object sender, RoutedEventArgs e)
        {
            // Mouse ile tıklanıyor
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            logWin.Owner = this;
            logWin.ShowDialog();
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }

        private void tcAnc_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Marking the event handled keeps this SelectionChanged from bubbling further up.
            e.Handled = true;
            // The log context menu items work only on the log tab. Fetching logs needs an open
            // serial or TCP link, and Excel export needs at least one log row.
            if (tabLoglar.IsSelected)
            {
                //---------------
                cntLogYenile.IsEnabled = true;
                cntSiralama.IsEnabled = true;
                cntExcelExport.IsEnabled = true;
                //---------------
                if (rwd.sp.IsOpen || rwd.connected) { logWin.btnLogGetir.IsEnabled = true; }
                else { logWin.btnLogGetir.IsEnabled = false; }
                if (lvLoglar.Items.Count > 0) { logWin.btnExcelAktar.IsEnabled = true; }
                else { logWin.btnExcelAktar.IsEnabled = false; }
            }
            else
            {
                //---------------
                cntLogYenile.IsEnabled = false;
                cntSiralama.IsEnabled = false;
                cntExcelExport.IsEnabled = false;
                //---------------
            }

        }
        /// <summary>
        /// The sort item's header is chosen so that it shows cntSiralama1 when logSirala and
        /// SondanBasa are equal, and cntSiralama2 when they differ. For example, sorting on with
        /// SondanBasa false gives cntSiralama2.
        /// </summary>
        private void tcAnc_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            if (tabLoglar.IsSelected)
            {
                if (logSirala)
                {
                    //--------------- OnComboBoxChanged eventi iki kere geldiği için hatalı değer gösteriyordu. O nedenle e.NewValue şeklinde değil, logSondanBasa değişkeni ile kontroller yapıldı.
                    if (logWin.SondanBasa) { cntSiralama.Header = rm.GetString("cntSiralama1", ci); }
                    else { cntSiralama.Header = rm.GetString("cntSiralama2", ci); }
                    //---------------
                }
                else
                {
                    if (logWin.SondanBasa) { cntSiralama.Header = rm.GetString("cntSiralama2", ci); }
                    else { cntSiralama.Header = rm.GetString("cntSiralama1", ci); }
                }
            }
        }
        /// <summary>
        /// Closing the main window shuts down the whole application, including reused windows such
        /// as the log and query windows.
        /// </summary>
        private void Anc_Closing(object sender, CancelEventArgs e)
        {
            Application.Current.Shutdown(); 
        }
        /// <summary>
        /// Called after the pause is set: returns once no poll is using the link. The dispatcher
        /// runs pending work meanwhile, since a poll calls back to this thread.
        /// </summary>
        private void SorguyuBekle()
        {
            // Tries for the lock in 10 ms steps and lets the dispatcher run in between. The lock
            // is released at once, since all that is needed is proof that no poll holds it.
            while (!Monitor.TryEnter(sorguKilidi, 10)) { Dispatcher.Invoke(DispatcherPriority.Background, new Action(() => { })); }
            Monitor.Exit(sorguKilidi);
        }
        private void Anc8_Horn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Pausing holds the worker before its next round, and SorguyuBekle waits for a poll
            // already under way, so the command write has the link to itself.
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.HORN_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        /// <summary>
        /// Same pause, wait, write and resume steps as the horn handler, writing the acknowledge
        /// value to the command register.
        /// </summary>
        private void Anc8_Ack_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.ACK_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        /// <summary>
        /// Same steps again, writing the delete value to the command register.
        /// </summary>
        private void Anc8_Del_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.DEL_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        /// <summary>
        /// The 16, 24 and 32-channel handlers write the same command values to the same command
        /// register as the 8-channel ones.
        /// </summary>
        private void Anc16_Horn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.HORN_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        private void Anc16_Ack_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.ACK_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        private void Anc16_Del_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.DEL_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        private void Anc24_Horn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.HORN_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        private void Anc24_Ack_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.ACK_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        private void Anc24_Del_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.DEL_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        private void Anc32_Horn_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.HORN_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        private void Anc32_Ack_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.ACK_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        private void Anc32_Del_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (worker.IsBusy) { _pauseEvent.Reset(); SorguyuBekle(); }
            rwd.WriteRegisters(Sabitler.KOMUT_ADRES, Sabitler.DEL_DEGER);
            if (worker.IsBusy) { _pauseEvent.Set(); }
        }
        /// <summary>
        /// Shows the assembly's revision number only while left Ctrl, left Alt and R are all held
        /// down.
        /// </summary>
        private void Anc_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keyboard.IsKeyDown(Key.LeftCtrl) && Keyboard.IsKeyDown(Key.LeftAlt))
            {
                if (Keyboard.IsKeyDown(Key.R))
                {
                    string mesaj = "ANC Revizyon Numarası : " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Revision;
                    MessageBox.Show(mesaj, "Draverix Test Bölümü", MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
        }
        /// <summary>
        /// Connects with the response and connect timeouts from the TCP settings. If connecting
        /// fails, it closes any wait window that was passed in, shows an alert unless sessizMi is
        /// set, and opens the connection settings dialog so the address can be corrected.
        /// versiyonSorgula is not read here.
        /// </summary>
        public void OpenCnnTCP(bool versiyonSorgula = false, bool sessizMi = false, waitWindow waitWin = null)
        {
            try
            {
                //---------------
                rwd.timeout = Data.tcpSettings.resTimeout;
                rwd.connect(Data.tcpSettings.ipAdresi, Data.tcpSettings.port_tcp, true, Data.tcpSettings.cnnTimeout);
                // The exception handler is attached only after connect succeeds, since a failed
                // connect jumps to the catch. It is removed first so each connect leaves only one.
                rwd.OnException -= modbusTCP_OnException;
                rwd.OnException += modbusTCP_OnException;
                Metodlar.BaglantiGorunum(true, false, this);
                // The query controls are reset only when no poll is running, so an active polling
                // view is not overwritten.
                if (!worker.IsBusy) { Metodlar.SorguGorunum(false, true, this); }
                Metodlar.StatusBarAlert(rm.GetString("msgTCPBaglantiAcik", ci), Brushes.DarkGreen, Brushes.LightGreen, this);
                Metodlar.PortGorunum(Brushes.DarkGreen, Brushes.LightGreen, this);
            }
            catch (Exception)
            {
                if (waitWin != null) { waitWin.Close(); }
                if (!sessizMi) { Metodlar.AlertGoster(rm.GetString("msgTCPBaglantiHata", ci), Brushes.DarkRed, this); }
                cnnWindow con = new cnnWindow { Owner = this };
                con.ShowDialog();
            }
        }
        /// <summary>
        /// Maps a Modbus exception code to a localized message: the standard codes 0x01 to 0x06 and
        /// 0x0A, plus the ModbusTCP library's own codes for not connected, connection lost, timeout
        /// and too few bytes. Codes 0x07 to 0x09 and any unlisted code add no text.
        /// </summary>
        private void modbusTCP_OnException(ushort id, byte unit, byte function, byte exception)
        {
            string exc = string.Empty;
            switch (exception)
            {
                case 0x01:
                    exc += rm.GetString("excIllegalFunction", ci);
                    break;
                case 0x02:
                    exc += rm.GetString("excIllegalDataAdr", ci);
                    break;
                case 0x03:
                    exc += rm.GetString("excIllegalDataVal", ci);
                    break;
                case 0x04:
                    exc += rm.GetString("excSlaveDeviceFailure", ci);
                    break;
                case 0x05:
                    exc += rm.GetString("excAck", ci);
                    break;
                case 0x06:
                    exc += rm.GetString("excSlaveIsBusy", ci);
                    break;
                case 0x0A:
                    exc += rm.GetString("excGatePathUnavailable", ci);
                    break;
                case ModbusTCP.excExceptionNotConnected: // 253 ... Modbus data...
                    exc += rm.GetString("excExceptionNotConnected", ci);
                    break;
                case ModbusTCP.excExceptionConnectionLost: // 254
                    exc += rm.GetString("excExceptionConnectionLost", ci);
                    break;
                case ModbusTCP.excExceptionTimeout: // 255
                    exc += rm.GetString("excExceptionTimeout", ci);
                    break;
                case ModbusTCP.excInsufficientBytesReceived: // Son addressteki sadece byte high okunabiliyor. 1 gelmesi gereken yerde 1 tane geliyor
                    exc += rm.GetString("excInsufficientBytesReceived", ci);
                    break;
                // Biçimi farklı ama CPD16 ile ilgili mesajlar ---------------
                case 0x07: // Lütfen şifrenizi kontrol ediniz.
                    break;
                case 0x08: // Geçerli şifreniz girilmedi.
                    break;
                case 0x09: // Kilit sistemi etkin.
                    break;
            }
            // The alert is shown through uiDispatcher, so this handler can be raised from a thread
            // other than the UI thread.
            uiDispatcher.Invoke(new Action(() => { Metodlar.AlertGoster(exc, Brushes.DarkRed, this); }));
        }
        /// <summary>
        /// Disconnects first, then resets the connection, port, button and LED displays and stops
        /// blinking on the UI thread. Query controls are touched only when the worker is idle. If
        /// the disconnect throws, only the TCP error alert is shown.
        /// </summary>
        public void CloseCnnTCP()
        {
            try
            {
                rwd.disconnect();
                uiDispatcher.Invoke(new Action(() =>
                {
                    Metodlar.BaglantiGorunum(false, true, this);
                    if (!worker.IsBusy) { Metodlar.SorguGorunum(false, false, this); }
                    Metodlar.StatusBarAlert(rm.GetString("msgTCPBaglantiKapali", ci), Brushes.DarkGreen, Brushes.LightGreen, this);
                    Metodlar.PortGorunum(Brushes.DarkRed, Brushes.LightCoral, this);
                    //---------------
                    TuslarGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                    LedlerGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                    YanipSonmeDurdur();
                    //---------------
                }));
            }
            catch (Exception)
            {
                Metodlar.AlertGoster(rm.GetString("msgTCPBaglantiHata", ci), Brushes.DarkRed, this);
            }
        }
        /// <summary>
        /// Does nothing if the serial port is already open. With no port configured, it shows an
        /// alert and the connection dialog instead of trying to open. The status text and colour
        /// shown afterwards come from rwd, whether the open succeeds or fails.
        /// </summary>
        public void OpenCnn(bool sessizMi = false)
        {
            if (rwd.sp.IsOpen) { return; }
            if (string.IsNullOrEmpty(Data.CnnSettings.port))
            {
                Metodlar.AlertGoster(rm.GetString("msgCnnSettings1", ci), Brushes.DarkRed, this);
                cnnWindow win = new cnnWindow { Owner = this };
                win.ShowDialog();
                return;
            }
            if (rwd.Open(Data.CnnSettings.port, Data.CnnSettings.baudRate, 1000))
            {
                Metodlar.BaglantiGorunum(true, false, this);
                if (!worker.IsBusy) { Metodlar.SorguGorunum(false, true, this); }
                Metodlar.StatusBarAlert(rwd.modbusStatus, rwd.statusColor, Brushes.LightGreen, this);
                Metodlar.PortGorunum(Brushes.DarkGreen, Brushes.LightGreen, this);
            }
            else
            {
                if (!sessizMi) { Metodlar.AlertGoster(rwd.modbusStatus, rwd.statusColor, this); }
            }
        }
        /// <summary>
        /// Serial version of the TCP close. The UI is reset only when rwd.Close reports success.
        /// Otherwise rwd's status text is shown as an alert.
        /// </summary>
        public void CloseCnn()
        {
            if (rwd.Close())
            {
                uiDispatcher.Invoke(new Action(() =>
                {
                    Metodlar.BaglantiGorunum(false, true, this);
                    if (!worker.IsBusy) { Metodlar.SorguGorunum(false, false, this); }
                    Metodlar.StatusBarAlert(rwd.modbusStatus, rwd.statusColor, Brushes.LightGreen, this);
                    Metodlar.PortGorunum(Brushes.DarkRed, Brushes.LightCoral, this);
                    //---------------
                    TuslarGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                    LedlerGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                    YanipSonmeDurdur();
                    //---------------
                }));
            }
            else
            {
                Metodlar.AlertGoster(rwd.modbusStatus, rwd.statusColor, this);
            }
        }
        /// <summary>
        /// RunWorkerAsync is called only when the worker is idle, so a second start while polling
        /// has no effect. The current UI culture is passed as the worker's argument.
        /// </summary>
        public void SorguBaslat()
        {
            if (!worker.IsBusy)
            {
                worker.RunWorkerAsync(Thread.CurrentThread.CurrentUICulture); // WorkerReportsProgress = true (Durum çubuğunu güncellemek için)
                uiDispatcher.Invoke(new Action(() => // Async BackgroundWorker'ı tamamen yat.
                {
                    // DataGrid Growing - XAML dosyası ile yapıldı
                    if (img8.IsVisible == true) { animasyon8.To = 0.0; story8.Begin(); }
                    if (img16.IsVisible == true) { animasyon16.To = 0.0; story16.Begin(); }
                    if (img24.IsVisible == true) { animasyon24.To = 0.0; story24.Begin(); }
                    if (img32.IsVisible == true) { animasyon32.To = 0.0; story32.Begin(); }
                    //---------------
                    Metodlar.StatusBarAlert(rm.GetString("msgSorguBaslatildi", ci), Brushes.DarkGreen, Brushes.LightGreen, this);
                    Metodlar.SorguGorunum(true, false, this);
                }));
            }
        }
    }
}
