/*
 * Polls a connected device for its channel-alarm and blink registers and refreshes the window's
 * lists from them. Which list and which register offsets are used depends on the device model and
 * on the firmware version read at the start of each poll. Sorgula first calls FirmWareKontrol,
 * which reads the firmware register and closes the connection if the version differs from the one
 * stored on the previous poll. It then stores the new version and shows the Horn/Ack/Del button
 * group for the current model. On any failure Sorgula disables the settings, stops blinking, hides
 * LEDs and buttons, shows the register layer's status text and returns false. Control changes go
 * through uiDispatcher because Sorgula is meant to run on a background worker.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace PelvoTo
{
    /// <summary>
    /// MainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Sorgulamayı sınıftan durdurmak için
        /// </summary>
        public void SorguDurdur()
        {
            // Does nothing when the worker is idle. CancelAsync only raises the worker's
            // cancellation request, so the worker has not stopped when this method returns, and
            // the status bar shows a "stopping" message rather than a stopped one.
            if (worker.IsBusy == true)
            {
                worker.CancelAsync();
                // Invoke blocks until the UI thread has run the block. This lets the method be
                // called from the worker thread, as FirmWareKontrol does, while the status bar is
                // still changed only on the UI thread.
                uiDispatcher.Invoke(new Action(() =>
                {
                    Metodlar.SorguGorunum(false, true, this);
                    Metodlar.StatusBarAlert(rm.GetString("msgSorguDurduruluyor", ci), Brushes.DarkRed, Brushes.LightCoral, this);
                }));                
            }
        }

        /// <summary>
        /// Programı açtıktan sonra ilk durumunu ayarlamak için
        /// </summary>
        private void EkranHazirla(System.Windows.Controls.ListView lv)
        {
            // The list passed in is prepared first, then the five fixed dip-switch and blink
            // lists, and only then is the language applied.
            ListeHazirla(lv);
            ListeHazirla(lvDip);
            ListeHazirla(lvDipGecikme);
            ListeHazirla(lvYanipSonmeHizli);
            ListeHazirla(lvYanipSonmeYavas);
            ListeHazirla(lvYanipSonmeSabit);
            // Only the exact UI culture name "tr-TR" selects Turkish. Any other culture, for
            // example "de-DE" or the neutral "tr", falls back to "en-US".
            if(Thread.CurrentThread.CurrentUICulture.Name == "tr-TR")
                DilDegistir("tr-TR");
            else
                DilDegistir("en-US");
        }

        /// <summary>
        /// Each argument drives the Horn, Ack and Del buttons of one model's group. FirmWareKontrol
        /// makes at most one group visible, and the failure path in Sorgula hides all four. The
        /// method sets control properties directly, so callers reach it through uiDispatcher.
        /// </summary>
        private void TuslarGorunum(Visibility gorunum8, Visibility gorunum16, Visibility gorunum24, Visibility gorunum32)
        {
            Anc8_Horn.Visibility = gorunum8;
            Anc8_Ack.Visibility = gorunum8;
            Anc8_Del.Visibility = gorunum8;

            Anc16_Horn.Visibility = gorunum16;
            Anc16_Ack.Visibility = gorunum16;
            Anc16_Del.Visibility = gorunum16;

            Anc24_Horn.Visibility = gorunum24;
            Anc24_Ack.Visibility = gorunum24;
            Anc24_Del.Visibility = gorunum24;

            Anc32_Horn.Visibility = gorunum32;
            Anc32_Ack.Visibility = gorunum32;
            Anc32_Del.Visibility = gorunum32;
        }

        /// <summary>
        /// Firmware versiyonu önceki sorgulanan versiyondan farklı ise kapat(Eski firmware yeni bir device açıldığında farkedilmesi )
        /// </summary>
        private void FirmWareKontrol()
        {
            try
            {
                // The bool result of this read is not checked, so the code below uses whatever
                // rwd.wordRegs holds. If wordRegs is empty, ElementAt(0) throws and the empty
                // catch swallows it, leaving FIRMWARE_VERSIYON and the buttons unchanged.
                rwd.ReadDefaultSettings(OzelDurumlar.Sabitler.FIRMWARE_ADRES, OzelDurumlar.Sabitler.FIRMWARE_MIKTAR);

                // A change is detected only when both the stored and the newly read version are
                // nonzero. On the first poll the stored value is 0, so the version is just
                // recorded. Example: stored 12 and read 13 sets the flag, stops polling and closes
                // the link. Read 0 is never treated as a change.
                if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON != 0)
                {
                    if (rwd.wordRegs.ElementAt(0).Value != 0)
                    {
                        if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON != rwd.wordRegs.ElementAt(0).Value)
                        {
                            // The flag is set before the connection is closed. Sorgula's catch
                            // block checks it so that it does not reopen the serial port after a
                            // firmware change.
                            FirmWareDegisti = true;
                            SorguDurdur();
                            // The branch taken follows the current transport: TCP connections use
                            // CloseCnnTCP, and the serial port uses CloseCnn.
                            if (Data.tcpSettings.cnnTCP)
                            {
                                CloseCnnTCP();
                            }
                            else
                            {
                                CloseCnn();
                            }
                        }
                    }
                }

                // The version is stored even when the connection was just closed, and even when it
                // is 0. The next poll therefore compares against this value.
                OzelDurumlar.Sabitler.FIRMWARE_VERSIYON = rwd.wordRegs.ElementAt(0).Value;

                // Each case updates only its own model's list and can show only its own button
                // group. A model value outside these four cases leaves items and buttons as they
                // were.
                switch (Data.CnnSettings.deviceModel)
                {
                    case Data.modelNo.Anc_08:
                        // At or above LED_HAREKETLI_VERSIYON every cell is marked as supporting
                        // the newer features and this model's buttons are shown. Below it the
                        // cells are cleared and all groups are hidden.
                        if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.LED_HAREKETLI_VERSIYON)
                        {
                            foreach (Hucre item in lvKanalAlarm8.Items)
                            {
                                item.FirmWareVersiyon = true;
                            }
                            // BeginInvoke queues the visibility change without waiting.
                            // FirmWareKontrol and Sorgula therefore continue before the buttons
                            // actually change.
                            uiDispatcher.BeginInvoke(new Action(() =>
                            {
                                TuslarGorunum(Visibility.Visible, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                            }));
                        }
                        else
                        {
                            foreach (Hucre item in lvKanalAlarm8.Items)
                            {
                                item.FirmWareVersiyon = false;
                            }
                            uiDispatcher.BeginInvoke(new Action(() =>
                            {
                                TuslarGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                            }));
                        }
                        break;                
                    case Data.modelNo.Anc_16:
                        // Same rule as the Anc_08 case, applied to the 16-channel list and the
                        // second button group.
                        if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.LED_HAREKETLI_VERSIYON)
                        {
                            foreach (Hucre item in lvKanalAlarm16.Items)
                            {
                                item.FirmWareVersiyon = true;
                            }
                            uiDispatcher.BeginInvoke(new Action(() =>
                            {
                                TuslarGorunum(Visibility.Hidden, Visibility.Visible, Visibility.Hidden, Visibility.Hidden);
                            }));
                        }
                        else
                        {
                            foreach (Hucre item in lvKanalAlarm16.Items)
                            {
                                item.FirmWareVersiyon = false;
                            }
                            uiDispatcher.BeginInvoke(new Action(() =>
                            {
                                TuslarGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                            }));
                        }
                        break;
                    case Data.modelNo.Anc_24:
                        // Same rule, applied to the 24-channel list and the third button group.
                        if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.LED_HAREKETLI_VERSIYON)
                        {
                            foreach (Hucre item in lvKanalAlarm24.Items)
                            {
                                item.FirmWareVersiyon = true;
                            }
                            uiDispatcher.BeginInvoke(new Action(() =>
                            {
                                TuslarGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Visible, Visibility.Hidden);
                            }));
                        }
                        else
                        {
                            foreach (Hucre item in lvKanalAlarm24.Items)
                            {
                                item.FirmWareVersiyon = false;
                            }
                            uiDispatcher.BeginInvoke(new Action(() =>
                            {
                                TuslarGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                            }));
                        }
                        break;
                    case Data.modelNo.Anc_32:
                        // Same rule, applied to the 32-channel list and the fourth button group.
                        if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.LED_HAREKETLI_VERSIYON)
                        {
                            foreach (Hucre item in lvKanalAlarm32.Items)
                            {
                                item.FirmWareVersiyon = true;
                            }
                            uiDispatcher.BeginInvoke(new Action(() =>
                            {
                                TuslarGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Visible);
                            }));
                        }
                        else
                        {
                            foreach (Hucre item in lvKanalAlarm32.Items)
                            {
                                item.FirmWareVersiyon = false;
                            }
                            uiDispatcher.BeginInvoke(new Action(() =>
                            {
                                TuslarGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                            }));
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each argument sets one model's ON indicator. In this code it is called only from the
        /// failure path, with all four hidden.
        /// </summary>
        private void LedlerGorunum(Visibility gorunum8, Visibility gorunum16, Visibility gorunum24, Visibility gorunum32)
        {
            Anc_8_ON.Visibility = gorunum8;
            Anc_16_ON.Visibility = gorunum16;
            Anc_24_ON.Visibility = gorunum24;
            Anc_32_ON.Visibility = gorunum32;
        }

        /// <summary>
        /// Stops the fast and slow timers of all four models, then clears the blink flag, blink
        /// speed and Bayrak on every item of all four alarm lists. It does this whatever the
        /// current model is, so no cell keeps a blink state after a failed poll.
        /// </summary>
        private void YanipSonmeDurdur()
        {
            TimerLedHizli8.Stop();
            TimerLedYavas8.Stop();
            TimerLedHizli16.Stop();
            TimerLedYavas16.Stop();
            TimerLedHizli24.Stop();
            TimerLedYavas24.Stop();
            TimerLedHizli32.Stop();
            TimerLedYavas32.Stop();

            foreach (Hucre item in lvKanalAlarm8.Items)
            {
                item.YanipSonmeFlag = false;
                item.YanipSonmeHizi = 0;
                item.Bayrak = false;
            }
            foreach (Hucre item in lvKanalAlarm16.Items)
            {
                item.YanipSonmeFlag = false;
                item.YanipSonmeHizi = 0;
                item.Bayrak = false;
            }
            foreach (Hucre item in lvKanalAlarm24.Items)
            {
                item.YanipSonmeFlag = false;
                item.YanipSonmeHizi = 0;
                item.Bayrak = false;
            }
            foreach (Hucre item in lvKanalAlarm32.Items)
            {
                item.YanipSonmeFlag = false;
                item.YanipSonmeHizi = 0;
                item.Bayrak = false;
            }
        }

        /// <summary>
        /// Algoritmada bekleme süresi olduğu için arka planda çalışacak
        /// </summary>
        public bool Sorgula()
        {
            // Returns true only when every required register block was read and all fill calls
            // finished without throwing. Any exception, including those from the Fill methods,
            // goes to the single catch block below.
            try
            {
                // Runs first so that FIRMWARE_VERSIYON is current for the version checks below. If
                // it closed the connection and a following read then fails, the catch block sees
                // FirmWareDegisti set and does not reopen the port.
                FirmWareKontrol();

                switch (Data.CnnSettings.deviceModel)
                {
                    case Data.modelNo.Anc_08:
                        // A false result from the read is turned into an exception, so a failed
                        // read and a failed fill end in the same recovery path. The alarm list and
                        // both dip lists are all filled from the same KANAL_ALARM_ADRES base.
                        if (rwd.ReadDefaultSettings(OzelDurumlar.Sabitler.KANAL_ALARM_ADRES, OzelDurumlar.Sabitler.KANAL_ALARM_MIKTAR))
                        {
                            FillDynamicData(lvKanalAlarm8, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            FillDynamicData(lvDip, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            FillDynamicData(lvDipGecikme, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            // Anc_08 makes no FillMod calls and always uses offsets 0, 1 and 2 for
                            // FillGecikme, whatever its firmware version.
                            FillGecikme(11, 0, 1, 2);
                        }
                        else
                        {
                            throw new Exception();
                        }

                        // The blink block is read only for firmware at or above
                        // LED_HAREKETLI_VERSIYON. For older firmware the three blink lists are not
                        // refilled on this poll.
                        if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.LED_HAREKETLI_VERSIYON)
                        {
                            // A failed blink read also throws, so a device that answers the alarm
                            // read but not the blink read still makes Sorgula return false.
                            if (rwd.ReadDefaultSettings(OzelDurumlar.Sabitler.YANIP_SONME_ADRES, OzelDurumlar.Sabitler.YANIP_SONME_MIKTAR))
                            {
                                FillDynamicData(lvYanipSonmeHizli, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillDynamicData(lvYanipSonmeYavas, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillDynamicData(lvYanipSonmeSabit, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillYanipSonme8();
                            }
                            else
                            {
                                throw new Exception();
                            }                            
                        }
                        break;
                    case Data.modelNo.Anc_16:
                        if (rwd.ReadDefaultSettings(OzelDurumlar.Sabitler.KANAL_ALARM_ADRES, OzelDurumlar.Sabitler.KANAL_ALARM_MIKTAR))
                        {
                            FillDynamicData(lvKanalAlarm16, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            FillDynamicData(lvDip, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            FillDynamicData(lvDipGecikme, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            // Anc_16 fills three consecutive FillMod positions, 18 to 20, then
                            // FillGecikme at 21. The larger models repeat this with 26 to 29 and
                            // 34 to 37.
                            FillMod(18, 0, 1, 2);
                            FillMod(19, 0, 1, 2);
                            FillMod(20, 0, 1, 2);
                            // For Anc_16 the FillGecikme offsets move from 0, 1, 2 to 3, 4, 5 at
                            // VERSIYON_1_3. Anc_24 and Anc_32 make the same switch only at
                            // VERSIYON_2_0_0.
                            if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.VERSIYON_1_3)
                                FillGecikme(21, 3, 4, 5);
                            else
                                FillGecikme(21, 0, 1, 2);
                        }
                        else
                        {
                            throw new Exception();
                        }

                        if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.LED_HAREKETLI_VERSIYON)
                        {
                            if (rwd.ReadDefaultSettings(OzelDurumlar.Sabitler.YANIP_SONME_ADRES, OzelDurumlar.Sabitler.YANIP_SONME_MIKTAR))
                            {
                                FillDynamicData(lvYanipSonmeHizli, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillDynamicData(lvYanipSonmeYavas, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillDynamicData(lvYanipSonmeSabit, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillYanipSonme16();
                            }
                            else
                            {
                                throw new Exception();
                            }
                        }
                        break;
                    case Data.modelNo.Anc_24:
                        if (rwd.ReadDefaultSettings(OzelDurumlar.Sabitler.KANAL_ALARM_ADRES, OzelDurumlar.Sabitler.KANAL_ALARM_MIKTAR))
                        {
                            FillDynamicData(lvKanalAlarm24, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            FillDynamicData(lvDip, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            FillDynamicData(lvDipGecikme, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            FillMod(26, 0, 1, 2);
                            FillMod(27, 0, 1, 2);
                            FillMod(28, 0, 1, 2);
                            // Example: an Anc_24 with firmware at or above VERSIYON_1_3 but below
                            // VERSIYON_2_0_0 still uses offsets 0, 1 and 2, unlike an Anc_16 on
                            // the same version.
                            if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.VERSIYON_2_0_0)
                                FillGecikme(29, 3, 4, 5);
                            else
                                FillGecikme(29, 0, 1, 2);
                        }
                        else
                        {
                            throw new Exception();
                        }

                        if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.LED_HAREKETLI_VERSIYON)
                        {
                            if (rwd.ReadDefaultSettings(OzelDurumlar.Sabitler.YANIP_SONME_ADRES, OzelDurumlar.Sabitler.YANIP_SONME_MIKTAR))
                            {
                                FillDynamicData(lvYanipSonmeHizli, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillDynamicData(lvYanipSonmeYavas, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillDynamicData(lvYanipSonmeSabit, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillYanipSonme24();
                            }
                            else
                            {
                                throw new Exception();
                            }
                        }
                        break;
                    case Data.modelNo.Anc_32:
                        if (rwd.ReadDefaultSettings(OzelDurumlar.Sabitler.KANAL_ALARM_ADRES, OzelDurumlar.Sabitler.KANAL_ALARM_MIKTAR))
                        {
                            FillDynamicData(lvKanalAlarm32, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            FillDynamicData(lvDip, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            FillDynamicData(lvDipGecikme, OzelDurumlar.Sabitler.KANAL_ALARM_ADRES);
                            FillMod(34, 0, 1, 2);
                            FillMod(35, 0, 1, 2);
                            FillMod(36, 0, 1, 2);
                            // Same version threshold as Anc_24, applied to the 32-channel register
                            // layout.
                            if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.VERSIYON_2_0_0)
                                FillGecikme(37, 3, 4, 5);
                            else
                                FillGecikme(37, 0, 1, 2);
                        }
                        else
                        {
                            throw new Exception();
                        }

                        if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.LED_HAREKETLI_VERSIYON)
                        {
                            if (rwd.ReadDefaultSettings(OzelDurumlar.Sabitler.YANIP_SONME_ADRES, OzelDurumlar.Sabitler.YANIP_SONME_MIKTAR))
                            {
                                FillDynamicData(lvYanipSonmeHizli, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillDynamicData(lvYanipSonmeYavas, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillDynamicData(lvYanipSonmeSabit, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                                FillYanipSonme32();
                            }
                            else
                            {
                                throw new Exception();
                            }
                        }
                        break;                                            
                }                

                // A model value outside the four cases reads nothing and still returns true.
                return true;
            }
            catch (Exception)
            {
                // Reconnection is tried only for the serial transport, only when the port is
                // closed, and only when the failure was not caused by a firmware change. A TCP
                // link is not reopened here.
                if (!Data.tcpSettings.cnnTCP)
                {
                    uiDispatcher.Invoke(new Action(() =>
                    {
                        if (!rwd.sp.IsOpen && FirmWareDegisti == false)
                            OpenCnn(true);
                    }));
                }

                // Invoke is synchronous, so all indicators are reset and the error status is shown
                // before Sorgula returns false to its caller.
                uiDispatcher.Invoke(new Action(() =>
                {
                    DeviceSettings.IsEnabled = false;
                    LedlerGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                    // Blinking is stopped on the UI thread, inside this Invoke, together with the
                    // other control changes.
                    YanipSonmeDurdur();
                    TuslarGorunum(Visibility.Hidden, Visibility.Hidden, Visibility.Hidden, Visibility.Hidden);
                    this.Cursor = Cursors.Arrow;
                    // The status text and colour come from the register layer, which shows the
                    // reason for the last read result.
                    lblStatus.Text = rwd.modbusStatus;
                    lblStatus.Foreground = rwd.statusColor;
                    // This is a reference comparison with the shared Brushes.DarkRed instance. Any
                    // other brush, even another red one, gives the green background.
                    if (rwd.statusColor == Brushes.DarkRed) 
                        statusMain.Background = Brushes.LightCoral;
                    else 
                        statusMain.Background = Brushes.LightGreen;
                    // TimerHata is started on every failed poll, after the status bar has been
                    // updated.
                    TimerHata.Start();
                }));

                // Unlike a successful poll, this path has already reset the window's indicators
                // before returning.
                return false;
            }
            
        }
    }
}
