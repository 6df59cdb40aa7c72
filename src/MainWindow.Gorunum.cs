/*
 * Shows the main window's display state: the connection status line, the channel lists built from
 * an XML record set chosen by device model and firmware version, the labels after a language
 * change, and the blinking of alarm-channel lamps. ModelAyarla loads the model's XML into the
 * shared xml document and then prepares the screen; ListeHazirla stores the selected records in
 * the shared xnList field, which DilDegistirHucre later searches by Adres, so a list must be
 * filled before its language is switched. The FillYanipSonme methods turn three parallel flag
 * lists into a blink speed per channel and start a fast and a slow timer, whose Tick handlers
 * toggle each blinking channel's lamp flag and pull out-of-step lamps back into phase.
 */
using static PelvoTo.OzelDurumlar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml;

namespace PelvoTo
{
    public partial class MainWindow : Window {

        /// <summary>
        /// Rebuilds the status label from whichever link is selected and colors the port indicator
        /// from the live link state. Metodlar.PortGorunum gets a dark/light brush pair plus this
        /// window: the green pair means up, the red pair means down. DilDegistir calls this after
        /// swapping rm and ci, so the localized captions inside the label follow the new language.
        /// </summary>
        public void PortDurumuGoster()
        {
            if (Data.tcpSettings.cnnTCP)
            {
                // TCP text is built as "IP:" + address + " Port:" + port + " " + localized
                // slave-ID caption + ":" + ID, with the caption read through rm in the current
                // culture ci.
                lblPortStatus.Text = "IP:" + Data.tcpSettings.ipAdresi + " Port:" + Data.tcpSettings.port_tcp + " " + rm.GetString("lblSlaveID", ci) + ":" + Data.tcpSettings.slaveID_tcp;

                // For TCP, the up/down color follows rwd.connected; for serial, it follows whether
                // rwd.sp is open.
                if (rwd.connected)
                {
                    Metodlar.PortGorunum(Brushes.DarkGreen, Brushes.LightGreen, this);
                }
                else
                {
                    Metodlar.PortGorunum(Brushes.DarkRed, Brushes.LightCoral, this);
                }
            }
            else
            {
                // The serial text uses a different order: slave ID first, then port, then the
                // localized baud-rate caption and its value.
                lblPortStatus.Text = rm.GetString("lblSlaveID", ci) + ":" + Data.CnnSettings.slaveID + " Port:" + Data.CnnSettings.port + " " + rm.GetString("lblBaudRate", ci) + ":" + Data.CnnSettings.baudRate;

                if (rwd.sp.IsOpen)
                {
                    Metodlar.PortGorunum(Brushes.DarkGreen, Brushes.LightGreen, this);
                }
                else
                {
                    Metodlar.PortGorunum(Brushes.DarkRed, Brushes.LightCoral, this);
                }
            }
        }

        /// <summary>
        /// Builds the rows of one ListView from the records whose Bolum element equals the view's
        /// Name, so the control's name in the window is also its section key. A first pass creates
        /// Hucre rows holding only Adres; after binding, a second pass fills Sira, Grup and Tip
        /// from the records with that Adres. Sorting and grouping are added last, after the values
        /// exist.
        /// </summary>
        private void ListeHazirla(ListView lv)
        {
            string adres = string.Empty;
            string bolum = string.Empty;

            // xnList is a field, not a local; DilDegistirHucre searches this same node list later,
            // so it reflects the document loaded at the time of the last call here.
            xnList = xml.SelectNodes("/monalyzer/record"); //xml dosyamızdaki bilgi alanının seçilmesi

            List<Hucre> liste = new List<Hucre>();

            foreach (XmlNode xn in xnList)
            {
                // Each record needs a Bolum element: a missing one makes the indexer return null,
                // and this first loop has no try around the InnerText access.
                bolum = xn["Bolum"].InnerText;
                if (lv.Name == bolum)
                {
                    adres = xn["Adres"].InnerText;

                    liste.Add(new Hucre()
                    {
                        Adres = adres
                    });
                }
            }

            // ItemsSource is cleared before Items.Clear because WPF does not allow editing Items
            // while an ItemsSource is bound. Clearing GroupDescriptions keeps a repeated call from
            // stacking a second Grup grouping on the first.
            lv.ItemsSource = null;
            lv.Items.Clear();
            lv.Items.GroupDescriptions.Clear();

            // The view now holds the same Hucre objects as liste, so the second pass changes the
            // bound rows in place.
            lv.ItemsSource = liste;
            
            foreach (Hucre item in lv.Items)
            {    
                // The match here is by Adres alone, not by Bolum, so every record with that
                // address is applied in document order and the last one's Sira, Grup and Tip
                // remain.
                foreach (XmlNode xn in xnList)
                {
                    if (item.Adres == xn["Adres"].InnerText)
                    {
                        // A record lacking Sira, Grup_TR or Tip fails here; the message box
                        // reports it and the loop moves on, so that row keeps whatever fields were
                        // set before the failure.
                        try
                        {
                            item.Sira = xn["Sira"].InnerText;
                            // The group title is always taken from the Grup_TR column at this
                            // stage; DilDegistirHucre later overwrites Grup with the column of the
                            // active language.
                            item.Grup = xn["Grup_TR"].InnerText;
                            item.Tip = xn["Tip"].InnerText;
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.Message);
                        }
                    }
                }
            }

            // Rows are ordered by their Sira value and shown under one header per distinct Grup
            // value.
            lv.Items.SortDescriptions.Add(new SortDescription("Sira", ListSortDirection.Ascending));
            lv.Items.GroupDescriptions.Add(new PropertyGroupDescription("Grup"));
        }

