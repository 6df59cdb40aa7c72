/*
 * Registers WPF dependency properties on MainWindow that hold the settings for four label layouts,
 * with 8, 16, 24 and 32 text slots. Each group has the same shape: three integer properties, one
 * string property per slot, string-typed font settings, a string margin, and two double margin
 * offsets. Every registration runs in MainWindow's static initializer, so the properties exist
 * before any window is built, and bindings or GetValue/SetValue can reach them. No metadata is
 * passed, so each property starts at its type's default and has no change callback, validation or
 * coercion.
 */
using System.Windows;
using System.Windows.Controls;

using Microsoft.Win32;

using Xceed.Wpf.Toolkit;
using System.Windows.Xps;
using System.Printing;

using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Threading;





namespace PelvoTo {
    /// <summary>
    /// MainWindow.xaml etkileşim mantığı
    /// </summary>
    public partial class MainWindow : Window
    {
        //-----------------------------------------------------------------------------------
        //                          sablon8 alanları
        //-----------------------------------------------------------------------------------
        public static readonly DependencyProperty sablon8_noProperty = DependencyProperty.Register("sablon8_no", typeof(int), typeof(MainWindow));
        /// <summary>
        /// With no metadata, this reads 0 until something sets it. Any int is accepted, including
        /// negatives, because no ValidateValueCallback is supplied to Register.
        /// </summary>
        public static readonly DependencyProperty sablon8_miktarProperty = DependencyProperty.Register("sablon8_miktar", typeof(int), typeof(MainWindow));
        /// <summary>
        /// SetValue checks a value against the registered type and does not convert it, so
        /// assigning a long or a string to this int property throws ArgumentException.
        /// </summary>
        public static readonly DependencyProperty sayfa8_miktarProperty = DependencyProperty.Register("sayfa8_miktar", typeof(int), typeof(MainWindow));

