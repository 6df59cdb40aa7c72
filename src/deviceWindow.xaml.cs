/*
 * Lets the user choose a device model from a list, previews its image and stores the choice in
 * application settings. Window_Loaded treats the owner as a MainWindow, loads localized texts,
 * fills the list if needed and selects the stored model. Each selection change updates the image
 * and, through ChangeCheck and the shared boolSaveChangedModel flag, turns Save and Cancel on when
 * the pick differs from Data.CnnSettings.deviceModel. Save copies the pick into Data.CnnSettings,
 * writes it to the settings file and asks the owner to re-apply the model. Cancel reselects the
 * stored model.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Reflection;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace PelvoTo
{
    /// <summary>
    /// deviceWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class deviceWindow : Window
    {
        /// <summary>
        /// ResourceManager looks up the localized resource sets inside this assembly.
        /// </summary>
        Assembly asm = Assembly.Load("PelvoTo");

        public deviceWindow()
        {
            InitializeComponent();
        }
        MainWindow mWin;
        private CultureInfo ci;
        private ResourceManager rm;
        private bool boolSaveChangedModel = false;



        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The owner must be a MainWindow before the window is shown, because the cast here and
            // btnSave_Click's calls to ModelAyarla and DeviceSettings depend on it.
            mWin = (MainWindow)Owner;
            ci = Thread.CurrentThread.CurrentUICulture;
            rm = new ResourceManager("PelvoTo.lang." + ci.TwoLetterISOLanguageName, asm);
            // The handler is attached before the list is filled and selected, so the initial
            // selection also runs Liste_Degisti; since it matches the stored model, Save and
            // Cancel stay off.
            lstModel.SelectionChanged += new SelectionChangedEventHandler(Liste_Degisti);
            
            // Bulunduğu pencerenin Merkezine getir
            this.Top = Owner.Top + Owner.Height / 2d - this.Height / 3d;
            // Dividing the window's own size by 3 rather than 2 puts it a sixth of its size below
            // and right of exact centre: with owner top 0 and height 600 and window height 300,
            // Top is 300 - 100 = 200 instead of 150.
            this.Left = Owner.Left + Owner.Width / 2d - this.Width / 3d;
            
            this.lblDeviceModel.Content = rm.GetString("lblDeviceModel", ci);
            this.btnSave.Content = rm.GetString("btnSave", ci);
            this.btnCancel.Content = rm.GetString("btnCancel", ci);
            this.btnExit.Content = rm.GetString("btnExit", ci);
            this.btnCnnType.Content = rm.GetString("btnCnnType", ci);

            // With no stored model nothing is selected, and Exit then shuts the application down.
            // MainWindow.ModelAyarla fills the list before showing, the Device Model menu does not.
            if (!string.IsNullOrEmpty(Data.CnnSettings.deviceModel))
            {
                ModelDoldur(ci, rm);
                // FillDataModel selects by index, so the items must already be in the list.
                FillDataModel();
                // The image is a resource in the PelvoTo assembly named after the model key, as
                // images/model/<key>.jpg.
                this.ImageDevice.Source = new BitmapImage(new Uri(@"/PelvoTo;component/images/model/"+ Data.CnnSettings.deviceModel+".jpg", UriKind.Relative));
            }
            else if (lstModel.Items.Count == 0)
            {
                ModelDoldur(ci, rm);
            }
        }

        // Pencere TitleBar Taşıma
        private void lblDeviceModel_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Sol Klik Dışındakiler Engellendi
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                e.Handled = true;
            }
            else
            {
                DragMove();
            }
        }

        private void btnCnnType_Click(object sender, RoutedEventArgs e)
        {
            cnnWindow cnnWin = new cnnWindow();
            cnnWin.Owner = this;
            // ShowDialog blocks until the connection window closes, and making this window its
            // owner lets that window position itself relative to this one.
            cnnWin.ShowDialog();
        }

        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            // SaveDataModel must run first so that DosyaYaz writes the new model and not the old
            // one.
            SaveDataModel();
            DosyaYaz();
            btnSave.IsEnabled = false;
            btnCancel.IsEnabled = false;
            // SaveDataModel always sets the flag, so this branch runs on every save.
            if (boolSaveChangedModel == true)
            {
                mWin.ModelAyarla();
                mWin.DeviceSettings.IsEnabled = false;
            }
        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            // If the stored model differs from the current selection, the selection changes and
            // Liste_Degisti refreshes the image too.
            FillDataModel();
            btnSave.IsEnabled = false;
            btnCancel.IsEnabled = false;
        }

        private void btnExit_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrEmpty(Data.CnnSettings.deviceModel))
            {
                Application.Current.Shutdown();
            }
            // Escape in Window_KeyDown closes the window without this unsubscribe and without the
            // shutdown check.
            lstModel.SelectionChanged -= Liste_Degisti;
            this.Close();
        }

        /// <summary>
        /// Copies the persisted model into the shared Data.CnnSettings, where every method here
        /// reads it.
        /// </summary>
        public static void DosyaOku()
        {
            // ***Uygulama Ayarlarını Oku***
            Data.CnnSettings.deviceModel = PelvoTo.Properties.portSettings.Default.deviceModel;
        }

        void DosyaYaz()
        {
            // ***Uygulama Ayarlarını Yaz***
            PelvoTo.Properties.portSettings.Default.deviceModel = Data.CnnSettings.deviceModel;
            // Without Save the new value would last only for the running session.
            PelvoTo.Properties.portSettings.Default.Save();
        }
        public void FillDataModel()
        {
            if (!string.IsNullOrEmpty(Data.CnnSettings.deviceModel))
            {
                // The returned number is used directly as a list position, so it must match the
                // order in which ModelDoldur adds the models.
                lstModel.SelectedIndex = Metodlar.modelSiraGetir(Data.CnnSettings.deviceModel);
            }
            else
            {
                lstModel.SelectedIndex = -1;
            }
        }

        void SaveDataModel()
        {
            listboxItem itm = (listboxItem)lstModel.SelectedItem;
            Data.CnnSettings.deviceModel = itm.Key;
            boolSaveChangedModel = true;
        }

        public void ModelDoldur(CultureInfo ci, ResourceManager rm)
        {
            // The four entries are added in the fixed order 8, 16, 24, 32, and each label is given
            // the localized AllModels text.
            lstModel.Items.Add(new listboxItem(Data.modelNo.Anc_08, "ANC 8 (" + rm.GetString("AllModels", ci) + ")"));
            lstModel.Items.Add(new listboxItem(Data.modelNo.Anc_16, "ANC 16 (" + rm.GetString("AllModels", ci) + ")"));
            lstModel.Items.Add(new listboxItem(Data.modelNo.Anc_24, "ANC 24 (" + rm.GetString("AllModels", ci) + ")"));
            lstModel.Items.Add(new listboxItem(Data.modelNo.Anc_32, "ANC 32 (" + rm.GetString("AllModels", ci) + ")"));
        }


        // model listelerinde değiş
        void ChangeCheck()
        {
            if (lstModel.SelectedItem != null)
            {
                listboxItem item = (listboxItem)lstModel.SelectedItem;

                // Selecting the stored model again leaves the flag as it was.
                if (item.Key != Data.CnnSettings.deviceModel)
                {
                    boolSaveChangedModel = true;
                }
            }
        }

        void Liste_Degisti(object sender, SelectionChangedEventArgs e)
        {
            // With no selection the model stays empty, so the path becomes images/model/.jpg.
            string model = "";
            var liste = (ListBox)sender;
            if (liste.SelectedItem != null)
            {
                listboxItem item = (listboxItem)this.lstModel.SelectedItem;
                model = item.Key;
            }
            this.ImageDevice.Source = new BitmapImage(new Uri(@"/PelvoTo;component/images/model/" + model + ".jpg", UriKind.Relative));

            ChangeCheck();

            if (boolSaveChangedModel == true)
            {
                btnSave.IsEnabled = true;
                btnCancel.IsEnabled = true;
                // The flag is reset here so that the next selection is judged on its own.
                boolSaveChangedModel = false;
            }
            else
            {
                btnSave.IsEnabled = false;
                btnCancel.IsEnabled = false;
            }
        }

        private void Window_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                this.Close();
            }
        }



    }
}