        /// <summary>
        /// Switches the whole UI to the culture named by dil, for example "en-US". The CultureInfo
        /// constructor throws for a name it does not know, before any state changes. ci and rm are
        /// fields used by the other display methods, so they are replaced first; then the menus,
        /// context menu, tabs and the sorguWin and logWin child windows are relabeled, and finally
        /// the status line, every channel list and the log window.
        /// </summary>
        private void DilDegistir(string dil)
        {
            ci = new CultureInfo(dil);
            // Only the thread's UI culture is changed; each lookup below still passes ci
            // explicitly.
            Thread.CurrentThread.CurrentUICulture = ci;
            // The resource base name uses only the two-letter code. For example, "tr-TR" gives
            // "PelvoTo.lang.tr", so regional variants share one resource set.
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);

            // ResourceManager.GetString gives null for a key the resource set lacks, which leaves
            // that header empty rather than throwing.
            ProgramSettings.Header = rm.GetString("ProgramSettings", ci);
            DeviceModel.Header = rm.GetString("DeviceModel", ci);
            CnnSettings.Header = rm.GetString("CnnSettings", ci);
            Connection.Header = rm.GetString("Connection", ci);
            OpenConnection.Header = rm.GetString("Open", ci);
            CloseConnection.Header = rm.GetString("Close", ci);
            Sorgu.Header = rm.GetString("Sorgu", ci);
            Sorgu.Header = rm.GetString("Sorgu", ci);
            DeviceSettings.Header = rm.GetString("DeviceSettings", ci);
            Settings.Header = rm.GetString("Settings", ci);
            Etiketler.Header = rm.GetString("Etiketler", ci);
            Help.Header = rm.GetString("Help", ci);
            Support.Header = rm.GetString("Support", ci);
            About.Header = rm.GetString("About", ci);
            AncHelp.Header = rm.GetString("AncHelp", ci);

            cntOpenConnection.Header = rm.GetString("OpenCnn", ci);
            cntCloseConnection.Header = rm.GetString("CloseCnn", ci);
            cntSorguStart.Header = rm.GetString("cntSorguStart", ci);
            cntSorguStop.Header = rm.GetString("cntSorguStop", ci);
            cntLogYenile.Header = rm.GetString("cntLogYenile", ci);
            // Some keys differ from the control names: cntSiralama reads "cntSiralama1" and
            // cntExcelExport reads "cntExcelAktar", so renaming a resource key must follow these
            // strings.
            cntSiralama.Header = rm.GetString("cntSiralama1", ci);
            cntExcelExport.Header = rm.GetString("cntExcelAktar", ci);

            tabAnlikDegerler.Header = rm.GetString("tabAnlikDegerler", ci);
            tabLoglar.Header = rm.GetString("tabLoglar", ci);

            // sorguWin and logWin must already exist when the language changes, since their
            // captions are set directly here.
            sorguWin.lblSorgu.Content = rm.GetString("lblSorgu", ci);
            sorguWin.btnStart.Content = rm.GetString("btnStart", ci);
            sorguWin.btnStop.Content = rm.GetString("btnStop", ci);
            sorguWin.btnExitSorgu.Content = rm.GetString("btnExitSorgu", ci);
            sorguWin.lblScanRate.Content = rm.GetString("lblScanRate", ci);

            logWin.lblLoglar.Content = rm.GetString("lblLoglar", ci);
            logWin.btnLogGetir.Content = rm.GetString("btnLogGetir", ci);
            logWin.btnExcelAktar.Content = rm.GetString("btnExcelAktar", ci);
            logWin.btnExit.Content = rm.GetString("btnExit", ci);
            logWin.radioHepsi.Content = rm.GetString("radioHepsi", ci);
            logWin.radioBelirtilenMiktar.Content = rm.GetString("radioBelirtilenMiktar", ci);
            logWin.chkSondanBasa.Content = rm.GetString("chkSondanBasa", ci);

