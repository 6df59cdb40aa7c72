/*
 * Edits, saves and prints eight templates of eight label texts each for the owning MainWindow, and
 * keeps no label data of its own. The texts live in mWin.EtiketArray (64 entries, template t using
 * slots (t-1)*8 through (t-1)*8+7) and the per-template print counts live in mWin.EtiketYazMik.
 * Window_Loaded must run first, because it takes mWin from Owner and subscribes the text and
 * slider handlers. Each editing handler then writes into mWin, compares the result with
 * Properties.Settings or with the saved baseline arrays, sets one of six change flags, and calls
 * DegisiklikVarMi to toggle the Save, Cancel and Exit buttons. Printing copies the counts into
 * private fields, and pDoc_PrintPage consumes those copies page by page, eight cards per landscape
 * page.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Input;

namespace PelvoTo
{
    /// <summary>
    /// etiket8Window.xaml etkileşim mantığı
    /// </summary>
    public partial class etiket8Window : Window
    {
        #region Değişkenler

        /// <summary>
        /// Culture and resource manager are assigned in Window_Loaded and used only there to fill
        /// the control captions.
        /// </summary>
        private CultureInfo ci;
        ResourceManager rm;
        /// <summary>
        /// The owning MainWindow, set in Window_Loaded; handlers that can fire earlier check it for
        /// null before touching it.
        /// </summary>
        private MainWindow mWin;
        /// <summary>
        /// Six change flags, each owned by one kind of edit; the Save and Cancel buttons are
        /// enabled while any of them is true, and DegisiklikReset clears them all.
        /// </summary>
        private bool textDegistiMi;
        private bool sliderDegistiMi;
        private bool fontDegistiMi;
        private bool colorDegistiMi;
        private bool miktarDegistiMi;
        private bool sablonDegistiMi;

        // Yazdırmada kullanılacak değşkenler
        private int tempSayfaMiktari;
        /// <summary>
        /// Print state shared between PrintKlasik and pDoc_PrintPage across pages: the index of the
        /// template currently being printed, plus a private copy of the eight per-template counts
        /// that printing decrements.
        /// </summary>
        private int tempEtiketYazdirmaMiktariIndex;
        private int[] tempEtiketYazdirmaMiktari = new int[8];

        #endregion 

        #region Form ve pencere Fonksiyonları
        // Main Pencere'nin referansı (mWin) alındıktan sonra çalışacak Method'lar

        // etiket8Window Constructor Method
        public etiket8Window()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this assembly is loaded when the
        /// window is created; it is the assembly the ResourceManager in Window_Loaded reads from.
        /// </summary>
        Assembly asm = Assembly.Load("PelvoTo");

        /* Pencere yüklendiğinde çalışacak Method. 
         * 1) CultureInfo ve ResourceFile atamaları yapılıyor
         * 2) Window içerisindeki text'ler, CultureInfo'ya göre ilgili ResourceFile'dan alınıp Label veya Button'lara atanıyor.
         */
        void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Main Window referansı alınıyor
            this.mWin = (MainWindow)this.Owner;

            // The current thread's UI culture decides both which resource set is loaded and which
            // culture GetString is asked for.
            ci = Thread.CurrentThread.CurrentUICulture;
            // The resource base name follows the UI language, so a Turkish culture loads
            // "PelvoTo.lang.tr" from this assembly.
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);

            // UI text'leri set ediliyor
            lblEtiketler.Content = rm.GetString("lblEtiketler", ci);
            // ResourceManager.GetString returns null for a key absent from the resource set, which
            // leaves that control's Content empty rather than failing.
            btnKaydet.Content = rm.GetString("btnSave", ci);
            btnCancel.Content = rm.GetString("btnCancel", ci);
            btnExit.Content = rm.GetString("btnExit", ci);
            this.btnFont.Content = rm.GetString("btnFont", ci);
            this.btnColor.Content = rm.GetString("btnColor", ci);
            this.btnPrint.Content = rm.GetString("btnPrint", ci);
            this.lblMargin.Content = rm.GetString("lblMargin", ci);
            this.lblSablonNo.Content = rm.GetString("lblSablonNo", ci);
            this.lblSablonMiktar.Content = rm.GetString("lblSablonMiktar", ci);
            this.lblSayfaMiktar.Content = rm.GetString("lblSayfaMiktar", ci);

            // Pencere Main Window'a göre konumlanıyor
            Top = Owner.Top + (Owner.Height / 2) - this.Height / 3;
            // Each coordinate is offset from the owner's centre by a third of this window's own
            // size. For example, owner Top 100 and Height 600 with this Height 300 gives 100 + 300
            // - 100 = 300.
            Left = Owner.Left + (Owner.Width / 2) - this.Width / 3;
            // Passing true subscribes the text and slider handlers; this must happen only once, or
            // each edit would run its handler several times.
            AyarlariGetir(true);

            // Focus ilk textbox'ta
            txt1.Focus();
            // Moving the caret after the last character lets typing continue the existing text in
            // the first box.
            txt1.CaretIndex = txt1.Text.Length; // imleç sonu
        }

        // Kaydet düğmesi Fonksiyonu
        private void btnKaydet_Click(object sender, RoutedEventArgs e)
        {
            // Persists the current template number, page count, the eight per-template counts and
            // all 64 texts. Text slot k maps to setting Etiket8_(k+1); for example, template 2,
            // third box, is slot (2-1)*8+2 = 10 and is saved as Etiket8_11.
            Properties.Settings.Default.sablon8_no = mWin.sablon8_no;
            Properties.Settings.Default.sayfa8_miktar = mWin.sayfa8_miktar;
            Properties.Settings.Default.EtiketYazMik8_1 = mWin.EtiketYazMik[0];
            Properties.Settings.Default.EtiketYazMik8_2 = mWin.EtiketYazMik[1];
            Properties.Settings.Default.EtiketYazMik8_3 = mWin.EtiketYazMik[2];
            Properties.Settings.Default.EtiketYazMik8_4 = mWin.EtiketYazMik[3];
            Properties.Settings.Default.EtiketYazMik8_5 = mWin.EtiketYazMik[4];
            Properties.Settings.Default.EtiketYazMik8_6 = mWin.EtiketYazMik[5];
            Properties.Settings.Default.EtiketYazMik8_7 = mWin.EtiketYazMik[6];
            Properties.Settings.Default.EtiketYazMik8_8 = mWin.EtiketYazMik[7];
            Properties.Settings.Default.Etiket8_1 = mWin.EtiketArray[0];
            Properties.Settings.Default.Etiket8_2 = mWin.EtiketArray[1];
            Properties.Settings.Default.Etiket8_3 = mWin.EtiketArray[2];
            Properties.Settings.Default.Etiket8_4 = mWin.EtiketArray[3];
            Properties.Settings.Default.Etiket8_5 = mWin.EtiketArray[4];
            Properties.Settings.Default.Etiket8_6 = mWin.EtiketArray[5];
            Properties.Settings.Default.Etiket8_7 = mWin.EtiketArray[6];
            Properties.Settings.Default.Etiket8_8 = mWin.EtiketArray[7];
            Properties.Settings.Default.Etiket8_9 = mWin.EtiketArray[8];
            Properties.Settings.Default.Etiket8_10 = mWin.EtiketArray[9];
            Properties.Settings.Default.Etiket8_11 = mWin.EtiketArray[10];
            Properties.Settings.Default.Etiket8_12 = mWin.EtiketArray[11];
            Properties.Settings.Default.Etiket8_13 = mWin.EtiketArray[12];
            Properties.Settings.Default.Etiket8_14 = mWin.EtiketArray[13];
            Properties.Settings.Default.Etiket8_15 = mWin.EtiketArray[14];
            Properties.Settings.Default.Etiket8_16 = mWin.EtiketArray[15];
            Properties.Settings.Default.Etiket8_17 = mWin.EtiketArray[16];
            Properties.Settings.Default.Etiket8_18 = mWin.EtiketArray[17];
            Properties.Settings.Default.Etiket8_19 = mWin.EtiketArray[18];
            Properties.Settings.Default.Etiket8_20 = mWin.EtiketArray[19];
            Properties.Settings.Default.Etiket8_21 = mWin.EtiketArray[20];
            Properties.Settings.Default.Etiket8_22 = mWin.EtiketArray[21];
            Properties.Settings.Default.Etiket8_23 = mWin.EtiketArray[22];
            Properties.Settings.Default.Etiket8_24 = mWin.EtiketArray[23];
            Properties.Settings.Default.Etiket8_25 = mWin.EtiketArray[24];
            Properties.Settings.Default.Etiket8_26 = mWin.EtiketArray[25];
            Properties.Settings.Default.Etiket8_27 = mWin.EtiketArray[26];
            Properties.Settings.Default.Etiket8_28 = mWin.EtiketArray[27];
            Properties.Settings.Default.Etiket8_29 = mWin.EtiketArray[28];
            Properties.Settings.Default.Etiket8_30 = mWin.EtiketArray[29];
            Properties.Settings.Default.Etiket8_31 = mWin.EtiketArray[30];
            Properties.Settings.Default.Etiket8_32 = mWin.EtiketArray[31];
            Properties.Settings.Default.Etiket8_33 = mWin.EtiketArray[32];
            Properties.Settings.Default.Etiket8_34 = mWin.EtiketArray[33];
            Properties.Settings.Default.Etiket8_35 = mWin.EtiketArray[34];
            Properties.Settings.Default.Etiket8_36 = mWin.EtiketArray[35];
            Properties.Settings.Default.Etiket8_37 = mWin.EtiketArray[36];
            Properties.Settings.Default.Etiket8_38 = mWin.EtiketArray[37];
            Properties.Settings.Default.Etiket8_39 = mWin.EtiketArray[38];
            Properties.Settings.Default.Etiket8_40 = mWin.EtiketArray[39];
            Properties.Settings.Default.Etiket8_41 = mWin.EtiketArray[40];
            Properties.Settings.Default.Etiket8_42 = mWin.EtiketArray[41];
            Properties.Settings.Default.Etiket8_43 = mWin.EtiketArray[42];
            Properties.Settings.Default.Etiket8_44 = mWin.EtiketArray[43];
            Properties.Settings.Default.Etiket8_45 = mWin.EtiketArray[44];
            Properties.Settings.Default.Etiket8_46 = mWin.EtiketArray[45];
            Properties.Settings.Default.Etiket8_47 = mWin.EtiketArray[46];
            Properties.Settings.Default.Etiket8_48 = mWin.EtiketArray[47];
            Properties.Settings.Default.Etiket8_49 = mWin.EtiketArray[48];
            Properties.Settings.Default.Etiket8_50 = mWin.EtiketArray[49];
            Properties.Settings.Default.Etiket8_51 = mWin.EtiketArray[50];
            Properties.Settings.Default.Etiket8_52 = mWin.EtiketArray[51];
            Properties.Settings.Default.Etiket8_53 = mWin.EtiketArray[52];
            Properties.Settings.Default.Etiket8_54 = mWin.EtiketArray[53];
            Properties.Settings.Default.Etiket8_55 = mWin.EtiketArray[54];
            Properties.Settings.Default.Etiket8_56 = mWin.EtiketArray[55];
            Properties.Settings.Default.Etiket8_57 = mWin.EtiketArray[56];
            Properties.Settings.Default.Etiket8_58 = mWin.EtiketArray[57];
            Properties.Settings.Default.Etiket8_59 = mWin.EtiketArray[58];
            Properties.Settings.Default.Etiket8_60 = mWin.EtiketArray[59];
            Properties.Settings.Default.Etiket8_61 = mWin.EtiketArray[60];
            Properties.Settings.Default.Etiket8_62 = mWin.EtiketArray[61];
            Properties.Settings.Default.Etiket8_63 = mWin.EtiketArray[62];
            Properties.Settings.Default.Etiket8_64 = mWin.EtiketArray[63];

            // After saving, the copies become the baselines that txt_TextChanged and the count
            // handler compare against. They copy the elements, so later edits do not move them.
            Array.Copy(mWin.EtiketArray, mWin.EtiketArrayTemp, mWin.EtiketArray.Length);
            Array.Copy(mWin.EtiketYazMik, mWin.EtiketYazMikTemp, mWin.EtiketYazMik.Length);

            // Font, colour and margin settings saved here are the values that btnFont_Click,
            // btnColor_Click and sliderDegisti compare against to decide whether their flags are
            // set.
            Properties.Settings.Default.fontFamily8 = mWin.fontFamily8;
            Properties.Settings.Default.fontSize8 = mWin.fontSize8;
            Properties.Settings.Default.fontWeight8 = mWin.fontWeight8;
            Properties.Settings.Default.fontStyle8 = mWin.fontStyle8;
            Properties.Settings.Default.fontColor8 = mWin.fontColor8;
            Properties.Settings.Default.margin8 = mWin.margin8;
            Properties.Settings.Default.marginTop8 = mWin.marginTop8;
            Properties.Settings.Default.marginLeft8 = mWin.marginLeft8;
            // Settings.Save persists the values; until then the assignments above live only in
            // memory.
            Properties.Settings.Default.Save();

            // Order matters: AyarlariGetir reassigns the slider values, which can raise
            // sliderDegisti and set a flag, so the reset must come after it. DegisiklikVarMi then
            // disables Save and Cancel.
            AyarlariGetir();
            DegisiklikReset();
            DegisiklikVarMi();
        }

        // Cancel Butonu Method'u
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Iptal reloads data through the main window and restores the slider values from
            // settings. Any flag that restoring sets is cleared by the reset that follows, before
            // the buttons are recomputed.
            Iptal();
            DegisiklikReset();
            DegisiklikVarMi();
        }

        // Exit Butonu
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            // Exit is enabled only while no change flag is set, so this button closes only a
            // window with nothing unsaved.
            Close(); // Pencereyi Kapatma
        }

        // Font butonu methodu
        private void btnFont_Click(object sender, RoutedEventArgs e)
        {
            // A Windows Forms font dialog is used from WPF. The stored font is passed in and read
            // back as plain strings held on the main window.
            System.Windows.Forms.FontDialog fontDialogo = new System.Windows.Forms.FontDialog();
            TypeConverter fontConverter = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
            try
            {
                // Builds the converter's text form "family;sizept; style=weight, style". For
                // example "Arial", "12", "Bold", "Italic" gives "Arial;12pt; style=Bold, Italic".
                // If the conversion throws, the empty catch lets the dialog open with its own
                // default font.
                fontDialogo.Font = (System.Drawing.Font)
                fontConverter.ConvertFromString(
                    mWin.fontFamily8 + ";" +
                    mWin.fontSize8 + "pt; style=" +
                    mWin.fontWeight8 + ", " +
                    mWin.fontStyle8);
            }
            catch (Exception)
            {

            }

            if (fontDialogo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The size is stored as a whole number string. Math.Round rounds halves to even,
                // so 10.5 becomes "10" and 11.5 becomes "12".
                mWin.fontSize8 = Math.Round(fontDialogo.Font.Size).ToString();
                mWin.fontFamily8 = fontDialogo.Font.Name;
                // Only bold and italic are carried over, each as "Bold"/"Italic" or "Regular";
                // other font styles picked in the dialog are not stored.
                if (fontDialogo.Font.Bold)
                {
                    mWin.fontWeight8 = "Bold";
                }
                else
                {
                    mWin.fontWeight8 = "Regular";
                }
                if (fontDialogo.Font.Italic)
                {
                    mWin.fontStyle8 = "Italic";
                }
                else
                {
                    mWin.fontStyle8 = "Regular";
                }

                // Kaydetme butonu için, custom combobox lardan kullanıcı ile mouse'la seçilenlerin bilgisi ayarlarda bulunandan farklıysa activate edilecek
                if (mWin.fontSize8 != Properties.Settings.Default.fontSize8)
                {
                    fontDegistiMi = true;
                }
                else if (mWin.fontFamily8 != Properties.Settings.Default.fontFamily8)
                {
                    fontDegistiMi = true;
                }
                else if (mWin.fontWeight8 != Properties.Settings.Default.fontWeight8)
                {
                    fontDegistiMi = true;
                }
                else if (mWin.fontStyle8 != Properties.Settings.Default.fontStyle8)
                {
                    fontDegistiMi = true;
                }
                else
                {
                    // The flag is false only when size, family, weight and style all equal the
                    // saved settings, so choosing the saved font again clears it.
                    fontDegistiMi = false;
                }
                DegisiklikVarMi();
            }
        }

        // Color Butonu Methodu
        private void btnColor_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.ColorDialog colorDialogo = new System.Windows.Forms.ColorDialog();

            // The stored colour string is converted for the dialog, and the chosen colour is
            // written back in ColorTranslator's HTML text form. That text is compared as a string
            // with the saved setting.
            colorDialogo.Color = System.Drawing.ColorTranslator.FromHtml(mWin.fontColor8);
            if (colorDialogo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mWin.fontColor8 = System.Drawing.ColorTranslator.ToHtml(colorDialogo.Color);

                // Kaydetme butonu için, custom combobox lardan kullanıcı ile mouse'la seçilenlerin bilgisi ayarlarda bulunandan farklıysa activate edilecek
                if (mWin.fontColor8 != Properties.Settings.Default.fontColor8)
                {
                    colorDegistiMi = true;
                }
                else
                {
                    colorDegistiMi = false;
                }
                DegisiklikVarMi();
            }
        }

        // lblEtiketler MouseDown: pencereyi sürükleme
        private void lblEtiketler_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only the left button starts a drag. DragMove requires the left mouse button to be
            // down.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                // Other buttons only mark the event handled and do not start a drag.
                e.Handled = true;
                return;
            }
            this.DragMove();
        }

        // Window_KeyDown
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window whatever the change flags say, unlike btnExit, which is
            // disabled while changes exist.
            switch (e.Key)
            {
                case Key.Escape:
                    this.Close();
                    break;
            }
        }
        #endregion

        #region Slider Değişimi
        /// <summary>
        /// Shared by both sliders and told apart by control name. The moved value is stored
        /// unrounded, while margin8 is rebuilt from both rounded values as "left, top, 0, 0"; for
        /// example, left 12.6 and top 3.2 give "13, 3, 0, 0".
        /// </summary>
        private void sliderDegisti(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            var slider = (System.Windows.Controls.Slider)sender;

            if (slider.Name == "sliderTop")
            {
                mWin.marginTop8 = e.NewValue;
                mWin.margin8 = Math.Round(mWin.marginLeft8) + ", " + Math.Round(mWin.marginTop8) + ", 0, 0";
            }
            else if (slider.Name == "sliderLeft")
            {
                mWin.marginLeft8 = e.NewValue;
                mWin.margin8 = Math.Round(mWin.marginLeft8) + ", " + Math.Round(mWin.marginTop8) + ", 0, 0";
            }


            // The unrounded slider values are compared with the saved ones, so any movement away
            // sets the flag and returning to the exact saved values clears it.
            if (mWin.marginTop8 != Properties.Settings.Default.marginTop8)
            {
                sliderDegistiMi = true;
            }
            else if (mWin.marginLeft8 != Properties.Settings.Default.marginLeft8)
            {
                sliderDegistiMi = true;
            }

            else
            {
                sliderDegistiMi = false;
            }
            DegisiklikVarMi();
        }
        #endregion

        #region Slider'lar ve txtSablon, txtMiktar Fonksiyonu
        /// <summary>
        /// Moves to the next template, capped at 8. The str8_ fields get that template's slice of
        /// EtiketArray; for example, template 3 reads slots 16 to 23. sablon8_miktar gets that
        /// template's count.
        /// </summary>
        private void btnSablonNoNext_Click(object sender, RoutedEventArgs e)
        {
            if (mWin.sablon8_no < 8)
            {
                mWin.sablon8_no += 1;

                mWin.str8_1 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8)];
                mWin.str8_2 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 1];
                mWin.str8_3 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 2];
                mWin.str8_4 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 3];
                mWin.str8_5 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 4];
                mWin.str8_6 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 5];
                mWin.str8_7 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 6];
                mWin.str8_8 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 7];
                mWin.sablon8_miktar = mWin.EtiketYazMik[(mWin.sablon8_no - 1)];
                // This flag tracks only whether the displayed template number differs from the
                // saved one; text and count edits have their own flags.
                if (mWin.sablon8_no != Properties.Settings.Default.sablon8_no)
                {
                    sablonDegistiMi = true;
                }
                else
                {
                    sablonDegistiMi = false;
                }

                DegisiklikVarMi();
            }
        }

        /// <summary>
        /// Mirror of the Next handler with a lower bound of 1, so template numbers always stay
        /// within 1 to 8 and the slice indices stay within 0 to 63.
        /// </summary>
        private void btnSablonNoBack_Click(object sender, RoutedEventArgs e)
        {
            if (mWin.sablon8_no > 1)
            {
                mWin.sablon8_no -= 1;
                
                mWin.str8_1 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8)];
                mWin.str8_2 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 1];
                mWin.str8_3 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 2];
                mWin.str8_4 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 3];
                mWin.str8_5 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 4];
                mWin.str8_6 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 5];
                mWin.str8_7 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 6];
                mWin.str8_8 = mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 7];
                mWin.sablon8_miktar = mWin.EtiketYazMik[(mWin.sablon8_no - 1)];

                if (mWin.sablon8_no != Properties.Settings.Default.sablon8_no)
                {
                    sablonDegistiMi = true;
                }
                else
                {
                    sablonDegistiMi = false;
                }

                DegisiklikVarMi();
            }
        }

        /// <summary>
        /// mWin is assigned only in Window_Loaded, so a ValueChanged raised before that returns
        /// here. The current template's count is copied into EtiketYazMik, then the page count is
        /// recomputed from all eight counts, since each page holds eight cards.
        /// </summary>
        private void IntegerUpDown_ValueChanged(object sender, RoutedPropertyChangedEventArgs<Object> e)
        {
            if (this.mWin == null)
            {
                return;
            }
            mWin.EtiketYazMik[(mWin.sablon8_no - 1)] = mWin.sablon8_miktar;
            // This is a double so the division below is not integer division, which would drop the
            // partial page.
            double toplamEtiketYazdirmaMiktari = 0;
            foreach (var i in mWin.EtiketYazMik)
            {
                toplamEtiketYazdirmaMiktari += i;
            }
            // Example: counts 3, 6 and zeros total 9; 9 / 8 = 1.125, and the ceiling gives 2
            // pages. With a total of 0 the result is 0 pages.
            mWin.sayfa8_miktar = (int)Math.Ceiling(toplamEtiketYazdirmaMiktari / 8);

            // Kaydetme butonu için, custom combobox lardan kullanıcı ile mouse'la seçilenlerin bilgisi ayarlarda bulunandan farklıysa activate edilecek
            if (mWin.EtiketYazMik.SequenceEqual(mWin.EtiketYazMikTemp) == false)
            {
                miktarDegistiMi = true;
            }
            else
            {
                miktarDegistiMi = false;
            }
            DegisiklikVarMi();
        }

        /// <summary>
        /// Writes the edited box's text into the current template's slice of EtiketArray, then
        /// compares the whole array with the saved baseline to set textDegistiMi.
        /// </summary>
        private void txt_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            if (this.mWin == null)
            {
                return;
            }
            var tempTextbox = sender as System.Windows.Controls.TextBox;
            // Box txtN maps to slot (sablon8_no - 1) * 8 + (N - 1); for example, txt4 on template
            // 2 writes slot 11.
            if (tempTextbox.Name == "txt1")
            {
                mWin.EtiketArray[((mWin.sablon8_no - 1) * 8)] = tempTextbox.Text;
            }
            if (tempTextbox.Name == "txt2")
            {
                mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 1] = tempTextbox.Text;
            }
            if (tempTextbox.Name == "txt3")
            {
                mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 2] = tempTextbox.Text;
            }
            if (tempTextbox.Name == "txt4")
            {
                mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 3] = tempTextbox.Text;
            }
            if (tempTextbox.Name == "txt5")
            {
                mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 4] = tempTextbox.Text;
            }
            if (tempTextbox.Name == "txt6")
            {
                mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 5] = tempTextbox.Text;
            }
            if (tempTextbox.Name == "txt7")
            {
                mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 6] = tempTextbox.Text;
            }
            if (tempTextbox.Name == "txt8")
            {
                mWin.EtiketArray[((mWin.sablon8_no - 1) * 8) + 7] = tempTextbox.Text;
            }

            // Kaydetme butonu için, custom combobox lardan kullanıcı ile mouse'la seçilenlerin bilgisi ayarlarda bulunandan farklıysa activate edilecek
            if (mWin.EtiketArray.SequenceEqual(mWin.EtiketArrayTemp) == false)
            {
                // Set whenever any of the 64 texts differs from the baseline, including texts of
                // templates not currently shown.
                textDegistiMi = true;
            }
            else
            {
                textDegistiMi = false;
            }

            DegisiklikVarMi();
            // Removing before adding keeps at most one subscription, since removing a handler that
            // is not attached does nothing and delegates for the same method and target compare
            // equal.
            this.txtEtiketMiktar.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(txtEtiketMiktar_IsEnabledChanged);
            this.txtEtiketMiktar.IsEnabledChanged += new DependencyPropertyChangedEventHandler(txtEtiketMiktar_IsEnabledChanged);
        }

        /// <summary>
        /// When the amount box becomes disabled, the current template's amount is set to 0. The
        /// handler then removes the subscription added in txt_TextChanged.
        /// </summary>
        void txtEtiketMiktar_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (txtEtiketMiktar.IsEnabled == false)
            {
                mWin.sablon8_miktar = 0;
            }
            this.txtEtiketMiktar.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(txtEtiketMiktar_IsEnabledChanged);
        }
        #endregion

        #region Okuma, iptal, Kayıt Fonksiyonu
        // Ayarlari Getir methodu
        private void AyarlariGetir(bool ilkAcilis = false)
        {
            // Slider values are assigned before the handlers are subscribed on the first call, so
            // opening the window raises no sliderDegisti. On later calls the handlers are already
            // attached and the assignment can raise it.
            this.sliderTop.Value = mWin.marginTop8;
            this.sliderLeft.Value = mWin.marginLeft8;

            // Sadece ilk açılışta subscribe edilsin diye kullanıldı
            if (ilkAcilis == true)
            {
                // All eight boxes share txt_TextChanged, which tells them apart by name.
                this.txt1.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txt_TextChanged);
                this.txt2.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txt_TextChanged);
                this.txt3.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txt_TextChanged);
                this.txt4.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txt_TextChanged);
                this.txt5.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txt_TextChanged);
                this.txt6.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txt_TextChanged);
                this.txt7.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txt_TextChanged);
                this.txt8.TextChanged += new System.Windows.Controls.TextChangedEventHandler(txt_TextChanged);

                this.sliderTop.ValueChanged += new RoutedPropertyChangedEventHandler<double>(sliderDegisti);
                this.sliderLeft.ValueChanged += new RoutedPropertyChangedEventHandler<double>(sliderDegisti);
            }

        }

        // Iptal methodu
        private void Iptal()
        {
            // The reload is delegated to the main window; the sliders are then set to the saved
            // margins, which raises sliderDegisti and rewrites the margin fields on mWin.
            mWin.EtiketBilgileriOku();
            this.sliderTop.Value = Properties.Settings.Default.marginTop8;
            this.sliderLeft.Value = Properties.Settings.Default.marginLeft8;
        }




        // Eğer herhangi bir değişiklik varsa; Kaydet ve Cancel Buttonları aktifleşecek
        // Esksi durumda Kaydet ve Cancel Buttonları deaktif olacak ve Exit Button'u aktif edilecek
        private void DegisiklikVarMi()
        {
            // Any single true flag is enough to enable Save and Cancel and to disable Exit. With
            // all flags false, only Exit is enabled.
            if (textDegistiMi == true || sliderDegistiMi == true || fontDegistiMi == true || colorDegistiMi == true || miktarDegistiMi == true || sablonDegistiMi == true)
            {
                btnKaydet.IsEnabled = true;
                btnCancel.IsEnabled = true;
                btnExit.IsEnabled = false;
            }
            else
            {
                btnKaydet.IsEnabled = false;
                btnCancel.IsEnabled = false;
                btnExit.IsEnabled = true;
            }
        }

        /// <summary>
        /// Clears the flags only; callers must follow with DegisiklikVarMi for the buttons to
        /// reflect the reset.
        /// </summary>
        private void DegisiklikReset()
        {
            textDegistiMi = false;
            sliderDegistiMi = false;
            fontDegistiMi = false;
            colorDegistiMi = false;
            miktarDegistiMi = false;
            sablonDegistiMi = false;
        }
        #endregion

        #region Tekli Yazıcı Yazdırma

        #region KLASIK YAZICI (TEKLİ)
        // Print Butonu
        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintKlasik();
        }
        /// <summary>
        /// Sets up a landscape document with zero margins, seeds the shared print fields, and
        /// prints only if the user confirms the WPF print dialog. The printed texts and counts are
        /// the current values on mWin, saved or not.
        /// </summary>
        private void PrintKlasik()
        {
            System.Windows.Controls.PrintDialog pDialog = new System.Windows.Controls.PrintDialog();
            
            System.Drawing.Printing.PrintDocument pDoc = new System.Drawing.Printing.PrintDocument();

            pDoc.DefaultPageSettings.Landscape = true;
            pDoc.DefaultPageSettings.Margins.Left = 0;
            pDoc.DefaultPageSettings.Margins.Top = 0;
            pDoc.DefaultPageSettings.Margins.Right = 0;
            pDoc.DefaultPageSettings.Margins.Bottom = 0;

            // The counts are copied element by element, so printing decrements the copy and leaves
            // mWin.EtiketYazMik unchanged. The index restarts at the first template on every
            // print.
            tempSayfaMiktari = mWin.sayfa8_miktar;
            tempEtiketYazdirmaMiktariIndex = 0;
            for (int i = 0; i < 8; i++)
            {
                tempEtiketYazdirmaMiktari[i] = mWin.EtiketYazMik[i];
            }

            // The page handler is attached before the dialog opens; if the dialog is cancelled,
            // Print is never called and no page is drawn.
            pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pDoc_PrintPage);
            if (pDialog.ShowDialog() == true)
            {
                // The printer chosen in the WPF dialog is passed to the Windows Forms document by
                // its queue's full name.
                pDoc.PrinterSettings.PrinterName = pDialog.PrintQueue.FullName;
                pDoc.Print();
            }
        }

        // Rounded Rectangle

        private void DrawRoundedRectangle(System.Drawing.Graphics gfx, System.Drawing.RectangleF Bounds, int CornerRadius, System.Drawing.Pen DrawPen)
        {
            // Shrinks the bounds inward by the pen width rounded up (1 for a 1-unit pen), so the
            // stroke stays inside the given rectangle. The four AddArc calls use CornerRadius as
            // the arc box size, making the drawn corner radius half of it: 10 for the 20 passed
            // in.
            float strokeOffset = (float)Math.Ceiling(DrawPen.Width);
            Bounds = System.Drawing.RectangleF.Inflate(Bounds, -strokeOffset, -strokeOffset);
            DrawPen.EndCap = DrawPen.StartCap = System.Drawing.Drawing2D.LineCap.Round;

            System.Drawing.Drawing2D.GraphicsPath gfxPath = new System.Drawing.Drawing2D.GraphicsPath();

            // Arcs start at 180, 270, 0 and 90 degrees for the top-left, top-right, bottom-right
            // and bottom-left corners. CloseAllFigures joins them with the straight sides.
            gfxPath.AddArc(Bounds.X, Bounds.Y, CornerRadius, CornerRadius, 180, 90);
            gfxPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y, CornerRadius, CornerRadius, 270, 90);
            gfxPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
            gfxPath.AddArc(Bounds.X, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
            gfxPath.CloseAllFigures();

            gfx.DrawPath(DrawPen, gfxPath);
        }
        /// <summary>
        /// Called once per page by PrintDocument. It draws a 2-row by 4-column grid of cards, each
        /// card showing one template's eight texts, and uses the shared index and count copy so
        /// each page continues where the previous one stopped.
        /// </summary>
        private void pDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Text prints at three quarters of the stored size; for example, a stored "12" prints
            // at 9pt.
            float printFontScale = 0.75f;
            System.Drawing.Graphics g = e.Graphics;
            TypeConverter fontConverter = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
            System.Drawing.Font printFont = (System.Drawing.Font)
            fontConverter.ConvertFromString(
                mWin.fontFamily8 + ";" +
                (Convert.ToSingle(mWin.fontSize8) * printFontScale).ToString() + "pt; style=" +
                mWin.fontWeight8 + ", " +
                mWin.fontStyle8);
            System.Drawing.SolidBrush sBrush = new System.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml(mWin.fontColor8));
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black);
            pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            // Layout constants: each card is 2 * width = 266 wide and 4 * height - 12 = 308 tall.
            // Columns are posGapX apart and rows posGapY apart, and the card frame starts
            // paddingTop below its row.
            float padding = 3;
            float paddingTop = 52;
            float width = 133;
            float height = 80;
            float posGapX = 280;
            float posGapY = 420;
            float singlePaddingTop = 12;
            float singlePaddingLeft = 3;
            float firstWidthGap = 8;
            float secondWidthGap = 12;
            float firstRowPaddingTop = 6;
            float notchOffset = 15; // notch cercevesinin pozitioonu
            // The user's margin sliders shift only the text positions; the frames and lines stay
            // in place.
            secondWidthGap += (float)mWin.marginLeft8;
            firstWidthGap += (float)mWin.marginLeft8;
            firstRowPaddingTop += (float)mWin.marginTop8;

            // For example, row 1, column 2 places the card frame at x = 2 * 280 + 3 = 563 and y =
            // 420 + 52 = 472.
            for (int etiketSatir = 0; etiketSatir <= 1; etiketSatir++)
            {
                for (int etiketSutun = 0; etiketSutun <= 3; etiketSutun++)
                {
                    // Skips templates whose remaining count is zero but stops at index 7, the last
                    // template, so the array index never goes past the eight counts.
                    while (tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex] == 0 && tempEtiketYazdirmaMiktariIndex < 7)
                    {
                        tempEtiketYazdirmaMiktariIndex += 1;
                    }
                    // When the index has stopped at a template with no remaining count, the cell
                    // is left blank. This is how the last page ends once every count is used up.
                    if (tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex] > 0)
                    {
                        // Four points form the tab on top of the handle outline, rising from
                        // notchOffset to the row's top edge over an 80-unit span around x = width
                        // within the column.
                        System.Drawing.PointF[] curvePoints = {
                            new System.Drawing.PointF((etiketSutun * posGapX) + padding - singlePaddingLeft + (width-40), (etiketSatir * posGapY) + notchOffset),
                            new System.Drawing.PointF((etiketSutun * posGapX) + padding - singlePaddingLeft + (width-30), (etiketSatir * posGapY)),
                            new System.Drawing.PointF((etiketSutun * posGapX) + padding - singlePaddingLeft + (width+30), (etiketSatir * posGapY)),
                            new System.Drawing.PointF((etiketSutun * posGapX) + padding - singlePaddingLeft + (width+40), (etiketSatir * posGapY) + notchOffset)
                        };

                        // etiket çerçevesi
                        g.DrawRectangle(new System.Drawing.Pen(System.Drawing.Color.Black), etiketSutun * posGapX + padding, etiketSatir * posGapY + paddingTop, 2 * width, 4 * height - singlePaddingTop);

                        // etiket tutamak çerçevesi
                        System.Drawing.RectangleF Bounds = new System.Drawing.RectangleF(etiketSutun * posGapX + padding - singlePaddingLeft, (etiketSatir * posGapY) + notchOffset, 2 * width + 2 * singlePaddingLeft, 4 * height + paddingTop - notchOffset + singlePaddingLeft - singlePaddingTop);

                        // Dashed outline around the card frame, starting notchOffset below the row
                        // top so the tab sits above it.
                        DrawRoundedRectangle(g, Bounds, 20, pen);
                        g.DrawPolygon(pen, curvePoints);

                        // etiket kesik çizgiler
                        g.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), etiketSutun * posGapX + padding, etiketSatir * posGapY + 1 * height + paddingTop, etiketSutun * posGapX + 2 * width + padding, etiketSatir * posGapY + 1 * height + paddingTop);
                        // Three horizontal lines at 1, 2 and 3 times height below the frame top,
                        // together with the vertical line at width, split the card into 2 columns
                        // by 4 rows.
                        g.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), etiketSutun * posGapX + padding, etiketSatir * posGapY + 2 * height + paddingTop, etiketSutun * posGapX + 2 * width + padding, etiketSatir * posGapY + 2 * height + paddingTop);
                        g.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), etiketSutun * posGapX + padding, etiketSatir * posGapY + 3 * height + paddingTop, etiketSutun * posGapX + 2 * width + padding, etiketSatir * posGapY + 3 * height + paddingTop);
                        g.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), etiketSutun * posGapX + width + padding, etiketSatir * posGapY + paddingTop, etiketSutun * posGapX + width + padding, etiketSatir * posGapY + 4 * height + paddingTop - singlePaddingTop);

                        // etiket içi yazıları
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 8 + 0], printFont, sBrush, etiketSutun * posGapX + 0 * width + padding + firstWidthGap, etiketSatir * posGapY + 0 * height + paddingTop + firstRowPaddingTop);
                        // Even slots print in the left column with firstWidthGap, odd slots in the
                        // right with secondWidthGap. Slots 0 and 1 go in the first row, 2 and 3 in
                        // the second, and so on.
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 8 + 1], printFont, sBrush, etiketSutun * posGapX + 1 * width + padding + secondWidthGap, etiketSatir * posGapY + 0 * height + paddingTop + firstRowPaddingTop);
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 8 + 2], printFont, sBrush, etiketSutun * posGapX + 0 * width + padding + firstWidthGap, etiketSatir * posGapY + 1 * height + paddingTop + firstRowPaddingTop);
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 8 + 3], printFont, sBrush, etiketSutun * posGapX + 1 * width + padding + secondWidthGap, etiketSatir * posGapY + 1 * height + paddingTop + firstRowPaddingTop);
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 8 + 4], printFont, sBrush, etiketSutun * posGapX + 0 * width + padding + firstWidthGap, etiketSatir * posGapY + 2 * height + paddingTop + firstRowPaddingTop);
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 8 + 5], printFont, sBrush, etiketSutun * posGapX + 1 * width + padding + secondWidthGap, etiketSatir * posGapY + 2 * height + paddingTop + firstRowPaddingTop);
                        // The last row is raised by singlePaddingTop / 2 = 6 because the card
                        // frame is singlePaddingTop shorter than four full rows.
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 8 + 6], printFont, sBrush, etiketSutun * posGapX + 0 * width + padding + firstWidthGap, etiketSatir * posGapY + 3 * height + paddingTop + firstRowPaddingTop - singlePaddingTop / 2);
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 8 + 7], printFont, sBrush, etiketSutun * posGapX + 1 * width + padding + secondWidthGap, etiketSatir * posGapY + 3 * height + paddingTop + firstRowPaddingTop - singlePaddingTop / 2);

                        // One card of this template is used up. Example counts 3 and 6 (templates
                        // 1 and 3) fill page 1 with three cards of template 1 and five of template
                        // 3; page 2 prints the last card of template 3 and leaves seven cells
                        // blank.
                        tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex] -= 1;
                    }
                    // Reset for every cell; whether another page follows is decided only after the
                    // grid is done.
                    e.HasMorePages = false;
                }
            }
            // Pages are counted against sayfa8_miktar taken when printing started. Another page is
            // requested while that remaining count is above zero.
            tempSayfaMiktari -= 1;
            if (tempSayfaMiktari > 0)
            {
                e.HasMorePages = true;
            }

        }
        #endregion

        #endregion
    }
}
