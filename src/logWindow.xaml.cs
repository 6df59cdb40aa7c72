/*
 * Reads the device's circular event log through the main window's rwd reader, turns each record
 * into a Log row and shows the rows in the main window's lvLoglar list, where they can later be
 * translated again or copied to Excel. A fetch starts in btnLogGetir_Click. It reads the current
 * write index and a wrap marker, turns the user's choices into up to two index ranges kept in
 * fields, and starts workerWait. The worker reads each record and passes it to FillLoglar, which
 * appends to the shared items list, and the completion handler then binds that list. The culture
 * fields ci and rm are refreshed by each entry point and reused by later handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using PelvoTo;
using PelvoTo.Properties;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using static PelvoTo.OzelDurumlar;

namespace PelvoTo
{
    /// <summary>
    /// logWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class logWindow : Window
    {
        /// <summary>
        /// Every resource lookup builds a ResourceManager over this assembly. The base name, such
        /// as PelvoTo.lang.tr, comes from the two-letter code of the current UI culture.
        /// </summary>
        Assembly asm = Assembly.Load("PelvoTo");
        public logWindow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// One row of the log list. No is the record's ring index as text, and siralamaID is the
        /// fetch order, negative when newest first. flagName is the resource key of a non-alarm
        /// event, or empty for an alarm record; alarm records carry Kanal and flagAlarm instead, so
        /// DilDegistirLoglar can rebuild Olay in another language. The class raises no change
        /// notifications, so edits need a list refresh.
        /// </summary>
        public class Log
        {
            public Int32 siralamaID { get; set; }
            public String No { get; set; }
            public String Tarih { get; set; }
            public String Olay { get; set; }
            public String flagName { get; set; }
            public String Kanal { get; set; }
            public bool flagAlarm { get; set; }
        }
        #region DEĞİŞKENLER
        /// <summary>
        /// Ring capacity in records; record indexes run from 1 to this value. With the address
        /// constants below, the last record, 6080, sits at 6079 * 4 + 50 = 24366, inside the UInt16
        /// range that AdresGetir returns.
        /// </summary>
        private const Int32 LOG_MAKS_KAYIT_NO = 6080;
        /// <summary>
        /// Device address of record 1; each later record follows at a step of LOG_DATA_BOYUTU.
        /// </summary>
        private const Int32 LOG_ILK_ADRES = 50;
        /// <summary>
        /// Also passed as the read count for each record in workerWait_DoWork.
        /// </summary>
        private const Int32 LOG_DATA_BOYUTU = 4; //Bir log kaydının boyutu 

        private const Int32 LOG_BLOK_BOYUTU = 16; //16 logluk boyut
        /// <summary>
        /// 6080 / 16 gives 380 blocks of sixteen records.
        /// </summary>
        private const Int32 LOG_BLOK_MIKTARI = LOG_MAKS_KAYIT_NO / LOG_BLOK_BOYUTU; //380 logluk boyut

        /// <summary>
        /// Sort key given to each new row. It is reset to 0 for each fetch and moves by one before
        /// every record: down for newest first, up for oldest first.
        /// </summary>
        private Int32 orderID = 0;

        /// <summary>
        /// Two index ranges read by workerWait_DoWork, range 1 and then range 2. Range 2 covers the
        /// part of a wrapped ring on the far side of index 1, and it reads nothing when both its
        /// start and end are 0. Newest-first loops stop before the end value. Oldest-first loops
        /// include bitis1 but stop before bitis2.
        /// </summary>
        private Int32 baslangic1;
        private Int32 baslangic2;
        private Int32 bitis1;
        private Int32 bitis2;
        /// <summary>
        /// Display numbers for the two ranges. Each starts equal to its range start and moves with
        /// it, so a row's No equals the ring index it was read from.
        /// </summary>
        private Int32 siraNo1;
        private Int32 siraNo2;

        /// <summary>
        /// Write position read from the device; newest-first reads begin at this index.
        /// </summary>
        private Int32 logIndeks = 0;

        /// <summary>
        /// The order chosen by the user, copied from chkSondanBasa at each fetch. The worker reads
        /// it to pick its loop direction.
        /// </summary>
        public Boolean SondanBasa;
        private Int32 belirtilenMiktar;

        /// <summary>
        /// Rows built by the current fetch. A new list is made for each fetch, filled on the worker
        /// thread, and bound to lvLoglar only in workerWait_RunWorkerCompleted.
        /// </summary>
        List<Log> items;

        /// <summary>
        /// True when the ring has wrapped, judged by a non-zero value in the slot that KontrolAdres
        /// gives for the write index.
        /// </summary>
        private Boolean BirTurDondu;

        public BackgroundWorker workerWait;
        #endregion

        MainWindow mWin = null;
        waitWindow waitWin = null;

        /// <summary>
        /// Culture and resources from the last entry point that set them. The alert in
        /// workerWait_RunWorkerCompleted and the final message in btnExcelAktar_Click reuse these
        /// values.
        /// </summary>
        CultureInfo ci;
        ResourceManager rm;

        #region 'CLASS ROM İŞLEMLERİ'
        #region Adres Getir
        /// <summary>
        /// Maps a 1-based record index to its device address: index 1 gives 50, index 2 gives 54,
        /// and index 100 gives 99 * 4 + 50 = 446.
        /// </summary>
        private UInt16 AdresGetir(Int32 indeks)
        {
            return (UInt16)(((indeks - 1) * LOG_DATA_BOYUTU) + LOG_ILK_ADRES);
        }

        /// <summary>
        /// Address of the slot that TavanIndeks picks, just past the block that holds indeks.
        /// btnLogGetir_Click reads one value there to decide whether the ring has wrapped.
        /// </summary>
        private UInt16 KontrolAdres(Int32 indeks)
        {
            return AdresGetir(TavanIndeks(indeks));
        }
        #endregion
        #region Taban İndeks
        //Taban indeks girilen indeksin LOG_BLOK_BOYUTURun tam katlarını alır.
        private Int32 TabanIndeks(Int32 indeks)
        {
            // Example: 37 % 16 = 5, so 37 gives 32. A multiple of 16 returns itself, and the final
            // modulo turns 6080 into 0.
            return (indeks - (indeks % LOG_BLOK_BOYUTU)) % LOG_MAKS_KAYIT_NO;
        }
        #endregion
        #region Tavan İndeks
        //Tavan indeks girilen indeksin Blok_Boyutunun üst katını alır. 1 ekleyerek explosure yapmaması sağlanıyor.
        private Int32 TavanIndeks(Int32 indeks)
        {
            Int32 tavanIndeks;
            // Indexes in the last block, 6064 to 6079, just step up by one, giving 6065 to 6080.
            if (indeks >= LOG_MAKS_KAYIT_NO - LOG_BLOK_BOYUTU)
            {
                tavanIndeks = indeks + 1;
            }
            else
            {
                // Moves to the next multiple of 16 and then one past it. 37 gives 37 + 11 + 1 =
                // 49, and 32 gives 32 + 16 + 1 = 49, so every index from 32 to 47 maps to 49. For
                // non-negative indexes the largest result here is 6065, so the modulo leaves it
                // unchanged.
                tavanIndeks = ((indeks + (LOG_BLOK_BOYUTU - (indeks % LOG_BLOK_BOYUTU)) + 1) % LOG_MAKS_KAYIT_NO);
            }

            return tavanIndeks;
        }
        #endregion
        #endregion

        #region 'LOG FONKSİYONLARI'

        /// <summary>
        /// Takes the owner as the main window, which every other handler reads through mWin, and
        /// wires the background worker used by log fetches.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            mWin = ((MainWindow)Owner);
            workerWait = new BackgroundWorker();
            workerWait.WorkerSupportsCancellation = true;
            workerWait.WorkerReportsProgress = true;
            workerWait.DoWork += new DoWorkEventHandler(workerWait_DoWork);
            workerWait.ProgressChanged += new ProgressChangedEventHandler(workerWait_ProgressChanged);
            workerWait.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerWait_RunWorkerCompleted);

            // Places the window at the owner's middle minus a quarter of this window's size. An
            // 800-high owner and a 400-high window give Owner.Top + 400 - 100 = Owner.Top + 300.
            Top = Owner.Top + ((Owner.Height / 2) - (Height / 4));
            Left = Owner.Left + ((Owner.Width / 2) - (Width / 4));
        }

        #region 'Metodlar'

        /// <summary>
        /// Starts a log fetch. The device is first read for the write index and the wrap marker.
        /// The radio buttons, the order check box and the requested amount then pick the index
        /// ranges and the progress maximum, and workerWait reads the records themselves. A failed
        /// read throws into the catch block, which shows the error alert and restores the button.
        /// </summary>
        private void btnLogGetir_Click(object sender, RoutedEventArgs e)
        {
            // ci and rm are set before the try block so the catch block can use them for its
            // message.
            ci = Thread.CurrentThread.CurrentUICulture;
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);
            orderID = 0;
            mWin.logSirala = false;

            mWin.sonSiralama = chkSondanBasa.IsChecked.Value;
            SondanBasa = chkSondanBasa.IsChecked.Value;

            // The button stays disabled until the worker completes or the setup fails, so it
            // cannot be pressed again while a fetch is running.
            btnLogGetir.IsEnabled = false;
            waitWin = new waitWindow(true);
            waitWin.Owner = this;
            waitWin.Show();

            try
            {
                logIndeks = 0;
                this.Cursor = Cursors.Wait;

                // A new list each time, so rows from an earlier fetch that lvLoglar still shows
                // are not changed by this one.
                items = new List<Log>();

                //GET LOG COUNT

                if (!mWin.rwd.ReadDefaultSettings(Sabitler.LOG_SAYISI_ADRES, Sabitler.LOG_SAYISI_MIKTAR))
                    throw new Exception();
                // The value of the first word read from the log-count address is the write index
                // used by every range below.
                logIndeks = mWin.rwd.wordRegs.ElementAt(0).Value;

                //CHECK LOG REGION ALREADY ROLLED

                if (mWin.rwd.ReadBCD(KontrolAdres(logIndeks), 1))
                {
                    // A non-zero value in the slot past the write index's block is taken to mean
                    // the ring has wrapped.
                    if (mWin.rwd.bcdRegisters[0] != 0)
                    {
                        BirTurDondu = true;
                    }
                    else
                    {
                        BirTurDondu = false;
                    }
                }
                else
                {
                    throw new Exception();
                }

                //CHECK IF WE WILL TAKE ALL LOGS OR A SPESIFIED NUMBER OF LATEST LOGS

                if (radioHepsi.IsChecked.Value)                 //HEPSİ RADIO BUTONU SEÇİLMİŞSE
                {
                    if (SondanBasa)
                    {
                        if (BirTurDondu)
                        {
                            // Newest first over the whole wrapped ring. With logIndeks 100, range
                            // 1 reads 100 down to 1 and range 2 reads 6080 down to 101, which is
                            // 6080 records in total.
                            baslangic1 = logIndeks;
                            bitis1 = 0;
                            baslangic2 = LOG_MAKS_KAYIT_NO;
                            bitis2 = logIndeks;
                            waitWin.progWait.Maximum = LOG_MAKS_KAYIT_NO;
                            siraNo1 = baslangic1;
                            siraNo2 = baslangic2;
                        }
                        else
                        {
                            // Not wrapped, so only range 1 runs, from the write index down to 1.
                            // Range 2 is 0 to 0 and reads nothing.
                            baslangic1 = logIndeks;
                            bitis1 = 0;
                            baslangic2 = 0;
                            bitis2 = 0;
                            waitWin.progWait.Maximum = logIndeks;
                            siraNo1 = baslangic1;
                            siraNo2 = baslangic2;
                        }
                    }
                    else
                    {
                        if (BirTurDondu)
                        {

                            // Oldest first over a wrapped ring. Range 1 starts past the write
                            // index's block and runs to 6080, and range 2 reads 1 up to the write
                            // index. With logIndeks 100, TavanIndeks gives 113, so 113 to 6080 and
                            // 1 to 100 are read: 6068 records against a progress maximum of 6080,
                            // with indexes 101 to 112 not read.
                            baslangic1 = TavanIndeks(logIndeks);
                            bitis1 = LOG_MAKS_KAYIT_NO;
                            baslangic2 = 1;
                            bitis2 = logIndeks + 1;
                            waitWin.progWait.Maximum = LOG_MAKS_KAYIT_NO;
                            siraNo1 = baslangic1;
                            siraNo2 = baslangic2;
                        }
                        else
                        {
                            // Not wrapped, so indexes 1 up to the write index are read, both ends
                            // included.
                            baslangic1 = 1;
                            bitis1 = logIndeks;
                            baslangic2 = 0;
                            bitis2 = 0;
                            waitWin.progWait.Maximum = logIndeks;
                            siraNo1 = baslangic1;
                            siraNo2 = baslangic2;
                        }
                    }
                }
                else
                {
                    //numupdown değeri alınıyor.
                    belirtilenMiktar = numBelirtilenMiktar.Value;

                    // From here each branch reads at most the requested amount. The one exception
                    // is oldest first on a wrapped ring when the request would run past 6080.
                    if (SondanBasa)
                    {
                        if (BirTurDondu)
                        {
                            if (belirtilenMiktar > logIndeks) //Eger kullanıcının belirttiği miktar rom dan daha büyükse (belli kısmı bir tur dönmüştür ve rom dan geriye doğru gidiyordur)
                            {
                                // The request reaches behind index 1, so range 2 continues from
                                // 6080. With logIndeks 100 and 150 requested, 100 down to 1 and
                                // then 6080 down to 6031 are read, 150 records in all.
                                baslangic1 = logIndeks;
                                bitis1 = 0;
                                baslangic2 = LOG_MAKS_KAYIT_NO;
                                bitis2 = LOG_MAKS_KAYIT_NO - (belirtilenMiktar - logIndeks);
                                waitWin.progWait.Maximum = belirtilenMiktar;
                                siraNo1 = baslangic1;
                                siraNo2 = baslangic2;
                            }
                            else
                            {
                                // The request fits above index 1. Asking for 30 at logIndeks 100
                                // gives bitis1 70, so 100 down to 71 are read.
                                baslangic1 = logIndeks;
                                bitis1 = logIndeks - belirtilenMiktar;
                                baslangic2 = 0;
                                bitis2 = 0;
                                waitWin.progWait.Maximum = belirtilenMiktar;
                                siraNo1 = baslangic1;
                                siraNo2 = baslangic2;
                            }
                        }
                        else
                        {
                            if (belirtilenMiktar > logIndeks) //Eger kullanıcının belirttiği miktar rom dan daha büyükse (belli kısmı bir tur dönmüştür ve rom dan geriye doğru gidiyordur)
                            {
                                // An unwrapped ring has nothing behind index 1. The read stops at
                                // 1, and the progress maximum is the write index instead of the
                                // request.
                                baslangic1 = logIndeks;
                                bitis1 = 0;
                                baslangic2 = 0;
                                bitis2 = 0;
                                waitWin.progWait.Maximum = logIndeks;
                                siraNo1 = baslangic1;
                                siraNo2 = baslangic2;
                            }
                            else
                            {
                                baslangic1 = logIndeks;
                                bitis1 = logIndeks - belirtilenMiktar;
                                baslangic2 = 0;
                                bitis2 = 0;
                                waitWin.progWait.Maximum = belirtilenMiktar;
                                siraNo1 = baslangic1;
                                siraNo2 = baslangic2;
                            }
                        }
                    }
                    else
                    {
                        if (BirTurDondu)                                                                //BİR TUR DÖNMÜŞ
                        {
                            // Checks whether the request, starting past the write index's block,
                            // would run beyond 6080.
                            if (TavanIndeks(logIndeks) + belirtilenMiktar > LOG_MAKS_KAYIT_NO)          //ROM SONUNU GEÇER MİSİN GEÇMEZ MİSİN ?
                            {
                                // This case reads the whole wrapped ring, the same as the
                                // all-records branch, instead of stopping at the requested amount.
                                baslangic1 = TavanIndeks(logIndeks);
                                bitis1 = LOG_MAKS_KAYIT_NO;
                                baslangic2 = 1;
                                bitis2 = logIndeks +1;
                                waitWin.progWait.Maximum = LOG_MAKS_KAYIT_NO;
                                siraNo1 = baslangic1;
                                siraNo2 = baslangic2;
                            }
                            else
                            {
                                // The request fits before 6080. At logIndeks 100 with 50
                                // requested, 113 up to 162 are read.
                                baslangic1 = TavanIndeks(logIndeks);
                                bitis1 = TavanIndeks(logIndeks) - 1 + belirtilenMiktar;
                                baslangic2 = 0;
                                bitis2 = 0;
                                waitWin.progWait.Maximum = belirtilenMiktar;
                                siraNo1 = baslangic1;
                                siraNo2 = baslangic2;
                            }
                        }
                        else                                                                            //BİR TUR DÖNMEMİŞ
                        {
                            if (belirtilenMiktar > logIndeks)                                           //ROM SINIRINI GEÇER Mİ GEÇMEZ Mİ
                            {
                                // Fewer records exist than requested, so all of 1 up to the write
                                // index are read.
                                baslangic1 = 1;
                                bitis1 = logIndeks;
                                baslangic2 = 0;
                                bitis2 = 0;
                                waitWin.progWait.Maximum = logIndeks;
                                siraNo1 = baslangic1;
                                siraNo2 = baslangic2;
                            }
                            else
                            {
                                // The oldest records, from 1 up to the requested amount.
                                baslangic1 = 1;
                                bitis1 = belirtilenMiktar;
                                baslangic2 = 0;
                                bitis2 = 0;
                                waitWin.progWait.Maximum = belirtilenMiktar;
                                siraNo1 = baslangic1;
                                siraNo2 = baslangic2;
                            }
                        }
                    }
                }

                // RunWorkerAsync throws while the worker is busy, so the start is skipped in that
                // case. The UI culture is passed as the argument so the worker can set the same
                // culture on its own thread.
                if (!(workerWait.IsBusy))
                {
                    workerWait.RunWorkerAsync(ci);
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception)
            {
                // Failure path for the device reads above. The alert text comes from msgLogError;
                // then the main window's TimerStatus_Tick is run directly and the fetch controls
                // are restored.
                alertWindow alert = new alertWindow();
                alert.lblAlertMessage.Text = "\n" + rm.GetString("msgLogError", ci);
                alert.BorderBrush = System.Windows.Media.Brushes.DarkRed;
                alert.Owner = this;
                alert.ShowDialog(); mWin.TimerStatus_Tick(null, null);
                this.Cursor = Cursors.Arrow;
                btnLogGetir.IsEnabled = true;
                waitWin.Close();
                this.Focus();
            }
        }

        #region 'Excel'

        /// <summary>
        /// Exports the rows shown in lvLoglar. If the first attempt fails, it tries again with the
        /// en-US culture. A warning is shown only when both attempts fail: in Turkish when ci is
        /// tr-TR, and in English otherwise.
        /// </summary>
        public void btnExcelAktar_Click(object sender, RoutedEventArgs e)
        {
            // ExportToExcel returns null on success and the exception text on failure.
            String errorMsg = ExportToExcel(ci);

            if (!String.IsNullOrEmpty(errorMsg))
            {
                String excelMsg = ExportToExcel(new CultureInfo("en-US"));  //bazı durumlarda kullanıcı hatalı excel patlıyorsa bu sefer en-US culture ile tekrar dene

                if (!String.IsNullOrEmpty(excelMsg))
                {
                    // ci here was set by ExportToExcel from the UI culture, not from the culture
                    // passed in for the retry.
                    if (ci.Name == "tr-TR") //Yine de hata alıyorsak türkçe hatayı gösteriyoruz
                        System.Windows.MessageBox.Show("Excel başlatılamadı. Excel kurulu olmayabilir.", "Dikkat", MessageBoxButton.OK, MessageBoxImage.Warning);
                    else
                        System.Windows.MessageBox.Show("Unable to launch Excel. Excel may not be installed.", "Caution", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Starts a new Excel instance with one worksheet. It writes a header row from the
        /// logKolon1 to logKolon3 resources and one row per shown log with its No, Tarih and Olay,
        /// then makes Excel visible and brings it to the front.
        /// </summary>
        private string ExportToExcel(CultureInfo culture)
        {
            // The Interop calls below run under this thread's CurrentCulture. The caller tries
            // again with en-US when this attempt returns an error. The thread's own culture is
            // put back when the export ends.
            CultureInfo eskiCulture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = culture;

            //Culture to resource file
            ci = Thread.CurrentThread.CurrentUICulture;
            // Column headers follow the UI culture, which this method does not change.
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);

            waitWindow waitHide = new waitWindow(false);
            waitHide.lblESC.Visibility = Visibility.Hidden;
            waitHide.Owner = this;
            waitHide.Show();
            Excel.Application xlApp = null;
            try
            {
                this.Cursor = Cursors.Wait;

                // A newly created Application runs hidden; it is made visible only after every row
                // is written.
                xlApp = new Excel.Application();
                Excel.Workbook xlWorkBook = xlApp.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Worksheet xlWorkSheet = (Excel.Worksheet)xlWorkBook.ActiveSheet;

                if (xlApp == null)
                {
                    if (ci.Name == "tr-TR")
                        throw new Exception("Excel başlatılamadı. Excel kurulu olmayabilir.");
                    else
                        throw new Exception("Unable to launch Excel. Excel may not be installed.");
                }

                // Columns A to C are formatted as text before any value is written, so No and the
                // date strings are stored as typed instead of being converted by Excel.
                Excel.Range range = xlWorkSheet.get_Range("a1", "c1");
                range.EntireRow.Font.Bold = true;
                range.EntireColumn.NumberFormat = "@";
                // Row 1 holds the headers. Each log row moves this counter down before writing, so
                // logs start at row 2.
                int excelBaslangicRow = 1;
                //Kolon isimleri veriliyor
                xlWorkSheet.Cells[(1), 1] = rm.GetString("logKolon1", ci);
                xlWorkSheet.Cells[(1), 2] = rm.GetString("logKolon2", ci);
                xlWorkSheet.Cells[(1), 3] = rm.GetString("logKolon3", ci);

                // Reads the rows bound to the main window's list, which after a fetch is that
                // fetch's items list.
                foreach (PelvoTo.logWindow.Log logItem in mWin.lvLoglar.Items)
                {
                    excelBaslangicRow += 1;
                    xlWorkSheet.Cells[(excelBaslangicRow), 1] = logItem.No.ToString();
                    xlWorkSheet.Cells[(excelBaslangicRow), 2] = logItem.Tarih.ToString();
                    xlWorkSheet.Cells[(excelBaslangicRow), 3] = logItem.Olay.ToString();
                }
                xlWorkSheet.Columns.AutoFit();

                xlApp.Visible = true;
                // The Excel window handle is passed to Utils.SetForegroundWindow so Excel comes in
                // front of this window.
                Utils.SetForegroundWindow(xlApp.Hwnd);
            }
            catch (Exception excelError)
            {
                // The hidden Excel of a failed attempt is ended, so a retry does not leave it
                // running.
                if (xlApp != null) { xlApp.Quit(); }
                waitHide.Close();
                this.Cursor = Cursors.Arrow;
                Metodlar.StatusBarReset(mWin);
                // The exception text is the failure signal that btnExcelAktar_Click checks.
                return excelError.ToString();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = eskiCulture;
            }
            // Success path: the same cleanup as the catch block, then a null result.
            waitHide.Close();
            this.Cursor = Cursors.Arrow;
            Metodlar.StatusBarReset(mWin);
            return null;
        }
        #endregion 
        #endregion

        #region 'Log pencere butonlar'
        /// <summary>
        /// Hides instead of closing, which keeps the fetched rows and the worker.
        /// </summary>
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            this.Hide();
            if (mWin.lvLoglar.Items.Count == 0) //HİÇ LOG YOKSA ALARM SAYFASINA DÖN
                mWin.tcAnc.SelectedIndex = 0;
        }
        #endregion

        #region 'ARKAPLAN GÖREVLERİ'

        #region FillLoglar

        //Log kayıtları lvLog' a dolduruluyor. 
        private void FillLoglar(Int32 siraNo, Int32 orderID, List<Log> items)
        {
            // Decodes the record that the worker's last ReadBCD left in mWin.rwd.bcdRegisters and
            // appends one row to items. It must run right after that read, before the next read
            // overwrites the registers. It runs on the worker thread, so resources follow the UI
            // culture the worker set.
            ci = Thread.CurrentThread.CurrentUICulture;
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);

            bool[] logBool = new bool[32]; //Log kayıdının IDsine 16.slot eklendiği için array 32 yapıldı.
            String olayNo = "";
            // Empty slots keep this zero date.
            String Tarih = "00.00.0000 00:00:00";
            string olayi = "";
            string kanal = "";
            string flagnamedefault = "";
            bool flagAlarm = false;
            // Channel numbers start at 1, and the weight bits below are added to this starting 1.
            int logDegeri = 1;

            // A zero third register, the year field, marks an empty slot. Such a slot gets the
            // flagBos text and no channel.
            if (mWin.rwd.bcdRegisters[2] == 0)
            {
                olayNo = siraNo.ToString();
                flagnamedefault = "flagBos";
                olayi = rm.GetString("flagBos", ci);
            }
            else //Log var
            {
                olayNo = siraNo.ToString();
                // The date and time registers are BCD, so each is printed as two hex digits: a
                // register holding 0x25 shows as 25, not 37. The third register is the two-digit
                // year and gets 20 in front of it.
                Tarih =
                    mWin.rwd.bcdRegisters[0].ToString("X2") + "." +
                    mWin.rwd.bcdRegisters[1].ToString("X2") + ".20" +
                    mWin.rwd.bcdRegisters[2].ToString("X2");
                Tarih +=
                    " " +
                    mWin.rwd.bcdRegisters[3].ToString("X2") + ":" +
                    mWin.rwd.bcdRegisters[4].ToString("X2") + ":" +
                    mWin.rwd.bcdRegisters[5].ToString("X2");

                //System.Collections.BitArray ya çevrilecek değer integer olmak zorunda
                Int32 rakam = mWin.rwd.bcdRegisters[6] << 8 | mWin.rwd.bcdRegisters[7];

                // Registers 6 and 7 form the flag word, with register 6 shifted up by 8. A
                // BitArray built from an int puts bit 0 of the value at position 0, so logBool[n]
                // is bit n of that word.
                BitArray logDeger = new BitArray(new int[] { rakam });
                logDeger.CopyTo(logBool, 0);

                // Event flags are tested in a fixed order, and the first one that is set names the
                // event: RST, PON, PDWN, HORN, ACK, DEL, TEST, then SHORN, SACK and SDEL. A record
                // with none of these set is treated as an alarm change.
                bool BitReset = logBool[Sabitler.LOG_FLAG_RST];
                if (BitReset == true)
                {
                    flagnamedefault = "flagRestart";
                    olayi = rm.GetString("flagRestart", ci);
                }
                else
                {
                    bool BitPowerON = logBool[Sabitler.LOG_FLAG_PON];
                    if (BitPowerON == true)
                    {
                        flagnamedefault = "flagPowerOn";
                        olayi = rm.GetString("flagPowerOn", ci);
                    }
                    else
                    {
                        bool BitPowerDown = logBool[Sabitler.LOG_FLAG_PDWN];
                        if (BitPowerDown == true)
                        {
                            flagnamedefault = "flagPowerOff";
                            olayi = rm.GetString("flagPowerOff", ci);
                        }
                        else
                        {
                            bool BitHorn = logBool[Sabitler.LOG_FLAG_HORN];
                            if (BitHorn == true)
                            {
                                flagnamedefault = "flagHorn";
                                olayi = rm.GetString("flagHorn", ci);
                            }
                            else
                            {
                                bool BitAck = logBool[Sabitler.LOG_FLAG_ACK];
                                if (BitAck == true)
                                {
                                    flagnamedefault = "flagAck";
                                    olayi = rm.GetString("flagAck", ci);
                                }
                                else
                                {
                                    bool BitDel = logBool[Sabitler.LOG_FLAG_DEL];
                                    if (BitDel == true)
                                    {
                                        flagnamedefault = "flagDel";
                                        olayi = rm.GetString("flagDel", ci);
                                    }
                                    else
                                    {
                                        bool BitTest = logBool[Sabitler.LOG_FLAG_TEST];
                                        if (BitTest == true)
                                        {
                                            flagnamedefault = "flagTest";
                                            olayi = rm.GetString("flagTest", ci);
                                        }
                                        else
                                        {
                                            bool BitRemoteHorn = logBool[Sabitler.LOG_FLAG_SHORN];
                                            if (BitRemoteHorn == true)
                                            {
                                                flagnamedefault = "flagHornKomutu";
                                                olayi = rm.GetString("flagHornKomutu", ci);
                                            }
                                            else
                                            {
                                                bool BitRemoteAck = logBool[Sabitler.LOG_FLAG_SACK];
                                                if (BitRemoteAck == true)
                                                {
                                                    flagnamedefault = "flagAckKomutu";
                                                    olayi = rm.GetString("flagAckKomutu", ci);
                                                }
                                                else
                                                {
                                                    bool BitRemoteDel = logBool[Sabitler.LOG_FLAG_SDEL];
                                                    if (BitRemoteDel == true)
                                                    {
                                                        flagnamedefault = "flagDelKomutu";
                                                        olayi = rm.GetString("flagDelKomutu", ci);
                                                    }
                                                    else
                                                    {
                                                        // Only a record with none of the event flags gets
                                                        // here. Its channel bits are added to the starting
                                                        // 1, so bits 8 and 2 give 1 + 8 + 2 = 11. The 16 bit
                                                        // counts only on firmware from VERSIYON_1_3, and for
                                                        // the Anc_16 model only from VERSIYON_2_0_0.
                                                        if (Sabitler.FIRMWARE_VERSIYON >= Sabitler.VERSIYON_1_3)
                                                        {
                                                            if (Data.CnnSettings.deviceModel != Data.modelNo.Anc_16 || Sabitler.FIRMWARE_VERSIYON >= Sabitler.VERSIYON_2_0_0)
                                                            {
                                                                bool Ch16 = logBool[Sabitler.LOG_FLAG_ALM_CH_16];
                                                                if (Ch16 == true)
                                                                    logDegeri += 16;
                                                            }
                                                        }
                                                        bool Ch8 = logBool[Sabitler.LOG_FLAG_ALM_CH_8];
                                                        if (Ch8 == true)
                                                            logDegeri += 8;

                                                        bool Ch4 = logBool[Sabitler.LOG_FLAG_ALM_CH_4];
                                                        if (Ch4 == true)
                                                            logDegeri += 4;

                                                        bool Ch2 = logBool[Sabitler.LOG_FLAG_ALM_CH_2];
                                                        if (Ch2 == true)
                                                            logDegeri += 2;

                                                        bool Ch1 = logBool[Sabitler.LOG_FLAG_ALM_CH_1];
                                                        if (Ch1 == true)
                                                            logDegeri += 1;

                                                        // Kanal is set only for alarm records.
                                                        // DilDegistirLoglar relies on an empty Kanal to skip
                                                        // the label lookup.
                                                        kanal = logDegeri.ToString();

                                                        // ALMS set means the alarm went on; clear means it
                                                        // went off.
                                                        flagAlarm = logBool[Sabitler.LOG_FLAG_ALMS];

                                                        String etiket = String.Empty;

                                                        // The label comes from the template chosen for this
                                                        // model size, and each template holds one label per
                                                        // channel. Template 2 on a 16-channel model with
                                                        // channel 11 reads entry 1 * 16 + 10 = 26. Any other
                                                        // MODEL_NO leaves the label empty.
                                                        switch (Sabitler.MODEL_NO)
                                                        {
                                                            case 8:

                                                                etiket = mWin.EtiketArray[(Settings.Default.sablon8_no - 1) * 8 + (logDegeri - 1)];
                                                                break;
                                                            case 16:
                                                                etiket = mWin.EtiketArray[(Settings.Default.sablon16_no - 1) * 16 + (logDegeri - 1)];
                                                                break;
                                                            case 24:

                                                                etiket = mWin.EtiketArray[(Settings.Default.sablon24_no - 1) * 24 + (logDegeri - 1)];
                                                                break;
                                                            case 32:

                                                                etiket = mWin.EtiketArray[(Settings.Default.sablon32_no - 1) * 32 + (logDegeri - 1)];
                                                                break;
                                                        }

                                                        // A non-empty label is appended in parentheses after
                                                        // a space.
                                                        if (etiket != String.Empty)
                                                            etiket = String.Format(" ({0})", etiket);

                                                        // Turkish text puts the channel number right before
                                                        // the first fragment. Other languages place it
                                                        // between the two fragments, with spaces.
                                                        if (ci.Name == "tr-TR")
                                                        {
                                                            if (flagAlarm)
                                                            {
                                                                olayi = kanal + rm.GetString("flagAlarmOn1", ci) + " " + rm.GetString("flagAlarmOn2", ci) + etiket;

                                                            }
                                                            else
                                                            {
                                                                olayi = kanal + rm.GetString("flagAlarmOff1", ci) + " " + rm.GetString("flagAlarmOff2", ci) + etiket;

                                                            }
                                                        }
                                                        else
                                                        {
                                                            if (flagAlarm)
                                                            {
                                                                olayi = rm.GetString("flagAlarmOn1", ci) + " " + kanal + " " + rm.GetString("flagAlarmOn2", ci) + etiket;
                                                            }
                                                            else
                                                            {
                                                                olayi = rm.GetString("flagAlarmOff1", ci) + " " + kanal + " " + rm.GetString("flagAlarmOff2", ci) + etiket;
                                                            }
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            // siralamaID carries the fetch order. flagName stays empty for alarm records, which
            // sends them to the default branch in DilDegistirLoglar.
            items.Add(new Log()
            {
                No = olayNo,
                siralamaID = orderID,
                Tarih = Tarih,
                Olay = olayi,
                flagName = flagnamedefault,
                flagAlarm = flagAlarm,
                Kanal = kanal
            });
        }
        #endregion

        /// <summary>
        /// Rewrites the Olay text of every row in lvLoglar for the current UI culture, using each
        /// row's stored flagName, Kanal and flagAlarm with the same texts and label lookup as
        /// FillLoglar. No and Tarih are left as they are.
        /// </summary>
        public void DilDegistirLoglar()
        {
            ci = Thread.CurrentThread.CurrentUICulture;
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);

            // ci and rm are already updated even when the window has not been loaded and mWin is
            // still null.
            if (mWin == null) return;

            String etiket;
            int logDegeri;

            foreach (Log log in mWin.lvLoglar.Items)
            {
                etiket = string.Empty;
                // Only alarm rows carry a channel; all other rows skip the label.
                if (log.Kanal != string.Empty)
                {

                    logDegeri = Convert.ToInt32(log.Kanal);
                    switch (Sabitler.MODEL_NO)
                    {
                        case 8:

                            etiket = mWin.EtiketArray[(Settings.Default.sablon8_no - 1) * 8 + (logDegeri - 1)];
                            break;
                        case 16:
                            etiket = mWin.EtiketArray[(Settings.Default.sablon16_no - 1) * 16 + (logDegeri - 1)];
                            break;
                        case 24:

                            etiket = mWin.EtiketArray[(Settings.Default.sablon24_no - 1) * 24 + (logDegeri - 1)];
                            break;
                        case 32:

                            etiket = mWin.EtiketArray[(Settings.Default.sablon32_no - 1) * 32 + (logDegeri - 1)];
                            break;
                    }

                    if (etiket != String.Empty)
                        etiket = String.Format(" ({0})", etiket);
                }
                // flagName holds the resource key of each non-alarm event. The empty flagName of
                // alarm rows falls through to default.
                switch (log.flagName)
                {
                    case "flagRestart":
                        log.Olay = rm.GetString("flagRestart", ci);
                        break;
                    case "flagPowerOn":
                        log.Olay = rm.GetString("flagPowerOn", ci);
                        break;
                    case "flagPowerOff":
                        log.Olay = rm.GetString("flagPowerOff", ci);
                        break;
                    case "flagHorn":
                        log.Olay = rm.GetString("flagHorn", ci);
                        break;
                    case "flagAck":
                        log.Olay = rm.GetString("flagAck", ci);
                        break;
                    case "flagDel":
                        log.Olay = rm.GetString("flagDel", ci);
                        break;
                    case "flagHornKomutu":
                        log.Olay = rm.GetString("flagHornKomutu", ci);
                        break;
                    case "flagAckKomutu":
                        log.Olay = rm.GetString("flagAckKomutu", ci);
                        break;
                    case "flagDelKomutu":
                        log.Olay = rm.GetString("flagDelKomutu", ci);
                        break;
                    case "flagTest":
                        log.Olay = rm.GetString("flagTest", ci);
                        break;
                    case "flagBos":
                        log.Olay = rm.GetString("flagBos", ci);
                        break;
                    default:
                        if (ci.Name == "tr-TR")
                        {
                            if (log.flagAlarm)
                            {
                                log.Olay = log.Kanal + rm.GetString("flagAlarmOn1", ci) + " " + rm.GetString("flagAlarmOn2", ci) + etiket;
                            }
                            else
                            {
                                log.Olay = log.Kanal + rm.GetString("flagAlarmOff1", ci) + " " + rm.GetString("flagAlarmOff2", ci) + etiket;
                            }
                        }
                        else
                        {
                            if (log.flagAlarm)
                            {
                                log.Olay = rm.GetString("flagAlarmOn1", ci) + " " + log.Kanal + " " + rm.GetString("flagAlarmOn2", ci) + etiket;
                            }
                            else
                            {
                                log.Olay = rm.GetString("flagAlarmOff1", ci) + " " + log.Kanal + " " + rm.GetString("flagAlarmOff2", ci) + etiket;
                            }
                        }
                        break;
                }

            }
            // Log raises no change notifications, so the list is refreshed to show the new texts.
            mWin.lvLoglar.Items.Refresh();
        }
        #endregion

        #region 'Form Özellikleri'
        /// <summary>
        /// Closing is cancelled and the window is hidden, so the same instance, its rows and its
        /// worker are reused when it is shown again.
        /// </summary>
        private void Window_Closing(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
        /// <summary>
        /// Escape hides the window the same way.
        /// </summary>
        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
                this.Hide();
        }

        private void lblLoglar_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove works only while the left button is down, and any other press is marked
            // handled instead. The window has no title bar, so this label is the drag handle.
            if (e.LeftButton != MouseButtonState.Pressed)
                e.Handled = true;
            else
                this.DragMove();
        }
        #endregion
        #region Background Worker Kodlar

        /// <summary>
        /// Reads ranges 1 and 2 from the fields set by btnLogGetir_Click, one record per index. A
        /// failed read throws, and BackgroundWorker passes the exception to the completion handler
        /// as e.Error. Progress is reported as a running record count to match the maximum set for
        /// each case. A pending cancellation stops the run after the current record, and the rows
        /// read so far stay in items.
        /// </summary>
        private void workerWait_DoWork(object sender, DoWorkEventArgs e)
        {
            // The argument is the CultureInfo passed at start. Its ToString gives the name, such
            // as tr-TR, from which the same UI culture is rebuilt on this thread for FillLoglar's
            // resource lookups.
            if (e.Argument != null){
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(e.Argument.ToString()); 
			}

            Int32 progressResult = 0;
            if (SondanBasa)
            {
                //LoglarlistViewa başlangıç indeksininden sona indeksine doğru eklendi
                for (Int32 LogDongu = baslangic1; LogDongu > bitis1; LogDongu--)
                {
                    // orderID drops to -1 before the first record, so newest-first rows get -1, -2
                    // and so on.
                    orderID -= 1;
                    // Reads the record at its address, with LOG_DATA_BOYUTU as the count, into
                    // mWin.rwd.bcdRegisters; FillLoglar decodes it at once.
                    if (mWin.rwd.ReadBCD(AdresGetir(LogDongu), LOG_DATA_BOYUTU))
                    {
                        FillLoglar(siraNo1, orderID, items);
                    }
                    else
                    {
                        throw new Exception();
                    }
                    siraNo1--;
                    // ReportProgress sends a count, not a percentage, and
                    // workerWait_ProgressChanged puts it straight into the progress bar. The first
                    // report is 0, sent after one record has been read.
                    workerWait.ReportProgress(progressResult);
                    progressResult += 1;

                    if (workerWait.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                //Eğer rom turunu tamamlamışsa
                for (Int32 LogDongu = baslangic2; LogDongu > bitis2; LogDongu--)
                {
                    // Range 2 runs only for a wrapped ring. With both bounds at 0, the loop body
                    // never runs.
                    orderID -= 1;
                    if (mWin.rwd.ReadBCD(AdresGetir(LogDongu), LOG_DATA_BOYUTU))
                    {
                        FillLoglar(siraNo2, orderID, items);
                    }
                    else
                    {
                        throw new Exception();
                    }
                    siraNo2--;
                    workerWait.ReportProgress(progressResult);
                    progressResult += 1;

                    if (workerWait.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

            }
            else
            {
                // Oldest first: range 1 includes bitis1, and orderID counts 1, 2 and so on.
                for (Int32 LogDongu = baslangic1; LogDongu <= bitis1; LogDongu++)
                {
                    orderID += 1;
                    if (mWin.rwd.ReadBCD(AdresGetir(LogDongu), LOG_DATA_BOYUTU))
                    {
                        FillLoglar(siraNo1, orderID, items);
                    }
                    else
                    {
                        throw new Exception();
                    }
                    siraNo1++;
                    workerWait.ReportProgress(progressResult);
                    progressResult += 1;

                    if (workerWait.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // Range 2 stops before bitis2, which the setup set to the write index plus one, so
                // the write index is the last record read.
                for (Int32 LogDongu = baslangic2; LogDongu < bitis2; LogDongu++)
                {
                    orderID += 1;
                    if (mWin.rwd.ReadBCD(AdresGetir(LogDongu), LOG_DATA_BOYUTU))
                    {
                        FillLoglar(siraNo2, orderID, items);
                    }
                    else
                    {
                        throw new Exception();
                    }
                    siraNo2++;
                    workerWait.ReportProgress(progressResult);
                    progressResult += 1;

                    if (workerWait.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread, so the progress bar can be set here.
        /// </summary>
        private void workerWait_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            waitWin.progWait.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns or throws. It binds the fetched rows to the
        /// main window's list unless a read failed.
        /// </summary>
        private void workerWait_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed read ends the fetch with the same alert as a failed start.
            if (e.Error != null)
            {
                alertWindow alert = new alertWindow();
                alert.lblAlertMessage.Text = "\n" + rm.GetString("msgLogError", ci);
                alert.BorderBrush = System.Windows.Media.Brushes.DarkRed;
                alert.Owner = this;
                alert.ShowDialog(); mWin.TimerStatus_Tick(null, null);
                btnLogGetir.IsEnabled = true;
                waitWin.Close();
                this.Focus();
            }
            else if (e.Cancelled)
            {
                // A cancelled fetch still shows the rows that were read before it stopped.
                mWin.lvLoglar.ItemsSource = items;
                btnLogGetir.IsEnabled = true;
                btnExcelAktar.IsEnabled = true;
                Metodlar.StatusBarReset(mWin);
                this.Focus();
            }
            else
            {
                // Success binds the rows, enables the Excel export and closes the wait window.
                mWin.lvLoglar.ItemsSource = items;
                btnLogGetir.IsEnabled = true;
                btnExcelAktar.IsEnabled = true;
                mWin.statusMain.Background = System.Windows.Media.Brushes.Snow;
                waitWin.Close();
                this.Focus();
            }
        }
        #endregion
        #endregion
    }
}
