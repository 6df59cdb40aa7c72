/*
 * Shows and edits connection settings for two modes: a TCP mode (slave ID, four IP octets, port,
 * connect and response timeouts) and an RTU mode (serial port list, baud rate slider, slave ID).
 * On load, DosyaOku copies both saved settings groups into the shared Data values, and ResetData
 * fills the controls from Data and the saved settings. The change handlers then compare the
 * controls against Data through ChangeCheck to turn Save and Cancel on or off. Save runs FillData
 * and then DosyaYaz, so only the active mode's controls reach Data and then the saved settings.
 * The automatic search runs on a BackgroundWorker that probes baud rates and slave IDs on the
 * selected port, and it hands its result back through two fields to the completion handler on the
 * UI thread.
 */
namespace PelvoTo
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO.Ports;
    using System.Resources;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;

    public partial class cnnWindow : Window
    {
        /// <summary>
        /// Set in Window_Loaded. FillData notifies it, and the scan worker uses its rwd device and
        /// uiDispatcher, so the scan needs it set.
        /// </summary>
        private MainWindow mWin;
        /// <summary>
        /// Loaded by name when the window is constructed. The ResourceManager built in
        /// Window_Loaded reads the language tables from this assembly.
        /// </summary>
        System.Reflection.Assembly asm = System.Reflection.Assembly.Load("PelvoTo");
        CultureInfo ci;
        /// <summary>
        /// Created in Window_Loaded and used again when a scan finds nothing and shows its message,
        /// so it must outlive the load step.
        /// </summary>
        ResourceManager rm;
        waitWindow waitWin;
        public BackgroundWorker workerWait;
        /// <summary>
        /// Scan results, written by the worker thread on success and read by
        /// workerWait_RunWorkerCompleted on the UI thread. Zero means nothing was found.
        /// </summary>
        private int tempBaudRate;
        private int tempSlaveID;

        public cnnWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            
            // The window may be owned by MainWindow directly or by a window that MainWindow owns.
            // Either way, the cast result must be a MainWindow.
            if (this.Owner.ToString() == "PelvoTo.MainWindow")
            {
                this.mWin = (MainWindow)this.Owner;
            }
            else
            {
                this.mWin = (MainWindow)this.Owner.Owner;
            }

            ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // Resources are looked up per UI language, for example the base name
            // "PelvoTo.lang.en" for an English UI culture.
            rm = new System.Resources.ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);
            lblCnnSettings.Content = rm.GetString("lblCnnSettings", ci);
            btnRefresh.Content = rm.GetString("btnRefresh", ci);
            btnSave.Content = rm.GetString("btnSave", ci);
            btnCancel.Content = rm.GetString("btnCancel", ci);
            btnExit.Content = rm.GetString("btnExit", ci);
            lblBaudRate.Content = rm.GetString("lblBaudRate", ci);
            lblKoleID.Content = rm.GetString("lblSlaveID", ci);
            btnOtomatik.Content = rm.GetString("btnOtomatik", ci);
            cnnRTU.Content = rm.GetString("cnnRTU", ci);
            lblKoleID_tcp.Content = rm.GetString("lblSlaveID", ci);
            lblAdresIP.Content = rm.GetString("lblAdresIP", ci);
            lblCnnTimeout.Content = rm.GetString("lblCnnTimeout", ci);
            lblCnnTimeoutUnit.Content = rm.GetString("lblCnnTimeoutUnit", ci);
            lblResTimeout.Content = rm.GetString("lblResTimeout", ci);
            lblResTimeoutUnit.Content = rm.GetString("lblResTimeoutUnit", ci);

            float divider = 0;
            // The part of the owner's string after the first dot picks the centering divisor.
            // Example: an owner at Top 100 with Height 600 and this window's Height 330 give, with
            // 2.75, Top = 100 + 300 - 120 = 280; with 1.90 the subtraction grows to about 174.
            string[] arrWindow = this.Owner.ToString().Split('.');
            if (arrWindow[1] == "MainWindow")
            {
                divider = 2.75f;
            }
            else
            {
                divider = 1.90f;
            }
            this.Top = this.Owner.Top + (this.Owner.Height / 2) - (this.Height / divider);
            this.Left = this.Owner.Left + (this.Owner.Width / 2) - (this.Width / divider);

            cnnRTU.Checked += new RoutedEventHandler(radioChecked);
            cnnTCP.Checked += new RoutedEventHandler(radioChecked);
            numKoleID.ValueChanged += new RoutedEventHandler(numKoleID_ValueChanged);
            numKoleID_tcp.ValueChanged += new RoutedEventHandler(numKoleID_ValueChanged);

            // All seven numeric boxes share the same three handlers: TextChanged re-evaluates Save
            // and Cancel, KeyUp strips non-digits, and GotFocus and LostFocus clamp each box to
            // its range by name.
            txtIPAddress1.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txtDegisti);
            txtIPAddress2.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txtDegisti);
            txtIPAddress3.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txtDegisti);
            txtIPAddress4.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txtDegisti);
            txtPort.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txtDegisti);
            txtCnnTimeout.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txtDegisti);
            txtResTimeout.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txtDegisti);

            txtIPAddress1.KeyUp += new KeyEventHandler(txtTusBasildi);
            txtIPAddress2.KeyUp += new KeyEventHandler(txtTusBasildi);
            txtIPAddress3.KeyUp += new KeyEventHandler(txtTusBasildi);
            txtIPAddress4.KeyUp += new KeyEventHandler(txtTusBasildi);
            txtPort.KeyUp += new KeyEventHandler(txtTusBasildi);
            txtCnnTimeout.KeyUp += new KeyEventHandler(txtTusBasildi);
            txtResTimeout.KeyUp += new KeyEventHandler(txtTusBasildi);

            txtIPAddress1.GotFocus += new RoutedEventHandler(txtFokuslandi);
            txtIPAddress2.GotFocus += new RoutedEventHandler(txtFokuslandi);
            txtIPAddress3.GotFocus += new RoutedEventHandler(txtFokuslandi);
            txtIPAddress4.GotFocus += new RoutedEventHandler(txtFokuslandi);
            txtPort.GotFocus += new RoutedEventHandler(txtFokuslandi);
            txtCnnTimeout.GotFocus += new RoutedEventHandler(txtFokuslandi);
            txtResTimeout.GotFocus += new RoutedEventHandler(txtFokuslandi);

            txtIPAddress1.LostFocus += new RoutedEventHandler(txtFokuslandi);
            txtIPAddress2.LostFocus += new RoutedEventHandler(txtFokuslandi);
            txtIPAddress3.LostFocus += new RoutedEventHandler(txtFokuslandi);
            txtIPAddress4.LostFocus += new RoutedEventHandler(txtFokuslandi);
            txtPort.LostFocus += new RoutedEventHandler(txtFokuslandi);
            txtCnnTimeout.LostFocus += new RoutedEventHandler(txtFokuslandi);
            txtResTimeout.LostFocus += new RoutedEventHandler(txtFokuslandi);
            lstPorts.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(Liste_Degisti);
            SlBaudRate.ValueChanged += new RoutedPropertyChangedEventHandler<double>(Slider_Degisti);
            numKoleID.ValueChanged += new RoutedEventHandler(numKoleID_ValueChanged);

            // Order matters. DosyaOku fills Data first, PortStatus selects Data's saved port, and
            // ResetData sets every control. Because the handlers are already attached, ResetData's
            // assignments fire them, which is why it disables Save and Cancel last.
            DosyaOku();
            PortStatus();
            ResetData();

            // Enables only the controls of the saved mode.
            if (PelvoTo.Properties.tcpSettings.Default.cnnTCP)
            {
                AktifPasifYap(true);
            }
            else
            {
                AktifPasifYap(false);
            }
        }

        private void lblCnnSettings_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Dragging is refused while a scan is running.
            if (workerWait != null && workerWait.IsBusy)
            {
                return;
            }
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.DragMove();
            }
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Like Exit, this puts the mode that radioChecked wrote into Data back first.
                ResetData();
                this.Close();
            }
        }

        private void btnRefresh_Click(object sender, RoutedEventArgs e)
        {
            PortStatus();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // FillData copies the active mode's controls into Data, and DosyaYaz persists that
            // mode's group plus the mode flag. The other mode's stored values stay as they were.
            FillData();
            DosyaYaz();
            btnSave.IsEnabled = false;
            btnCancel.IsEnabled = false;
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // ResetData restores the radio button, which can fire radioChecked and rewrite Data's
            // mode flag. The explicit AktifPasifYap then sets which controls are enabled from the
            // saved flag.
            ResetData();
            if (PelvoTo.Properties.tcpSettings.Default.cnnTCP)
                AktifPasifYap(true);
            else
                AktifPasifYap(false);
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            // Unsaved edits live in the controls, except the mode flag that radioChecked writes
            // into Data; resetting before closing keeps that flag equal to the saved mode.
            ResetData();
            this.Close();
        }

        private void btnOtomatik_Click(object sender, RoutedEventArgs e)
        {
            // Stays disabled until workerWait_RunWorkerCompleted re-enables it, so two scans
            // cannot overlap.
            btnOtomatik.IsEnabled = false;
            waitWin = new waitWindow(false);
            waitWin.Owner = this;
            // The bar receives a cumulative probe count from DoWork, not a percentage.
            waitWin.progWait.Maximum = 1736;
            waitWin.progWait.Value = 0;
            waitWin.progWait.Visibility = Visibility.Visible;
            waitWin.lblESC.Visibility = Visibility.Visible;
            waitWin.BorderBrush = Brushes.DarkRed;
            waitWin.Show();

            // A scan that finds nothing must not leave the previous scan's result behind.
            tempBaudRate = 0;
            tempSlaveID = 0;
            // A fresh worker is built for each scan and disposed in the completion handler. DoWork
            // runs off the UI thread, while ProgressChanged and RunWorkerCompleted come back on
            // the thread that started the worker.
            workerWait = new BackgroundWorker();
            workerWait.WorkerSupportsCancellation = true;
            workerWait.WorkerReportsProgress = true;
            workerWait.DoWork += new DoWorkEventHandler(workerWait_DoWork);
            workerWait.ProgressChanged += new ProgressChangedEventHandler(workerWait_ProgressChanged);
            workerWait.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerWait_RunWorkerCompleted);

            if (!workerWait.IsBusy)
                workerWait.RunWorkerAsync();
        }

        #region Veri
        /// <summary>
        /// Pencere değişkenlerinin değerlerini resetler
        /// </summary>
        public void ResetData()
        {
            // Sources differ by control: the radio button, IP octets, port and timeouts come from
            // the saved settings, while the TCP slave ID and all RTU controls come from Data.
            if (PelvoTo.Properties.tcpSettings.Default.cnnTCP)
            {
                this.cnnTCP.IsChecked = true;
            }
            else
            {
                this.cnnRTU.IsChecked = true;
            }

            numKoleID_tcp.Value = Data.tcpSettings.slaveID_tcp;
            // parcala is called once per octet, so the saved address must split into at least four
            // dot-separated parts or the indexing throws IndexOutOfRangeException.
            txtIPAddress1.Text = parcala(PelvoTo.Properties.tcpSettings.Default.ipAdresi)[0];
            txtIPAddress2.Text = parcala(PelvoTo.Properties.tcpSettings.Default.ipAdresi)[1];
            txtIPAddress3.Text = parcala(PelvoTo.Properties.tcpSettings.Default.ipAdresi)[2];
            txtIPAddress4.Text = parcala(PelvoTo.Properties.tcpSettings.Default.ipAdresi)[3];

            txtPort.Text = PelvoTo.Properties.tcpSettings.Default.port_tcp.ToString();
            txtCnnTimeout.Text = PelvoTo.Properties.tcpSettings.Default.cnnTimeout.ToString();
            txtResTimeout.Text = PelvoTo.Properties.tcpSettings.Default.resTimeout.ToString();
            

            if(!string.IsNullOrEmpty(Data.CnnSettings.port))
                lstPorts.SelectedItem = Data.CnnSettings.port;
            else
                lstPorts.SelectedItem = null;


            // The slider holds an index into the baud rate table of Metodlar, not the rate itself.
            // Metodlar.indeksToBaudRate converts it back in FillData.
            SlBaudRate.Value = Metodlar.baudRateToIndeks(Data.CnnSettings.baudRate);
            numKoleID.Value = Data.CnnSettings.slaveID;

            // These come last because the assignments above fire the change handlers, which may
            // have enabled the buttons.
            btnSave.IsEnabled = false;
            btnCancel.IsEnabled = false;
        }

        /// <summary>
        /// Pencere değişkenlerindeki bilgileri data değişkenlerine doldurur
        /// </summary>
        private void FillData()
        {
            // Only the mode currently chosen in Data is copied; the other mode's Data values stay
            // untouched.
            if (Data.tcpSettings.cnnTCP)
            {
                Data.tcpSettings.slaveID_tcp = (byte)numKoleID_tcp.Value;
                // Joins the four octet boxes with dots, the form that parcala splits again.
                Data.tcpSettings.ipAdresi = txtIPAddress1.Text + "." +
                                            txtIPAddress2.Text + "." +
                                            txtIPAddress3.Text + "." +
                                            txtIPAddress4.Text;
                // Convert.ToUInt16 throws on empty or non-numeric text or on values above 65535.
                // txtFokuslandi keeps the port within 1 to 65535 and the timeouts within 300 to
                // 30000 once a box loses focus.
                Data.tcpSettings.port_tcp = Convert.ToUInt16(txtPort.Text);
                Data.tcpSettings.cnnTimeout = Convert.ToUInt16(txtCnnTimeout.Text);
                Data.tcpSettings.resTimeout = Convert.ToUInt16(txtResTimeout.Text);
            }
            else
            {
                // Without a selected port nothing is copied, so Data keeps its previous RTU
                // settings.
                if (lstPorts.SelectedItem != null)
                {
                    Data.CnnSettings.port = lstPorts.SelectedItem.ToString();
                    Data.CnnSettings.baudRate = Metodlar.indeksToBaudRate((int)SlBaudRate.Value);
                    Data.CnnSettings.slaveID = (byte)numKoleID.Value;
                }
            }

            // Skipped when Window_Loaded found no main window.
            if (mWin != null)
                mWin.PortDurumuGoster();
        }

        /// <summary>
        /// Settings.Default dosyasındaki bilgileri data değişkenlerine doldurur
        /// </summary>
        public static void DosyaOku()
        {
            // Both groups are copied whatever the mode, so switching the radio button shows the
            // other mode's stored values.
            Data.tcpSettings.cnnTCP = PelvoTo.Properties.tcpSettings.Default.cnnTCP;
            Data.tcpSettings.slaveID_tcp = PelvoTo.Properties.tcpSettings.Default.slaveID_tcp;
            Data.tcpSettings.ipAdresi = PelvoTo.Properties.tcpSettings.Default.ipAdresi;
            Data.tcpSettings.port_tcp = PelvoTo.Properties.tcpSettings.Default.port_tcp;
            Data.tcpSettings.cnnTimeout = PelvoTo.Properties.tcpSettings.Default.cnnTimeout;
            Data.tcpSettings.resTimeout = PelvoTo.Properties.tcpSettings.Default.resTimeout;

            Data.CnnSettings.port = PelvoTo.Properties.portSettings.Default.port;
            Data.CnnSettings.baudRate = PelvoTo.Properties.portSettings.Default.baudRate;
            Data.CnnSettings.slaveID = PelvoTo.Properties.portSettings.Default.slaveID;
        }

        /// <summary>
        /// Data değişkenlerindeki bilgileri Settings.Default dosyasına kaydeder
        /// </summary>
        public static void DosyaYaz()
        {
            // Only the active mode's group is written.
            if (Data.tcpSettings.cnnTCP)
            {
                PelvoTo.Properties.tcpSettings.Default.slaveID_tcp = Data.tcpSettings.slaveID_tcp;
                PelvoTo.Properties.tcpSettings.Default.ipAdresi = Data.tcpSettings.ipAdresi;
                PelvoTo.Properties.tcpSettings.Default.port_tcp = Data.tcpSettings.port_tcp;
                PelvoTo.Properties.tcpSettings.Default.cnnTimeout = Data.tcpSettings.cnnTimeout;
                PelvoTo.Properties.tcpSettings.Default.resTimeout = Data.tcpSettings.resTimeout;
                PelvoTo.Properties.tcpSettings.Default.Save();
            }
            else
            {
                PelvoTo.Properties.portSettings.Default.port = Data.CnnSettings.port;
                PelvoTo.Properties.portSettings.Default.baudRate = Data.CnnSettings.baudRate;
                PelvoTo.Properties.portSettings.Default.slaveID = Data.CnnSettings.slaveID;
                PelvoTo.Properties.portSettings.Default.Save();
            }
            // The mode flag is written and saved in every case, so in TCP mode the TCP settings
            // are saved twice: once with the fields and once with the flag.
            PelvoTo.Properties.tcpSettings.Default.cnnTCP = Data.tcpSettings.cnnTCP;
            PelvoTo.Properties.tcpSettings.Default.Save();
        }
        #endregion

        #region Arayüz
        /// <summary>
        /// Port listesindeki bağlı portları gösterir
        /// </summary>
        /// <returns>Eğer port bulunursa true döndürür aksi durumda false</returns>
        private bool PortStatus()
        {
            // Rebuilds the list from the serial port names present now; Items.Refresh redraws it.
            this.lstPorts.ItemsSource = SerialPort.GetPortNames();
            lstPorts.Items.Refresh();
            if (lstPorts.Items.Count > 0)
            {
                // The selection goes back to Data's port, not to whatever was selected before the
                // refresh.
                if (Data.CnnSettings.port != null)
                {
                    this.lstPorts.SelectedItem = Data.CnnSettings.port;
                }
                else
                {
                    lstPorts.SelectedIndex = -1;
                }

                // Refresh is enabled only in RTU mode, so enabling the slider here does not leak
                // into TCP mode. At load, AktifPasifYap runs afterwards and sets the slider by
                // mode.
                SlBaudRate.IsEnabled = true;
                return true;
            }
            else
            {
                // With no ports, the list is cleared and the slider is disabled.
                this.lstPorts.ItemsSource = null;
                SlBaudRate.IsEnabled = false;
                return false;
            }
        }

        /// <summary>
        /// RadioButton'ların değiştiği zaman çalışan metot
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioChecked(object sender, RoutedEventArgs e)
        {
            // Data.tcpSettings.cnnTCP still holds the previous mode here, because it is updated
            // only at the end. Choosing TCP when Data was RTU enables Save and Cancel, and
            // choosing TCP when Data was already TCP disables them. Choosing RTU enables them when
            // Data was TCP and disables them when Data was RTU. In RTU, both cases leave the
            // buttons untouched if no port is selected.
            if (cnnTCP.IsChecked.Value)
            {
                if (Data.tcpSettings.cnnTCP)
                {
                    AktifPasifYap(true);
                    DuzenleIptalYap(false);
                }
                else
                {
                    AktifPasifYap(true);
                    DuzenleIptalYap(true);
                }
            }
            else
            {
                if (Data.tcpSettings.cnnTCP)
                {
                    AktifPasifYap(false);
                    if (lstPorts.SelectedItem != null)
                    {
                        DuzenleIptalYap(true);
                    }
                }
                else
                {
                    AktifPasifYap(false);
                    if (lstPorts.SelectedItem != null)
                    {
                        DuzenleIptalYap(false);
                    }
                }
            }

            // Writing the radio state into Data makes ChangeCheck and FillData act on the new mode
            // before it is saved.
            Data.tcpSettings.cnnTCP = this.cnnTCP.IsChecked.Value;
        }

        /// <summary>
        /// Returns true when Data's mode differs from the saved mode, or when a control in the
        /// active mode differs from Data. Text is compared with the number's string: port_tcp 502
        /// gives "502", so txtPort holding "503" returns true. txtTusBasildi turns a typed "0502"
        /// into "502", which compares equal.
        /// </summary>
        private bool ChangeCheck()
        {
            if (Data.tcpSettings.cnnTCP != PelvoTo.Properties.tcpSettings.Default.cnnTCP)
            {
                return true;
            }

            if (Data.tcpSettings.cnnTCP)
            {
                if (numKoleID_tcp.Value != Data.tcpSettings.slaveID_tcp)
                {
                    return true;
                }
                else if (txtIPAddress1.Text != parcala(Data.tcpSettings.ipAdresi)[0])
                {
                    return true;
                }
                else if (txtIPAddress2.Text != parcala(Data.tcpSettings.ipAdresi)[1])
                {
                    return true;
                }
                else if (txtIPAddress3.Text != parcala(Data.tcpSettings.ipAdresi)[2])
                {
                    return true;
                }
                else if (txtIPAddress4.Text != parcala(Data.tcpSettings.ipAdresi)[3])
                {
                    return true;
                }
                else if (txtPort.Text != Data.tcpSettings.port_tcp.ToString())
                {
                    return true;
                }
                else if (txtCnnTimeout.Text != Data.tcpSettings.cnnTimeout.ToString())
                {
                    return true;
                }
                else if (txtResTimeout.Text != Data.tcpSettings.resTimeout.ToString())
                {
                    return true;
                }
              
                return false;
            }
            else
            {
                // With no port selected, the RTU controls are never reported as changed.
                if (lstPorts.SelectedItem != null)
                {
                    if (lstPorts.SelectedItem.ToString() != Data.CnnSettings.port)
                    {
                        return true;
                    }
                    else if (SlBaudRate.Value != Metodlar.baudRateToIndeks(Data.CnnSettings.baudRate))
                    {
                        return true;
                    }
                    else if (numKoleID.Value != Data.CnnSettings.slaveID)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public void Slider_Degisti(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Save and Cancel follow ChangeCheck, as in the other change handlers.
            if (ChangeCheck())
            {
                btnSave.IsEnabled = true;
                btnCancel.IsEnabled = true;
            }
            else
            {
                btnSave.IsEnabled = false;
                btnCancel.IsEnabled = false;
            }
        }

        public void Liste_Degisti(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if (ChangeCheck())
            {
                btnSave.IsEnabled = true;
                btnCancel.IsEnabled = true;
            }
            else
            {
                btnSave.IsEnabled = false;
                btnCancel.IsEnabled = false;
            }

            // The scan needs a port, so btnOtomatik follows the list selection.
            if (lstPorts.SelectedItems.Count > 0)
            {
                btnOtomatik.IsEnabled = true;
            }
            else
            {
                btnOtomatik.IsEnabled = false;
            }
        }

        /// <summary>
        /// Shared by numKoleID and numKoleID_tcp.
        /// </summary>
        public void numKoleID_ValueChanged(object sender, RoutedEventArgs e)
        {
            if (ChangeCheck())
                DuzenleIptalYap(true);
            else
                DuzenleIptalYap(false);

            if (ChangeCheck())
            {
                btnSave.IsEnabled = true;
                btnCancel.IsEnabled = true;
            }
            else
            {
                btnSave.IsEnabled = false;
                btnCancel.IsEnabled = false;
            }

            // Only numKoleID is clamped to its own MinValue and MaxValue, whichever control raised
            // the event.
            if (numKoleID.Value < numKoleID.MinValue)
                numKoleID.Value = numKoleID.MinValue;
            
            if (numKoleID.Value > numKoleID.MaxValue)
                numKoleID.Value = numKoleID.MaxValue;

        }
        #endregion

        #region Metin Kutuları
        private void txtDegisti(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            System.Windows.Controls.TextBox txt = (System.Windows.Controls.TextBox)sender;

            if (ChangeCheck())
            {
                DuzenleIptalYap(true);
            }
            else
            {
                DuzenleIptalYap(false);
            }
            // A selection starting at the text length puts the caret after the last character, so
            // it stays at the end after txtTusBasildi replaces the text.
            txt.Select(txt.Text.Length, 1);
        }

        /// <summary>
        /// Textbox'a karakter basıldığında olacakları kontrol eder
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTusBasildi(object sender, KeyEventArgs e)
        {

            System.Windows.Controls.TextBox txt = sender as System.Windows.Controls.TextBox;
            // Keeps only the first run of digits and reformats it as an integer: "12a34" becomes
            // "12", "007" becomes "7", "-5" becomes "5", and text with no digit becomes empty.
            // Each rewrite fires TextChanged and so txtDegisti.
            Regex regex = new Regex("[0-9]+");
            System.Text.RegularExpressions.Match mc = regex.Match(txt.Text);
            if (string.IsNullOrEmpty(mc.Value))
            {
                txt.Text = "";
            }
            else
            {
                int val = Convert.ToInt32(mc.Value);
                txt.Text = val.ToString();
            }
        }

        /// <summary>
        /// Textbox'a odaklanıldığında ve odak çıkıldığında devreye giren metot
        /// Gelen textboxa göre min ve max değerleri kontrol eder
        /// </summary>
        /// <param name="sender">Gelen textbox</param>
        /// <param name="e"></param>
        private void txtFokuslandi(object sender, RoutedEventArgs e)
        {
            System.Windows.Controls.TextBox txt = (System.Windows.Controls.TextBox)sender;
            // Selecting everything on focus lets typing replace the whole value.
            txt.SelectAll();
            int val;
            // A failed parse (empty, non-numeric or beyond Int32) falls back to each box's default
            // below, before the range checks convert the text again.
            bool result = int.TryParse(txt.Text, out val);

            // The cases match the boxes' Name values, so a renamed box drops out of range
            // checking.
            switch (txt.Name)
            {
                case "txtIPAddress1":
                case "txtIPAddress2":
                case "txtIPAddress3":
                case "txtIPAddress4":
                    // IP octets default to 0 and are held within 0 to 255; "300" becomes "255".
                    if (!result)
                        txt.Text = "0";
                    if (Convert.ToInt32(txt.Text) < 0 || string.IsNullOrEmpty(txt.Text))
                    {
                        txt.Text = "0";
                    }
                    else if (Convert.ToInt32(txt.Text) > 255)
                    {
                        txt.Text = "255";
                    }
                    break;
                case "txtPort":
                    // The port defaults to 1 and is held within 1 to 65535.
                    if (!result)
                        txt.Text = "1";
                    if (Convert.ToInt32(txt.Text) < 1)
                    {
                        txt.Text = "1";
                    }
                    else if (Convert.ToInt32(txt.Text) > 65535)
                    {
                        txt.Text = "65535";
                    }
                    break;
                case "txtCnnTimeout":
                    // The connect timeout is held within 300 to 30000: "50" becomes "300", and
                    // "40000" becomes "30000".
                    if (!result)
                        txt.Text = "300";
                    if (Convert.ToInt32(txt.Text) < 300)
                    {
                        txt.Text = "300";
                    }
                    else if (Convert.ToInt32(txt.Text) > 30000)
                    {
                        txt.Text = "30000";
                    }
                    break;
                case "txtResTimeout":
                    // The response timeout uses the same default and range as the connect timeout.
                    if (!result)
                        txt.Text = "300";
                    if (Convert.ToInt32(txt.Text) < 300)
                    {
                        txt.Text = "300";
                    }
                    else if (Convert.ToInt32(txt.Text) > 30000)
                    {
                        txt.Text = "30000";
                    }
                    break;
            }
        }
        #endregion

        #region Metodlar
        /// <summary>
        /// Pencerede ki elemanları aktif/pasif yapar
        /// </summary>
        /// <param name="durum"></param>
        private void AktifPasifYap(bool durum)
        {
            // True enables the TCP group and disables the RTU group, including the list and
            // Refresh; false reverses this. btnOtomatik is left to Liste_Degisti.
            numKoleID_tcp.IsEnabled = durum;
            txtIPAddress1.IsEnabled = durum;
            txtIPAddress2.IsEnabled = durum;
            txtIPAddress3.IsEnabled = durum;
            txtIPAddress4.IsEnabled = durum;
            txtPort.IsEnabled = durum;
            txtCnnTimeout.IsEnabled = durum;
            txtResTimeout.IsEnabled = durum;

            lstPorts.IsEnabled = !durum;
            btnRefresh.IsEnabled = !durum;
            numKoleID.IsEnabled = !durum;
            SlBaudRate.IsEnabled = !durum;

        }

        private string[] parcala(string ip)
        {
            // Splits on dots with no count check; the callers index parts 0 to 3.
            return ip.Split('.');
        }

        private void DuzenleIptalYap(bool durum)
        {
            // Save and Cancel always switch together.
            btnSave.IsEnabled = durum;
            btnCancel.IsEnabled = durum;
        }
        #endregion

        #region BackgroundWorker
        private void workerWait_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread.
            int timeOut = 10;
            string port = null;
            var modBusDevice = this.mWin.rwd;
            // Rates are tried fastest first. Each gets its own timeout passed to Open, larger for
            // slower rates (10 at 57600 up to 200 at 1200), as the switch below sets.
            ArrayList arrBaud = new ArrayList
            {
                57600,//10
                38400,//15
                19200,//20
                9600,//30
                4800,//50
                2400,//100
                1200//200
            };
            int iterasyon = 0;
            ushort[] buffer = new ushort[2];
            // The controls belong to the UI thread, so the selected port is read through the main
            // window's dispatcher. Invoke waits for the delegate, so port is set before the test
            // below.
            this.mWin.uiDispatcher.Invoke(new Action(() =>
            {
                if (this.lstPorts.SelectedItems.Count > 0)
                {
                    port = lstPorts.SelectedItem.ToString();
                }
                else
                {
                    port = null;
                }
            }));
           
            // With no selected port, the worker ends at once, the temps stay 0, and the completion
            // handler shows the not-found message.
            if (port != null)
            {
                foreach (int baudRate in arrBaud)
                {
                    switch (baudRate)
                    {
                        case 1200:
                            timeOut = 200;
                            break;
                        case 2400:
                            timeOut = 100;
                            break;
                        case 4800:
                            timeOut = 50;
                            break;
                        case 9600:
                            timeOut = 30;
                            break;
                        case 19200:
                            timeOut = 20;
                            break;
                        case 38400:
                            timeOut = 15;
                            break;
                        case 57600:
                            timeOut = 10;
                            break;
                    }
                    // Opened once per baud rate. sp.Close runs on each way out of this loop body:
                    // success, cancellation, and after the last slave ID.
                    modBusDevice.Open(port, baudRate, timeOut);
                    // A byte counter works here because 247 is below 255, so j stops at 248
                    // without wrapping.
                    for (byte j = 1; j <= 247; j++)
                    {
                        // Counts probes across all rates and is sent as the progress value.
                        // Example: slave 5 at the third rate, 19200, is 2 × 247 + 5 = 499. The
                        // highest possible value is 7 × 247 = 1729.
                        iterasyon += 1;
                        // The first device that answers ends the search. The rate and ID go into
                        // fields because DoWork sets no Result.
                        if (modBusDevice.SendFc3_DefaultSettings(j, 0, 2, ref buffer))
                        {
                            modBusDevice.sp.Close();
                            tempBaudRate = baudRate;
                            tempSlaveID = j;
                            return;
                        }
                        else
                        {
                            // Cancellation is checked only after a failed probe, so a pending
                            // cancel takes effect at the next failed probe.
                            if (workerWait.CancellationPending)
                            {
                                modBusDevice.sp.Close();
                                e.Cancel = true;
                                return;
                            }
                            else
                            {
                                workerWait.ReportProgress(iterasyon);
                                
                            }
                        }
                    }
                    modBusDevice.sp.Close();
                }
            }

        }

        private void workerWait_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage carries the raw probe count; the bar's Maximum set in
            // btnOtomatik_Click scales it.
            waitWin.progWait.Value = e.ProgressPercentage;
        }

        private void workerWait_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread and re-enables the scan whatever the outcome.
            btnOtomatik.IsEnabled = true;
            // After a cancel, the wait window is not closed by this handler.
            if (!e.Cancelled)
            {
                waitWin.Close();
                // Both fields are zeroed before each scan and are only set on success, so a nonzero
                // pair means a device was found. Setting the slider and the number fires their
                // change handlers, which enable Save when the values differ from Data.
                if (tempBaudRate > 0 && tempSlaveID > 0)
                {
                    SlBaudRate.Value = Metodlar.baudRateToIndeks(tempBaudRate);
                    numKoleID.Value = tempSlaveID;
                }
                else
                {
                    alertWindow alert = new alertWindow();
                    alert.lblAlertMessage.Text = "\n" + rm.GetString("msgOtomatikError", ci);
                    alert.BorderBrush = Brushes.DarkRed;
                    alert.Owner = this;
                    alert.ShowDialog();
                }
                
            }
            // The worker is disposed and its DoWork handler removed; the next click creates a new
            // one.
            workerWait.Dispose();
            workerWait.DoWork -= new DoWorkEventHandler(workerWait_DoWork);

        }
        #endregion
    }
}