            // Runs after rm is replaced so the status line picks up the new captions; the eight
            // lists are relabeled whether or not they are visible for the current model.
            PortDurumuGoster();
            DilDegistirHucre(lvKanalAlarm8, ci);
            DilDegistirHucre(lvKanalAlarm16, ci);
            DilDegistirHucre(lvKanalAlarm24, ci);
            DilDegistirHucre(lvKanalAlarm32, ci);
            DilDegistirHucre(lvDip, ci);
            DilDegistirHucre(lvYanipSonmeHizli, ci);
            DilDegistirHucre(lvYanipSonmeYavas, ci);
            DilDegistirHucre(lvYanipSonmeSabit, ci);
            logWin.DilDegistirLoglar();
        }
        /// <summary>
        /// Relabels every row of one list for culture ci and re-formats numeric word values. The
        /// XML column names come from the upper-cased two-letter code: "en" gives "Register_EN" and
        /// "Grup_EN", "tr" gives "Register_TR" and "Grup_TR". The ci parameter hides the field of
        /// the same name. The log list's column headers are also reset here, so they are set once
        /// for each list passed in.
        /// </summary>
        private void DilDegistirHucre(ListView lv, CultureInfo ci)
        {
            string IDdil = "Register_" + ci.TwoLetterISOLanguageName.ToUpper();
            string IDgrup = "Grup_" + ci.TwoLetterISOLanguageName.ToUpper();

            foreach (Hucre item in lv.Items)
            {
                // Dil receives the full culture name, such as "tr-TR", not only the two-letter
                // code.
                item.Dil = ci.Name;

                foreach (XmlNode xn in xnList)
                {
                    if (item.Adres == xn["Adres"].InnerText)
                    {
                        // If the XML has no Register or Grup column for this language, the indexer
                        // gives null, the access throws, and one message box appears for each
                        // matching record.
                        try
                        {
                            item.Register = xn[IDdil].InnerText;
                            item.Grup = xn[IDgrup].InnerText;
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show(e.Message);
                        }
                    }
                }
                // Only rows whose Tip is "word" are re-formatted. "{0:#,0}" groups thousands with
                // the culture's separator and drops decimals: 12345 becomes "12.345" under tr-TR
                // and "12,345" under en-US, and 1234.6 rounds to "1,235".
                if (item.Tip == "word")
                {
                    item.Deger = string.Format(ci, "{0:#,0}", item.doubleDeger);
                }
            }

            //headerları dile göre gösterir.           
            GridView grdvDegiskenler = (GridView)lv.View;
            // The view must be a GridView with at least two columns; the cast or index fails
            // otherwise.
            grdvDegiskenler.Columns[0].Header = rm.GetString("colDegisken", ci);
            grdvDegiskenler.Columns[1].Header = rm.GetString("colDeger", ci);

            // lvLoglar needs a GridView with at least three columns.
            GridView grdvLoglar = (GridView)lvLoglar.View;
            grdvLoglar.Columns[0].Header = rm.GetString("logKolon1", ci);
            grdvLoglar.Columns[1].Header = rm.GetString("logKolon2", ci);
            grdvLoglar.Columns[2].Header = rm.GetString("logKolon3", ci);
        }

        /// <summary>
        /// Configures the screen for the stored device model. With no model stored, the window is
        /// moved and the model dialog opens modally, and the method returns early, skipping
        /// EtiketBilgileriOku. Otherwise each case reads the firmware version from the device,
        /// loads the matching embedded XML into xml, prepares that model's channel list, and shows
        /// only that model's image, list and grid.
        /// </summary>
        public void ModelAyarla()
        {
            if (string.IsNullOrEmpty(Data.CnnSettings.deviceModel))
            {
                Rect workingArea = SystemParameters.WorkArea;

                // Moves the window left by half the work area width minus three quarters of the
                // window width. For a 1920-wide work area and an 800-wide window: 960 - 600 = 360,
                // so Left drops by 360; a window wider than two thirds of the work area moves
                // right instead.
                this.Left -= workingArea.Width / 2 - this.Width / 4 * 3;

                deviceWindow dw = new deviceWindow();
                dw.Owner = this;
                // The dialog receives the current ci and rm, so it opens in the active language;
                // ShowDialog blocks until it closes.
                dw.ModelDoldur(ci, rm);
                dw.ShowDialog();
                return;
            }
            else
            {
                // A model value that matches no case falls to default, leaving xml and the views
                // as they were, but EtiketBilgileriOku still runs.
                switch (Data.CnnSettings.deviceModel)
                {
                    case Data.modelNo.Anc_08:
                        // The 8-channel model has a single XML resource; the firmware version is
                        // read here only to be stored and passed to OzelDurumlar.Getir.
                        Sabitler.FIRMWARE_VERSIYON = Utils.FirmWareVersiyonGetir(this);
                        xml.LoadXml(Properties.Resources.kaynak_Anc8);
                        // EkranHazirla runs only after LoadXml has replaced the document's
                        // contents with this model's records.
                        EkranHazirla(lvKanalAlarm8);
                        // Collapsed, unlike Hidden, makes the other models' image, list and grid
                        // take no layout space.
                        img8.Visibility = Visibility.Visible;
                        img16.Visibility = Visibility.Collapsed;
                        img24.Visibility = Visibility.Collapsed;
                        img32.Visibility = Visibility.Collapsed;
                        lvKanalAlarm8.Visibility = Visibility.Visible;
                        lvKanalAlarm16.Visibility = Visibility.Collapsed;
                        lvKanalAlarm24.Visibility = Visibility.Collapsed;
                        lvKanalAlarm32.Visibility = Visibility.Collapsed;
                        grid8.Visibility = Visibility.Visible;
                        grid16.Visibility = Visibility.Collapsed;
                        grid24.Visibility = Visibility.Collapsed;
                        grid32.Visibility = Visibility.Collapsed;
                        // lvDip hides its scroll bar for the 8- and 16-channel models and shows it
                        // for the 24- and 32-channel models.
                        Metodlar.ScrollGorunum(ScrollBarVisibility.Hidden, lvDip);
                        OzelDurumlar.Getir(Sabitler.FIRMWARE_VERSIYON);
                        break;

                    case Data.modelNo.Anc_16:
                        Sabitler.FIRMWARE_VERSIYON = Utils.FirmWareVersiyonGetir(this);
                        // Unlike the other models, Getir is called here right after the version is
                        // read, before the XML is chosen.
                        OzelDurumlar.Getir(Sabitler.FIRMWARE_VERSIYON);
                        // Three-way choice for the 16-channel model: at or above VERSIYON_2_0_0
                        // the V20 records, at or above VERSIYON_1_3 the V13 records, otherwise the
                        // base records.
                        if (Sabitler.FIRMWARE_VERSIYON >= Sabitler.VERSIYON_2_0_0)
                        {
                            xml.LoadXml(Properties.Resources.kaynak_Anc16_V20);
                        }
                        else
                        {
                            if (Sabitler.FIRMWARE_VERSIYON >= Sabitler.VERSIYON_1_3)
                            {
                                xml.LoadXml(Properties.Resources.kaynak_Anc16_V13);
                                // In the V13 branch a second Getir call with a fixed argument
                                // follows the version-based one, so its effect comes last.
                                OzelDurumlar.Getir(12);
                            }
                            else
                            {
                                xml.LoadXml(Properties.Resources.kaynak_Anc16);
                            }
                        }
                        EkranHazirla(lvKanalAlarm16);
                        img8.Visibility = Visibility.Collapsed;
                        img16.Visibility = Visibility.Visible;
                        img24.Visibility = Visibility.Collapsed;
                        img32.Visibility = Visibility.Collapsed;
                        lvKanalAlarm8.Visibility = Visibility.Collapsed;
                        lvKanalAlarm16.Visibility = Visibility.Visible;
                        lvKanalAlarm24.Visibility = Visibility.Collapsed;
                        lvKanalAlarm32.Visibility = Visibility.Collapsed;
                        grid8.Visibility = Visibility.Collapsed;
                        grid16.Visibility = Visibility.Visible;
                        grid24.Visibility = Visibility.Collapsed;
                        grid32.Visibility = Visibility.Collapsed;
                        Metodlar.ScrollGorunum(ScrollBarVisibility.Hidden, lvDip);
                        break;

                    case Data.modelNo.Anc_24:
                        Sabitler.FIRMWARE_VERSIYON = Utils.FirmWareVersiyonGetir(this);

                        // The 24-channel model has only the two-way choice: V20 records from
                        // VERSIYON_2_0_0 up, base records below it.
                        if (Sabitler.FIRMWARE_VERSIYON >= Sabitler.VERSIYON_2_0_0)
                        {
                            xml.LoadXml(Properties.Resources.kaynak_Anc24_V20);
                        }
                        else
                        {
                            xml.LoadXml(Properties.Resources.kaynak_Anc24);
                        }
                        EkranHazirla(lvKanalAlarm24);
                        img8.Visibility = Visibility.Collapsed;
                        img16.Visibility = Visibility.Collapsed;
                        img24.Visibility = Visibility.Visible;
                        img32.Visibility = Visibility.Collapsed;
                        lvKanalAlarm8.Visibility = Visibility.Collapsed;
                        lvKanalAlarm16.Visibility = Visibility.Collapsed;
                        lvKanalAlarm24.Visibility = Visibility.Visible;
                        lvKanalAlarm32.Visibility = Visibility.Collapsed;
                        grid8.Visibility = Visibility.Collapsed;
                        grid16.Visibility = Visibility.Collapsed;
                        grid24.Visibility = Visibility.Visible;
                        grid32.Visibility = Visibility.Collapsed;
                        Metodlar.ScrollGorunum(ScrollBarVisibility.Visible, lvDip);
                        OzelDurumlar.Getir(Sabitler.FIRMWARE_VERSIYON);
                        break;

                    case Data.modelNo.Anc_32:
                        Sabitler.FIRMWARE_VERSIYON = Utils.FirmWareVersiyonGetir(this);
                        // Same two-way version test as the 24-channel model, with the 32-channel
                        // resources.
                        if (Sabitler.FIRMWARE_VERSIYON >= Sabitler.VERSIYON_2_0_0)
                        {
                            xml.LoadXml(Properties.Resources.kaynak_Anc32_V20);
                        }
                        else
                        {
                            xml.LoadXml(Properties.Resources.kaynak_Anc32);
                        }
                        EkranHazirla(lvKanalAlarm32);
                        img8.Visibility = Visibility.Collapsed;
                        img16.Visibility = Visibility.Collapsed;
                        img24.Visibility = Visibility.Collapsed;
                        img32.Visibility = Visibility.Visible;
                        lvKanalAlarm8.Visibility = Visibility.Collapsed;
                        lvKanalAlarm16.Visibility = Visibility.Collapsed;
                        lvKanalAlarm24.Visibility = Visibility.Collapsed;
                        lvKanalAlarm32.Visibility = Visibility.Visible;
                        grid8.Visibility = Visibility.Collapsed;
                        grid16.Visibility = Visibility.Collapsed;
                        grid24.Visibility = Visibility.Collapsed;
                        grid32.Visibility = Visibility.Visible;
                        Metodlar.ScrollGorunum(ScrollBarVisibility.Visible, lvDip);
                        OzelDurumlar.Getir(Sabitler.FIRMWARE_VERSIYON);
                        break;

                    default:
                        break;
                }
            }
            // Reached for every stored model value, including one with no case, but never after
            // the model dialog.
            EtiketBilgileriOku();
        }

        /// <summary>
        /// Writes the model string into every row of all eight lists, including the lists hidden
        /// for the current model.
        /// </summary>
        private void ModelDegistir(string model)
        {
            ModelDegistirHucre(lvKanalAlarm8, model);
            ModelDegistirHucre(lvKanalAlarm16, model);
            ModelDegistirHucre(lvKanalAlarm24, model);
            ModelDegistirHucre(lvKanalAlarm32, model);
            ModelDegistirHucre(lvDip, model);
            ModelDegistirHucre(lvYanipSonmeHizli, model);
            ModelDegistirHucre(lvYanipSonmeYavas, model);
            ModelDegistirHucre(lvYanipSonmeSabit, model);
        }
        /// <summary>
        /// Rows are changed in place; an empty list is left as it is.
        /// </summary>
        private void ModelDegistirHucre(ListView lv, string model)
        {
            foreach (Hucre line in lv.Items)
            {
                line.Model = model;
            }
        }

        /// <summary>
        /// Encodes three flag rows of lvDipGecikme as a three-character binary string in one row of
        /// lvDip, t3 first. For example t3 false, t2 true and t1 true give "011". Each index must
        /// be inside its list, otherwise CurrentItem is null and reading Bayrak throws. For boolean
        /// flags, exactly one of the eight tests matches.
        /// </summary>
        private void FillGecikme(int GecikmeIndeks, int t3Indeks, int t2Indeks, int t1Indeks)
        {
            // MoveCurrentToPosition moves the list view's current position; the row is then read
            // back through CurrentItem.
            lvDip.Items.MoveCurrentToPosition(GecikmeIndeks);
            // huGecikme refers to the bound row itself, so setting Deger changes the row shown in
            // lvDip.
            Hucre huGecikme = (Hucre)lvDip.Items.CurrentItem;

            lvDipGecikme.Items.MoveCurrentToPosition(t3Indeks);
            Hucre hut3 = (Hucre)lvDipGecikme.Items.CurrentItem;

            lvDipGecikme.Items.MoveCurrentToPosition(t2Indeks);
            Hucre hut2 = (Hucre)lvDipGecikme.Items.CurrentItem;

            lvDipGecikme.Items.MoveCurrentToPosition(t1Indeks);
            Hucre hut1 = (Hucre)lvDipGecikme.Items.CurrentItem;

            if (hut3.Bayrak == false && hut2.Bayrak == false && hut1.Bayrak == false)
            {
                huGecikme.Deger = "000";
            }
            if (hut3.Bayrak == false && hut2.Bayrak == false && hut1.Bayrak == true)
            {
                huGecikme.Deger = "001";
            }
            if (hut3.Bayrak == false && hut2.Bayrak == true && hut1.Bayrak == false)
            {
                huGecikme.Deger = "010";
            }
            if (hut3.Bayrak == false && hut2.Bayrak == true && hut1.Bayrak == true)
            {
                huGecikme.Deger = "011";
            }
            if (hut3.Bayrak == true && hut2.Bayrak == false && hut1.Bayrak == false)
            {
                huGecikme.Deger = "100";
            }
            if (hut3.Bayrak == true && hut2.Bayrak == false && hut1.Bayrak == true)
            {
                huGecikme.Deger = "101";
            }
            if (hut3.Bayrak == true && hut2.Bayrak == true && hut1.Bayrak == false)
            {
                huGecikme.Deger = "110";
            }
            if (hut3.Bayrak == true && hut2.Bayrak == true && hut1.Bayrak == true)
            {
                huGecikme.Deger = "111";
            }
        }
        /// <summary>
        /// Same encoding as FillGecikme for the mode field: the m3, m2 and m1 flags, also read from
        /// lvDipGecikme, become one string in lvDip, m3 first. For example m3 true, m2 false and m1
        /// true give "101".
        /// </summary>
        private void FillMod(int ModIndeks, int m3Indeks, int m2Indeks, int m1Indeks)
        {
            lvDip.Items.MoveCurrentToPosition(ModIndeks);
            Hucre huMod = (Hucre)lvDip.Items.CurrentItem;

            lvDipGecikme.Items.MoveCurrentToPosition(m3Indeks);
            Hucre hum3 = (Hucre)lvDipGecikme.Items.CurrentItem;

            lvDipGecikme.Items.MoveCurrentToPosition(m2Indeks);
            Hucre hum2 = (Hucre)lvDipGecikme.Items.CurrentItem;

            lvDipGecikme.Items.MoveCurrentToPosition(m1Indeks);
            Hucre hum1 = (Hucre)lvDipGecikme.Items.CurrentItem;

            // Order of the digits matters to whatever reads Deger: the m3 flag always becomes the
            // leftmost character.
            if (hum3.Bayrak == false && hum2.Bayrak == false && hum1.Bayrak == false)
            {
                huMod.Deger = "000";
            }
            if (hum3.Bayrak == false && hum2.Bayrak == false && hum1.Bayrak == true)
            {
                huMod.Deger = "001";
            }
            if (hum3.Bayrak == false && hum2.Bayrak == true && hum1.Bayrak == false)
            {
                huMod.Deger = "010";
            }
            if (hum3.Bayrak == false && hum2.Bayrak == true && hum1.Bayrak == true)
            {
                huMod.Deger = "011";
            }
            if (hum3.Bayrak == true && hum2.Bayrak == false && hum1.Bayrak == false)
            {
                huMod.Deger = "100";
            }
            if (hum3.Bayrak == true && hum2.Bayrak == false && hum1.Bayrak == true)
            {
                huMod.Deger = "101";
            }
            if (hum3.Bayrak == true && hum2.Bayrak == true && hum1.Bayrak == false)
            {
                huMod.Deger = "110";
            }
            if (hum3.Bayrak == true && hum2.Bayrak == true && hum1.Bayrak == true)
            {
                huMod.Deger = "111";
            }
        }

        /// <summary>
        /// For each of the 8 channels, reads the flag at the same index in the fast, slow and
        /// steady lists and sets that channel's blink state. None set gives speed 0 with the lamp
        /// off; only steady gives speed 0 with the lamp on; only slow gives speed 1; only fast
        /// gives speed 2. Any other combination matches no test and leaves the channel unchanged.
        /// All three flag lists need at least 8 rows.
        /// </summary>
        public void FillYanipSonme8()
        {
            int yanipSonmeSayisi = 0;

            for (int i = 0; i < 8; i++)
            {
                lvKanalAlarm8.Items.MoveCurrentToPosition(i);
                Hucre huAlarm = (Hucre)lvKanalAlarm8.Items.CurrentItem;

                lvYanipSonmeHizli.Items.MoveCurrentToPosition(i);
                Hucre huHizli = (Hucre)lvYanipSonmeHizli.Items.CurrentItem;

                lvYanipSonmeYavas.Items.MoveCurrentToPosition(i);
                Hucre huYavas = (Hucre)lvYanipSonmeYavas.Items.CurrentItem;

                lvYanipSonmeSabit.Items.MoveCurrentToPosition(i);
                Hucre huSabit = (Hucre)lvYanipSonmeSabit.Items.CurrentItem;

                // Speed 0 takes the channel out of both Tick handlers, so the flag set here stays
                // as the lamp's fixed state.
                if (huHizli.Bayrak == false && huYavas.Bayrak == false && huSabit.Bayrak == false)
                {
                    huAlarm.YanipSonmeHizi = 0;
                    huAlarm.YanipSonmeFlag = false;
                }

                if (huHizli.Bayrak == false && huYavas.Bayrak == false && huSabit.Bayrak == true)
                {
                    huAlarm.YanipSonmeHizi = 0;
                    huAlarm.YanipSonmeFlag = true;
                }

                // The slow and fast branches leave YanipSonmeFlag as it is; the Tick handlers
                // toggle it from its current value.
                if (huHizli.Bayrak == false && huYavas.Bayrak == true && huSabit.Bayrak == false)
                {
                    yanipSonmeSayisi++;
                    huAlarm.YanipSonmeHizi = 1;
                }

                if (huHizli.Bayrak == true && huYavas.Bayrak == false && huSabit.Bayrak == false)
                {
                    yanipSonmeSayisi++;
                    huAlarm.YanipSonmeHizi = 2;
                }
            }

            // Both timers start as soon as any channel blinks at either speed. This method never
            // stops them; with no blinking channel a running timer finds no row to toggle.
            if (yanipSonmeSayisi > 0 && !TimerLedYavas8.IsEnabled)
            {
                TimerLedYavas8.Start();
                // IsEnabled is the guard that keeps a later call from starting an already running
                // timer again.
                TimerLedYavas8.IsEnabled = true;
            }

            if (yanipSonmeSayisi > 0 && !TimerLedHizli8.IsEnabled)
            {
                TimerLedHizli8.Start();
                TimerLedHizli8.IsEnabled = true;
            }
        }
        /// <summary>
        /// Each tick toggles the lamp flag of every speed-2 channel, counting lamps that went from
        /// on to off (counterWhite) and from off to on (counterOff). When both counts are nonzero,
        /// the fast lamps were out of phase.
        /// </summary>
        private void TimerLedHizli8_Tick(object sender, EventArgs e)
        {
            int counterWhite = 0;
            int counterOff = 0;

            foreach (Hucre line in lvKanalAlarm8.Items)
            {
                if (line.YanipSonmeHizi == 2)
                {
                    if (line.YanipSonmeFlag == true)
                    {
                        counterWhite++;
                        line.YanipSonmeFlag = false;
                    }
                    else
                    {
                        counterOff++;
                        line.YanipSonmeFlag = true;
                    }
                }
            }

            // Bazi ledler derhal sonecekti dizi basindaki kayitmi pasif yapmak icin, Capraz flase durumunu giderir
            if (counterOff > 0 && counterWhite > 0)
            {
                // This also turns off slow (speed 1) lamps. Example: channel A on and B off before
                // the tick become A off and B on, so both counts are 1; both are then set off and
                // on the next tick both turn on together.
                foreach (Hucre line in lvKanalAlarm8.Items)
                {
                    if (line.YanipSonmeHizi > 0)
                    {
                        line.YanipSonmeFlag = false;
                    }
                }
            }
        }
        /// <summary>
        /// The slow counterpart of TimerLedHizli8_Tick: toggles speed-1 lamps and, when they were
        /// out of phase, sets every blinking lamp off.
        /// </summary>
        private void TimerLedYavas8_Tick(object sender, EventArgs e)
        {
            int counterWhite = 0;
            int counterOff = 0;

            foreach (Hucre line in lvKanalAlarm8.Items)
            {
                if (line.YanipSonmeHizi == 1)
                {
                    if (line.YanipSonmeFlag == true)
                    {
                        counterWhite++;
                        line.YanipSonmeFlag = false;
                    }
                    else
                    {
                        counterOff++;
                        line.YanipSonmeFlag = true;
                    }
                }
            }

            // Bazi ledler derhal sonecekti dizi basindaki kayitmi pasif yapmak icin, Capraz flase durumunu giderir
            if (counterOff > 0 && counterWhite > 0)
            {
                // Setting all blinking lamps off here also puts the fast lamps back in step with
                // the slow ones.
                foreach (Hucre line in lvKanalAlarm8.Items)
                {
                    if (line.YanipSonmeHizi > 0)
                    {
                        line.YanipSonmeFlag = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same mapping as FillYanipSonme8 across 16 channels; the fast, slow and steady flag lists
        /// are shared by all models and read from index 0, so they need at least 16 rows here.
        /// </summary>
        public void FillYanipSonme16()
        {
            int yanipSonmeSayisi = 0;

            for (int i = 0; i < 16; i++)
            {
                lvKanalAlarm16.Items.MoveCurrentToPosition(i);
                Hucre huAlarm = (Hucre)lvKanalAlarm16.Items.CurrentItem;

                lvYanipSonmeHizli.Items.MoveCurrentToPosition(i);
                Hucre huHizli = (Hucre)lvYanipSonmeHizli.Items.CurrentItem;

                lvYanipSonmeYavas.Items.MoveCurrentToPosition(i);
                Hucre huYavas = (Hucre)lvYanipSonmeYavas.Items.CurrentItem;

                lvYanipSonmeSabit.Items.MoveCurrentToPosition(i);
                Hucre huSabit = (Hucre)lvYanipSonmeSabit.Items.CurrentItem;

                if (huHizli.Bayrak == false && huYavas.Bayrak == false && huSabit.Bayrak == false)
                {
                    huAlarm.YanipSonmeHizi = 0;
                    huAlarm.YanipSonmeFlag = false;
                }

                if (huHizli.Bayrak == false && huYavas.Bayrak == false && huSabit.Bayrak == true)
                {
                    huAlarm.YanipSonmeHizi = 0;
                    huAlarm.YanipSonmeFlag = true;
                }

                // Each slow or fast channel counts once toward yanipSonmeSayisi; steady and off
                // channels do not.
                if (huHizli.Bayrak == false && huYavas.Bayrak == true && huSabit.Bayrak == false)
                {
                    yanipSonmeSayisi++;
                    huAlarm.YanipSonmeHizi = 1;
                }

                if (huHizli.Bayrak == true && huYavas.Bayrak == false && huSabit.Bayrak == false)
                {
                    yanipSonmeSayisi++;
                    huAlarm.YanipSonmeHizi = 2;
                }
            }

            // The 16-channel timers are separate from the 8-channel ones and are guarded the same
            // way, so each starts at most once.
            if (yanipSonmeSayisi > 0 && !TimerLedYavas16.IsEnabled)
            {
                TimerLedYavas16.Start();
                TimerLedYavas16.IsEnabled = true;
            }

            if (yanipSonmeSayisi > 0 && !TimerLedHizli16.IsEnabled)
            {
                TimerLedHizli16.Start();
                TimerLedHizli16.IsEnabled = true;
            }
        }
        /// <summary>
        /// Toggles the speed-2 lamps of the 16-channel list; the phase reset below works as in the
        /// 8-channel handler.
        /// </summary>
        private void TimerLedHizli16_Tick(object sender, EventArgs e)
        {
            int counterWhite = 0;
            int counterOff = 0;

            foreach (Hucre line in lvKanalAlarm16.Items)
            {
                if (line.YanipSonmeHizi == 2)
                {
                    if (line.YanipSonmeFlag == true)
                    {
                        counterWhite++;
                        line.YanipSonmeFlag = false;
                    }
                    else
                    {
                        counterOff++;
                        line.YanipSonmeFlag = true;
                    }
                }
            }

            // Bazi ledler derhal sonecekti dizi basindaki kayitmi pasif yapmak icin, Capraz flase durumunu giderir
            if (counterOff > 0 && counterWhite > 0)
            {
                // All speed 1 and speed 2 lamps of this list go off together, so the next ticks
                // toggle them from the same state.
                foreach (Hucre line in lvKanalAlarm16.Items)
                {
                    if (line.YanipSonmeHizi > 0)
                    {
                        line.YanipSonmeFlag = false;
                    }
                }
            }
        }
        /// <summary>
        /// Toggles the speed-1 lamps of the 16-channel list and applies the same phase reset.
        /// </summary>
        private void TimerLedYavas16_Tick(object sender, EventArgs e)
        {
            int counterWhite = 0;
            int counterOff = 0;

            foreach (Hucre line in lvKanalAlarm16.Items)
            {
                if (line.YanipSonmeHizi == 1)
                {
                    if (line.YanipSonmeFlag == true)
                    {
                        counterWhite++;
                        line.YanipSonmeFlag = false;
                    }
                    else
                    {
                        counterOff++;
                        line.YanipSonmeFlag = true;
                    }
                }
            }

            // Bazi ledler derhal sonecekti dizi basindaki kayitmi pasif yapmak icin, Capraz flase durumunu giderir
            if (counterOff > 0 && counterWhite > 0)
            {
                foreach (Hucre line in lvKanalAlarm16.Items)
                {
                    if (line.YanipSonmeHizi > 0)
                    {
                        line.YanipSonmeFlag = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same mapping across 24 channels; the three flag lists need at least 24 rows, otherwise
        /// CurrentItem is null and reading Bayrak throws.
        /// </summary>
        public void FillYanipSonme24()
        {
            int yanipSonmeSayisi = 0;

            for (int i = 0; i < 24; i++)
            {
                lvKanalAlarm24.Items.MoveCurrentToPosition(i);
                Hucre huAlarm = (Hucre)lvKanalAlarm24.Items.CurrentItem;

                lvYanipSonmeHizli.Items.MoveCurrentToPosition(i);
                Hucre huHizli = (Hucre)lvYanipSonmeHizli.Items.CurrentItem;

                lvYanipSonmeYavas.Items.MoveCurrentToPosition(i);
                Hucre huYavas = (Hucre)lvYanipSonmeYavas.Items.CurrentItem;

                lvYanipSonmeSabit.Items.MoveCurrentToPosition(i);
                Hucre huSabit = (Hucre)lvYanipSonmeSabit.Items.CurrentItem;

                if (huHizli.Bayrak == false && huYavas.Bayrak == false && huSabit.Bayrak == false)
                {
                    huAlarm.YanipSonmeHizi = 0;
                    huAlarm.YanipSonmeFlag = false;
                }

                if (huHizli.Bayrak == false && huYavas.Bayrak == false && huSabit.Bayrak == true)
                {
                    huAlarm.YanipSonmeHizi = 0;
                    huAlarm.YanipSonmeFlag = true;
                }

                if (huHizli.Bayrak == false && huYavas.Bayrak == true && huSabit.Bayrak == false)
                {
                    yanipSonmeSayisi++;
                    huAlarm.YanipSonmeHizi = 1;
                }

                if (huHizli.Bayrak == true && huYavas.Bayrak == false && huSabit.Bayrak == false)
                {
                    yanipSonmeSayisi++;
                    huAlarm.YanipSonmeHizi = 2;
                }
            }

            // Starts the 24-channel slow and fast timers when any of the 24 channels blinks.
            if (yanipSonmeSayisi > 0 && !TimerLedYavas24.IsEnabled)
            {
                TimerLedYavas24.Start();
                TimerLedYavas24.IsEnabled = true;
            }

            if (yanipSonmeSayisi > 0 && !TimerLedHizli24.IsEnabled)
            {
                TimerLedHizli24.Start();
                TimerLedHizli24.IsEnabled = true;
            }
        }
        /// <summary>
        /// Fast-lamp tick for the 24-channel list; only rows with speed 2 are toggled before the
        /// phase check.
        /// </summary>
        private void TimerLedHizli24_Tick(object sender, EventArgs e)
        {
            int counterWhite = 0;
            int counterOff = 0;

            foreach (Hucre line in lvKanalAlarm24.Items)
            {
                if (line.YanipSonmeHizi == 2)
                {
                    if (line.YanipSonmeFlag == true)
                    {
                        counterWhite++;
                        line.YanipSonmeFlag = false;
                    }
                    else
                    {
                        counterOff++;
                        line.YanipSonmeFlag = true;
                    }
                }
            }

            // Bazi ledler derhal sonecekti dizi basindaki kayitmi pasif yapmak icin, Capraz flase durumunu giderir
            if (counterOff > 0 && counterWhite > 0)
            {
                // Phase reset for the 24-channel list: every blinking row goes off, whatever its
                // speed.
                foreach (Hucre line in lvKanalAlarm24.Items)
                {
                    if (line.YanipSonmeHizi > 0)
                    {
                        line.YanipSonmeFlag = false;
                    }
                }
            }
        }
        /// <summary>
        /// Slow-lamp tick for the 24-channel list; only rows with speed 1 are toggled before the
        /// phase check.
        /// </summary>
        private void TimerLedYavas24_Tick(object sender, EventArgs e)
        {
            int counterWhite = 0;
            int counterOff = 0;

            foreach (Hucre line in lvKanalAlarm24.Items)
            {
                if (line.YanipSonmeHizi == 1)
                {
                    if (line.YanipSonmeFlag == true)
                    {
                        counterWhite++;
                        line.YanipSonmeFlag = false;
                    }
                    else
                    {
                        counterOff++;
                        line.YanipSonmeFlag = true;
                    }
                }
            }

            // Bazi ledler derhal sonecekti dizi basindaki kayitmi pasif yapmak icin, Capraz flase durumunu giderir
            if (counterOff > 0 && counterWhite > 0)
            {
                // Every blinking row of the 24-channel list goes off, so slow and fast lamps
                // restart in the same phase.
                foreach (Hucre line in lvKanalAlarm24.Items)
                {
                    if (line.YanipSonmeHizi > 0)
                    {
                        line.YanipSonmeFlag = false;
                    }
                }
            }
        }

        /// <summary>
        /// Same mapping across 32 channels; the fast, slow and steady flag lists need at least 32
        /// rows.
        /// </summary>
        public void FillYanipSonme32()
        {
            int yanipSonmeSayisi = 0;

            for (int i = 0; i < 32; i++)
            {
                lvKanalAlarm32.Items.MoveCurrentToPosition(i);
                Hucre huAlarm = (Hucre)lvKanalAlarm32.Items.CurrentItem;

                lvYanipSonmeHizli.Items.MoveCurrentToPosition(i);
                Hucre huHizli = (Hucre)lvYanipSonmeHizli.Items.CurrentItem;

                lvYanipSonmeYavas.Items.MoveCurrentToPosition(i);
                Hucre huYavas = (Hucre)lvYanipSonmeYavas.Items.CurrentItem;

                lvYanipSonmeSabit.Items.MoveCurrentToPosition(i);
                Hucre huSabit = (Hucre)lvYanipSonmeSabit.Items.CurrentItem;

                if (huHizli.Bayrak == false && huYavas.Bayrak == false && huSabit.Bayrak == false)
                {
                    huAlarm.YanipSonmeHizi = 0;
                    huAlarm.YanipSonmeFlag = false;
                }

                if (huHizli.Bayrak == false && huYavas.Bayrak == false && huSabit.Bayrak == true)
                {
                    huAlarm.YanipSonmeHizi = 0;
                    huAlarm.YanipSonmeFlag = true;
                }

                if (huHizli.Bayrak == false && huYavas.Bayrak == true && huSabit.Bayrak == false)
                {
                    yanipSonmeSayisi++;
                    huAlarm.YanipSonmeHizi = 1;
                }

                // A channel with the fast flag alone gets speed 2 and is toggled by
                // TimerLedHizli32 rather than the slow timer.
                if (huHizli.Bayrak == true && huYavas.Bayrak == false && huSabit.Bayrak == false)
                {
                    yanipSonmeSayisi++;
                    huAlarm.YanipSonmeHizi = 2;
                }
            }

            // Starts the 32-channel timers once any channel blinks; like the other models, nothing
            // here stops them.
            if (yanipSonmeSayisi > 0 && !TimerLedYavas32.IsEnabled)
            {
                TimerLedYavas32.Start();
                TimerLedYavas32.IsEnabled = true;
            }

            if (yanipSonmeSayisi > 0 && !TimerLedHizli32.IsEnabled)
            {
                TimerLedHizli32.Start();
                TimerLedHizli32.IsEnabled = true;
            }
        }
    }
}
