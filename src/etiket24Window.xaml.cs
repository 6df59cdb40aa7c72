/*
 * A WPF dialog edits four templates of 24 label texts each, a print count for each template, and a
 * shared font, colour and text offset for those labels. It keeps all of this on the owning
 * MainWindow, not on itself. Each edit handler compares the new working value with a baseline
 * (Settings.Default or a Temp copy on the owner), sets its own change flag, and calls
 * DegisiklikVarMi, which turns the flags into Save/Cancel/Exit button states. Saving writes the
 * owner's values to Settings.Default and makes them the new baseline. Printing draws four labels
 * per page in a 2×2 grid through a System.Drawing PrintDocument and uses the print counts up as it
 * goes.
 */
using PelvoTo.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WinDrawing2D = System.Drawing.Drawing2D;

namespace PelvoTo
{
    public partial class etiket24Window : Window
    {
        /// <summary>
        /// The assembly is loaded by name only so that Window_Loaded can build a ResourceManager
        /// over its per-language resource sets.
        /// </summary>
        System.Reflection.Assembly asm = System.Reflection.Assembly.Load("PelvoTo");
        System.Globalization.CultureInfo ci;
        System.Resources.ResourceManager rm;
        /// <summary>
        /// The owner window holds every working value this dialog edits. It is null until
        /// Window_Loaded runs, so handlers that can fire earlier check it first.
        /// </summary>
        MainWindow mWin;
        /// <summary>
        /// Each flag records one kind of pending edit and is set by its own handler.
        /// DegisiklikVarMi ORs them, and DegisiklikReset clears them all after a save or cancel.
        /// </summary>
        bool textDegistiMi, sliderDegistiMi, fontDegistiMi, colorDegistiMi, miktarDegistiMi, sablonDegistiMi;
        /// <summary>
        /// Print-job state that has to survive from one PrintPage call to the next: the pages still
        /// to emit and the template currently being printed.
        /// </summary>
        int tempSayfaMiktari, tempEtiketYazdirmaMiktariIndex;
        /// <summary>
        /// Copies of each template still to print during a job. PrintKlasik fills it from the
        /// owner's counts, so printing never changes those counts.
        /// </summary>
        int[] tempEtiketYazdirmaMiktari = new int[8];
        public etiket24Window()
        {
            InitializeComponent();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The owner must be a MainWindow and must be set before the window is shown. The cast
            // and the positioning below both read Owner.
            mWin = (MainWindow)this.Owner;
            ci = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // Resources are looked up per UI language, such as "PelvoTo.lang.en" for English.
            // GetString throws MissingManifestResourceException when no such resource set exists.
            rm = new System.Resources.ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);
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
            // Places the dialog relative to the owner. For example, with an owner at Top 100 and
            // Height 600 and a dialog Height of 300, Top = 100 + 300 − 100 = 300.
            this.Top = this.Owner.Top + this.Owner.Height / 2 - this.Height / 3;
            this.Left = this.Owner.Left + this.Owner.Width / 2 - this.Width / 3;
            // This has to run after mWin is assigned, because it reads the owner's margins. The
            // true argument also attaches the text and slider handlers, and it does so only once.
            AyarlariGetir(true);
            txt1.Focus();
        }
        private void btnKaydet_Click(object sender, RoutedEventArgs e)
        {
            // Persists the owner's working state under fixed setting names: the chosen template,
            // the page count, four per-template counts, and 96 texts (four templates × 24 slots,
            // where index n goes to Etiket24_{n+1}).
            Settings.Default.sablon24_no = mWin.sablon24_no;
            Settings.Default.sayfa24_miktar = mWin.sayfa24_miktar;
            Settings.Default.EtiketYazMik24_1 = mWin.EtiketYazMik[0];
            Settings.Default.EtiketYazMik24_2 = mWin.EtiketYazMik[1];
            Settings.Default.EtiketYazMik24_3 = mWin.EtiketYazMik[2];
            Settings.Default.EtiketYazMik24_4 = mWin.EtiketYazMik[3];
            Settings.Default.Etiket24_1 = mWin.EtiketArray[0];
            Settings.Default.Etiket24_2 = mWin.EtiketArray[1];
            Settings.Default.Etiket24_3 = mWin.EtiketArray[2];
            Settings.Default.Etiket24_4 = mWin.EtiketArray[3];
            Settings.Default.Etiket24_5 = mWin.EtiketArray[4];
            Settings.Default.Etiket24_6 = mWin.EtiketArray[5];
            Settings.Default.Etiket24_7 = mWin.EtiketArray[6];
            Settings.Default.Etiket24_8 = mWin.EtiketArray[7];
            Settings.Default.Etiket24_9 = mWin.EtiketArray[8];
            Settings.Default.Etiket24_10 = mWin.EtiketArray[9];
            Settings.Default.Etiket24_11 = mWin.EtiketArray[10];
            Settings.Default.Etiket24_12 = mWin.EtiketArray[11];
            Settings.Default.Etiket24_13 = mWin.EtiketArray[12];
            Settings.Default.Etiket24_14 = mWin.EtiketArray[13];
            Settings.Default.Etiket24_15 = mWin.EtiketArray[14];
            Settings.Default.Etiket24_16 = mWin.EtiketArray[15];
            Settings.Default.Etiket24_17 = mWin.EtiketArray[16];
            Settings.Default.Etiket24_18 = mWin.EtiketArray[17];
            Settings.Default.Etiket24_19 = mWin.EtiketArray[18];
            Settings.Default.Etiket24_20 = mWin.EtiketArray[19];
            Settings.Default.Etiket24_21 = mWin.EtiketArray[20];
            Settings.Default.Etiket24_22 = mWin.EtiketArray[21];
            Settings.Default.Etiket24_23 = mWin.EtiketArray[22];
            Settings.Default.Etiket24_24 = mWin.EtiketArray[23];
            Settings.Default.Etiket24_25 = mWin.EtiketArray[24];
            Settings.Default.Etiket24_26 = mWin.EtiketArray[25];
            Settings.Default.Etiket24_27 = mWin.EtiketArray[26];
            Settings.Default.Etiket24_28 = mWin.EtiketArray[27];
            Settings.Default.Etiket24_29 = mWin.EtiketArray[28];
            Settings.Default.Etiket24_30 = mWin.EtiketArray[29];
            Settings.Default.Etiket24_31 = mWin.EtiketArray[30];
            Settings.Default.Etiket24_32 = mWin.EtiketArray[31];
            Settings.Default.Etiket24_33 = mWin.EtiketArray[32];
            Settings.Default.Etiket24_34 = mWin.EtiketArray[33];
            Settings.Default.Etiket24_35 = mWin.EtiketArray[34];
            Settings.Default.Etiket24_36 = mWin.EtiketArray[35];
            Settings.Default.Etiket24_37 = mWin.EtiketArray[36];
            Settings.Default.Etiket24_38 = mWin.EtiketArray[37];
            Settings.Default.Etiket24_39 = mWin.EtiketArray[38];
            Settings.Default.Etiket24_40 = mWin.EtiketArray[39];
            Settings.Default.Etiket24_41 = mWin.EtiketArray[40];
            Settings.Default.Etiket24_42 = mWin.EtiketArray[41];
            Settings.Default.Etiket24_43 = mWin.EtiketArray[42];
            Settings.Default.Etiket24_44 = mWin.EtiketArray[43];
            Settings.Default.Etiket24_45 = mWin.EtiketArray[44];
            Settings.Default.Etiket24_46 = mWin.EtiketArray[45];
            Settings.Default.Etiket24_47 = mWin.EtiketArray[46];
            Settings.Default.Etiket24_48 = mWin.EtiketArray[47];
            Settings.Default.Etiket24_49 = mWin.EtiketArray[48];
            Settings.Default.Etiket24_50 = mWin.EtiketArray[49];
            Settings.Default.Etiket24_51 = mWin.EtiketArray[50];
            Settings.Default.Etiket24_52 = mWin.EtiketArray[51];
            Settings.Default.Etiket24_53 = mWin.EtiketArray[52];
            Settings.Default.Etiket24_54 = mWin.EtiketArray[53];
            Settings.Default.Etiket24_55 = mWin.EtiketArray[54];
            Settings.Default.Etiket24_56 = mWin.EtiketArray[55];
            Settings.Default.Etiket24_57 = mWin.EtiketArray[56];
            Settings.Default.Etiket24_58 = mWin.EtiketArray[57];
            Settings.Default.Etiket24_59 = mWin.EtiketArray[58];
            Settings.Default.Etiket24_60 = mWin.EtiketArray[59];
            Settings.Default.Etiket24_61 = mWin.EtiketArray[60];
            Settings.Default.Etiket24_62 = mWin.EtiketArray[61];
            Settings.Default.Etiket24_63 = mWin.EtiketArray[62];
            Settings.Default.Etiket24_64 = mWin.EtiketArray[63];
            Settings.Default.Etiket24_65 = mWin.EtiketArray[64];
            Settings.Default.Etiket24_66 = mWin.EtiketArray[65];
            Settings.Default.Etiket24_67 = mWin.EtiketArray[66];
            Settings.Default.Etiket24_68 = mWin.EtiketArray[67];
            Settings.Default.Etiket24_69 = mWin.EtiketArray[68];
            Settings.Default.Etiket24_70 = mWin.EtiketArray[69];
            Settings.Default.Etiket24_71 = mWin.EtiketArray[70];
            Settings.Default.Etiket24_72 = mWin.EtiketArray[71];
            Settings.Default.Etiket24_73 = mWin.EtiketArray[72];
            Settings.Default.Etiket24_74 = mWin.EtiketArray[73];
            Settings.Default.Etiket24_75 = mWin.EtiketArray[74];
            Settings.Default.Etiket24_76 = mWin.EtiketArray[75];
            Settings.Default.Etiket24_77 = mWin.EtiketArray[76];
            Settings.Default.Etiket24_78 = mWin.EtiketArray[77];
            Settings.Default.Etiket24_79 = mWin.EtiketArray[78];
            Settings.Default.Etiket24_80 = mWin.EtiketArray[79];
            Settings.Default.Etiket24_81 = mWin.EtiketArray[80];
            Settings.Default.Etiket24_82 = mWin.EtiketArray[81];
            Settings.Default.Etiket24_83 = mWin.EtiketArray[82];
            Settings.Default.Etiket24_84 = mWin.EtiketArray[83];
            Settings.Default.Etiket24_85 = mWin.EtiketArray[84];
            Settings.Default.Etiket24_86 = mWin.EtiketArray[85];
            Settings.Default.Etiket24_87 = mWin.EtiketArray[86];
            Settings.Default.Etiket24_88 = mWin.EtiketArray[87];
            Settings.Default.Etiket24_89 = mWin.EtiketArray[88];
            Settings.Default.Etiket24_90 = mWin.EtiketArray[89];
            Settings.Default.Etiket24_91 = mWin.EtiketArray[90];
            Settings.Default.Etiket24_92 = mWin.EtiketArray[91];
            Settings.Default.Etiket24_93 = mWin.EtiketArray[92];
            Settings.Default.Etiket24_94 = mWin.EtiketArray[93];
            Settings.Default.Etiket24_95 = mWin.EtiketArray[94];
            Settings.Default.Etiket24_96 = mWin.EtiketArray[95];

            // The just-saved texts and counts become the new baselines for the comparisons in
            // txt_TextChanged and the count handler. Otherwise the next change would be measured
            // against the old values and turn the flag back on.
            Array.Copy(mWin.EtiketArray, mWin.EtiketArrayTemp, mWin.EtiketArray.Length);
            Array.Copy(mWin.EtiketYazMik, mWin.EtiketYazMikTemp, mWin.EtiketYazMik.Length);

            // Font, colour and margins are saved the same way. Save() then writes all the assigned
            // settings to the user's settings store.
            Settings.Default.fontFamily24 = mWin.fontFamily24;
            Settings.Default.fontSize24 = mWin.fontSize24;
            Settings.Default.fontWeight24 = mWin.fontWeight24;
            Settings.Default.fontStyle24 = mWin.fontStyle24;
            Settings.Default.fontColor24 = mWin.fontColor24;
            Settings.Default.margin24 = mWin.margin24;
            Settings.Default.marginTop24 = mWin.marginTop24;
            Settings.Default.marginLeft24 = mWin.marginLeft24;
            Settings.Default.Save();
            // Pushes the saved margins back into the sliders. They now equal the owner's values,
            // so any slider event that fires finds no difference from Settings.
            AyarlariGetir();

            // The reset has to come after AyarlariGetir, because slider handlers raised during
            // that call can set flags again. DegisiklikVarMi then disables Save and Cancel and
            // re-enables Exit.
            DegisiklikReset();
            DegisiklikVarMi();
        }
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Iptal restores the owner's data and the sliders, and its slider assignments can
            // raise sliderDegisti, which sets flags. The flags are therefore cleared only
            // afterwards, and the buttons are refreshed last.
            Iptal();
            DegisiklikReset();
            DegisiklikVarMi();
        }
        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            // Exit is enabled only while DegisiklikVarMi finds no pending change.
            this.Close();
        }
        private void btnFont_Click(object sender, RoutedEventArgs e)
        {
            // WinForms dialogs are used from WPF. The current font is turned into a
            // System.Drawing.Font through its TypeConverter so that the dialog opens preselected.
            System.Windows.Forms.FontDialog fd = new System.Windows.Forms.FontDialog();
            TypeConverter fc = TypeDescriptor.GetConverter(typeof(Font));

            // Builds a string such as "Arial;12pt; style=Bold, Italic". If conversion throws, the
            // exception is swallowed and the dialog opens with its own default font.
            try { fd.Font = (Font)fc.ConvertFromString(mWin.fontFamily24 + ";" + mWin.fontSize24 + "pt; style=" + mWin.fontWeight24 + ", " + mWin.fontStyle24); }
            catch (Exception) { }

            // Nothing changes unless the user presses OK.
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The size is kept as a whole-number string. Math.Round rounds halves to even, so
                // 10.5 becomes "10" and 11.5 becomes "12".
                mWin.fontSize24 = (Math.Round(fd.Font.Size)).ToString();
                mWin.fontFamily24 = fd.Font.Name;
                // Only Bold and Italic are carried over, each as its own field set to "Regular"
                // when absent. Underline and strikeout from the dialog are dropped.
                if (fd.Font.Bold == true)
                    mWin.fontWeight24 = "Bold";
                else
                    mWin.fontWeight24 = "Regular";
                if (fd.Font.Italic == true)
                    mWin.fontStyle24 = "Italic";
                else
                    mWin.fontStyle24 = "Regular";

                // The comparison is against the saved settings, so picking the saved font again
                // clears the flag instead of leaving it set.
                if (mWin.fontSize24 != Settings.Default.fontSize24 ||
                    mWin.fontFamily24 != Settings.Default.fontFamily24 ||
                    mWin.fontWeight24 != Settings.Default.fontWeight24 ||
                    mWin.fontStyle24 != Settings.Default.fontStyle24)
                {
                    fontDegistiMi = true;
                }
                else
                {
                    fontDegistiMi = false;
                }
                DegisiklikVarMi();
            }
        }
        private void btnColor_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.ColorDialog cd = new System.Windows.Forms.ColorDialog();

            // The dialog opens on the colour stored as an HTML colour string. The value is written
            // back in the same form only when the user presses OK.
            cd.Color = System.Drawing.ColorTranslator.FromHtml(mWin.fontColor24);

            if (cd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                mWin.fontColor24 = System.Drawing.ColorTranslator.ToHtml(cd.Color);

                // As with the font, choosing the saved colour again clears colorDegistiMi.
                if (mWin.fontColor24 != Settings.Default.fontColor24)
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
        private void lblEtiketler_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button held, so any other press is marked handled and no
            // drag starts.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                e.Handled = true;
                return;
            }
            this.DragMove();
        }
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window directly; it does not consult the change flags.
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Both margin sliders share this handler and are told apart by their Name.
        /// </summary>
        private void sliderDegisti(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // The raw slider value goes into marginTop24 or marginLeft24 unrounded. margin24 is
            // rebuilt from both as "left, top, 0, 0" with rounded whole numbers, so left 3.6 and
            // top 1.2 give "4, 1, 0, 0", with no culture-dependent decimal separator.
            Slider slider = (Slider)sender;
            if (slider.Name == "sliderTop")
            {
                mWin.marginTop24 = e.NewValue;
                mWin.margin24 = Math.Round(mWin.marginLeft24) + ", " + Math.Round(mWin.marginTop24) + ", 0, 0";
            }
            else if (slider.Name == "sliderLeft")
            {
                mWin.marginLeft24 = e.NewValue;
                mWin.margin24 = Math.Round(mWin.marginLeft24) + ", " + Math.Round(mWin.marginTop24) + ", 0, 0";
            }
            // The flag compares the unrounded margins with the saved ones. Moving a slider back to
            // exactly its saved value clears it.
            if (mWin.marginTop24 != Settings.Default.marginTop24 || mWin.marginLeft24 != Settings.Default.marginLeft24)
            {
                sliderDegistiMi = true;
            }
            else
            {
                sliderDegistiMi = false;
            }
            DegisiklikVarMi();

        }
        /// <summary>
        /// Steps to the next template, keeping the number within 1..4. Template n uses EtiketArray
        /// block (n − 1) × 24 to (n − 1) × 24 + 23, so template 3 uses indices 48..71.
        /// </summary>
        private void btnSablonNoNext_Click(object sender, RoutedEventArgs e)
        {
            if (mWin.sablon24_no < 4)
            {
                mWin.sablon24_no += 1;
                // Copies the newly selected template's 24 texts into the owner's str24_* fields,
                // in slot order.
                mWin.str24_1 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 0];
                mWin.str24_2 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 1];
                mWin.str24_3 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 2];
                mWin.str24_4 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 3];
                mWin.str24_5 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 4];
                mWin.str24_6 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 5];
                mWin.str24_7 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 6];
                mWin.str24_8 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 7];
                mWin.str24_9 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 8];
                mWin.str24_10 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 9];
                mWin.str24_11 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 10];
                mWin.str24_12 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 11];
                mWin.str24_13 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 12];
                mWin.str24_14 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 13];
                mWin.str24_15 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 14];
                mWin.str24_16 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 15];
                mWin.str24_17 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 16];
                mWin.str24_18 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 17];
                mWin.str24_19 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 18];
                mWin.str24_20 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 19];
                mWin.str24_21 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 20];
                mWin.str24_22 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 21];
                mWin.str24_23 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 22];
                mWin.str24_24 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 23];
                // The displayed count follows the template. EtiketYazMik is indexed from 0, so
                // template 2 reads slot 1.
                mWin.sablon24_miktar = mWin.EtiketYazMik[mWin.sablon24_no - 1];

                // Compares against the saved template number, so stepping back to the saved
                // template clears sablonDegistiMi.
                if (mWin.sablon24_no != Settings.Default.sablon24_no)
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
        /// Mirrors btnSablonNoNext_Click and stops at template 1. It reloads the same 24-slot block
        /// and count for the new number.
        /// </summary>
        private void btnSablonNoBack_Click(object sender, RoutedEventArgs e)
        {
            if (mWin.sablon24_no > 1)
            {
                mWin.sablon24_no -= 1;
                mWin.str24_1 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 0];
                mWin.str24_2 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 1];
                mWin.str24_3 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 2];
                mWin.str24_4 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 3];
                mWin.str24_5 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 4];
                mWin.str24_6 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 5];
                mWin.str24_7 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 6];
                mWin.str24_8 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 7];
                mWin.str24_9 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 8];
                mWin.str24_10 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 9];
                mWin.str24_11 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 10];
                mWin.str24_12 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 11];
                mWin.str24_13 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 12];
                mWin.str24_14 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 13];
                mWin.str24_15 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 14];
                mWin.str24_16 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 15];
                mWin.str24_17 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 16];
                mWin.str24_18 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 17];
                mWin.str24_19 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 18];
                mWin.str24_20 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 19];
                mWin.str24_21 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 20];
                mWin.str24_22 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 21];
                mWin.str24_23 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 22];
                mWin.str24_24 = mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 23];
                mWin.sablon24_miktar = mWin.EtiketYazMik[mWin.sablon24_no - 1];

                if (mWin.sablon24_no != Settings.Default.sablon24_no)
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
        private void IntegerUpDown_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // The event can fire before Window_Loaded has set mWin, for example while
            // InitializeComponent applies initial values. In that case there is nothing to update
            // yet.
            if (mWin == null) return;
            // Stores the current template's count in its slot before summing, so the total
            // includes the value just entered.
            mWin.EtiketYazMik[mWin.sablon24_no - 1] = mWin.sablon24_miktar;
            // The total is a double so that dividing by 4 is not integer division. For counts 3,
            // 2, 0, 0 the total is 5, 5 / 4 = 1.25, and Ceiling gives 2 pages. Each page holds
            // four labels.
            double toplamEtiketYazdirmaMiktari = 0;
            foreach (int i in mWin.EtiketYazMik)
            {
                toplamEtiketYazdirmaMiktari += i;
            }
            mWin.sayfa24_miktar = (int)Math.Ceiling(toplamEtiketYazdirmaMiktari / 4);

            // SequenceEqual compares slot by slot against the baseline copy that btnKaydet_Click
            // refreshes. Restoring every count to its baseline value clears the flag.
            miktarDegistiMi = !mWin.EtiketYazMik.SequenceEqual(mWin.EtiketYazMikTemp);
            DegisiklikVarMi();
        }
        /// <summary>
        /// The 24 text boxes share this handler and each writes its own slot of the current
        /// template. For example, txt5 while on template 2 writes index 24 + 4 = 28.
        /// </summary>
        private void txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (mWin == null) return;
            var textbox = (sender as TextBox);
            if (textbox.Name == "txt1") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 0] = textbox.Text;
            if (textbox.Name == "txt2") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 1] = textbox.Text;
            if (textbox.Name == "txt3") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 2] = textbox.Text;
            if (textbox.Name == "txt4") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 3] = textbox.Text;
            if (textbox.Name == "txt5") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 4] = textbox.Text;
            if (textbox.Name == "txt6") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 5] = textbox.Text;
            if (textbox.Name == "txt7") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 6] = textbox.Text;
            if (textbox.Name == "txt8") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 7] = textbox.Text;
            if (textbox.Name == "txt9") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 8] = textbox.Text;
            if (textbox.Name == "txt10") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 9] = textbox.Text;
            if (textbox.Name == "txt11") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 10] = textbox.Text;
            if (textbox.Name == "txt12") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 11] = textbox.Text;
            if (textbox.Name == "txt13") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 12] = textbox.Text;
            if (textbox.Name == "txt14") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 13] = textbox.Text;
            if (textbox.Name == "txt15") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 14] = textbox.Text;
            if (textbox.Name == "txt16") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 15] = textbox.Text;
            if (textbox.Name == "txt17") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 16] = textbox.Text;
            if (textbox.Name == "txt18") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 17] = textbox.Text;
            if (textbox.Name == "txt19") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 18] = textbox.Text;
            if (textbox.Name == "txt20") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 19] = textbox.Text;
            if (textbox.Name == "txt21") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 20] = textbox.Text;
            if (textbox.Name == "txt22") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 21] = textbox.Text;
            if (textbox.Name == "txt23") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 22] = textbox.Text;
            if (textbox.Name == "txt24") mWin.EtiketArray[(mWin.sablon24_no - 1) * 24 + 23] = textbox.Text;

            // The whole 96-entry array is compared with its baseline, so edits in any template
            // keep the flag set. Retyping the original text clears it.
            if (!mWin.EtiketArray.SequenceEqual(mWin.EtiketArrayTemp))
            {
                textDegistiMi = true;
            }
            else
            {
                textDegistiMi = false;
            }

            DegisiklikVarMi();

            // Any earlier subscription is removed first, so at most one is held until the handler
            // below runs and removes it.
            txtEtiketMiktar.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(txtEtiketMiktar_IsEnabledChanged);
            txtEtiketMiktar.IsEnabledChanged += new DependencyPropertyChangedEventHandler(txtEtiketMiktar_IsEnabledChanged);
        }
        /// <summary>
        /// Runs at most once after each text edit. If txtEtiketMiktar has become disabled, the
        /// current template's count is set to 0. The handler then detaches itself.
        /// </summary>
        private void txtEtiketMiktar_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!txtEtiketMiktar.IsEnabled) mWin.sablon24_miktar = 0;
            // Removing a newly constructed delegate works because delegates with the same target
            // and method are equal.
            txtEtiketMiktar.IsEnabledChanged -= new DependencyPropertyChangedEventHandler(txtEtiketMiktar_IsEnabledChanged);
        }
        /// <summary>
        /// Always moves the sliders to the owner's margins. The text and slider handlers are
        /// attached only on the first call, so later calls add no duplicate subscriptions. The
        /// slider values are set before the subscriptions on that first call, so that setting them
        /// does not run sliderDegisti.
        /// </summary>
        private void AyarlariGetir(bool ilkAcilis = false)
        {
            sliderTop.Value = mWin.marginTop24;
            sliderLeft.Value = mWin.marginLeft24;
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

                sliderTop.ValueChanged += new RoutedPropertyChangedEventHandler<double>(sliderDegisti);
                sliderLeft.ValueChanged += new RoutedPropertyChangedEventHandler<double>(sliderDegisti);
            }
        }
        private void Iptal()
        {
            // The owner re-reads its stored label data through its own method.
            mWin.EtiketBilgileriOku();

            // Setting the sliders to the saved margins raises sliderDegisti whenever the value
            // differs, and that is what writes the restored margins back into the owner's fields.
            sliderTop.Value = Settings.Default.marginTop24;
            sliderLeft.Value = Settings.Default.marginLeft24;
        }
        /// <summary>
        /// Save and Cancel are available only while some change is pending, and Exit only while
        /// none is. This forces a save or cancel before leaving through the Exit button.
        /// </summary>
        private void DegisiklikVarMi()
        {
            if (textDegistiMi ||
                sliderDegistiMi ||
                fontDegistiMi ||
                colorDegistiMi ||
                miktarDegistiMi ||
                sablonDegistiMi)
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
            // Printing uses whatever is in the owner's working arrays, whether or not it has been
            // saved.
            PrintKlasik();
        }
        /// <summary>
        /// Sets up a single print job. The working counters are reset here because pDoc_PrintPage
        /// carries its position across page calls through fields.
        /// </summary>
        private void PrintKlasik()
        {
            System.Windows.Controls.PrintDialog printDlg = new System.Windows.Controls.PrintDialog();
            System.Drawing.Printing.PrintDocument pDoc = new System.Drawing.Printing.PrintDocument();
            // Page margins are zeroed. The drawing code places everything at absolute coordinates
            // and never reads MarginBounds.
            pDoc.DefaultPageSettings.Margins.Left = 0;
            pDoc.DefaultPageSettings.Margins.Top = 0;
            pDoc.DefaultPageSettings.Margins.Right = 0;
            pDoc.DefaultPageSettings.Margins.Bottom = 0;
            // The page count comes from the owner and was last computed by
            // IntegerUpDown_ValueChanged as ceil(total copies / 4).
            tempSayfaMiktari = mWin.sayfa24_miktar;
            tempEtiketYazdirmaMiktariIndex = 0;
            // Copies the first seven count slots into the working array, which is then used up as
            // labels are drawn. The eighth working slot is never written, so it stays 0.
            for (int i = 0; i < 7; i++)
            {
                tempEtiketYazdirmaMiktari[i] = mWin.EtiketYazMik[i];
            }
            // A new PrintDocument is created for each job, so this handler is attached to it
            // exactly once.
            pDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(pDoc_PrintPage);

            // A null dialog result counts as cancel. Only the chosen printer's queue name is
            // passed on to the PrintDocument.
            if (printDlg.ShowDialog().GetValueOrDefault() == true)
            {
                pDoc.PrinterSettings.PrinterName = printDlg.PrintQueue.FullName;
                pDoc.Print();
            }
        }
        /// <summary>
        /// Strokes a rounded rectangle. The bounds are first shrunk on every side by the pen width,
        /// rounded up, so the stroke stays inside the area the caller passed. With a 1-unit pen, a
        /// 396-wide rectangle is drawn 394 wide.
        /// </summary>
        void DrawRoundedRectangle(System.Drawing.Graphics gfx, RectangleF Bounds, int CornerRadius, Pen DrawPen)
        {
            float strokeOffset = (float)Math.Ceiling(DrawPen.Width);
            Bounds = RectangleF.Inflate(Bounds, -strokeOffset, -strokeOffset);
            // This changes the caller's pen. Later drawing with the same pen, such as the tab
            // polygon, also gets round caps.
            DrawPen.StartCap = DrawPen.EndCap = WinDrawing2D.LineCap.Round;

            WinDrawing2D.GraphicsPath gfxPath = new WinDrawing2D.GraphicsPath();
            // CornerRadius is used as the width and height of each arc's bounding box, so 20 gives
            // corners with a radius of 10. The four arcs run clockwise from the top-left corner,
            // starting at 180°, 270°, 0° and 90°.
            gfxPath.AddArc(Bounds.X, Bounds.Y, CornerRadius, CornerRadius, 180, 90);
            gfxPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y, CornerRadius, CornerRadius, 270, 90);
            gfxPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
            gfxPath.AddArc(Bounds.X, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
            // Closing the figure joins each arc to the next with straight edges, which form the
            // rectangle's sides.
            gfxPath.CloseAllFigures();

            gfx.DrawPath(DrawPen, gfxPath);
        }
        private void pDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // A multiplier on the font size. At 1 the printed size equals the stored size.
            var scale = 1f;
            System.Drawing.Graphics gph = e.Graphics;
            TypeConverter fc = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
            // The font is rebuilt from the owner's strings on every page, for example "Arial;12pt;
            // style=Bold, Regular".
            System.Drawing.Font drawFont = (Font)fc.ConvertFromString(mWin.fontFamily24 + ";" + (Convert.ToSingle(mWin.fontSize24) * scale).ToString() + "pt; style=" + mWin.fontWeight24 + ", " + mWin.fontStyle24);
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml(mWin.fontColor24));
            // The dashed pen is used only for the outer frame and the top tab. The grid lines
            // below each get a solid black pen.
            Pen drawPen = new Pen(System.Drawing.Color.Black);
            drawPen.DashStyle = WinDrawing2D.DashStyle.Dash;


            // Layout in page units. Label column j starts at j × 398 and label row z at z × 580.
            // Inside a label, eight text rows 60 apart start below a 72-unit header, and three
            // columns sit 130 apart.
            float solKenar = 2;
            float ilkSatir = 72f;    //Üstteki yuvarlak kısımdan beden ebadı ilk değer
            float satirAraligi = 60f;    //beden ebatları arasındaki dikey mesafe değeri i.c değer
            float sutunAraligi = 130.0f;    //beden ebatları arasındaki sağ yana yatay mesafe
            float yatayEtiketAraligi = 398;
            float dikeyEtiketAraligi = 580;
            float altKisaltma = 8;
            float cerceveTasmasi = 3;
            float yaziSol1 = 12;
            float yaziSol2 = 24;
            float yaziSol3 = 34;
            float yaziUst = 8f;
            float ucgenYuksekligi = 15;
            // The user's margins move only the text. The frame, tab and grid stay where they are.
            yaziSol1 += (float)mWin.marginLeft24;
            yaziSol2 += (float)mWin.marginLeft24;
            yaziSol3 += (float)mWin.marginLeft24;
            yaziUst += (float)mWin.marginTop24;

            // Fills the four positions in order: top-left, top-right, bottom-left, bottom-right.
            for (int z = 0; z < 2; z++)
            {
                for (int j = 0; j < 2; j++)
                {
                    // Skips templates with no copies left. The index only moves forward during a
                    // job, and the scan stops at slot 7. For counts 3, 2: page 1 prints template 1
                    // three times and template 2 once. Page 2 prints template 2 once, then the
                    // scan reaches slot 7, which is 0, and the other positions stay blank.
                    while (tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex] == 0 && tempEtiketYazdirmaMiktariIndex < 7)
                    {
                        tempEtiketYazdirmaMiktariIndex++;
                    }
                    if (tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex] > 0)
                    {
                        #region üçgen
                        // A four-point tab above the label, centred at 1.5 column widths (195).
                        // For j = 0, z = 0 its x values are 154, 164, 224 and 234, and its y
                        // values are 15, 0, 0 and 15.
                        PointF[] points =
                        {
                             new PointF(j * yatayEtiketAraligi + solKenar - cerceveTasmasi + (1.5f * sutunAraligi - 40), +z * dikeyEtiketAraligi + ucgenYuksekligi),//üst sol
                             new PointF(j * yatayEtiketAraligi + solKenar - cerceveTasmasi + (1.5f * sutunAraligi - 30), z * dikeyEtiketAraligi),//ortadaki ilk
                             new PointF(j * yatayEtiketAraligi + solKenar - cerceveTasmasi + (1.5f * sutunAraligi + 30), z * dikeyEtiketAraligi),//ortadaki ikici
                             new PointF(j * yatayEtiketAraligi + solKenar - cerceveTasmasi + (1.5f * sutunAraligi + 40), +z * dikeyEtiketAraligi + ucgenYuksekligi)//üst sag

                        };
                        #endregion
                        // Frame starts 1 unit left of the grid (2 − 3) at y = 15 below the tab. It
                        // is 3 × 130 + 6 = 396 wide and 8 × 60 + 72 − 15 + 3 − 8 = 532 high.
                        var rect = new RectangleF(j * yatayEtiketAraligi + solKenar - cerceveTasmasi, z * dikeyEtiketAraligi + ucgenYuksekligi, 3 * sutunAraligi + 2 * cerceveTasmasi, 8 * satirAraligi + ilkSatir - ucgenYuksekligi + cerceveTasmasi - altKisaltma);
                        DrawRoundedRectangle(gph, rect, 20, drawPen);
                        gph.DrawPolygon(drawPen, points);

                        // Eight full-width rules at y = 72 + k × 60 for k = 0..7, which is 72,
                        // 132, … 492, running from x = 2 to 392.
                        gph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), j * yatayEtiketAraligi + solKenar, z * dikeyEtiketAraligi + (0f * satirAraligi + ilkSatir), j * yatayEtiketAraligi + 3f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + (0f * satirAraligi + ilkSatir));
                        gph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), j * yatayEtiketAraligi + solKenar, z * dikeyEtiketAraligi + (1f * satirAraligi + ilkSatir), j * yatayEtiketAraligi + 3f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + (1f * satirAraligi + ilkSatir));
                        gph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), j * yatayEtiketAraligi + solKenar, z * dikeyEtiketAraligi + (2f * satirAraligi + ilkSatir), j * yatayEtiketAraligi + 3f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + (2f * satirAraligi + ilkSatir));
                        gph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), j * yatayEtiketAraligi + solKenar, z * dikeyEtiketAraligi + (3f * satirAraligi + ilkSatir), j * yatayEtiketAraligi + 3f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + (3f * satirAraligi + ilkSatir));
                        gph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), j * yatayEtiketAraligi + solKenar, z * dikeyEtiketAraligi + (4f * satirAraligi + ilkSatir), j * yatayEtiketAraligi + 3f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + (4f * satirAraligi + ilkSatir));
                        gph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), j * yatayEtiketAraligi + solKenar, z * dikeyEtiketAraligi + (5f * satirAraligi + ilkSatir), j * yatayEtiketAraligi + 3f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + (5f * satirAraligi + ilkSatir));
                        gph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), j * yatayEtiketAraligi + solKenar, z * dikeyEtiketAraligi + (6f * satirAraligi + ilkSatir), j * yatayEtiketAraligi + 3f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + (6f * satirAraligi + ilkSatir));
                        gph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), j * yatayEtiketAraligi + solKenar, z * dikeyEtiketAraligi + (7f * satirAraligi + ilkSatir), j * yatayEtiketAraligi + 3f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + (7f * satirAraligi + ilkSatir));

                        // Two column dividers at x = 132 and 262. They run from the first rule
                        // (72) down to 8 × 60 + 72 − 8 = 544.
                        gph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), j * yatayEtiketAraligi + 1f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + ilkSatir, j * yatayEtiketAraligi + 1f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + (8f * satirAraligi + ilkSatir - altKisaltma));
                        gph.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black), j * yatayEtiketAraligi + 2f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + ilkSatir, j * yatayEtiketAraligi + 2f * sutunAraligi + solKenar, z * dikeyEtiketAraligi + (8f * satirAraligi + ilkSatir - altKisaltma));

                        // Slot index = row × 3 + column, read from the current template's 24-entry
                        // block. Each text is placed at the cell's top-left plus the column's
                        // yaziSol value and yaziUst. For slot 13 (row 4, column 1) at j = 0, z = 0
                        // this gives x = 156 + marginLeft and y = 320 + marginTop.
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 0], drawFont, drawBrush, j * yatayEtiketAraligi + 0f * sutunAraligi + solKenar + yaziSol1, z * dikeyEtiketAraligi + (0f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 1], drawFont, drawBrush, j * yatayEtiketAraligi + 1f * sutunAraligi + solKenar + yaziSol2, z * dikeyEtiketAraligi + (0f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 2], drawFont, drawBrush, j * yatayEtiketAraligi + 2f * sutunAraligi + solKenar + yaziSol3, z * dikeyEtiketAraligi + (0f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 3], drawFont, drawBrush, j * yatayEtiketAraligi + 0f * sutunAraligi + solKenar + yaziSol1, z * dikeyEtiketAraligi + (1f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 4], drawFont, drawBrush, j * yatayEtiketAraligi + 1f * sutunAraligi + solKenar + yaziSol2, z * dikeyEtiketAraligi + (1f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 5], drawFont, drawBrush, j * yatayEtiketAraligi + 2f * sutunAraligi + solKenar + yaziSol3, z * dikeyEtiketAraligi + (1f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 6], drawFont, drawBrush, j * yatayEtiketAraligi + 0f * sutunAraligi + solKenar + yaziSol1, z * dikeyEtiketAraligi + (2f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 7], drawFont, drawBrush, j * yatayEtiketAraligi + 1f * sutunAraligi + solKenar + yaziSol2, z * dikeyEtiketAraligi + (2f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 8], drawFont, drawBrush, j * yatayEtiketAraligi + 2f * sutunAraligi + solKenar + yaziSol3, z * dikeyEtiketAraligi + (2f * satirAraligi + ilkSatir) + yaziUst);

                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 9], drawFont, drawBrush, j * yatayEtiketAraligi + 0f * sutunAraligi + solKenar + yaziSol1, z * dikeyEtiketAraligi + (3f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 10], drawFont, drawBrush, j * yatayEtiketAraligi + 1f * sutunAraligi + solKenar + yaziSol2, z * dikeyEtiketAraligi + (3f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 11], drawFont, drawBrush, j * yatayEtiketAraligi + 2f * sutunAraligi + solKenar + yaziSol3, z * dikeyEtiketAraligi + (3f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 12], drawFont, drawBrush, j * yatayEtiketAraligi + 0f * sutunAraligi + solKenar + yaziSol1, z * dikeyEtiketAraligi + (4f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 13], drawFont, drawBrush, j * yatayEtiketAraligi + 1f * sutunAraligi + solKenar + yaziSol2, z * dikeyEtiketAraligi + (4f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 14], drawFont, drawBrush, j * yatayEtiketAraligi + 2f * sutunAraligi + solKenar + yaziSol3, z * dikeyEtiketAraligi + (4f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 15], drawFont, drawBrush, j * yatayEtiketAraligi + 0f * sutunAraligi + solKenar + yaziSol1, z * dikeyEtiketAraligi + (5f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 16], drawFont, drawBrush, j * yatayEtiketAraligi + 1f * sutunAraligi + solKenar + yaziSol2, z * dikeyEtiketAraligi + (5f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 17], drawFont, drawBrush, j * yatayEtiketAraligi + 2f * sutunAraligi + solKenar + yaziSol3, z * dikeyEtiketAraligi + (5f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 18], drawFont, drawBrush, j * yatayEtiketAraligi + 0f * sutunAraligi + solKenar + yaziSol1, z * dikeyEtiketAraligi + (6f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 19], drawFont, drawBrush, j * yatayEtiketAraligi + 1f * sutunAraligi + solKenar + yaziSol2, z * dikeyEtiketAraligi + (6f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 20], drawFont, drawBrush, j * yatayEtiketAraligi + 2f * sutunAraligi + solKenar + yaziSol3, z * dikeyEtiketAraligi + (6f * satirAraligi + ilkSatir) + yaziUst);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 21], drawFont, drawBrush, j * yatayEtiketAraligi + 0f * sutunAraligi + solKenar + yaziSol1, z * dikeyEtiketAraligi + (7f * satirAraligi + ilkSatir) + yaziUst);
                        // The last row's middle and right texts are raised by altKisaltma / 2 = 4
                        // units; the left text in that row is not.
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 22], drawFont, drawBrush, j * yatayEtiketAraligi + 1f * sutunAraligi + solKenar + yaziSol2, z * dikeyEtiketAraligi + (7f * satirAraligi + ilkSatir) + yaziUst - altKisaltma / 2);
                        gph.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 24 + 23], drawFont, drawBrush, j * yatayEtiketAraligi + 2f * sutunAraligi + solKenar + yaziSol3, z * dikeyEtiketAraligi + (7f * satirAraligi + ilkSatir) + yaziUst - altKisaltma / 2);
                        // Each drawn label uses up one copy of its template.
                        tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex]--;
                    }
                    // This is reset at every grid position. The decision about more pages is made
                    // only after the whole grid is done.
                    e.HasMorePages = false;
                }
            }

            // Counts pages down. With 2 pages, the first call leaves 1 and requests another page.
            // The second leaves 0, so HasMorePages stays false and the job ends.
            tempSayfaMiktari--;

            if (tempSayfaMiktari > 0)
            {
                e.HasMorePages = true;
            }
        }
    }
}
