using System.Windows;
using System.Windows.Controls;

namespace PelvoTo
{
    /// <summary>
    /// Whole-number box with up and down buttons, kept within MinValue..MaxValue. The windows
    /// place the subclasses below, each with its own range.
    /// </summary>
    public partial class NumericUpDown : UserControl
    {
        private int deger;

        /// <summary>
        /// Raised whenever Value changes, by typing, by the buttons or from code.
        /// </summary>
        public event RoutedEventHandler ValueChanged;

        public int MinValue { get; }
        public int MaxValue { get; }

        protected NumericUpDown(int minValue, int maxValue)
        {
            InitializeComponent();
            MinValue = minValue;
            MaxValue = maxValue;
            deger = minValue;
            txtDeger.Text = deger.ToString();
        }

        /// <summary>
        /// A value outside the range is set to the nearest end.
        /// </summary>
        public int Value
        {
            get { return deger; }
            set
            {
                int yeni = value < MinValue ? MinValue : (value > MaxValue ? MaxValue : value);
                bool degisti = yeni != deger;
                deger = yeni;
                // The text is left alone while it already reads as the value, so typing "07" is
                // not rewritten under the caret.
                int yazili;
                if (!int.TryParse(txtDeger.Text, out yazili) || yazili != deger)
                {
                    txtDeger.Text = deger.ToString();
                }
                if (degisti)
                {
                    ValueChanged?.Invoke(this, new RoutedEventArgs());
                }
            }
        }

        private void txtDeger_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only a number within the range is taken; anything else waits for more typing and is
            // put back to Value when the box loses focus.
            int yazili;
            if (int.TryParse(txtDeger.Text, out yazili) && yazili >= MinValue && yazili <= MaxValue)
            {
                Value = yazili;
            }
        }

        private void txtDeger_LostFocus(object sender, RoutedEventArgs e)
        {
            txtDeger.Text = deger.ToString();
        }

        private void btnArttir_Click(object sender, RoutedEventArgs e)
        {
            Value = deger + 1;
        }

        private void btnAzalt_Click(object sender, RoutedEventArgs e)
        {
            Value = deger - 1;
        }
    }

    /// <summary>
    /// Modbus slave ID (cnnWindow).
    /// </summary>
    public class NumericUpDown2 : NumericUpDown
    {
        public NumericUpDown2() : base(1, 247) { }
    }

    /// <summary>
    /// How many log entries to read; the device keeps 6080 (logWindow).
    /// </summary>
    public class NumericUpDown3 : NumericUpDown
    {
        public NumericUpDown3() : base(1, 6080) { }
    }

    /// <summary>
    /// Day of the month (ayarWindow).
    /// </summary>
    public class NumericUpDown4 : NumericUpDown
    {
        public NumericUpDown4() : base(1, 31) { }
    }

    /// <summary>
    /// Month (ayarWindow).
    /// </summary>
    public class NumericUpDown5 : NumericUpDown
    {
        public NumericUpDown5() : base(1, 12) { }
    }

    /// <summary>
    /// Year. The device keeps two digits after "20", as the log dates show (ayarWindow).
    /// </summary>
    public class NumericUpDown6 : NumericUpDown
    {
        public NumericUpDown6() : base(2000, 2099) { }
    }

    /// <summary>
    /// Hour (ayarWindow).
    /// </summary>
    public class NumericUpDown7 : NumericUpDown
    {
        public NumericUpDown7() : base(0, 23) { }
    }

    /// <summary>
    /// Minute and second (ayarWindow).
    /// </summary>
    public class NumericUpDown8 : NumericUpDown
    {
        public NumericUpDown8() : base(0, 59) { }
    }

    /// <summary>
    /// Modbus slave ID (ayarWindow).
    /// </summary>
    public class NumericUpDown9 : NumericUpDown
    {
        public NumericUpDown9() : base(1, 247) { }
    }
}