        /// <summary>
        /// This is the first of exactly eight text slots for the 8-slot layout. String dependency
        /// properties default to null, so code that reads a slot before it is filled gets null and
        /// must handle it.
        /// </summary>
        public static readonly DependencyProperty str8_1Property = DependencyProperty.Register("str8_1", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str8_2Property = DependencyProperty.Register("str8_2", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str8_3Property = DependencyProperty.Register("str8_3", typeof(string), typeof(MainWindow));
        /// <summary>
        /// Each registered name is the field name without its Property suffix. That is the WPF
        /// naming convention, and XAML bindings and designers use it to find the property.
        /// </summary>
        public static readonly DependencyProperty str8_4Property = DependencyProperty.Register("str8_4", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str8_5Property = DependencyProperty.Register("str8_5", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str8_6Property = DependencyProperty.Register("str8_6", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str8_7Property = DependencyProperty.Register("str8_7", typeof(string), typeof(MainWindow));
        /// <summary>
        /// The suffixes run from 1 to 8 with no gaps. A name can be registered only once per owner
        /// type, so a repeated name would throw while MainWindow's static fields are initialised,
        /// and the window class could not be used at all.
        /// </summary>
        public static readonly DependencyProperty str8_8Property = DependencyProperty.Register("str8_8", typeof(string), typeof(MainWindow));

        /// <summary>
        /// The font settings are typed as string rather than FontFamily, double or FontWeight. A
        /// binding to a typed target can convert the text, but code that reads these directly must
        /// parse it itself. For example, a fontSize8 of "12" must become 12.0 before it can be used
        /// as a FontSize.
        /// </summary>
        public static readonly DependencyProperty fontFamily8Property = DependencyProperty.Register("fontFamily8", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontSize8Property = DependencyProperty.Register("fontSize8", typeof(string), typeof(MainWindow));
        /// <summary>
        /// Weight and style are also plain text. Nothing here checks that a value is a valid weight
        /// or style name, so a bad value fails only where it is converted.
        /// </summary>
        public static readonly DependencyProperty fontWeight8Property = DependencyProperty.Register("fontWeight8", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontStyle8Property = DependencyProperty.Register("fontStyle8", typeof(string), typeof(MainWindow));
        /// <summary>
        /// The colour is kept as text, so any format the consumer's conversion accepts can be
        /// stored. The registration itself puts no limit on the value.
        /// </summary>
        public static readonly DependencyProperty fontColor8Property = DependencyProperty.Register("fontColor8", typeof(string), typeof(MainWindow));
        /// <summary>
        /// The margin is held twice: once as a single string, and again as separate top and left
        /// doubles. The properties have no change callbacks, so setting one form leaves the other
        /// unchanged.
        /// </summary>
        public static readonly DependencyProperty margin8Property = DependencyProperty.Register("margin8", typeof(string), typeof(MainWindow));
        /// <summary>
        /// The double properties default to 0.0. An unset top offset therefore places content at
        /// the origin, and leaves no null to test for.
        /// </summary>
        public static readonly DependencyProperty marginTop8Property = DependencyProperty.Register("marginTop8", typeof(double), typeof(MainWindow));
        /// <summary>
        /// There is no AffectsMeasure or AffectsRender flag, so changing this value re-lays out
        /// nothing by itself. Only bindings that read the property see the new value.
        /// </summary>
        public static readonly DependencyProperty marginLeft8Property = DependencyProperty.Register("marginLeft8", typeof(double), typeof(MainWindow));

        //-----------------------------------------------------------------------------------
        //                          sablon16 alanları
        //-----------------------------------------------------------------------------------
        public static readonly DependencyProperty sablon16_noProperty =  DependencyProperty.Register("sablon16_no", typeof(int), typeof(MainWindow));
        /// <summary>
        /// The 16-slot group copies the 8-slot shape with the suffix 16. Its quantity also defaults
        /// to 0, and any int is accepted.
        /// </summary>
        public static readonly DependencyProperty sablon16_miktarProperty = DependencyProperty.Register("sablon16_miktar", typeof(int), typeof(MainWindow));
        /// <summary>
        /// This per-page integer is separate from the one in every other group. Changing the 8-slot
        /// value does not affect this one.
        /// </summary>
        public static readonly DependencyProperty sayfa16_miktarProperty = DependencyProperty.Register("sayfa16_miktar", typeof(int), typeof(MainWindow));

        /// <summary>
        /// This starts exactly sixteen string slots, numbered 1 to 16. Like the 8-slot fields, each
        /// one starts as null.
        /// </summary>
        public static readonly DependencyProperty str16_1Property = DependencyProperty.Register("str16_1", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_2Property = DependencyProperty.Register("str16_2", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_3Property = DependencyProperty.Register("str16_3", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_4Property = DependencyProperty.Register("str16_4", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_5Property = DependencyProperty.Register("str16_5", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_6Property = DependencyProperty.Register("str16_6", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_7Property = DependencyProperty.Register("str16_7", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_8Property = DependencyProperty.Register("str16_8", typeof(string), typeof(MainWindow));
        /// <summary>
        /// Slots 9 to 16 exist only in this group and the two larger ones. The 8-slot layout has no
        /// matching property for them.
        /// </summary>
        public static readonly DependencyProperty str16_9Property = DependencyProperty.Register("str16_9", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_10Property = DependencyProperty.Register("str16_10", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_11Property = DependencyProperty.Register("str16_11", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_12Property = DependencyProperty.Register("str16_12", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_13Property = DependencyProperty.Register("str16_13", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_14Property = DependencyProperty.Register("str16_14", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str16_15Property = DependencyProperty.Register("str16_15", typeof(string), typeof(MainWindow));
        /// <summary>
        /// The sixteenth slot ends the text fields for this layout. The 24 and 32 groups continue
        /// the same numbering scheme under their own prefixes.
        /// </summary>
        public static readonly DependencyProperty str16_16Property = DependencyProperty.Register("str16_16", typeof(string), typeof(MainWindow));

        /// <summary>
        /// These fonts are independent of the 8-slot fonts. Each layout keeps its own family, size,
        /// weight, style and colour strings, so changing one group does not restyle another.
        /// </summary>
        public static readonly DependencyProperty fontFamily16Property = DependencyProperty.Register("fontFamily16", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontSize16Property = DependencyProperty.Register("fontSize16", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontWeight16Property = DependencyProperty.Register("fontWeight16", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontStyle16Property = DependencyProperty.Register("fontStyle16", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontColor16Property = DependencyProperty.Register("fontColor16", typeof(string), typeof(MainWindow));
        /// <summary>
        /// As in the 8-slot group, the string margin and the two doubles below are stored
        /// separately, and no callback keeps them consistent.
        /// </summary>
        public static readonly DependencyProperty margin16Property = DependencyProperty.Register("margin16", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty marginTop16Property = DependencyProperty.Register("marginTop16", typeof(double), typeof(MainWindow));
        /// <summary>
        /// This field closes the 16-slot group. The order of fields only affects the order in which
        /// the static initializer runs, because every name is distinct.
        /// </summary>
        public static readonly DependencyProperty marginLeft16Property = DependencyProperty.Register("marginLeft16", typeof(double), typeof(MainWindow));
        //-----------------------------------------------------------------------------------
        //                          sablon24 alanları
        //-----------------------------------------------------------------------------------
        public static readonly DependencyProperty sablon24_noProperty = DependencyProperty.Register("sablon24_no", typeof(int), typeof(MainWindow));
        /// <summary>
        /// The 24-slot group starts here with the same three integers. All three default to 0 until
        /// something sets them.
        /// </summary>
        public static readonly DependencyProperty sablon24_miktarProperty = DependencyProperty.Register("sablon24_miktar", typeof(int), typeof(MainWindow));
        /// <summary>
        /// Like the per-page values of the other groups, this has no lower or upper bound from its
        /// registration.
        /// </summary>
        public static readonly DependencyProperty sayfa24_miktarProperty = DependencyProperty.Register("sayfa24_miktar", typeof(int), typeof(MainWindow));
        /// <summary>
        /// This begins exactly twenty-four string slots, str24_1 to str24_24, and each starts as
        /// null.
        /// </summary>
        public static readonly DependencyProperty str24_1Property = DependencyProperty.Register("str24_1", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_2Property = DependencyProperty.Register("str24_2", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_3Property = DependencyProperty.Register("str24_3", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_4Property = DependencyProperty.Register("str24_4", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_5Property = DependencyProperty.Register("str24_5", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_6Property = DependencyProperty.Register("str24_6", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_7Property = DependencyProperty.Register("str24_7", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_8Property = DependencyProperty.Register("str24_8", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_9Property = DependencyProperty.Register("str24_9", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_10Property = DependencyProperty.Register("str24_10", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_11Property = DependencyProperty.Register("str24_11", typeof(string), typeof(MainWindow));
        /// <summary>
        /// Slot 12 is the middle of the 24 slots. The numbering stays continuous, so code that
        /// builds names from an index, such as "str24_" plus 12, finds every one.
        /// </summary>
        public static readonly DependencyProperty str24_12Property = DependencyProperty.Register("str24_12", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_13Property = DependencyProperty.Register("str24_13", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_14Property = DependencyProperty.Register("str24_14", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_15Property = DependencyProperty.Register("str24_15", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_16Property = DependencyProperty.Register("str24_16", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_17Property = DependencyProperty.Register("str24_17", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_18Property = DependencyProperty.Register("str24_18", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_19Property = DependencyProperty.Register("str24_19", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_20Property = DependencyProperty.Register("str24_20", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_21Property = DependencyProperty.Register("str24_21", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_22Property = DependencyProperty.Register("str24_22", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str24_23Property = DependencyProperty.Register("str24_23", typeof(string), typeof(MainWindow));
        /// <summary>
        /// Slot 24 is the last text field of this layout.
        /// </summary>
        public static readonly DependencyProperty str24_24Property = DependencyProperty.Register("str24_24", typeof(string), typeof(MainWindow));

        /// <summary>
        /// The font family for the 24-slot layout is stored as text, like the other groups, and
        /// takes effect only where a consumer converts it.
        /// </summary>
        public static readonly DependencyProperty fontFamily24Property = DependencyProperty.Register("fontFamily24", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontSize24Property = DependencyProperty.Register("fontSize24", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontWeight24Property = DependencyProperty.Register("fontWeight24", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontStyle24Property = DependencyProperty.Register("fontStyle24", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontColor24Property = DependencyProperty.Register("fontColor24", typeof(string), typeof(MainWindow));
        /// <summary>
        /// This string margin is stored separately from the top and left doubles that follow, just
        /// as in the smaller groups.
        /// </summary>
        public static readonly DependencyProperty margin24Property = DependencyProperty.Register("margin24", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty marginTop24Property = DependencyProperty.Register("marginTop24", typeof(double), typeof(MainWindow));
        /// <summary>
        /// This field closes the 24-slot group. Its double default of 0.0 means an unset left
        /// offset adds no shift.
        /// </summary>
        public static readonly DependencyProperty marginLeft24Property = DependencyProperty.Register("marginLeft24", typeof(double), typeof(MainWindow));
        //-----------------------------------------------------------------------------------
        //                          sablon32 alanları
        //-----------------------------------------------------------------------------------
        public static readonly DependencyProperty sablon32_noProperty = DependencyProperty.Register("sablon32_no", typeof(int), typeof(MainWindow));
        /// <summary>
        /// The 32-slot group starts here with the same three integer properties as the other
        /// groups, each defaulting to 0.
        /// </summary>
        public static readonly DependencyProperty sablon32_miktarProperty = DependencyProperty.Register("sablon32_miktar", typeof(int), typeof(MainWindow));
        /// <summary>
        /// The per-page value for 32 slots accepts any int without coercion, so code that divides
        /// by it must itself guard against 0.
        /// </summary>
        public static readonly DependencyProperty sayfa32_miktarProperty = DependencyProperty.Register("sayfa32_miktar", typeof(int), typeof(MainWindow));
        /// <summary>
        /// This begins exactly thirty-two string slots, str32_1 to str32_32, the largest set
        /// registered here. Each one starts as null.
        /// </summary>
        public static readonly DependencyProperty str32_1Property = DependencyProperty.Register("str32_1", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_2Property = DependencyProperty.Register("str32_2", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_3Property = DependencyProperty.Register("str32_3", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_4Property = DependencyProperty.Register("str32_4", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_5Property = DependencyProperty.Register("str32_5", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_6Property = DependencyProperty.Register("str32_6", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_7Property = DependencyProperty.Register("str32_7", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_8Property = DependencyProperty.Register("str32_8", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_9Property = DependencyProperty.Register("str32_9", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_10Property = DependencyProperty.Register("str32_10", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_11Property = DependencyProperty.Register("str32_11", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_12Property = DependencyProperty.Register("str32_12", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_13Property = DependencyProperty.Register("str32_13", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_14Property = DependencyProperty.Register("str32_14", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_15Property = DependencyProperty.Register("str32_15", typeof(string), typeof(MainWindow));
        /// <summary>
        /// Slot 16 sits halfway through the 32 slots. These text properties are registered only
        /// under the 32 prefix and share no storage with the 16-slot group.
        /// </summary>
        public static readonly DependencyProperty str32_16Property = DependencyProperty.Register("str32_16", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_17Property = DependencyProperty.Register("str32_17", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_18Property = DependencyProperty.Register("str32_18", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_19Property = DependencyProperty.Register("str32_19", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_20Property = DependencyProperty.Register("str32_20", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_21Property = DependencyProperty.Register("str32_21", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_22Property = DependencyProperty.Register("str32_22", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_23Property = DependencyProperty.Register("str32_23", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_24Property = DependencyProperty.Register("str32_24", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_25Property = DependencyProperty.Register("str32_25", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_26Property = DependencyProperty.Register("str32_26", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_27Property = DependencyProperty.Register("str32_27", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_28Property = DependencyProperty.Register("str32_28", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_29Property = DependencyProperty.Register("str32_29", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_30Property = DependencyProperty.Register("str32_30", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty str32_31Property = DependencyProperty.Register("str32_31", typeof(string), typeof(MainWindow));
        /// <summary>
        /// Slot 32 ends the text fields of the largest layout. Across the four groups there are 8,
        /// 16, 24 and 32 slots, 80 string slot properties in total.
        /// </summary>
        public static readonly DependencyProperty str32_32Property = DependencyProperty.Register("str32_32", typeof(string), typeof(MainWindow));


        /// <summary>
        /// The 32-slot font family, like the other font settings, is an independent string per
        /// layout.
        /// </summary>
        public static readonly DependencyProperty fontFamily32Property = DependencyProperty.Register("fontFamily32", typeof(string), typeof(MainWindow));
        /// <summary>
        /// The font size is text here as well, so "10.5" must be parsed before use. A value that
        /// cannot be parsed fails only at the point of conversion, never at SetValue.
        /// </summary>
        public static readonly DependencyProperty fontSize32Property = DependencyProperty.Register("fontSize32", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontWeight32Property = DependencyProperty.Register("fontWeight32", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontStyle32Property = DependencyProperty.Register("fontStyle32", typeof(string), typeof(MainWindow));
        public static readonly DependencyProperty fontColor32Property = DependencyProperty.Register("fontColor32", typeof(string), typeof(MainWindow));
        /// <summary>
        /// The string margin and the two doubles below hold separate values, and none of them
        /// updates the others.
        /// </summary>
        public static readonly DependencyProperty margin32Property = DependencyProperty.Register("margin32", typeof(string), typeof(MainWindow));
        /// <summary>
        /// The top offset is a double and defaults to 0.0. Being a dependency property, it can
        /// serve as a binding source that notifies targets when it changes.
        /// </summary>
        public static readonly DependencyProperty marginTop32Property = DependencyProperty.Register("marginTop32", typeof(double), typeof(MainWindow));
        /// <summary>
        /// This is the last registration in MainWindow's static initializer, so every property in
        /// all four groups exists before the first instance is constructed.
        /// </summary>
        public static readonly DependencyProperty marginLeft32Property = DependencyProperty.Register("marginLeft32", typeof(double), typeof(MainWindow));        
    }//------------- MainWindow.Class SON ---------------------------
}///-------- Namespaca PelvoTo SON ------------------------
