/*
 * Reads eight device registers through the owner's rwd object and keeps them both as baseline
 * fields and in the edit controls. Save and cancel are enabled only while a control differs from
 * that baseline. Saving asks for confirmation and writes the six time registers. It then writes
 * the baud rate and KOLEID registers along a path that depends on whether Data.tcpSettings.cnnTCP
 * is set, and finally reads everything back. While chkSistemSaati is checked, a one-second timer
 * fills the time fields from the local clock. The window must be shown with a MainWindow as Owner,
 * because Window_Loaded and AyarlariGetir reach the device through it.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Resources;
using static PelvoTo.OzelDurumlar;

namespace PelvoTo
{
    /// <summary>
    /// Interaction logic for ayarWindow.xaml
    /// </summary>
    public partial class ayarWindow : Window
    {
        /// <summary>
        /// Set in Window_Loaded. Every label and message reads through them, so nothing that uses
        /// rm may run before Loaded.
        /// </summary>
        CultureInfo ci;
        ResourceManager rm;
        MainWindow mWin;
        onayWindow onayWin;
        DispatcherTimer TimerSistemSaati = new DispatcherTimer();
        Assembly asm = Assembly.Load("PelvoTo");
        /// <summary>
        /// Baseline values from the last successful device read. They drive change detection and
        /// restore the controls on cancel.
        /// </summary>
        int tmpSaniye;
        int tmpDakika;
        int tmpSaat;
        int tmpGun;
        int tmpAy;
        int tmpYil;
        /// <summary>
        /// Holds a combo-box index converted by Metodlar.baudRateToIndeks, not the rate itself, so
        /// it is compared with SelectedIndex.
        /// </summary>
        int tmpBaudRate;
        int tmpSlaveID;

        public ayarWindow()
        {
            InitializeComponent();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A null Owner leaves mWin null and then fails at the Owner.Top read below. An owner
            // of another window type makes this cast throw.
            mWin = (MainWindow)this.Owner;
            ci = Thread.CurrentThread.CurrentUICulture;
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);
            // The timer is only wired up here. chkSistemSaati_Checked starts it and
            // chkSistemSaati_Unchecked stops it.
            TimerSistemSaati.Tick += new EventHandler(TimerSistemSaati_Tick);
            TimerSistemSaati.Interval = TimeSpan.FromMilliseconds(1000);
            // Closing with the system-clock box still checked must not leave the timer ticking.
            Closed += (s, a) => TimerSistemSaati.Stop();
            lblAyarlar.Content = rm.GetString("lblAyarlar", ci);
            btnKaydet.Content = rm.GetString("btnSave", ci);
            btnCancel.Content = rm.GetString("btnCancel", ci);
            btnExit.Content = rm.GetString("btnExit", ci);
            lblAy.Content = rm.GetString("lblAy", ci);
            lblGun.Content = rm.GetString("lblGun", ci);
            lblYil.Content = rm.GetString("lblYil", ci);
            lblSaat.Content = rm.GetString("lblSaat", ci);
            lblDakika.Content = rm.GetString("lblDakika", ci);
            lblSaniye.Content = rm.GetString("lblSaniye", ci);
            lblBaudRate.Content = rm.GetString("lblBaudRate", ci);
            lblSlaveID.Content = rm.GetString("lblSlaveID", ci);
            chkSistemSaati.Content = rm.GetString("chkSistemSaati", ci);
            Top = this.Owner.Top + this.Owner.Height / 2 - (this.Height) / 4;
            Left = this.Owner.Left + Owner.Width / 2 - (this.Width) / 4;
            // Passing true makes AyarlariGetir attach the change handlers. On a failed read it
            // closes this window.
            AyarlariGetir(true);
        }
        private void btnKaydet_Click(object sender, RoutedEventArgs e)
        {
            // Declining this first confirmation ends the click with nothing written and no reload.
            onayWin = new onayWindow();
            onayWin.lblOnayMessage.Text = rm.GetString("msgSaveOnay", ci);
            onayWin.Owner = this;
            onayWin.ShowDialog();
            if (onayWin.Onaylandi)
            {
                // A second confirmation is asked only on a TCP connection with a changed baud
                // index. Declining returns before the wait window opens or any register is
                // written.
                if ((tmpBaudRate != this.cmbBaudRate.SelectedIndex) && ( Data.tcpSettings.cnnTCP ))
                {
                    onayWin = new onayWindow();
                    onayWin.lblOnayMessage.Text = rm.GetString("msgGatewayDegistiOnay", ci);
                    onayWin.Owner = this;
                    onayWin.ShowDialog();
                    if (!onayWin.Onaylandi)
                        return;
                }
                // Show is non-modal, so the method keeps running while the wait window is visible.
                // The branches below close it themselves.
                waitWindow waitWin = new waitWindow(false);
                waitWin.Owner = this;
                waitWin.progWait.Visibility = Visibility.Visible;
                waitWin.lblwaitMessage.Text = rm.GetString("msgWait", ci);
                waitWin.lblESC.Visibility = Visibility.Visible;
                waitWin.BorderBrush = Brushes.DarkRed;
                waitWin.Show();

                // The time registers go first. If any of those six writes fails, no port register
                // is written and only the error is shown.
                if (WriteRegisters())
                {
                    // Stays true only while every port register write below is accepted.
                    bool kaydedildi = true;
                    if (Data.tcpSettings.cnnTCP)
                    {
                        // On TCP, a changed slave ID is handled before the baud rate. When both
                        // changed, only this branch runs.
                        if (tmpSlaveID != numSlaveID.Value)
                        {
                            onayWin = new onayWindow();
                            onayWin.lblOnayMessage.Text = rm.GetString("msgPortDegistiOnay", ci);
                            onayWin.Owner = this;
                            onayWin.ShowDialog();
                            if (onayWin.Onaylandi)
                            {
                                // After an accepted write, the new ID goes into Data.tcpSettings
                                // and cnnWindow.DosyaYaz is called. The TCP connection is then
                                // closed and reopened with OpenCnnTCP(false, false).
                                if (mWin.rwd.WriteRegisters(Sabitler.KOLEID_ADRES, (UInt16)numSlaveID.Value))
                                {
                                    if (numSlaveID != null) { Data.tcpSettings.slaveID_tcp = (byte)numSlaveID.Value; }
                                    cnnWindow.DosyaYaz();
                                    mWin.CloseCnnTCP();
                                    mWin.OpenCnnTCP(false, false);
                                }
                                else { kaydedildi = false; }
                                mWin.PortDurumuGoster();
                                waitWin.Close();
                                if (kaydedildi) { Metodlar.StatusBarAlert(rm.GetString("msgSaveSuccess", ci), Brushes.DarkGreen, Brushes.LightGreen, mWin); }
                                else { Metodlar.AlertGoster(rm.GetString("msgSaveError", ci), Brushes.DarkRed, this); }
                                this.Focus();   
                            }
                            else
                            {
                                // Declining still writes the KOLEID register, but the stored TCP
                                // settings and the open connection are left as they were.
                                if (!mWin.rwd.WriteRegisters(Sabitler.KOLEID_ADRES, (UInt16)numSlaveID.Value)) { kaydedildi = false; }
                                waitWin.Close();
                                if (kaydedildi) { Metodlar.StatusBarAlert(rm.GetString("msgSaveSuccess", ci), Brushes.DarkGreen, Brushes.LightGreen, mWin); }
                                else { Metodlar.AlertGoster(rm.GetString("msgSaveError", ci), Brushes.DarkRed, this); }
                                this.Focus();
                            }
                        }
                        else if (tmpBaudRate != cmbBaudRate.SelectedIndex)
                        {
                            // Unlike the serial path, this branch updates no field in Data. It
                            // only alerts and reopens the TCP connection after an accepted write.
                            if(mWin.rwd.WriteRegisters(Sabitler.BAUDRATE_ADRES,Convert.ToUInt16(cmbBaudRate.SelectedValue)))
                                {
                                    Metodlar.AlertGoster(rm.GetString("msgGatewayDegistiAlert", ci), Brushes.DarkRed, this);
                                    mWin.CloseCnnTCP();
                                    mWin.OpenCnnTCP(false,false);
                                }
                            else { kaydedildi = false; }
                            waitWin.Close();
                            if (!kaydedildi) { Metodlar.AlertGoster(rm.GetString("msgSaveError", ci), Brushes.DarkRed, this); }
                        }
                        else
                        {
                            waitWin.Close();
                            Metodlar.StatusBarAlert(rm.GetString("msgSaveSuccess", ci), Brushes.DarkGreen, Brushes.LightGreen, mWin);
                            this.Focus();
                        }   
                    }
                    else
                    {
                        // Serial path. The confirmation appears only when the baud index or the
                        // slave ID differs from the baseline.
                        if (PortAyarlariDegistiMi())
                        {
                            onayWin = new onayWindow();
                            onayWin.lblOnayMessage.Text = rm.GetString("msgPortDegistiOnay", ci);
                            onayWin.Owner = this;
                            onayWin.ShowDialog();
                            if (onayWin.Onaylandi)
                            {
                                // The baud register is written before the slave ID, and
                                // Data.CnnSettings.baudRate gets the combo's SelectedValue before
                                // the port is reopened.
                                if (tmpBaudRate != cmbBaudRate.SelectedIndex)
                                {
                                    if (mWin.rwd.WriteRegisters(Sabitler.BAUDRATE_ADRES, Convert.ToUInt16(cmbBaudRate.SelectedValue)))
                                    {
                                        if (cmbBaudRate.Text != null) { Data.CnnSettings.baudRate = Convert.ToInt32(cmbBaudRate.SelectedValue); }
                                        cnnWindow.DosyaYaz();
                                        mWin.CloseCnn();
                                        mWin.OpenCnn(false);
                                    }
                                    else { kaydedildi = false; }
                                }
                                // The pause shrinks as the index grows: index 3 waits 500 × (7 -
                                // 3) = 2000 ms and index 0 waits 3500 ms. It blocks the UI thread
                                // for that time.
                                Thread.Sleep(500 * (7 - cmbBaudRate.SelectedIndex));
                                if (tmpSlaveID != numSlaveID.Value)
                                {
                                    if (mWin.rwd.WriteRegisters(Sabitler.KOLEID_ADRES, (UInt16)numSlaveID.Value))
                                    {
                                        if (numSlaveID != null) { Data.CnnSettings.slaveID = (byte)numSlaveID.Value; }
                                        cnnWindow.DosyaYaz();
                                        mWin.CloseCnn();
                                        mWin.OpenCnn(false);
                                    }
                                    else { kaydedildi = false; }
                                }
                                mWin.PortDurumuGoster();
                            }
                            else
                            {
                                // When port changes are declined, both registers are still written
                                // from the controls, but Data.CnnSettings and the open port stay
                                // unchanged.
                                if (!mWin.rwd.WriteRegisters(Sabitler.KOLEID_ADRES, (UInt16)numSlaveID.Value)) { kaydedildi = false; }
                                if (!mWin.rwd.WriteRegisters(Sabitler.BAUDRATE_ADRES, Convert.ToUInt16(cmbBaudRate.SelectedValue))) { kaydedildi = false; }
                                Thread.Sleep(500 * (7 - cmbBaudRate.SelectedIndex));
                                waitWin.Close();
                                if (kaydedildi) { Metodlar.StatusBarAlert(rm.GetString("msgSaveSuccess", ci), Brushes.DarkGreen, Brushes.LightGreen, mWin); }
                                this.Focus();
                            }
                        }
                        else
                        {
                            // With no port change, both registers are rewritten with their current
                            // values, followed by the same baud-dependent pause.
                            if (!mWin.rwd.WriteRegisters(Sabitler.KOLEID_ADRES, (UInt16)numSlaveID.Value)) { kaydedildi = false; }
                            if (!mWin.rwd.WriteRegisters(Sabitler.BAUDRATE_ADRES, Convert.ToUInt16(cmbBaudRate.SelectedValue))) { kaydedildi = false; }
                            Thread.Sleep(500 * (7 - cmbBaudRate.SelectedIndex));
                        }                        
                        waitWin.Close();
                        if (kaydedildi) { Metodlar.StatusBarAlert(rm.GetString("msgSaveSuccess", ci), Brushes.DarkGreen, Brushes.LightGreen, mWin); }
                        else { Metodlar.AlertGoster(rm.GetString("msgSaveError", ci), Brushes.DarkRed, this); }
                        this.Focus(); 
                    }                    
                }
                else
                {
                    waitWin.Close();
                    Metodlar.AlertGoster(rm.GetString("msgSaveError", ci), Brushes.DarkRed, this);
                }
                // Rereading the device makes the saved values the new baseline. Clearing the
                // checkbox runs chkSistemSaati_Unchecked, which stops the timer and re-enables the
                // time fields.
                AyarlariGetir();
                btnKaydet.IsEnabled = false;
                btnCancel.IsEnabled = false;
                chkSistemSaati.IsChecked = false;
            }
        }      
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Each assignment raises ValueChanged and so num_Degisti. Once every control matches
            // its baseline, save and cancel are disabled again.
            numSaniye.Value = tmpSaniye;
            numDakika.Value = tmpDakika;
            numSaat.Value = tmpSaat;
            numGun.Value = tmpGun;
            numAy.Value = tmpAy;
            numYil.Value = tmpYil;
            cmbBaudRate.SelectedIndex = tmpBaudRate;
            numSlaveID.Value = tmpSlaveID;
            chkSistemSaati.IsChecked = false;
        }
        private void lblAyarlar_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.LeftButton != MouseButtonState.Pressed) { e.Handled = true; }
            else this.DragMove();
        }
        private void btnExit_Click(object sender, RoutedEventArgs e) { Close(); }
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape) { Close(); }
        }
        private void TimerSistemSaati_Tick(object sender, EventArgs e)
        {
            // DateTime.Now is read once, so all six fields come from the same moment even at a
            // minute, hour or day boundary.
            DateTime simdi = DateTime.Now;
            numSaniye.Value = simdi.Second;
            numDakika.Value = simdi.Minute;
            numSaat.Value = simdi.Hour;
            numGun.Value = simdi.Day;
            numAy.Value = simdi.Month;
            numYil.Value = simdi.Year;
        }
        private void chkSistemSaati_Checked(object sender, RoutedEventArgs e)
        {
            // The time fields are locked while the timer overwrites them. Each tick still raises
            // num_Degisti, so save enables as soon as the clock differs from the stored time.
            numSaniye.IsEnabled = false;
            numDakika.IsEnabled = false;
            numSaat.IsEnabled = false;
            numGun.IsEnabled = false;
            numAy.IsEnabled = false;
            numYil.IsEnabled = false;
            TimerSistemSaati.Start();
        }
        private void chkSistemSaati_Unchecked(object sender, RoutedEventArgs e)
        {
            numSaniye.IsEnabled = true;
            numDakika.IsEnabled = true;
            numSaat.IsEnabled = true;
            numGun.IsEnabled = true;
            numAy.IsEnabled = true;
            numYil.IsEnabled = true;
            TimerSistemSaati.Stop();
        }
        private void num_Degisti(object sender, RoutedEventArgs e)
        {
            if (DegerDegistiMi())
            {
                btnKaydet.IsEnabled = true;
                btnCancel.IsEnabled = true;
            }
            else
            {
                btnKaydet.IsEnabled = false;
                btnCancel.IsEnabled = false;
            }
        }
        private void cmbBaudRate_Degisti(object sender, SelectionChangedEventArgs e)
        {
            // The combo box is enabled only after the first successful read in AyarlariGetir, so
            // selection changes before then are ignored.
            if (!cmbBaudRate.IsEnabled) { return; }
            if (DegerDegistiMi())
            {
                btnKaydet.IsEnabled = true;
                btnCancel.IsEnabled = true;
            }
            else
            {
                btnKaydet.IsEnabled = false;
                btnCancel.IsEnabled = false;
            }
        }
        private void AyarlariGetir(bool ilkAcilis = false)
        {
            // Reads AYARLAR_MIKTAR registers starting at AYARLAR_ADRES. Positions 0 to 7 of
            // wordRegs are taken in order as second, minute, hour, day, month, year, baud value
            // and slave ID, so at least eight entries are needed.
            if (mWin.rwd.ReadDefaultSettings(Sabitler.AYARLAR_ADRES, Sabitler.AYARLAR_MIKTAR))
            {
                tmpSaniye = mWin.rwd.wordRegs.ElementAt(0).Value;
                tmpDakika = mWin.rwd.wordRegs.ElementAt(1).Value;
                tmpSaat = mWin.rwd.wordRegs.ElementAt(2).Value;
                tmpGun = mWin.rwd.wordRegs.ElementAt(3).Value;
                tmpAy = mWin.rwd.wordRegs.ElementAt(4).Value;
                tmpYil = mWin.rwd.wordRegs.ElementAt(5).Value;
                tmpBaudRate = Metodlar.baudRateToIndeks(mWin.rwd.wordRegs.ElementAt(6).Value);
                tmpSlaveID = mWin.rwd.wordRegs.ElementAt(7).Value;

                // The baseline fields are filled before the controls. Any handler raised by these
                // assignments therefore finds the values equal and disables save and cancel.
                numSaniye.Value = tmpSaniye;
                numDakika.Value = tmpDakika;
                numSaat.Value = tmpSaat;
                numGun.Value = tmpGun;
                numAy.Value = tmpAy;
                numYil.Value = tmpYil;
                cmbBaudRate.SelectedIndex = tmpBaudRate;
                numSlaveID.Value = tmpSlaveID;

                // The handlers are attached only on the first load. AyarlariGetir also runs after
                // every save, and attaching them again would run each handler once more per
                // change.
                if (ilkAcilis)
                {
                    numGun.ValueChanged += new RoutedEventHandler(num_Degisti);
                    numAy.ValueChanged += new RoutedEventHandler(num_Degisti);
                    numYil.ValueChanged += new RoutedEventHandler(num_Degisti);
                    numSaat.ValueChanged += new RoutedEventHandler(num_Degisti);
                    numDakika.ValueChanged += new RoutedEventHandler(num_Degisti);
                    numSaniye.ValueChanged += new RoutedEventHandler(num_Degisti);
                    numSlaveID.ValueChanged += new RoutedEventHandler(num_Degisti);
                    cmbBaudRate.SelectionChanged += new SelectionChangedEventHandler(cmbBaudRate_Degisti);
                    cmbBaudRate.IsEnabled = true;
                }
            }
            else
            {
                // On a read failure the window is disabled, a modal alert is shown, and the window
                // closes. This applies both on opening and after a save.
                this.IsEnabled = false;
                alertWindow alrtWin = new alertWindow();
                alrtWin.lblAlertMessage.Text = "\n" + rm.GetString("msgDataError", ci);
                alrtWin.BorderBrush = Brushes.DarkRed;
                alrtWin.Owner = this;
                alrtWin.ShowDialog();
                Close();
            }
        }
        /// <summary>
        /// Used only on the serial path to decide whether the port confirmation is needed. It
        /// ignores the time fields.
        /// </summary>
        private Boolean PortAyarlariDegistiMi()
        {
            if (tmpBaudRate != cmbBaudRate.SelectedIndex) { return true; }
            if(tmpSlaveID != numSlaveID.Value){ return true; }
            return false;
        }
        /// <summary>
        /// Returns true at the first control that differs from its baseline, so the order of the
        /// checks does not change the result.
        /// </summary>
        private Boolean DegerDegistiMi()
        {
            if (tmpGun != numGun.Value) { return true; }
            if (tmpAy != numAy.Value) { return true; }
            if (tmpYil != numYil.Value) { return true; }
            if (tmpSaat != numSaat.Value) { return true; }
            if (tmpDakika != numDakika.Value) { return true; }
            if (tmpSaniye != numSaniye.Value) { return true; }
            if (tmpBaudRate != cmbBaudRate.SelectedIndex) { return true; }
            if (tmpSlaveID != numSlaveID.Value) { return true; }
            return false;
        }
        /// <summary>
        /// All six writes are tried even after a failure, and DurumKodu counts the accepted ones.
        /// Five successes out of six still return false, although those five registers already hold
        /// the new values.
        /// </summary>
        private Boolean WriteRegisters()
        {
            int DurumKodu = 0;
            
            if (mWin.rwd.WriteRegisters(Sabitler.SANIYE_ADRES, (UInt16)numSaniye.Value))
                DurumKodu = DurumKodu + 1;
            if (mWin.rwd.WriteRegisters(Sabitler.DAKIKA_ADRES, (UInt16)numDakika.Value))
                DurumKodu = DurumKodu + 1;
            if (mWin.rwd.WriteRegisters(Sabitler.SAAT_ADRES, (UInt16)numSaat.Value))
                DurumKodu = DurumKodu + 1;
            if (mWin.rwd.WriteRegisters(Sabitler.GUN_ADRES, (UInt16)numGun.Value))
                DurumKodu = DurumKodu + 1;
            if (mWin.rwd.WriteRegisters(Sabitler.AY_ADRES, (UInt16)numAy.Value))
                DurumKodu = DurumKodu + 1;
            if (mWin.rwd.WriteRegisters(Sabitler.YIL_ADRES, (UInt16)numYil.Value))
                DurumKodu = DurumKodu + 1;

            if (DurumKodu == 6)
                return true;
            else 
                return false;
        }
    }
}
