// Stand-in for the outside WPF toolkit's IntegerUpDown, which cannot be had here. Only what the
// label windows use: Value (bindable), Minimum and the ValueChanged routed event.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.xceed.com/wpf/xaml/toolkit", "Xceed.Wpf.Toolkit")]

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// Whole-number box with up and down buttons that do not go below Minimum.
    /// </summary>
    public class IntegerUpDown : UserControl
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(
            "Value", typeof(int), typeof(IntegerUpDown),
            new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                DegerDegisti));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
            "ValueChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>), typeof(IntegerUpDown));

        private readonly TextBox kutu = new TextBox();

        public IntegerUpDown()
        {
            Grid grid = new Grid();
            grid.ColumnDefinitions.Add(new ColumnDefinition());
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition());
            grid.RowDefinitions.Add(new RowDefinition());

            kutu.Text = "0";
            kutu.VerticalContentAlignment = VerticalAlignment.Center;
            kutu.TextChanged += kutu_TextChanged;
            kutu.LostFocus += kutu_LostFocus;
            Grid.SetRowSpan(kutu, 2);
            grid.Children.Add(kutu);

            RepeatButton yukari = new RepeatButton { Content = "▲", FontSize = 7, Width = 16 };
            yukari.Click += (s, e) => { Value = Value + 1; };
            Grid.SetColumn(yukari, 1);
            grid.Children.Add(yukari);

            RepeatButton asagi = new RepeatButton { Content = "▼", FontSize = 7, Width = 16 };
            asagi.Click += (s, e) => { if (Value > Minimum) { Value = Value - 1; } };
            Grid.SetColumn(asagi, 1);
            Grid.SetRow(asagi, 1);
            grid.Children.Add(asagi);

            Content = grid;
        }

        public int Value
        {
            get { return (int)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public int Minimum { get; set; }

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        private static void DegerDegisti(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            IntegerUpDown kontrol = (IntegerUpDown)d;
            // The text is left alone while it already reads as the value, so typing is not
            // rewritten under the caret.
            int yazili;
            if (!int.TryParse(kontrol.kutu.Text, out yazili) || yazili != (int)e.NewValue)
            {
                kontrol.kutu.Text = e.NewValue.ToString();
            }
            kontrol.RaiseEvent(new RoutedPropertyChangedEventArgs<object>(
                e.OldValue, e.NewValue, ValueChangedEvent));
        }

        private void kutu_TextChanged(object sender, TextChangedEventArgs e)
        {
            // A number below Minimum or not a number is not taken; LostFocus puts the value back.
            int yazili;
            if (int.TryParse(kutu.Text, out yazili) && yazili >= Minimum)
            {
                Value = yazili;
            }
        }

        private void kutu_LostFocus(object sender, RoutedEventArgs e)
        {
            kutu.Text = Value.ToString();
        }
    }
}
