/*
 * Edits, saves and prints sets of sixteen label texts that live in the owning MainWindow: four
 * templates of 16 strings each sit in its EtiketArray, with one print count per template in
 * EtiketYazMik. The text boxes, margin sliders, font and color dialogs, template arrows and count
 * control write straight into the owner's fields. Each handler then sets one change flag by
 * comparing with Properties.Settings or with the owner's Temp baseline arrays. DegisiklikVarMi
 * turns those flags into the enabled state of Save, Cancel and Exit, and Save writes everything to
 * settings and resets the baselines. Printing copies the counts into per-job fields, which
 * pDoc_PrintPage consumes four labels per page.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Xceed.Wpf.Toolkit;

namespace PelvoTo
{
    public partial class etiket16Window : Window
    {
        /// <summary>
        /// Loaded by name so that the ResourceManager created in Window_Loaded can find the lang
        /// resources embedded in it.
        /// </summary>
        Assembly asm = Assembly.Load("PelvoTo");
        MainWindow mWin;
        System.Globalization.CultureInfo ci;
        ResourceManager rm;
        /// <summary>
        /// One flag per kind of edit. Each handler recomputes its own flag against the saved state,
        /// and DegisiklikVarMi enables Save and Cancel while any of them is true.
        /// </summary>
        private bool textDegistiMi = false;
        private bool sliderDegistiMi = false;
        private bool fontDegistiMi = false;
        private bool colorDegistiMi = false;
        private bool miktarDegistiMi = false;
        private bool sablonDegistiMi = false;

        /// <summary>
        /// Copies still to print per template for the running print job. PrintKlasik fills slots 0
        /// to 6, so slot 7 is never written and stays 0; pDoc_PrintPage stops on it once every
        /// count is used up.
        /// </summary>
        int[] tempEtiketYazdirmaMiktari = new int[8];
        /// <summary>
        /// Pages still to print in the running job. pDoc_PrintPage decrements it once per page and
        /// asks for another page only while it stays above zero.
        /// </summary>
        int tempSayfaMiktari;
        /// <summary>
        /// Template whose labels are being printed. It only moves forward within a job, and
        /// PrintKlasik resets it to 0.
        /// </summary>
        int tempEtiketYazdirmaMiktariIndex;

        public etiket16Window()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The owner must be the MainWindow, because every handler below reads and writes the
            // shared label, font and margin fields through mWin.
            mWin = (MainWindow)Owner;

            ci = Thread.CurrentThread.CurrentUICulture;
            // Resources are looked up by the UI culture's two-letter code, for example
            // "PelvoTo.lang.tr". If that resource set is absent, the first GetString throws.
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);

            
            // ResourceManager.GetString returns null for a key missing from the resource set,
            // which leaves that control's content empty.
            lblEtiketler.Content = rm.GetString("lblEtiketler", ci);
            btnKaydet.Content = rm.GetString("btnSave", ci);
            btnCancel.Content = rm.GetString("btnCancel", ci);
            btnExit.Content = rm.GetString("btnExit", ci);
            btnFont.Content = rm.GetString("btnFont", ci);
            btnColor.Content = rm.GetString("btnColor", ci);
            btnPrint.Content = rm.GetString("btnPrint", ci);

            lblSablonNo.Content= rm.GetString("lblSablonNo", ci);
            lblSablonMiktar.Content = rm.GetString("lblSablonMiktar", ci);
            lblSayfaMiktar.Content= rm.GetString("lblSayfaMiktar", ci);






            // Places the window relative to the owner, with its top a third of its own height
            // above the owner's vertical middle. Owner Top 100 and Height 600 with this Height 450
            // give 100 + 300 - 150 = 250; Left works the same way across.
            Top = Owner.Top + (Owner.Height / 2) - ((this.Height) / 3);
            Left = Owner.Left + (Owner.Width / 2) - ((this.Width) / 3);

            // Runs after mWin is set because it reads the owner's margins. The true argument also
            // subscribes the text box and slider handlers, which happens only here.
            AyarlariGetir(true);
            txt1.Focus();
        }

        /// <summary>
        /// Persists the owner's current state to Properties.Settings, then makes that state the new
        /// baseline so every change flag reads clean.
        /// </summary>
        private void btnKaydet_Click(object sender, RoutedEventArgs e)
        {

            Properties.Settings.Default.sablon16_no = mWin.sablon16_no;
            Properties.Settings.Default.sayfa16_miktar = mWin.sayfa16_miktar;

            // Only four print counts are stored, one per template.
            Properties.Settings.Default.EtiketYazMik16_1 = mWin.EtiketYazMik[0];
            Properties.Settings.Default.EtiketYazMik16_2 = mWin.EtiketYazMik[1];
            Properties.Settings.Default.EtiketYazMik16_3 = mWin.EtiketYazMik[2];
            Properties.Settings.Default.EtiketYazMik16_4 = mWin.EtiketYazMik[3];

            // The 64 texts are stored flat, template by template: Etiket16_N holds EtiketArray[N -
            // 1], so Etiket16_17 is the first text of template 2.
            Properties.Settings.Default.Etiket16_1 = mWin.EtiketArray[0];
            Properties.Settings.Default.Etiket16_2 = mWin.EtiketArray[1];
            Properties.Settings.Default.Etiket16_3 = mWin.EtiketArray[2];
            Properties.Settings.Default.Etiket16_4 = mWin.EtiketArray[3];
            Properties.Settings.Default.Etiket16_5 = mWin.EtiketArray[4];
            Properties.Settings.Default.Etiket16_6 = mWin.EtiketArray[5];
            Properties.Settings.Default.Etiket16_7 = mWin.EtiketArray[6];
            Properties.Settings.Default.Etiket16_8 = mWin.EtiketArray[7];
            Properties.Settings.Default.Etiket16_9 = mWin.EtiketArray[8];
            Properties.Settings.Default.Etiket16_10 = mWin.EtiketArray[9];
            Properties.Settings.Default.Etiket16_11 = mWin.EtiketArray[10];
            Properties.Settings.Default.Etiket16_12 = mWin.EtiketArray[11];
            Properties.Settings.Default.Etiket16_13 = mWin.EtiketArray[12];
            Properties.Settings.Default.Etiket16_14 = mWin.EtiketArray[13];
            Properties.Settings.Default.Etiket16_15 = mWin.EtiketArray[14];
            Properties.Settings.Default.Etiket16_16 = mWin.EtiketArray[15];
            Properties.Settings.Default.Etiket16_17 = mWin.EtiketArray[16];
            Properties.Settings.Default.Etiket16_18 = mWin.EtiketArray[17];
            Properties.Settings.Default.Etiket16_19 = mWin.EtiketArray[18];
            Properties.Settings.Default.Etiket16_20 = mWin.EtiketArray[19];
            Properties.Settings.Default.Etiket16_21 = mWin.EtiketArray[20];
            Properties.Settings.Default.Etiket16_22 = mWin.EtiketArray[21];
            Properties.Settings.Default.Etiket16_23 = mWin.EtiketArray[22];
            Properties.Settings.Default.Etiket16_24 = mWin.EtiketArray[23];
            Properties.Settings.Default.Etiket16_25 = mWin.EtiketArray[24];
            Properties.Settings.Default.Etiket16_26 = mWin.EtiketArray[25];
            Properties.Settings.Default.Etiket16_27 = mWin.EtiketArray[26];
            Properties.Settings.Default.Etiket16_28 = mWin.EtiketArray[27];
            Properties.Settings.Default.Etiket16_29 = mWin.EtiketArray[28];
            Properties.Settings.Default.Etiket16_30 = mWin.EtiketArray[29];
            Properties.Settings.Default.Etiket16_31 = mWin.EtiketArray[30];
            Properties.Settings.Default.Etiket16_32 = mWin.EtiketArray[31];
            Properties.Settings.Default.Etiket16_33 = mWin.EtiketArray[32];
            Properties.Settings.Default.Etiket16_34 = mWin.EtiketArray[33];
            Properties.Settings.Default.Etiket16_35 = mWin.EtiketArray[34];
            Properties.Settings.Default.Etiket16_36 = mWin.EtiketArray[35];
            Properties.Settings.Default.Etiket16_37 = mWin.EtiketArray[36];
            Properties.Settings.Default.Etiket16_38 = mWin.EtiketArray[37];
            Properties.Settings.Default.Etiket16_39 = mWin.EtiketArray[38];
            Properties.Settings.Default.Etiket16_40 = mWin.EtiketArray[39];
            Properties.Settings.Default.Etiket16_41 = mWin.EtiketArray[40];
            Properties.Settings.Default.Etiket16_42 = mWin.EtiketArray[41];
            Properties.Settings.Default.Etiket16_43 = mWin.EtiketArray[42];
            Properties.Settings.Default.Etiket16_44 = mWin.EtiketArray[43];
            Properties.Settings.Default.Etiket16_45 = mWin.EtiketArray[44];
            Properties.Settings.Default.Etiket16_46 = mWin.EtiketArray[45];
            Properties.Settings.Default.Etiket16_47 = mWin.EtiketArray[46];
            Properties.Settings.Default.Etiket16_48 = mWin.EtiketArray[47];
            Properties.Settings.Default.Etiket16_49 = mWin.EtiketArray[48];
            Properties.Settings.Default.Etiket16_50 = mWin.EtiketArray[49];
            Properties.Settings.Default.Etiket16_51 = mWin.EtiketArray[50];
            Properties.Settings.Default.Etiket16_52 = mWin.EtiketArray[51];
            Properties.Settings.Default.Etiket16_53 = mWin.EtiketArray[52];
            Properties.Settings.Default.Etiket16_54 = mWin.EtiketArray[53];
            Properties.Settings.Default.Etiket16_55 = mWin.EtiketArray[54];
            Properties.Settings.Default.Etiket16_56 = mWin.EtiketArray[55];
            Properties.Settings.Default.Etiket16_57 = mWin.EtiketArray[56];
            Properties.Settings.Default.Etiket16_58 = mWin.EtiketArray[57];
            Properties.Settings.Default.Etiket16_59 = mWin.EtiketArray[58];
            Properties.Settings.Default.Etiket16_60 = mWin.EtiketArray[59];
            Properties.Settings.Default.Etiket16_61 = mWin.EtiketArray[60];
            Properties.Settings.Default.Etiket16_62 = mWin.EtiketArray[61];
            Properties.Settings.Default.Etiket16_63 = mWin.EtiketArray[62];
            Properties.Settings.Default.Etiket16_64 = mWin.EtiketArray[63];

            // Makes the saved texts and counts the new baselines for txt_TextChanged and
            // IntegerUpDown_ValueChanged. Without these copies the flags would stay set after
            // saving.
            Array.Copy(mWin.EtiketArray, mWin.EtiketArrayTemp, mWin.EtiketArray.Length);
            Array.Copy(mWin.EtiketYazMik, mWin.EtiketYazMikTemp, mWin.EtiketYazMik.Length);


            // Font values are stored as the strings btnFont_Click builds, and the color in the
            // HTML form btnColor_Click produces.
            Properties.Settings.Default.fontFamily16 = mWin.fontFamily16;
            Properties.Settings.Default.fontSize16 = mWin.fontSize16;
            Properties.Settings.Default.fontWeight16 = mWin.fontWeight16;
            Properties.Settings.Default.fontStyle16 = mWin.fontStyle16;
            Properties.Settings.Default.fontColor16 = mWin.fontColor16;

            // margin16 is the formatted margin string. The two doubles are kept alongside it and
            // are what sliderDegisti and Iptal compare with or restore.
            Properties.Settings.Default.margin16 = mWin.margin16;
            Properties.Settings.Default.marginTop16= mWin.marginTop16;
            Properties.Settings.Default.marginLeft16= mWin.marginLeft16;

            

            // Until Save runs, the values assigned above exist only in memory.
            Properties.Settings.Default.Save();
            

            // Without the true argument this only sets the sliders to the owner's margins, so the
            // handlers remain subscribed just once.
            AyarlariGetir();

            // The flags are cleared before DegisiklikVarMi runs, so Save and Cancel end up
            // disabled and Exit enabled.
            DegisiklikReset();
            DegisiklikVarMi();

        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Iptal restores the owner's data and margins first. The flags are then cleared and
            // the buttons refreshed, discarding every pending edit at once.
            Iptal();
            DegisiklikReset();
            DegisiklikVarMi();
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        
        /// <summary>
        /// Lets the user pick a font in the Windows Forms FontDialog, then stores its family,
        /// whole-point size, weight and style in the owner's font fields.
        /// </summary>
        private void btnFont_Click(object sender, RoutedEventArgs e)
        {

            System.Windows.Forms.FontDialog fd = new System.Windows.Forms.FontDialog();
            TypeConverter tc = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
           
            try
            {
                // Preloads the dialog from the stored values in the converter's string form, for
                // example "Arial;12pt; style=Bold, Italic". If the stored values cannot be parsed,
                // the exception is discarded and the dialog opens with its own default font.
                fd.Font = (System.Drawing.Font)tc.ConvertFromString($"{mWin.fontFamily16};{mWin.fontSize16}pt; style={mWin.fontWeight16}, {mWin.fontStyle16}");
            }
            catch (Exception)
            {
                
            }

            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK){

                // The size is rounded to a whole number. Math.Round rounds halves to even, so 11.5
                // becomes "12" while 10.5 becomes "10".
                mWin.fontSize16 = Math.Round(fd.Font.Size).ToString();
                mWin.fontFamily16 = fd.Font.Name;

                // Only bold and italic are kept; any other style chosen in the dialog is dropped.
                if (fd.Font.Bold){
                    mWin.fontWeight16 = "Bold";
                }else{
                    mWin.fontWeight16 = "Regular";
                }

                if (fd.Font.Italic){
                    mWin.fontStyle16 = "Italic";
                }else{
                    mWin.fontStyle16 = "Regular";
                }


                // A difference in any one of the four values from the saved settings sets the
                // flag. It clears only when all four match.
                if (mWin.fontSize16 != Properties.Settings.Default.fontSize16){
                    fontDegistiMi = true;
                }
                else if (mWin.fontFamily16 != Properties.Settings.Default.fontFamily16){
                    fontDegistiMi = true;
                }
                else if (mWin.fontWeight16 != Properties.Settings.Default.fontWeight16){
                    fontDegistiMi = true;
                }
                else if (mWin.fontStyle16 != Properties.Settings.Default.fontStyle16){
                    fontDegistiMi = true;
                }else{
                    fontDegistiMi = false;
                }

                DegisiklikVarMi();
            }

        }


        /// <summary>
        /// Lets the user pick the text color and stores it in ColorTranslator HTML form, which is
        /// the color's name for named colors and #RRGGBB otherwise.
        /// </summary>
        private void btnColor_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Forms.ColorDialog cd = new System.Windows.Forms.ColorDialog();

            cd.Color = ColorTranslator.FromHtml(mWin.fontColor16);


            if (cd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                mWin.fontColor16 =ColorTranslator.ToHtml(cd.Color);

                // The color is compared as a string with the saved value.
                if (mWin.fontColor16 != Properties.Settings.Default.fontColor16){
                    colorDegistiMi =true;
                }else{
                    colorDegistiMi = false;
                }

                DegisiklikVarMi();

            }

        }

        private void lblEtiketler_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Presses without the left button are swallowed. A left press on the header label
            // drags the borderless window.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                e.Handled = true;
                return;
            }
            // DragMove throws unless the left button is down, which is why other presses return
            // before reaching it.
            this.DragMove();
        }

        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window even while pending changes keep the Exit button disabled.
            // Edits already written into the owner's fields are not rolled back here.
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Shared ValueChanged handler for both margin sliders, told apart by control name. It
        /// updates one margin in the owner and rebuilds margin16 from both.
        /// </summary>
        private void sliderDegisti(object sender, RoutedPropertyChangedEventArgs<double> e)
        {

            Slider slider = (Slider)sender;

            if (slider.Name == "sliderTop")
            {
                mWin.marginTop16 = e.NewValue;
                // margin16 has the form "left, top, 0, 0" with rounded values, so left 12.6 and
                // top 3.2 give "13, 3, 0, 0".
                mWin.margin16 = $"{Math.Round(mWin.marginLeft16)}, {Math.Round(mWin.marginTop16)}, 0, 0";
            }
            else if (slider.Name == "sliderLeft")
            {
                mWin.marginLeft16 = e.NewValue;
                mWin.margin16 = $"{Math.Round(mWin.marginLeft16)}, {Math.Round(mWin.marginTop16)}, 0, 0";
            }


            // The flag stays set while either raw margin differs from its saved value and clears
            // only when both match.
            if (mWin.marginTop16 != Properties.Settings.Default.marginTop16){
                sliderDegistiMi = true;
            }
            else if (mWin.marginLeft16 != Properties.Settings.Default.marginLeft16){
                sliderDegistiMi = true;
            }else{
                sliderDegistiMi = false;
            }

            DegisiklikVarMi();

        }




        /// <summary>
        /// Moves to the next template and copies its 16 texts and its print count into the owner's
        /// display fields.
        /// </summary>
        private void btnSablonNoNext_Click(object sender, RoutedEventArgs e)
        {
            // Templates are numbered 1 to 4, matching the 64 stored texts split 16 per template.
            // At 4 the click does nothing.
            if (mWin.sablon16_no < 4)
            {
                mWin.sablon16_no = mWin.sablon16_no + 1;

                // Template n occupies EtiketArray[(n - 1) * 16] through [(n - 1) * 16 + 15], so
                // moving to template 2 reads indices 16 to 31.
                mWin.str16_1 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16];
                mWin.str16_2 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16+1];
                mWin.str16_3 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16+2];
                mWin.str16_4 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16+3];
                mWin.str16_5 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 4];
                mWin.str16_6 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 5];
                mWin.str16_7 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 6];
                mWin.str16_8 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 7];
                mWin.str16_9 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 8];
                mWin.str16_10 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 9];
                mWin.str16_11 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 10];
                mWin.str16_12 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 11];
                mWin.str16_13 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 12];
                mWin.str16_14 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 13];
                mWin.str16_15 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 14];
                mWin.str16_16 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 15];

                // The count field takes the stored count of the newly selected template.
                mWin.sablon16_miktar = mWin.EtiketYazMik[mWin.sablon16_no - 1];


                // Only the template number is compared with settings here; the texts and counts
                // have their own flags.
                if (mWin.sablon16_no != Properties.Settings.Default.sablon16_no)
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
        /// Mirror of btnSablonNoNext_Click, stepping down one template and stopping at template 1.
        /// </summary>
        private void btnSablonNoBack_Click(object sender, RoutedEventArgs e)
        {
            if (mWin.sablon16_no > 1)
            {
                mWin.sablon16_no = mWin.sablon16_no - 1;

                mWin.str16_1 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16];
                mWin.str16_2 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 1];
                mWin.str16_3 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 2];
                mWin.str16_4 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 3];
                mWin.str16_5 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 4];
                mWin.str16_6 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 5];
                mWin.str16_7 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 6];
                mWin.str16_8 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 7];
                mWin.str16_9 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 8];
                mWin.str16_10 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 9];
                mWin.str16_11 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 10];
                mWin.str16_12 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 11];
                mWin.str16_13 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 12];
                mWin.str16_14 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 13];
                mWin.str16_15 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 14];
                mWin.str16_16 = mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 15];

                mWin.sablon16_miktar = mWin.EtiketYazMik[mWin.sablon16_no - 1];


                if (mWin.sablon16_no != Properties.Settings.Default.sablon16_no)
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
        /// Stores the current template's print count and recomputes how many pages the print job
        /// needs.
        /// </summary>
        private void IntegerUpDown_ValueChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // Returns while mWin is still null, that is, before Window_Loaded has run.
            if (mWin == null)
                return;

            // The count is copied from mWin.sablon16_miktar, not from e.NewValue.
            mWin.EtiketYazMik[mWin.sablon16_no - 1] = mWin.sablon16_miktar;


            // This is a double so the division below is not truncated: an integer total of 5
            // divided by 4 would give 1 instead of 1.25 before the ceiling.
            double toplamEtiketYazdirmaMiktari =0;

            foreach (var item in mWin.EtiketYazMik)
            {
                toplamEtiketYazdirmaMiktari = toplamEtiketYazdirmaMiktari + item;
            }

            // Four labels fit on a page. Counts {3, 2, 0, 0} sum to 5, and Ceiling(5 / 4) gives 2
            // pages.
            mWin.sayfa16_miktar = (int)Math.Ceiling((toplamEtiketYazdirmaMiktari / 4));

            // The counts are compared element by element with the baseline copied at the last
            // save.
            if (!(mWin.EtiketYazMik.SequenceEqual(mWin.EtiketYazMikTemp)))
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
        /// Shared TextChanged handler for txt1 to txt16. The box name picks a slot within the
        /// current template's 16 texts.
        /// </summary>
        private void txt_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (mWin == null)
                return;

            TextBox textBox = (TextBox)sender;

            // txtN writes slot N - 1 of the current template. With template 3 selected, txt5
            // writes EtiketArray[2 * 16 + 4], which is index 36.
            if (textBox.Name == "txt1")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16] = textBox.Text;
            }

            if (textBox.Name == "txt2")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 1] = textBox.Text;
            }
            if (textBox.Name == "txt3")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 2] = textBox.Text;
            }
            if (textBox.Name == "txt4")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 3] = textBox.Text;
            }
            if (textBox.Name == "txt5")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 4] = textBox.Text;
            }
            if (textBox.Name == "txt6")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 5] = textBox.Text;
            }
            if (textBox.Name == "txt7")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 6] = textBox.Text;
            }

            if (textBox.Name == "txt8")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 7] = textBox.Text;
            }
            if (textBox.Name == "txt9")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 8] = textBox.Text;
            }
            if (textBox.Name == "txt10")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 9] = textBox.Text;
            }
            if (textBox.Name == "txt11")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 10] = textBox.Text;
            }
            if (textBox.Name == "txt12")
            {
                 mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 11]  = textBox.Text;
            }
            if (textBox.Name == "txt13")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 12] = textBox.Text;
            }
            if (textBox.Name == "txt14")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 13] = textBox.Text;
            }
            if (textBox.Name == "txt15")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 14] = textBox.Text;
            }
            if (textBox.Name == "txt16")
            {
                mWin.EtiketArray[(mWin.sablon16_no - 1) * 16 + 15]= textBox.Text;
            }




            // The whole array is compared with its saved baseline, so editing a text back to its
            // saved value clears the flag again.
            if (!(mWin.EtiketArray.SequenceEqual(mWin.EtiketArrayTemp)))
            {
                textDegistiMi = true;
            }
            else
            {
                textDegistiMi = false;
            }

            DegisiklikVarMi();

            // Removing the handler before adding it keeps at most one subscription, however many
            // edits arrive.
            txtEtiketMiktar.IsEnabledChanged -= txtEtiketMiktar_IsEnabledChanged;
            txtEtiketMiktar.IsEnabledChanged += txtEtiketMiktar_IsEnabledChanged;

        }

        /// <summary>
        /// When txtEtiketMiktar becomes disabled, the current template's count field is zeroed. The
        /// handler then unsubscribes itself, so it reacts only to the first enable change after a
        /// text edit.
        /// </summary>
        private void txtEtiketMiktar_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(txtEtiketMiktar.IsEnabled))
            {
                mWin.sablon16_miktar = 0;
            }
            txtEtiketMiktar.IsEnabledChanged -= txtEtiketMiktar_IsEnabledChanged;
        }

        /// <summary>
        /// Syncs the sliders to the owner's margins. On the first call it also wires the change
        /// handlers.
        /// </summary>
        private void AyarlariGetir(bool ilkAcilis = false)
        {
            // On the first call these assignments happen before sliderDegisti is subscribed, so
            // loading the stored margins raises no change flag.
            sliderTop.Value = mWin.marginTop16;
            sliderLeft.Value = mWin.marginLeft16;

            if (ilkAcilis)
            {

                // Subscribed only on the first call, so later calls from btnKaydet_Click do not
                // attach each handler a second time.
                this.txt1.TextChanged += txt_TextChanged;
                this.txt2.TextChanged += txt_TextChanged;
                this.txt3.TextChanged += txt_TextChanged;
                this.txt4.TextChanged += txt_TextChanged;
                this.txt5.TextChanged += txt_TextChanged;
                this.txt6.TextChanged += txt_TextChanged;
                this.txt7.TextChanged += txt_TextChanged;
                this.txt8.TextChanged += txt_TextChanged;
                this.txt9.TextChanged += txt_TextChanged;
                this.txt10.TextChanged += txt_TextChanged;
                this.txt11.TextChanged += txt_TextChanged;
                this.txt12.TextChanged += txt_TextChanged;
                this.txt13.TextChanged += txt_TextChanged;
                this.txt14.TextChanged += txt_TextChanged;
                this.txt15.TextChanged += txt_TextChanged;
                this.txt16.TextChanged += txt_TextChanged;

                this.sliderTop.ValueChanged += sliderDegisti;
                this.sliderLeft.ValueChanged += sliderDegisti;

            }

        }

        private void Iptal()
        {
            // The owner's reload runs first. Setting the sliders back to the saved margins then
            // raises sliderDegisti wherever a value differs, which puts marginTop16, marginLeft16
            // and margin16 back in the owner.
            mWin.EtiketBilgileriOku();
            sliderTop.Value = Properties.Settings.Default.marginTop16;
            sliderLeft.Value = Properties.Settings.Default.marginLeft16;
        }

        /// <summary>
        /// Pending changes enable Save and Cancel and disable Exit; with nothing pending the
        /// reverse holds.
        /// </summary>
        private void DegisiklikVarMi()
        {
            if (textDegistiMi == true || sliderDegistiMi == true || fontDegistiMi == true || colorDegistiMi == true || miktarDegistiMi==true || sablonDegistiMi==true)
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
        /// Clears every change flag. Callers follow it with DegisiklikVarMi to refresh the buttons.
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
        /// Sets up a print job. The WPF PrintDialog only chooses the printer; a System.Drawing
        /// PrintDocument does the drawing, and its PrintPage handler reads the job fields set here.
        /// </summary>
        private void PrintKlasik()
        {
            System.Windows.Controls.PrintDialog PD = new System.Windows.Controls.PrintDialog();
            System.Drawing.Printing.PrintDocument pDoc = new System.Drawing.Printing.PrintDocument();

            pDoc.DefaultPageSettings.Margins.Left = 0;
            pDoc.DefaultPageSettings.Margins.Top = 0;
            pDoc.DefaultPageSettings.Margins.Right = 0;
            pDoc.DefaultPageSettings.Margins.Bottom = 0;


            // The job fields are reset for every print because pDoc_PrintPage consumes them as it
            // draws.
            tempSayfaMiktari = mWin.sayfa16_miktar;
            tempEtiketYazdirmaMiktariIndex = 0;


            // Copies the counts for slots 0 to 6, leaving slot 7 of the job array at 0.
            for (int j = 0; j < 7; j++)
            {

                tempEtiketYazdirmaMiktari[j] = mWin.EtiketYazMik[j];

            }

            pDoc.PrintPage += new PrintPageEventHandler(pDoc_PrintPage);

            // Nothing is printed when the dialog is cancelled.
            if (PD.ShowDialog() == true)
            {
                // Only the printer name is taken from the dialog. Print then raises PrintPage once
                // per page for as long as HasMorePages is set true.
                pDoc.PrinterSettings.PrinterName = PD.PrintQueue.FullName;
                pDoc.Print();
            }

        }

        /// <summary>
        /// Draws a rectangle with rounded corners inside Bounds using the given pen.
        /// </summary>
        private void DrawRoundedRectangle(Graphics gfx, RectangleF Bounds, int CornerRadius, Pen DrawPen)
        {
            // Bounds shrinks by the rounded-up pen width on each side, so a 1-unit pen trims 2
            // units from width and height and the stroke stays inside the box.
            float strokeOffset = (float)Math.Ceiling(DrawPen.Width);
            Bounds = RectangleF.Inflate(Bounds, -strokeOffset, -strokeOffset);
            // This sets round caps on the caller's pen, which stays changed after the call.
            DrawPen.EndCap = DrawPen.StartCap = LineCap.Round;

            GraphicsPath gfxPath = new GraphicsPath();
            // CornerRadius is used as the arc's width and height, so the visible radius is half of
            // it and 20 gives 10-unit corners. The arcs run clockwise from top-left (180°) through
            // top-right, bottom-right and bottom-left, each sweeping 90°.
            gfxPath.AddArc(Bounds.X, Bounds.Y, CornerRadius, CornerRadius, 180, 90);
            gfxPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y, CornerRadius, CornerRadius, 270, 90);
            gfxPath.AddArc(Bounds.X + Bounds.Width - CornerRadius, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 0, 90);
            gfxPath.AddArc(Bounds.X, Bounds.Y + Bounds.Height - CornerRadius, CornerRadius, CornerRadius, 90, 90);
            // Closing the figure joins the four arcs with straight edges.
            gfxPath.CloseAllFigures();

            gfx.DrawPath(DrawPen, gfxPath);
        }

        /// <summary>
        /// Draws one page as a 2 by 2 grid of label slots, filling each with the next template that
        /// still has copies left, then decides whether another page follows.
        /// </summary>
        private void pDoc_PrintPage(object sender, PrintPageEventArgs e)
        {

            float scale = 1;

            Graphics g = e.Graphics;
            


            TypeConverter tc = TypeDescriptor.GetConverter(typeof(System.Drawing.Font));
            // scale is 1, so the saved point size is used unchanged. Convert.ToSingle parses
            // with the current culture, and btnFont_Click stores the size as a whole number.
            System.Drawing.Font drawFont = (System.Drawing.Font)tc.ConvertFromString($"{mWin.fontFamily16};{Convert.ToSingle(mWin.fontSize16) * scale}pt; style={mWin.fontWeight16}, {mWin.fontStyle16}");

            // The text brush uses the stored HTML color; the dashed black pen draws the outer
            // frame and its tab.
            SolidBrush drawBrush = new SolidBrush(ColorTranslator.FromHtml(mWin.fontColor16));
            Pen blackPen = new Pen(System.Drawing.Color.Black);
            blackPen.DashStyle = DashStyle.Dash;


            var bendSize = 2.0f; // bükülme efekti için
            // ilkSatir is the vertical start of the first row, and satirAraligi the pitch between rows.
            var ilkSatir = 72f;
            var satirAraligi = 60f;

            // Coordinates are in the printer Graphics' default page unit, hundredths of an inch.
            // Each label is two columns of etiketGenislik, and slots lie yatayEtiketAraligi apart
            // across the page and dikeyEtiketAraligi apart down it.
            var etiketGenislik = 195.2f;
            var yatayEtiketAraligi = 398f;
            var dikeyEtiketAraligi = 580f;
            var ortaCizgiYukseklik = 8f; //ortadaki çizginin padding' ini temsil ediyor
            // cerceveYukselteX widens the frame past the ruled lines on each side, and
            // cerceveYukselteY is the height of the tab above the frame.
            var cerceveYukselteX = 3f;
            var cerceveYukselteY = 15f;

            // Text offsets: etiketSolMargin from the left edge for the left column,
            // etiketOrtaMargin from the divider for the right column, and etiketUstMargin below
            // each ruled line.
            var etiketSolMargin = 12.0f;
            var etiketOrtaMargin = 32.0f;
            var etiketUstMargin = 8f;

            // The user margins shift only the text; the frame, tab and lines stay in place.
            etiketSolMargin = etiketSolMargin + (float)mWin.marginLeft16;
            etiketOrtaMargin = etiketOrtaMargin + (float)mWin.marginLeft16;
            etiketUstMargin = etiketUstMargin + (float)mWin.marginTop16;


            // i is the row and j the column of the slot, giving four labels per page.
            for (int i = 0; i <= 1; i++)
            {
                for (int j = 0; j <= 1; j++)
                {
       
                    // Skips templates with no copies left. The value is tested before the bound,
                    // and index 7 always holds 0, so the loop stops there at the latest without
                    // leaving the array.
                    while (tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex] == 0 && tempEtiketYazdirmaMiktariIndex < 7)
                    {
                        tempEtiketYazdirmaMiktariIndex++;
                    }

                    // Once every count is used up, the index rests on slot 7 and the remaining
                    // slots on the page stay blank.
                    if (tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex] > 0)
                    {

                        // Tab corners sit near the divider. For slot (0, 0) they lie at x 154.2,
                        // 164.2, 224.2 and 234.2, with y 15 at the two outer points and 0 at the
                        // top.
                        PointF point1 = new PointF(j * yatayEtiketAraligi + bendSize - cerceveYukselteX +(etiketGenislik-40), i * dikeyEtiketAraligi + cerceveYukselteY);
                        PointF point2 = new PointF(j * yatayEtiketAraligi + bendSize - cerceveYukselteX + (etiketGenislik-30), i * dikeyEtiketAraligi);
                        PointF point3 = new PointF(j * yatayEtiketAraligi + bendSize - cerceveYukselteX + (etiketGenislik+30), i * dikeyEtiketAraligi);
                        PointF point4 = new PointF(j * yatayEtiketAraligi + bendSize - cerceveYukselteX + (etiketGenislik+40), i * dikeyEtiketAraligi+ cerceveYukselteY);

                        // For slot (0, 0) the frame is at x -1, y 15, with width 2 * 195.2 + 6 =
                        // 396.4 and height 8 * 60 + 72 - 15 + 3 - 8 = 532.
                        RectangleF rect = new RectangleF(j * yatayEtiketAraligi + bendSize - cerceveYukselteX, i * dikeyEtiketAraligi+cerceveYukselteY, 2 * etiketGenislik + (2*cerceveYukselteX), 8 * satirAraligi+ ilkSatir- cerceveYukselteY+cerceveYukselteX- ortaCizgiYukseklik);
                        DrawRoundedRectangle(g, rect, 20, blackPen);


                        g.DrawPolygon(blackPen, new PointF[]{
                                    point1,
                                    point2,
                                    point3,
                                    point4
                                    });


                        // Eight ruled lines, 60 apart and starting at y 72 within the slot, span
                        // both columns.
                        for (int k = 0; k < 8; k++)
                        {
                            g.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
                                        j * yatayEtiketAraligi + bendSize,
                                        i * dikeyEtiketAraligi + k * satirAraligi + ilkSatir,
                                        j * yatayEtiketAraligi + 2 * etiketGenislik + bendSize,
                                        i * dikeyEtiketAraligi + k * satirAraligi + ilkSatir);
                        }

                        // The vertical divider between the columns runs from the first line down
                        // to 8 pitches below it, less ortaCizgiYukseklik: y 72 to 544 within the
                        // slot.
                        g.DrawLine(new System.Drawing.Pen(System.Drawing.Color.Black),
                                    j * yatayEtiketAraligi + etiketGenislik + bendSize,
                                    i * dikeyEtiketAraligi + ilkSatir,
                                    j * yatayEtiketAraligi + etiketGenislik + bendSize,
                                    i * dikeyEtiketAraligi + 8 * satirAraligi + ilkSatir - ortaCizgiYukseklik);


                        // Texts go in pairs per row: index 2r in the left column and 2r + 1 in the
                        // right, taken from the template's slice at tempEtiketYazdirmaMiktariIndex
                        // * 16. Row r sits at ilkSatir + etiketUstMargin + r * satirAraligi.
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16], drawFont, drawBrush, j * yatayEtiketAraligi + (0 * etiketGenislik) + bendSize + etiketSolMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin);
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 1], drawFont, drawBrush, j * yatayEtiketAraligi + (1 * etiketGenislik) + bendSize + etiketOrtaMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin);

                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 2], drawFont, drawBrush, j * yatayEtiketAraligi + (0 * etiketGenislik) + bendSize + etiketSolMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (1 * satirAraligi));
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 3], drawFont, drawBrush, j * yatayEtiketAraligi + (1 * etiketGenislik) + bendSize + etiketOrtaMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (1 * satirAraligi));

                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 4], drawFont, drawBrush, j * yatayEtiketAraligi + (0 * etiketGenislik) + bendSize + etiketSolMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (2 * satirAraligi));
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 5], drawFont, drawBrush, j * yatayEtiketAraligi + (1 * etiketGenislik) + bendSize + etiketOrtaMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (2 * satirAraligi));

                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 6], drawFont, drawBrush, j * yatayEtiketAraligi + (0 * etiketGenislik) + bendSize + etiketSolMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (3 * satirAraligi));
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 7], drawFont, drawBrush, j * yatayEtiketAraligi + (1 * etiketGenislik) + bendSize + etiketOrtaMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (3 * satirAraligi));

                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 8], drawFont, drawBrush, j * yatayEtiketAraligi + (0 * etiketGenislik) + bendSize + etiketSolMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (4 * satirAraligi));
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 9], drawFont, drawBrush, j * yatayEtiketAraligi + (1 * etiketGenislik) + bendSize + etiketOrtaMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (4 * satirAraligi));

                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 10], drawFont, drawBrush, j * yatayEtiketAraligi + (0 * etiketGenislik) + bendSize + etiketSolMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (5 * satirAraligi));
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 11], drawFont, drawBrush, j * yatayEtiketAraligi + (1 * etiketGenislik) + bendSize + etiketOrtaMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (5 * satirAraligi));

                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 12], drawFont, drawBrush, j * yatayEtiketAraligi + (0 * etiketGenislik) + bendSize + etiketSolMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (6 * satirAraligi));
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 13], drawFont, drawBrush, j * yatayEtiketAraligi + (1 * etiketGenislik) + bendSize + etiketOrtaMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (6 * satirAraligi));

                        // The last row is raised by half of ortaCizgiYukseklik.
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 14], drawFont, drawBrush, j * yatayEtiketAraligi + (0 * etiketGenislik) + bendSize + etiketSolMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (7 * satirAraligi) - ortaCizgiYukseklik/2);
                        g.DrawString(mWin.EtiketArray[tempEtiketYazdirmaMiktariIndex * 16 + 15], drawFont, drawBrush, j * yatayEtiketAraligi + (1 * etiketGenislik) + bendSize + etiketOrtaMargin, i * dikeyEtiketAraligi + ilkSatir + etiketUstMargin + (7 * satirAraligi) -ortaCizgiYukseklik/2);

                        // Each drawn label uses up one copy of its template, and the next slot
                        // prints the same template again while copies remain.
                        tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex] = tempEtiketYazdirmaMiktari[tempEtiketYazdirmaMiktariIndex] - 1;


                    }

                    // This is cleared for every slot; only the page count below decides whether
                    // another page follows.
                    e.HasMorePages = false;
                }
            }


            // Counts {3, 2} give 2 pages. Page 1 prints template 1 three times and template 2
            // once, and page 2 prints template 2 once and leaves three slots blank. The count goes
            // 2, 1, 0, so only page 1 asks for more.
            tempSayfaMiktari = tempSayfaMiktari - 1;

            if (tempSayfaMiktari > 0)
            {
                e.HasMorePages = true;
            }


        }

    }
}
