/*
 * Edits four label templates of 32 texts each, plus a print count per template, a font, a color
 * and left/top text offsets, all held as live state on the owning MainWindow. The handlers write
 * each edit straight into that shared state. They then compare it with the saved settings or with
 * snapshot arrays to set six change flags, which DegisiklikVarMi turns into the enabled states of
 * Save, Cancel and Exit. Save copies everything into application settings and refreshes the
 * snapshots, while Cancel reloads the saved values through MainWindow. Printing uses the WPF
 * dialog only to pick a printer and draws through a System.Drawing PrintDocument: four label
 * blocks per page in a 2x2 arrangement, each a 4-column by 8-row grid, taking templates in order
 * by their remaining counts. Window_Loaded has to run before the other handlers do useful work,
 * because it assigns mWin.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace PelvoTo
{
    /// <summary>
    /// Interaction logic for etiket32Window.xaml
    /// </summary>
    public partial class etiket32Window : Window
    {
        /// <summary>
        /// Set once in Window_Loaded from the thread's UI culture and passed to every GetString
        /// call.
        /// </summary>
        private CultureInfo ci;
        /// <summary>
        /// Created in Window_Loaded and used only there, to fill the label and button captions.
        /// </summary>
        private ResourceManager rm;
        /// <summary>
        /// Loads the assembly by its simple name when the window object is constructed, before
        /// InitializeComponent runs; rm reads its resources from it.
        /// </summary>
        private Assembly asm = System.Reflection.Assembly.Load("PelvoTo");

        /// <summary>
        /// The owner window, assigned in Window_Loaded. Its arrays and its font, color, margin and
        /// count fields are the state this window edits and prints. The handlers that can fire
        /// earlier check it for null.
        /// </summary>
        MainWindow mWin;

        /// <summary>
        /// Six change flags, one per kind of edit. Each handler recomputes its own flag from the
        /// saved settings or the snapshots, so undoing an edit clears the flag again.
        /// DegisiklikVarMi ORs them to set the buttons, and DegisiklikReset clears them all.
        /// </summary>
        bool textDegistiMi = false, sliderDegistiMi = false, fontDegistiMi = false, colorDegistiMi = false, miktarDegistiMi = false, sablonDegistiMi = false;

        /// <summary>
        /// Pages still to print in the current job: set from sayfa32_miktar by PrintKlasik and
        /// counted down once per page in pDoc_PrintPage.
        /// </summary>
        int tempSayfaMiktari;
        /// <summary>
        /// Slot in tempEtiketYazdirmaMiktari of the template being printed now. Within a job it
        /// only moves forward, past templates whose remaining count is zero.
        /// </summary>
        int tempEtiketYazdirmaMiktariIndex;
        /// <summary>
        /// Labels left to print per template in the current job. PrintKlasik fills slots 0 to 6,
        /// and slot 7 is never written, so it stays 0. pDoc_PrintPage decrements a slot for each
        /// block it draws.
        /// </summary>
        int[] tempEtiketYazdirmaMiktari = new int[8];

        /// <summary>
        /// Builds only the XAML controls. Owner can only be set by the caller after construction,
        /// so all state is wired up in Window_Loaded.
        /// </summary>
        public etiket32Window()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the window is shown. It binds mWin to Owner, which must be a MainWindow or the
        /// cast throws. It then localizes the captions, places the window relative to the owner and
        /// calls AyarlariGetir(true) to push the margins to the sliders and attach the change
        /// handlers.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            mWin = (MainWindow)Owner;

            ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // The resource base name follows the UI language, for example "PelvoTo.lang.en". For
            // a language with no such resources, GetString throws
            // MissingManifestResourceException.
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);

            // GetString returns null for a key that the resource set lacks, which leaves the
            // caption empty.
            lblEtiketler.Content = rm.GetString("lblEtiketler", ci);
            btnKaydet.Content = rm.GetString("btnSave", ci);
            btnCancel.Content = rm.GetString("btnCancel", ci);
            btnExit.Content = rm.GetString("btnExit", ci);
            btnFont.Content = rm.GetString("btnFont", ci);
            btnColor.Content = rm.GetString("btnColor", ci);
            btnPrint.Content = rm.GetString("btnPrint", ci);

            lblSablonNo.Content = rm.GetString("lblSablonNo", ci);
            lblSablonMiktar.Content = rm.GetString("lblSablonMiktar", ci);
            lblSayfaMiktar.Content = rm.GetString("lblSayfaMiktar", ci);

            // Top is the owner's vertical middle minus a third of this window's height. For an
            // owner at Top 100 with Height 600 and this window 300 high, Top = 100 + 300 - 100 =
            // 300. Left is derived the same way from the widths.
            this.Top = Owner.Top + Owner.Height / 2 - this.Height / 3;
            this.Left = Owner.Left + Owner.Width / 2 - this.Width / 3;

            // ilkAcilis is true only in this call, so the text-box and slider handlers are
            // attached exactly once. The sliders receive their values before sliderDegisti is
            // attached, so loading does not set sliderDegistiMi.
            AyarlariGetir(true);

            // Starts with the caret in the first label field.
            this.txt1.Focus();
        }

        /// <summary>
        /// Persists the whole editing state into Properties.Settings, covering all four templates
        /// and not just the one on screen. It then makes that state the new baseline, so every
        /// change flag reads clear and the buttons return to their idle state.
        /// </summary>
        private void btnKaydet_Click(object sender, RoutedEventArgs e)
        {
            // etiket32 ayarlarını fiziksel olarak hafızaya kaydet
            Properties.Settings.Default.sablon32_no = mWin.sablon32_no;
            // sayfa32_miktar is stored as IntegerUpDown_ValueChanged last computed it; it is not
            // recomputed here.
            Properties.Settings.Default.sayfa32_miktar = mWin.sayfa32_miktar;

            // One count per template, four in all, matching the range 1 to 4 that the template
            // buttons allow.
            Properties.Settings.Default.EtiketYazMik32_1 = mWin.EtiketYazMik[0];
            Properties.Settings.Default.EtiketYazMik32_2 = mWin.EtiketYazMik[1];
            Properties.Settings.Default.EtiketYazMik32_3 = mWin.EtiketYazMik[2];
            Properties.Settings.Default.EtiketYazMik32_4 = mWin.EtiketYazMik[3];

            // EtiketArray is laid out template by template: entries 0-31 are template 1, 32-63
            // template 2, 64-95 template 3 and 96-127 template 4, each in txt1 to txt32 order.
            // Setting Etiket32_N holds array index N-1.
            Properties.Settings.Default.Etiket32_1 = mWin.EtiketArray[0];
            Properties.Settings.Default.Etiket32_2 = mWin.EtiketArray[1];
            Properties.Settings.Default.Etiket32_3 = mWin.EtiketArray[2];
            Properties.Settings.Default.Etiket32_4 = mWin.EtiketArray[3];
            Properties.Settings.Default.Etiket32_5 = mWin.EtiketArray[4];
            Properties.Settings.Default.Etiket32_6 = mWin.EtiketArray[5];
            Properties.Settings.Default.Etiket32_7 = mWin.EtiketArray[6];
            Properties.Settings.Default.Etiket32_8 = mWin.EtiketArray[7];
            Properties.Settings.Default.Etiket32_9 = mWin.EtiketArray[8];
            Properties.Settings.Default.Etiket32_10 = mWin.EtiketArray[9];
            Properties.Settings.Default.Etiket32_11 = mWin.EtiketArray[10];
            Properties.Settings.Default.Etiket32_12 = mWin.EtiketArray[11];
            Properties.Settings.Default.Etiket32_13 = mWin.EtiketArray[12];
            Properties.Settings.Default.Etiket32_14 = mWin.EtiketArray[13];
            Properties.Settings.Default.Etiket32_15 = mWin.EtiketArray[14];
            Properties.Settings.Default.Etiket32_16 = mWin.EtiketArray[15];
            Properties.Settings.Default.Etiket32_17 = mWin.EtiketArray[16];
            Properties.Settings.Default.Etiket32_18 = mWin.EtiketArray[17];
            Properties.Settings.Default.Etiket32_19 = mWin.EtiketArray[18];
            Properties.Settings.Default.Etiket32_20 = mWin.EtiketArray[19];
            Properties.Settings.Default.Etiket32_21 = mWin.EtiketArray[20];
            Properties.Settings.Default.Etiket32_22 = mWin.EtiketArray[21];
            Properties.Settings.Default.Etiket32_23 = mWin.EtiketArray[22];
            Properties.Settings.Default.Etiket32_24 = mWin.EtiketArray[23];
            Properties.Settings.Default.Etiket32_25 = mWin.EtiketArray[24];
            Properties.Settings.Default.Etiket32_26 = mWin.EtiketArray[25];
            Properties.Settings.Default.Etiket32_27 = mWin.EtiketArray[26];
            Properties.Settings.Default.Etiket32_28 = mWin.EtiketArray[27];
            Properties.Settings.Default.Etiket32_29 = mWin.EtiketArray[28];
            Properties.Settings.Default.Etiket32_30 = mWin.EtiketArray[29];
            Properties.Settings.Default.Etiket32_31 = mWin.EtiketArray[30];
            Properties.Settings.Default.Etiket32_32 = mWin.EtiketArray[31];

            Properties.Settings.Default.Etiket32_33 = mWin.EtiketArray[32];
            Properties.Settings.Default.Etiket32_34 = mWin.EtiketArray[33];
            Properties.Settings.Default.Etiket32_35 = mWin.EtiketArray[34];
            Properties.Settings.Default.Etiket32_36 = mWin.EtiketArray[35];
            Properties.Settings.Default.Etiket32_37 = mWin.EtiketArray[36];
            Properties.Settings.Default.Etiket32_38 = mWin.EtiketArray[37];
            Properties.Settings.Default.Etiket32_39 = mWin.EtiketArray[38];
            Properties.Settings.Default.Etiket32_40 = mWin.EtiketArray[39];
            Properties.Settings.Default.Etiket32_41 = mWin.EtiketArray[40];
            Properties.Settings.Default.Etiket32_42 = mWin.EtiketArray[41];
            Properties.Settings.Default.Etiket32_43 = mWin.EtiketArray[42];
            Properties.Settings.Default.Etiket32_44 = mWin.EtiketArray[43];
            Properties.Settings.Default.Etiket32_45 = mWin.EtiketArray[44];
            Properties.Settings.Default.Etiket32_46 = mWin.EtiketArray[45];
            Properties.Settings.Default.Etiket32_47 = mWin.EtiketArray[46];
            Properties.Settings.Default.Etiket32_48 = mWin.EtiketArray[47];
            Properties.Settings.Default.Etiket32_49 = mWin.EtiketArray[48];
            Properties.Settings.Default.Etiket32_50 = mWin.EtiketArray[49];
            Properties.Settings.Default.Etiket32_51 = mWin.EtiketArray[50];
            Properties.Settings.Default.Etiket32_52 = mWin.EtiketArray[51];
            Properties.Settings.Default.Etiket32_53 = mWin.EtiketArray[52];
            Properties.Settings.Default.Etiket32_54 = mWin.EtiketArray[53];
            Properties.Settings.Default.Etiket32_55 = mWin.EtiketArray[54];
            Properties.Settings.Default.Etiket32_56 = mWin.EtiketArray[55];
            Properties.Settings.Default.Etiket32_57 = mWin.EtiketArray[56];
            Properties.Settings.Default.Etiket32_58 = mWin.EtiketArray[57];
            Properties.Settings.Default.Etiket32_59 = mWin.EtiketArray[58];
            Properties.Settings.Default.Etiket32_60 = mWin.EtiketArray[59];
            Properties.Settings.Default.Etiket32_61 = mWin.EtiketArray[60];
            Properties.Settings.Default.Etiket32_62 = mWin.EtiketArray[61];
            Properties.Settings.Default.Etiket32_63 = mWin.EtiketArray[62];
            Properties.Settings.Default.Etiket32_64 = mWin.EtiketArray[63];

            Properties.Settings.Default.Etiket32_65 = mWin.EtiketArray[64];
            Properties.Settings.Default.Etiket32_66 = mWin.EtiketArray[65];
            Properties.Settings.Default.Etiket32_67 = mWin.EtiketArray[66];
            Properties.Settings.Default.Etiket32_68 = mWin.EtiketArray[67];
            Properties.Settings.Default.Etiket32_69 = mWin.EtiketArray[68];
            Properties.Settings.Default.Etiket32_70 = mWin.EtiketArray[69];
            Properties.Settings.Default.Etiket32_71 = mWin.EtiketArray[70];
            Properties.Settings.Default.Etiket32_72 = mWin.EtiketArray[71];
            Properties.Settings.Default.Etiket32_73 = mWin.EtiketArray[72];
            Properties.Settings.Default.Etiket32_74 = mWin.EtiketArray[73];
            Properties.Settings.Default.Etiket32_75 = mWin.EtiketArray[74];
            Properties.Settings.Default.Etiket32_76 = mWin.EtiketArray[75];
            Properties.Settings.Default.Etiket32_77 = mWin.EtiketArray[76];
            Properties.Settings.Default.Etiket32_78 = mWin.EtiketArray[77];
            Properties.Settings.Default.Etiket32_79 = mWin.EtiketArray[78];
            Properties.Settings.Default.Etiket32_80 = mWin.EtiketArray[79];
            Properties.Settings.Default.Etiket32_81 = mWin.EtiketArray[80];
            Properties.Settings.Default.Etiket32_82 = mWin.EtiketArray[81];
            Properties.Settings.Default.Etiket32_83 = mWin.EtiketArray[82];
            Properties.Settings.Default.Etiket32_84 = mWin.EtiketArray[83];
            Properties.Settings.Default.Etiket32_85 = mWin.EtiketArray[84];
            Properties.Settings.Default.Etiket32_86 = mWin.EtiketArray[85];
            Properties.Settings.Default.Etiket32_87 = mWin.EtiketArray[86];
            Properties.Settings.Default.Etiket32_88 = mWin.EtiketArray[87];
            Properties.Settings.Default.Etiket32_89 = mWin.EtiketArray[88];
            Properties.Settings.Default.Etiket32_90 = mWin.EtiketArray[89];
            Properties.Settings.Default.Etiket32_91 = mWin.EtiketArray[90];
            Properties.Settings.Default.Etiket32_92 = mWin.EtiketArray[91];
            Properties.Settings.Default.Etiket32_93 = mWin.EtiketArray[92];
            Properties.Settings.Default.Etiket32_94 = mWin.EtiketArray[93];
            Properties.Settings.Default.Etiket32_95 = mWin.EtiketArray[94];
            Properties.Settings.Default.Etiket32_96 = mWin.EtiketArray[95];

            Properties.Settings.Default.Etiket32_97 = mWin.EtiketArray[96];
            Properties.Settings.Default.Etiket32_98 = mWin.EtiketArray[97];
            Properties.Settings.Default.Etiket32_99 = mWin.EtiketArray[98];
            Properties.Settings.Default.Etiket32_100 = mWin.EtiketArray[99];
            Properties.Settings.Default.Etiket32_101 = mWin.EtiketArray[100];
            Properties.Settings.Default.Etiket32_102 = mWin.EtiketArray[101];
            Properties.Settings.Default.Etiket32_103 = mWin.EtiketArray[102];
            Properties.Settings.Default.Etiket32_104 = mWin.EtiketArray[103];
            Properties.Settings.Default.Etiket32_105 = mWin.EtiketArray[104];
            Properties.Settings.Default.Etiket32_106 = mWin.EtiketArray[105];
            Properties.Settings.Default.Etiket32_107 = mWin.EtiketArray[106];
            Properties.Settings.Default.Etiket32_108 = mWin.EtiketArray[107];
            Properties.Settings.Default.Etiket32_109 = mWin.EtiketArray[108];
            Properties.Settings.Default.Etiket32_110 = mWin.EtiketArray[109];
            Properties.Settings.Default.Etiket32_111 = mWin.EtiketArray[110];
            Properties.Settings.Default.Etiket32_112 = mWin.EtiketArray[111];
            Properties.Settings.Default.Etiket32_113 = mWin.EtiketArray[112];
            Properties.Settings.Default.Etiket32_114 = mWin.EtiketArray[113];
            Properties.Settings.Default.Etiket32_115 = mWin.EtiketArray[114];
            Properties.Settings.Default.Etiket32_116 = mWin.EtiketArray[115];
            Properties.Settings.Default.Etiket32_117 = mWin.EtiketArray[116];
            Properties.Settings.Default.Etiket32_118 = mWin.EtiketArray[117];
            Properties.Settings.Default.Etiket32_119 = mWin.EtiketArray[118];
            Properties.Settings.Default.Etiket32_120 = mWin.EtiketArray[119];
            Properties.Settings.Default.Etiket32_121 = mWin.EtiketArray[120];
            Properties.Settings.Default.Etiket32_122 = mWin.EtiketArray[121];
            Properties.Settings.Default.Etiket32_123 = mWin.EtiketArray[122];
            Properties.Settings.Default.Etiket32_124 = mWin.EtiketArray[123];
            Properties.Settings.Default.Etiket32_125 = mWin.EtiketArray[124];
            Properties.Settings.Default.Etiket32_126 = mWin.EtiketArray[125];
            Properties.Settings.Default.Etiket32_127 = mWin.EtiketArray[126];
            Properties.Settings.Default.Etiket32_128 = mWin.EtiketArray[127];

            // These snapshots become the baselines that txt_TextChanged and the count handler
            // compare against. They have to be taken after the values are stored, so that the
            // saved texts and counts read as unchanged.
            Array.Copy(mWin.EtiketArray, mWin.EtiketArrayTemp, mWin.EtiketArray.Length);
            Array.Copy(mWin.EtiketYazMik, mWin.EtiketYazMikTemp, mWin.EtiketYazMik.Length);

            // Font values are kept as strings, written by btnFont_Click: the family name, a
            // whole-number size, "Bold" or "Regular", and "Italic" or "Regular".
            Properties.Settings.Default.fontFamily32 = mWin.fontFamily32;
            Properties.Settings.Default.fontSize32 = mWin.fontSize32;
            Properties.Settings.Default.fontWeight32 = mWin.fontWeight32;
            Properties.Settings.Default.fontStyle32 = mWin.fontStyle32;
            Properties.Settings.Default.fontColor32 = mWin.fontColor32;

            // margin32 is the "left, top, 0, 0" text built by sliderDegisti. The two raw numbers
            // are saved beside it because the change checks and printing read those.
            Properties.Settings.Default.margin32 = mWin.margin32;
            Properties.Settings.Default.marginTop32 = mWin.marginTop32;
            Properties.Settings.Default.marginLeft32 = mWin.marginLeft32;

            // Save persists the settings; until this call the assignments above change only the
            // in-memory values.
            Properties.Settings.Default.Save();

            // After saving, the settings equal mWin, so the slider values that AyarlariGetir
            // reassigns raise no change event. The reset then clears every flag, and
            // DegisiklikVarMi disables Save and Cancel and enables Exit.
            AyarlariGetir();
            DegisiklikReset();
            DegisiklikVarMi();
        }

        /// <summary>
        /// Reverts to the last saved state. Iptal has to run before DegisiklikReset. Its slider
        /// assignments fire sliderDegisti, which can set sliderDegistiMi, and the reset afterwards
        /// clears that flag along with the others.
        /// </summary>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Iptal();
            DegisiklikReset();
            DegisiklikVarMi();
        }

        /// <summary>
        /// Enabled by DegisiklikVarMi only while no change is pending.
        /// </summary>
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the Windows Forms font dialog preset to the current font. It writes the chosen
        /// font back into mWin's four font strings and sets fontDegistiMi by comparing them with
        /// the saved settings.
        /// </summary>
        private void btnFont_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.FontDialog fontDialog1 = new System.Windows.Forms.FontDialog();

            // The Font converter parses text of the form "Family;12pt; style=Bold, Italic", built
            // from the four stored fields.
            TypeConverter fconverter = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));

            // If the text cannot be parsed, the exception is swallowed and the dialog opens with
            // its own default font.
            try {
                fontDialog1.Font = (System.Drawing.Font)fconverter.ConvertFromString(mWin.fontFamily32 + ";" + mWin.fontSize32 + "pt; style=" + mWin.fontWeight32 + ", " + mWin.fontStyle32);
            }
            catch (Exception)
            {
            }
            
            if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The size is rounded to a whole number and stored as text. Math.Round sends
                // halves to the even neighbour, so 10.5 becomes "10" and 11.5 becomes "12".
                mWin.fontSize32 = Math.Round(fontDialog1.Font.Size).ToString();
                mWin.fontFamily32 = fontDialog1.Font.Name;

                // Only bold and italic are carried over, each stored as its name or as "Regular";
                // any other style in the chosen font is dropped.
                if (fontDialog1.Font.Bold)
                    mWin.fontWeight32 = "Bold";
                else
                    mWin.fontWeight32 = "Regular";

                if (fontDialog1.Font.Italic)
                    mWin.fontStyle32 = "Italic";
                else
                    mWin.fontStyle32 = "Regular";



                // The chain sets the flag when any of the four strings differs from the saved
                // value and clears it when all match. Picking the saved font again therefore
                // clears the flag.
                if (mWin.fontSize32 != Properties.Settings.Default.fontSize32)
                {
                    fontDegistiMi = true;
                }
                else if (mWin.fontFamily32 != Properties.Settings.Default.fontFamily32)
                {
                    fontDegistiMi = true;
                }
                else if (mWin.fontWeight32 != Properties.Settings.Default.fontWeight32)
                {
                    fontDegistiMi = true;
                }
                else if (mWin.fontStyle32 != Properties.Settings.Default.fontStyle32)
                {
                    fontDegistiMi = true;
                }
                else
                    fontDegistiMi = false;

                DegisiklikVarMi();
            }
        }

        /// <summary>
        /// Lets the user pick the text color. The color is stored in HTML notation, and
        /// ColorTranslator converts it in both directions.
        /// </summary>
        private void btnColor_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.ColorDialog colorDialog1 = new System.Windows.Forms.ColorDialog();

            // The stored string is parsed so the dialog opens on the current color.
            colorDialog1.Color = System.Drawing.ColorTranslator.FromHtml(mWin.fontColor32);

            if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mWin.fontColor32 = System.Drawing.ColorTranslator.ToHtml(colorDialog1.Color);

                // The comparison is made on the HTML strings, not on color values.
                if (mWin.fontColor32 != Properties.Settings.Default.fontColor32)
                    colorDegistiMi = true;
                else
                    colorDegistiMi = false;

                DegisiklikVarMi();
            }
        }
        
        /// <summary>
        /// Dragging the header label moves the whole window.
        /// </summary>
        private void lblEtiketler_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Sadece sol tık ile sürüklenmeli
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                e.Handled = true;
                return;
            }
            this.DragMove();
        }

        /// <summary>
        /// Escape closes the window directly, even while the change flags have disabled btnExit.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                this.Close();
        }

        /// <summary>
        /// Shared by both sliders, which are told apart by Name. Each move updates the matching raw
        /// margin in mWin and rebuilds margin32 as "left, top, 0, 0" with rounded values. For
        /// example, left 12.6 and top 3.2 give "13, 3, 0, 0".
        /// </summary>
        private void sliderDegisti(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider slider = (Slider)sender;

            if (slider.Name == "sliderTop")
            {
                mWin.marginTop32 = e.NewValue;
                mWin.margin32 = Math.Round(mWin.marginLeft32) + ", " + Math.Round(mWin.marginTop32) + ", 0, 0";
            }
            else if (slider.Name == "sliderLeft")
            {
                mWin.marginLeft32 = e.NewValue;
                mWin.margin32 = Math.Round(mWin.marginLeft32) + ", " + Math.Round(mWin.marginTop32) + ", 0, 0";
            }

            // Uses the unrounded doubles, so a move that leaves the rounded margin32 text
            // unchanged still counts as a change. The flag clears only when both margins equal
            // their saved values.
            if (mWin.marginTop32 != Properties.Settings.Default.marginTop32)
                sliderDegistiMi = true;
            else if (mWin.marginLeft32 != Properties.Settings.Default.marginLeft32)
                sliderDegistiMi = true;
            else
                sliderDegistiMi = false;

            DegisiklikVarMi();
        }

        /// <summary>
        /// Steps to the next of the four templates, stopping at 4. It copies that template's 32
        /// texts from EtiketArray into mWin.str32_1 to str32_32 and its print count into
        /// sablon32_miktar.
        /// </summary>
        private void btnSablonNoNext_Click(object sender, RoutedEventArgs e)
        {
            if (mWin.sablon32_no < 4)
            {
                mWin.sablon32_no += 1;

                // Template n occupies indices (n-1)*32 to (n-1)*32+31, so moving to template 3
                // reads entries 64 to 95.
                mWin.str32_1 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 0];
                mWin.str32_2 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 1];
                mWin.str32_3 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 2];
                mWin.str32_4 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 3];
                mWin.str32_5 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 4];
                mWin.str32_6 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 5];
                mWin.str32_7 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 6];
                mWin.str32_8 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 7];
                mWin.str32_9 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 8];
                mWin.str32_10 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 9];
                mWin.str32_11 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 10];
                mWin.str32_12 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 11];
                mWin.str32_13 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 12];
                mWin.str32_14 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 13];
                mWin.str32_15 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 14];
                mWin.str32_16 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 15];
                mWin.str32_17 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 16];
                mWin.str32_18 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 17];
                mWin.str32_19 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 18];
                mWin.str32_20 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 19];
                mWin.str32_21 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 20];
                mWin.str32_22 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 21];
                mWin.str32_23 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 22];
                mWin.str32_24 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 23];
                mWin.str32_25 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 24];
                mWin.str32_26 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 25];
                mWin.str32_27 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 26];
                mWin.str32_28 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 27];
                mWin.str32_29 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 28];
                mWin.str32_30 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 29];
                mWin.str32_31 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 30];
                mWin.str32_32 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 31];

                // EtiketYazMik holds one print count per template, indexed by template number
                // minus one.
                mWin.sablon32_miktar = mWin.EtiketYazMik[mWin.sablon32_no - 1];

                // Only the template number is compared, so paging away and back to the saved
                // template clears the flag.
                if (mWin.sablon32_no != Properties.Settings.Default.sablon32_no)
                    sablonDegistiMi = true;
                else
                    sablonDegistiMi = false;

                DegisiklikVarMi();
            }
        }

        /// <summary>
        /// Mirrors btnSablonNoNext_Click, stopping at template 1.
        /// </summary>
        private void btnSablonNoBack_Click(object sender, RoutedEventArgs e)
        {
            if (mWin.sablon32_no > 1)
            {
                // The number changes first because the index formula below uses the new value.
                mWin.sablon32_no -= 1;

                mWin.str32_1 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 0];
                mWin.str32_2 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 1];
                mWin.str32_3 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 2];
                mWin.str32_4 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 3];
                mWin.str32_5 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 4];
                mWin.str32_6 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 5];
                mWin.str32_7 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 6];
                mWin.str32_8 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 7];
                mWin.str32_9 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 8];
                mWin.str32_10 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 9];
                mWin.str32_11 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 10];
                mWin.str32_12 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 11];
                mWin.str32_13 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 12];
                mWin.str32_14 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 13];
                mWin.str32_15 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 14];
                mWin.str32_16 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 15];
                mWin.str32_17 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 16];
                mWin.str32_18 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 17];
                mWin.str32_19 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 18];
                mWin.str32_20 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 19];
                mWin.str32_21 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 20];
                mWin.str32_22 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 21];
                mWin.str32_23 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 22];
                mWin.str32_24 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 23];
                mWin.str32_25 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 24];
                mWin.str32_26 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 25];
                mWin.str32_27 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 26];
                mWin.str32_28 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 27];
                mWin.str32_29 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 28];
                mWin.str32_30 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 29];
                mWin.str32_31 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 30];
                mWin.str32_32 = mWin.EtiketArray[(mWin.sablon32_no - 1) * 32 + 31];

                mWin.sablon32_miktar = mWin.EtiketYazMik[mWin.sablon32_no - 1];

                if (mWin.sablon32_no != Properties.Settings.Default.sablon32_no)
                    sablonDegistiMi = true;
                else
                    sablonDegistiMi = false;

                DegisiklikVarMi();
            }
        }

        /// <summary>
        /// Handles the count control for the current template: it stores the value in that
        /// template's slot and recomputes the page total from all counts.
        /// </summary>
        private void IntegerUpDown_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Can be raised before Window_Loaded has assigned mWin; until then there is nothing to
            // update.
            if (mWin == null)
                return;

            mWin.EtiketYazMik[mWin.sablon32_no - 1] = mWin.sablon32_miktar;

            // The sum is a double so that the division by 4 below is not integer division.
            double sum = 0;
            foreach (int number in mWin.EtiketYazMik)
            {
                sum += number;
            }

            // Four labels fit on one page, so pages = ceil(total / 4). Counts 3, 0, 2, 0 give 5 /
            // 4 = 1.25, rounded up to 2 pages; a total of 0 gives 0 pages.
            mWin.sayfa32_miktar = (int)Math.Ceiling(sum / 4);

            // Compared element by element with the snapshot taken at save, so typing the saved
            // numbers back clears the flag.
            miktarDegistiMi = !mWin.EtiketYazMik.SequenceEqual(mWin.EtiketYazMikTemp);
            DegisiklikVarMi();
        }

        /// <summary>
        /// Shared by txt1 to txt32; the box name picks the slot in the current template. txtN
        /// writes EtiketArray[(sablon32_no-1)*32 + N-1], so txt5 on template 2 writes index 36.
        /// </summary>
        private void txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (mWin == null)
                return;

            TextBox Txt = sender as TextBox;

            if (Txt.Name == "txt1")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 0] = Txt.Text;
            }
            if (Txt.Name == "txt2")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 1] = Txt.Text;
            }
            if (Txt.Name == "txt3")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 2] = Txt.Text;
            }
            if (Txt.Name == "txt4")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 3] = Txt.Text;
            }
            if (Txt.Name == "txt5")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 4] = Txt.Text;
            }
            if (Txt.Name == "txt6")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 5] = Txt.Text;
            }
            if (Txt.Name == "txt7")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 6] = Txt.Text;
            }
            if (Txt.Name == "txt8")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 7] = Txt.Text;
            }
            if (Txt.Name == "txt9")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 8] = Txt.Text;
            }
            if (Txt.Name == "txt10")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 9] = Txt.Text;
            }
            if (Txt.Name == "txt11")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 10] = Txt.Text;
            }
            if (Txt.Name == "txt12")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 11] = Txt.Text;
            }
            if (Txt.Name == "txt13")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 12] = Txt.Text;
            }
            if (Txt.Name == "txt14")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 13] = Txt.Text;
            }
            if (Txt.Name == "txt15")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 14] = Txt.Text;
            }
            if (Txt.Name == "txt16")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 15] = Txt.Text;
            }
            if (Txt.Name == "txt17")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 16] = Txt.Text;
            }
            if (Txt.Name == "txt18")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 17] = Txt.Text;
            }
            if (Txt.Name == "txt19")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 18] = Txt.Text;
            }
            if (Txt.Name == "txt20")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 19] = Txt.Text;
            }
            if (Txt.Name == "txt21")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 20] = Txt.Text;
            }
            if (Txt.Name == "txt22")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 21] = Txt.Text;
            }
            if (Txt.Name == "txt23")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 22] = Txt.Text;
            }
            if (Txt.Name == "txt24")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 23] = Txt.Text;
            }
            if (Txt.Name == "txt25")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 24] = Txt.Text;
            }
            if (Txt.Name == "txt26")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 25] = Txt.Text;
            }
            if (Txt.Name == "txt27")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 26] = Txt.Text;
            }
            if (Txt.Name == "txt28")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 27] = Txt.Text;
            }
            if (Txt.Name == "txt29")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 28] = Txt.Text;
            }
            if (Txt.Name == "txt30")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 29] = Txt.Text;
            }
            if (Txt.Name == "txt31")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 30] = Txt.Text;
            }
            if (Txt.Name == "txt32")
            {
                mWin.EtiketArray[((mWin.sablon32_no-1) * 32) + 31] = Txt.Text;
            }
            // The whole array is compared with the snapshot. An edit that is reversed leaves the
            // flag false, while a pending edit on another template keeps it true.
            if (!mWin.EtiketArray.SequenceEqual(mWin.EtiketArrayTemp))
                textDegistiMi = true;
            else
                textDegistiMi = false;

            DegisiklikVarMi();

            // Any earlier subscription is removed first, so at most one is held until the handler
            // runs and removes it.
            txtEtiketMiktar.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(txtEtiketMiktar_IsEnabledChanged);
            txtEtiketMiktar.IsEnabledChanged += new DependencyPropertyChangedEventHandler(txtEtiketMiktar_IsEnabledChanged);
        }

        /// <summary>
        /// One-shot handler attached by txt_TextChanged. On the next enabled-state change of
        /// txtEtiketMiktar, it sets sablon32_miktar to 0 if the box became disabled, then detaches
        /// itself. Later toggles do nothing until another text edit attaches it again.
        /// </summary>
        private void txtEtiketMiktar_IsEnabledChanged(Object sender, DependencyPropertyChangedEventArgs e)
        {
            if (txtEtiketMiktar.IsEnabled == false)
                mWin.sablon32_miktar = 0;

            // Removal with a new delegate instance works because delegates compare equal by target
            // and method.
            txtEtiketMiktar.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(txtEtiketMiktar_IsEnabledChanged);
        }

        /// <summary>
        /// Pushes mWin's margins to the sliders. Only on the first call does it also attach the
        /// shared text and slider handlers; attaching them on every call would run them several
        /// times per event.
        /// </summary>
        private void AyarlariGetir(bool ilkAcilis = false)
        {
            // On the first call these run before sliderDegisti is attached, so they do not mark a
            // change. On later calls, an unchanged value raises no event.
            sliderTop.Value = mWin.marginTop32;
            sliderLeft.Value = mWin.marginLeft32;

            if (ilkAcilis)
            {
                txt1.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt2.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt3.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt4.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt5.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt6.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt7.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt8.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt9.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt10.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt11.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt12.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt13.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt14.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt15.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt16.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt17.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt18.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt19.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt20.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt21.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt22.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt23.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt24.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt25.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt26.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt27.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt28.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt29.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt30.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt31.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                txt32.TextChanged += new TextChangedEventHandler(txt_TextChanged);
                sliderTop.ValueChanged += new RoutedPropertyChangedEventHandler<double>(sliderDegisti);
                sliderLeft.ValueChanged += new RoutedPropertyChangedEventHandler<double>(sliderDegisti);
            }
        }

        private void Iptal()
        {
            // değişiklikleri iptal et

            // fiziksel olarak hafızada şuana kaydedilmiş ayarları aktif et
            mWin.EtiketBilgileriOku();

            // Each assignment that changes a slider's value runs sliderDegisti, which writes the
            // margin back into mWin and rebuilds margin32.
            sliderTop.Value = Properties.Settings.Default.marginTop32;
            sliderLeft.Value = Properties.Settings.Default.marginLeft32;
        }

        /// <summary>
        /// Turns the six flags into button states. With any pending change, Save and Cancel are
        /// enabled and Exit is disabled; otherwise it is the reverse. It is called after every
        /// handler that can change a flag.
        /// </summary>
        private void DegisiklikVarMi()
        {
            if (textDegistiMi || sliderDegistiMi || fontDegistiMi || colorDegistiMi || miktarDegistiMi || sablonDegistiMi)
            {
                this.btnKaydet.IsEnabled = true;
                this.btnCancel.IsEnabled = true;

                this.btnExit.IsEnabled = false;
            }
            else
            {
                this.btnKaydet.IsEnabled = false;
                this.btnCancel.IsEnabled = false;

                this.btnExit.IsEnabled = true;
            }
        }

        /// <summary>
        /// Clears the flags only; callers follow it with DegisiklikVarMi, because clearing alone
        /// does not update the buttons.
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

        private void btnPrint_Click(object sender, RoutedEventArgs e)
        {
            PrintKlasik();
        }

        /// <summary>
        /// Sets up a print job. The WPF PrintDialog only chooses the printer, while the pages are
        /// drawn by a System.Drawing PrintDocument through pDoc_PrintPage.
        /// </summary>
        private void PrintKlasik()
        {
            System.Windows.Controls.PrintDialog printDialog = new System.Windows.Controls.PrintDialog();

            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
            // Margins are set to zero; pDoc_PrintPage positions everything with fixed coordinates
            // from the page origin and does not read the margin bounds.
            pd.DefaultPageSettings.Margins.Left = 0;
            pd.DefaultPageSettings.Margins.Top = 0;
            pd.DefaultPageSettings.Margins.Right = 0;
            pd.DefaultPageSettings.Margins.Bottom = 0;

            // The page count and per-template counts are copied into fields because pDoc_PrintPage
            // consumes them page by page, and mWin's own values stay untouched.
            tempSayfaMiktari = mWin.sayfa32_miktar;
            tempEtiketYazdirmaMiktariIndex = 0;
            for (int i = 0; i < 7; i++)
            {
                tempEtiketYazdirmaMiktari[i] = mWin.EtiketYazMik[i];
            }

            // A new PrintDocument is created on each call, so the page handler is attached once
            // per job.
            pd.PrintPage += new PrintPageEventHandler(pDoc_PrintPage);

            // If the dialog is cancelled, nothing is printed and the copied counts are simply left
            // in the fields.
            if (printDialog.ShowDialog() == true)
            {
                // Sends the job to the queue chosen in the WPF dialog, identified by its full
                // name.
                pd.PrinterSettings.PrinterName = printDialog.PrintQueue.FullName;
                pd.Print();
            }
        }

        /// <summary>
        /// Draws a rectangle outline with rounded corners. The bounds are first shrunk on every
        /// side by the pen width rounded up, so a 1-unit pen turns 396.4 by 532 into 394.4 by 530.
        /// CornerRadius is the width and height of each arc's bounding square, so 20 gives corners
        /// of radius 10.
        /// </summary>
        private void DrawRoundedRectangle(System.Drawing.Graphics gfx, System.Drawing.RectangleF Bounds, int CornerRadius, System.Drawing.Pen DrawPen)
        {
            float strokeOffset = (float)Math.Ceiling(DrawPen.Width);

            Bounds = System.Drawing.RectangleF.Inflate(Bounds, -strokeOffset, -strokeOffset);
            // Sets round caps on the caller's pen, and the change stays for that pen's later uses.
            DrawPen.EndCap = DrawPen.StartCap = LineCap.Round;
            GraphicsPath gfxPath = new GraphicsPath();

            // Four quarter arcs clockwise from the top-left, starting at angles 180, 270, 0 and
            // 90. Consecutive arcs in one figure are joined by straight segments, and
            // CloseAllFigures adds the last edge.
            gfxPath.AddArc(Bounds.X, Bounds.Y, CornerRadius, CornerRadius, 180, 90);
            gfxPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y, CornerRadius, CornerRadius, 270, 90);
            gfxPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
            gfxPath.AddArc(Bounds.X, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
            gfxPath.CloseAllFigures();

            gfx.DrawPath(DrawPen, gfxPath);
        }

        /// <summary>
        /// Draws one page: up to four label blocks, where i is the block column and j the block
        /// row. Each block takes the next template that still has labels to print. Afterwards
        /// tempSayfaMiktari decides whether another page follows.
        /// </summary>
        private void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Scale factor applied to the font size; at 1 the saved size is used unchanged.
            float cozunurlukOrani = 1f;
            System.Drawing.Graphics graph = e.Graphics;

            TypeConverter fconverter = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
            // The font is rebuilt from the stored strings on each page, and Convert.ToSingle
            // parses fontSize32 with the current culture.
            System.Drawing.Font printFont = (System.Drawing.Font)fconverter.ConvertFromString(mWin.fontFamily32 + ";" + (Convert.ToSingle(mWin.fontSize32) * cozunurlukOrani).ToString() + "pt; style=" + mWin.fontWeight32 + ", " + mWin.fontStyle32);

            System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml(mWin.fontColor32));

            // Dashed pen for the rounded outline and the top tab; the grid lines use separate
            // solid pens.
            System.Drawing.Pen outerBorder = new System.Drawing.Pen(System.Drawing.Color.Black);
            outerBorder.DashStyle = DashStyle.Dash;

            // Layout constants. A block has 4 columns of xLength 97.6 (390.4 wide) and 8 rows of
            // yLength 60, starting y0 = 72 below its top. Blocks sit col1X = 398 apart across the
            // page and rowY = 580 apart down it.
            float x0 = 2f;

            float y0 = 72;
            float yLength = 60;

            float xLength = 97.6f;
            float col1X = 398;
            float rowY = 580;

            // y_diff shortens the vertical dividers and the outline's bottom, and half of it lifts
            // the last two texts.
            float y_diff = 8;
            float strokeOffset = 3;

            // Left text insets for columns 1 to 4 of a block.
            float textOffset = 10;
            float textOffsetL2 = 20;
            float textOffsetL3 = 28;
            float textOffsetL4 = 34;

            // Text sits 8 below each row line before the user's top margin is added.
            float textTopPaddingInitial = 8f;
            float arcRadius = 15;

            // The slider margins shift the text, not the grid. The left margin is added to every
            // column inset and the top margin to the row padding, so with marginLeft32 5, column 1
            // text in the first block starts at 2 + 15 = 17.
            textOffset += (float)mWin.marginLeft32;
            textOffsetL2 += (float)mWin.marginLeft32;
            textOffsetL3 += (float)mWin.marginLeft32;
            textOffsetL4 += (float)mWin.marginLeft32;
            textTopPaddingInitial += (float)mWin.marginTop32;

            // Blocks fill left to right, then top to bottom.
            for (int j = 0; j <= 1; j++)
            {
                for (int i = 0; i <= 1; i++)
                {
                    while (tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex] == 0 && tempEtiketYazdirmaMiktariIndex<7) tempEtiketYazdirmaMiktariIndex++;

                    // Once the counts run out, nothing is drawn for a block and that quarter of
                    // the page stays blank.
                    if (tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex]>0)
                    {
                        // Tab on top of the outline, centred on the block's middle (2 * xLength =
                        // 195.2). It rises from y 15 to the block top at 0, spanning 155.2 to
                        // 235.2 at its base and 165.2 to 225.2 at its top, shifted by the same
                        // -strokeOffset as the outline.
                        System.Drawing.PointF[] linePoints = { new System.Drawing.PointF(i * col1X + x0 - strokeOffset + (2 * xLength - 40), j * rowY + arcRadius), new System.Drawing.PointF(i * col1X + x0 - strokeOffset + (2 * xLength - 30), j * rowY), new System.Drawing.PointF(i * col1X + x0 - strokeOffset + (2 * xLength + 30), j * rowY), new System.Drawing.PointF(i * col1X + x0 - strokeOffset + (2 * xLength + 40), j * rowY + arcRadius) };

                        // Block outline starting 15 below the block top and 3 to its left. It is
                        // 390.4 + 6 wide and 480 + 72 - 15 + 3 - 8 = 532 high; for block i = 1, j
                        // = 1 it starts at (397, 595).
                        System.Drawing.RectangleF rectBorder = new System.Drawing.RectangleF(i * col1X + x0 - strokeOffset, j * rowY + arcRadius, 4 * xLength + 2 * strokeOffset, 8 * yLength + y0 - arcRadius + strokeOffset - y_diff);

                        DrawRoundedRectangle(graph, rectBorder, 20, outerBorder);
                        graph.DrawPolygon(outerBorder, linePoints);
                        // Eight horizontal lines at y0 + k * yLength for k = 0 to 7, that is 72 to
                        // 492 below the block top; the outline forms the bottom edge.
                        graph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), i * col1X + x0, j * rowY + 0 * yLength + y0, i * col1X + 4 * xLength + x0, j * rowY + 0 * yLength + y0);
                        graph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), i * col1X + x0, j * rowY + 1 * yLength + y0, i * col1X + 4 * xLength + x0, j * rowY + 1 * yLength + y0);
                        graph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), i * col1X + x0, j * rowY + 2 * yLength + y0, i * col1X + 4 * xLength + x0, j * rowY + 2 * yLength + y0);
                        graph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), i * col1X + x0, j * rowY + 3 * yLength + y0, i * col1X + 4 * xLength + x0, j * rowY + 3 * yLength + y0);
                        graph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), i * col1X + x0, j * rowY + 4 * yLength + y0, i * col1X + 4 * xLength + x0, j * rowY + 4 * yLength + y0);
                        graph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), i * col1X + x0, j * rowY + 5 * yLength + y0, i * col1X + 4 * xLength + x0, j * rowY + 5 * yLength + y0);
                        graph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), i * col1X + x0, j * rowY + 6 * yLength + y0, i * col1X + 4 * xLength + x0, j * rowY + 6 * yLength + y0);
                        graph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), i * col1X + x0, j * rowY + 7 * yLength + y0, i * col1X + 4 * xLength + x0, j * rowY + 7 * yLength + y0);
                        // Three vertical dividers between the four columns, running from the first
                        // row line down to 8 * 60 + 72 - 8 = 544.
                        graph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), i * col1X + 1 * xLength + x0, j * rowY + y0, i * col1X + 1 * xLength + x0, j * rowY + 8 * yLength + y0 - y_diff);
                        graph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), i * col1X + 2 * xLength + x0, j * rowY + y0, i * col1X + 2 * xLength + x0, j * rowY + 8 * yLength + y0 - y_diff);
                        graph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), i * col1X + 3 * xLength + x0, j * rowY + y0, i * col1X + 3 * xLength + x0, j * rowY + 8 * yLength + y0 - y_diff);

                        // Texts go row by row, four per row: entry index * 32 + r * 4 + c goes in
                        // row r, column c. In the first block with zero margins, entry 0 is drawn
                        // at (12, 80) and entry 2 at (2 + 195.2 + 28, 80) = (225.2, 80).
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex)*32 + 0], printFont, textBrush, i * col1X + (0) * xLength + x0 + textOffset, j * rowY + 0 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 1], printFont, textBrush, i * col1X + 1 * xLength + x0 + textOffsetL2, j * rowY + 0 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 2], printFont, textBrush, i * col1X + 2 * xLength + x0 + textOffsetL3, j * rowY + 0 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 3], printFont, textBrush, i * col1X + 3 * xLength + x0 + textOffsetL4, j * rowY + 0 * yLength + y0 + textTopPaddingInitial);

                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 4], printFont, textBrush, i * col1X + (0) * xLength + x0 + textOffset, j * rowY + 1 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 5], printFont, textBrush, i * col1X + 1 * xLength + x0 + textOffsetL2, j * rowY + 1 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 6], printFont, textBrush, i * col1X + 2 * xLength + x0 + textOffsetL3, j * rowY + 1 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 7], printFont, textBrush, i * col1X + 3 * xLength + x0 + textOffsetL4, j * rowY + 1 * yLength + y0 + textTopPaddingInitial);

                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 8], printFont, textBrush, i * col1X + (0) * xLength + x0 + textOffset, j * rowY + 2 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 9], printFont, textBrush, i * col1X + 1 * xLength + x0 + textOffsetL2, j * rowY + 2 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 10], printFont, textBrush, i * col1X + 2 * xLength + x0 + textOffsetL3, j * rowY + 2 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 11], printFont, textBrush, i * col1X + 3 * xLength + x0 + textOffsetL4, j * rowY + 2 * yLength + y0 + textTopPaddingInitial);

                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 12], printFont, textBrush, i * col1X + (0) * xLength + x0 + textOffset, j * rowY + 3 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 13], printFont, textBrush, i * col1X + 1 * xLength + x0 + textOffsetL2, j * rowY + 3 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 14], printFont, textBrush, i * col1X + 2 * xLength + x0 + textOffsetL3, j * rowY + 3 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 15], printFont, textBrush, i * col1X + 3 * xLength + x0 + textOffsetL4, j * rowY + 3 * yLength + y0 + textTopPaddingInitial);

                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 16], printFont, textBrush, i * col1X + (0) * xLength + x0 + textOffset, j * rowY + 4 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 17], printFont, textBrush, i * col1X + 1 * xLength + x0 + textOffsetL2, j * rowY + 4 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 18], printFont, textBrush, i * col1X + 2 * xLength + x0 + textOffsetL3, j * rowY + 4 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 19], printFont, textBrush, i * col1X + 3 * xLength + x0 + textOffsetL4, j * rowY + 4 * yLength + y0 + textTopPaddingInitial);

                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 20], printFont, textBrush, i * col1X + (0) * xLength + x0 + textOffset, j * rowY + 5 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 21], printFont, textBrush, i * col1X + 1 * xLength + x0 + textOffsetL2, j * rowY + 5 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 22], printFont, textBrush, i * col1X + 2 * xLength + x0 + textOffsetL3, j * rowY + 5 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 23], printFont, textBrush, i * col1X + 3 * xLength + x0 + textOffsetL4, j * rowY + 5 * yLength + y0 + textTopPaddingInitial);

                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 24], printFont, textBrush, i * col1X + (0) * xLength + x0 + textOffset, j * rowY + 6 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 25], printFont, textBrush, i * col1X + 1 * xLength + x0 + textOffsetL2, j * rowY + 6 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 26], printFont, textBrush, i * col1X + 2 * xLength + x0 + textOffsetL3, j * rowY + 6 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 27], printFont, textBrush, i * col1X + 3 * xLength + x0 + textOffsetL4, j * rowY + 6 * yLength + y0 + textTopPaddingInitial);

                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 28], printFont, textBrush, i * col1X + (0) * xLength + x0 + textOffset, j * rowY + 7 * yLength + y0 + textTopPaddingInitial);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 29], printFont, textBrush, i * col1X + 1 * xLength + x0 + textOffsetL2, j * rowY + 7 * yLength + y0 + textTopPaddingInitial);
                        // The last two texts are raised by y_diff / 2 = 4, matching the shortened
                        // bottom of the dividers and outline.
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 30], printFont, textBrush, i * col1X + 2 * xLength + x0 + textOffsetL3, j * rowY + 7 * yLength + y0 + textTopPaddingInitial - y_diff / 2);
                        graph.DrawString(mWin.EtiketArray[(tempEtiketYazdirmaMiktariIndex) * 32 + 31], printFont, textBrush, i * col1X + 3 * xLength + x0 + textOffsetL4, j * rowY + 7 * yLength + y0 + textTopPaddingInitial - y_diff / 2);

                        // One label of this template is used up; when the count reaches 0, the
                        // skip loop moves on for the next block.
                        tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex]--;
                    }

                    // Cleared here and set again below only if pages remain, so the assignment
                    // after the loops decides.
                    e.HasMorePages = false;
                }
            }

            // Counts down the snapshot of sayfa32_miktar. PrintPage is raised for the first page
            // in any case, so a total of 0 still yields one blank page. With 2 pages, the first
            // call leaves 1 and asks for another, and the second leaves 0 and ends the job.
            tempSayfaMiktari--;
            if (tempSayfaMiktari > 0)
                e.HasMorePages = true;
        }
    }
}
