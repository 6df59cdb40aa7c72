/*
 * Builds the main window: the constructor wires a BackgroundWorker, sets up a query timer, a
 * status timer, an error timer and a fast and slow LED timer for each of the 8, 16, 24 and 32
 * groups, and chooses a UI language from the thread culture. None of the timers is started here.
 * Anc_Loaded then places the window under the top of the work area, caps its height, and calls the
 * DosyaOku, ModelAyarla and PortDurumuGoster steps in that order.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Xml;
using System.Windows.Threading;
using System.ComponentModel;
using System.Reflection;
using System.Drawing.Printing;
using System.Diagnostics.Eventing.Reader;
using System.Resources;
using Excel = Microsoft.Office.Interop.Excel;


namespace PelvoTo
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        XmlDocument xml = new XmlDocument();
        public AncRWD rwd = new AncRWD();
        public sorguWindow sorguWin = new sorguWindow();
        logWindow logWin = new logWindow();
        public System.Windows.Threading.DispatcherTimer TimerStatus = new System.Windows.Threading.DispatcherTimer();
        public System.Windows.Threading.DispatcherTimer TimerSorgu = new System.Windows.Threading.DispatcherTimer();

        System.Windows.Threading.DispatcherTimer TimerHata = new System.Windows.Threading.DispatcherTimer();

        System.Windows.Threading.DispatcherTimer TimerLedHizli8 = new System.Windows.Threading.DispatcherTimer();
        System.Windows.Threading.DispatcherTimer TimerLedYavas8 = new System.Windows.Threading.DispatcherTimer();

        System.Windows.Threading.DispatcherTimer TimerLedHizli16 = new System.Windows.Threading.DispatcherTimer();
        System.Windows.Threading.DispatcherTimer TimerLedYavas16 = new System.Windows.Threading.DispatcherTimer();

        System.Windows.Threading.DispatcherTimer TimerLedHizli24 = new System.Windows.Threading.DispatcherTimer();
        System.Windows.Threading.DispatcherTimer TimerLedYavas24 = new System.Windows.Threading.DispatcherTimer();

        System.Windows.Threading.DispatcherTimer TimerLedHizli32 = new System.Windows.Threading.DispatcherTimer();
        System.Windows.Threading.DispatcherTimer TimerLedYavas32 = new System.Windows.Threading.DispatcherTimer();

        /// <summary>
        /// Runs as a field initializer before the constructor body, so if the assembly cannot be
        /// loaded, constructing the window fails with FileNotFoundException.
        /// </summary>
        System.Reflection.Assembly asm = Assembly.Load("PelvoTo");

        private BackgroundWorker worker = new BackgroundWorker();
        // Threading Initialization
        private ManualResetEvent _shutdownEvent = new ManualResetEvent(false);
        /// <summary>
        /// Starts signalled, so a wait on it passes at once until Reset is called; _shutdownEvent
        /// above starts unsignalled.
        /// </summary>
        private ManualResetEvent _pauseEvent = new ManualResetEvent(true);
        /// <summary>
        /// Held by the worker for one poll; SorguyuBekle waits on it before the link is used.
        /// </summary>
        private readonly object sorguKilidi = new object();

        /// <summary>
        /// Elements start at 0 and the string arrays start with every element null.
        /// </summary>
        public int[] EtiketYazMik = new int[8];
        public int[] EtiketYazMikTemp = new int[8];
        public string[] EtiketArray = new string[128];
        public string[] EtiketArrayTemp = new string[128];

        public MainWindow()
        {
            InitializeComponent();
            // This captures the dispatcher of the constructing thread, which is the UI thread, for
            // later marshalling from the worker.
            uiDispatcher = Dispatcher.CurrentDispatcher;

            // Without these two flags, CancelAsync and ReportProgress would throw
            // InvalidOperationException.
            worker.WorkerSupportsCancellation = true;
            worker.WorkerReportsProgress = true;

            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(worker_ProgressChanged);
            // ProgressChanged and RunWorkerCompleted are raised on the synchronization context of
            // the thread that calls RunWorkerAsync, so they reach the UI thread only if the worker
            // is started from it.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted);

            TimerSorgu.Tick += new EventHandler(TimerSorgu_Tick);
            // DispatcherTimer ticks run on the UI thread; setting Interval does not start the
            // timer.
            TimerSorgu.Interval = TimeSpan.FromMilliseconds(100);

            TimerStatus.Tick += new EventHandler(TimerStatus_Tick);
            TimerStatus.Interval = TimeSpan.FromMilliseconds(5000);

            TimerHata.Tick += new EventHandler(TimerHata_Tick);
            TimerHata.Interval = TimeSpan.FromMilliseconds(1000);

            TimerLedHizli8.Tick += new EventHandler(TimerLedHizli8_Tick);
            TimerLedHizli8.Interval = TimeSpan.FromMilliseconds(160);
            TimerLedYavas8.Tick += new EventHandler(TimerLedYavas8_Tick);
            TimerLedYavas8.Interval = TimeSpan.FromMilliseconds(640);

            TimerLedHizli16.Tick += new EventHandler(TimerLedHizli16_Tick);
            TimerLedHizli16.Interval = TimeSpan.FromMilliseconds(160);
            TimerLedYavas16.Tick += new EventHandler(TimerLedYavas16_Tick);
            TimerLedYavas16.Interval = TimeSpan.FromMilliseconds(640);

            TimerLedHizli24.Tick += new EventHandler(TimerLedHizli24_Tick);
            // The fast intervals differ by group, 160 ms for 8 and 16, 240 ms for 24 and 320 ms
            // for 32, while every slow timer ticks at 640 ms, four times the 160 ms period.
            TimerLedHizli24.Interval = TimeSpan.FromMilliseconds(240);
            TimerLedYavas24.Tick += new EventHandler(TimerLedYavas24_Tick);
            TimerLedYavas24.Interval = TimeSpan.FromMilliseconds(640);

            TimerLedHizli32.Tick += new EventHandler(TimerLedHizli32_Tick);
            TimerLedHizli32.Interval = TimeSpan.FromMilliseconds(320);
            TimerLedYavas32.Tick += new EventHandler(TimerLedYavas32_Tick);
            TimerLedYavas32.Interval = TimeSpan.FromMilliseconds(640);

            // Only the exact name "tr-TR" selects Turkish; any other culture, such as "de-DE",
            // falls through to "en-US". The button for the active language is then disabled.
            if (Thread.CurrentThread.CurrentCulture.Name == "tr-TR")
            {
                DilDegistir("tr-TR");
                btnTurkish.IsEnabled = false;
            }
            else
            {
                DilDegistir("en-US");
                btnEnglish.IsEnabled = false;
            }
        }

        private void Anc_Loaded(object sender, RoutedEventArgs e)
        {
            // Üst kenara konumlandır.
            System.Windows.Rect workingArea = System.Windows.SystemParameters.WorkArea;
            double boy = workingArea.Height;
            double en = workingArea.Width;

            double boy_baslik = System.Windows.SystemParameters.WindowCaptionHeight;

            // With a work area top of 0 and a caption height of 23, the window's Top becomes 23
            // and its MaxHeight is capped at the work-area height minus 23.
            this.Top = workingArea.Top + boy_baslik;

            // Limit the maximum height to the work area below that offset, so on a short screen
            // the window cannot grow past the taskbar or the screen bottom.
            if (boy - boy_baslik < this.MaxHeight)
            {
                this.MaxHeight = boy - boy_baslik;
            }

            // These four calls run in order, after the window has been positioned.
            deviceWindow.DosyaOku();
            cnnWindow.DosyaOku();
            ModelAyarla();
            PortDurumuGoster();
        }

    }
}
