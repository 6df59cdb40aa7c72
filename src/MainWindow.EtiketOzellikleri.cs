/*
 * Stores the window's per-group text and layout settings as CLR wrappers over WPF dependency
 * properties, in four parallel groups with the suffixes 8, 16, 24 and 32, alongside a few plain
 * fields. Each group has the same shape: three int properties, as many numbered text strings as
 * the suffix says, six styling strings and two double offsets, so the 8 group has 19 properties
 * and the 32 group has 43, or 124 in all. Every getter reads through GetValue and every setter
 * writes through SetValue, so storage, defaults and change notification belong to the
 * dependency-property system rather than to backing fields. Both calls check thread access, so
 * code on another thread has to marshal through uiDispatcher.
 */
namespace PelvoTo
{
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Private and null until something assigns it, so any use before that throws
        /// NullReferenceException.
        /// </summary>
        private System.Xml.XmlNodeList xnList;
        /// <summary>
        /// Starts as null, like rm below, so a lookup through either of them before assignment
        /// fails with NullReferenceException.
        /// </summary>
        private System.Globalization.CultureInfo ci;
        private System.Resources.ResourceManager rm;
        /// <summary>
        /// The constructor sets this to the dispatcher of the thread that builds the window;
        /// because it is a public field, any code holding the window can also overwrite it.
        /// Dependency-property reads and writes in this class throw InvalidOperationException off
        /// that thread, so background code must go through uiDispatcher.Invoke or BeginInvoke.
        /// </summary>
        public System.Windows.Threading.Dispatcher uiDispatcher;
        /// <summary>
        /// Null until assigned; nothing in this class fills it.
        /// </summary>
        private System.Windows.Data.CollectionView view;
        /// <summary>
        /// These public flags start false and, unlike the properties below, raise no change
        /// notification, so a binding that reads them is not refreshed when they change.
        /// </summary>
        public bool logSirala;
        public bool sonSiralama;
        public bool sorunluOkuma;
        /// <summary>
        /// Private and false by default; it is separate from the public flags above.
        /// </summary>
        private bool FirmWareDegisti;

        /// <summary>
        /// Opens the 8 group: sablon8_no, sablon8_miktar and sayfa8_miktar are its int trio, str8_1
        /// to str8_8 its text slots, and the font and margin members after them its styling. The
        /// 16, 24 and 32 groups repeat the same sequence with only the slot count changed, so a new
        /// member added to one group has to be repeated in the other three to keep them parallel.
        /// </summary>
        public int sablon8_no
        {
            get
            {
                // GetValue returns object, and (int) unboxes it, which works only when the stored
                // or default value is a boxed int; a boxed long or double here would throw
                // InvalidCastException on every read.
                return ((int)(this.GetValue(sablon8_noProperty)));
            }
            set
            {
                // SetValue boxes the int and stores it as the local value; if the effective value
                // does not change, WPF raises no property-changed notification, so setting the
                // same number twice notifies bindings only once.
                this.SetValue(sablon8_noProperty, value);
            }
        }

        /// <summary>
        /// The wrapper does no range checking, so zero, negative values and int.MaxValue all reach
        /// SetValue unchanged.
        /// </summary>
        public int sablon8_miktar
        {
            get
            {
                return ((int)(this.GetValue(sablon8_miktarProperty)));
            }
            set
            {
                this.SetValue(sablon8_miktarProperty, value);
            }
        }

        /// <summary>
        /// WPF bindings, styles and XAML attribute setters call SetValue with the identifier
        /// directly and skip this wrapper, so extra logic written into these get or set bodies
        /// would run only for code calls.
        /// </summary>
        public int sayfa8_miktar
        {
            get
            {
                return ((int)(this.GetValue(sayfa8_miktarProperty)));
            }
            set
            {
                this.SetValue(sayfa8_miktarProperty, value);
            }
        }

        /// <summary>
        /// First of the eight numbered text slots; slot k of this group is str8_k, with k from 1 to
        /// 8. There is no indexer or array over these slots, so a loop has to name each property or
        /// call GetValue on the matching identifier.
        /// </summary>
        public string str8_1
        {
            get
            {
                // The (string) cast lets null through, so a slot that was never set reads as null
                // unless its registered default says otherwise; a stored value that is not a
                // string throws InvalidCastException.
                return ((string)(this.GetValue(str8_1Property)));
            }
            set
            {
                // A null or empty value is stored as given, because the wrapper does not trim or
                // replace it.
                this.SetValue(str8_1Property, value);
            }
        }

        public string str8_2
        {
            get
            {
                return ((string)(this.GetValue(str8_2Property)));
            }
            set
            {
                this.SetValue(str8_2Property, value);
            }
        }

        public string str8_3
        {
            get
            {
                return ((string)(this.GetValue(str8_3Property)));
            }
            set
            {
                this.SetValue(str8_3Property, value);
            }
        }

        public string str8_4
        {
            get
            {
                return ((string)(this.GetValue(str8_4Property)));
            }
            set
            {
                this.SetValue(str8_4Property, value);
            }
        }

        public string str8_5
        {
            get
            {
                return ((string)(this.GetValue(str8_5Property)));
            }
            set
            {
                this.SetValue(str8_5Property, value);
            }
        }

        public string str8_6
        {
            get
            {
                return ((string)(this.GetValue(str8_6Property)));
            }
            set
            {
                this.SetValue(str8_6Property, value);
            }
        }

        public string str8_7
        {
            get
            {
                return ((string)(this.GetValue(str8_7Property)));
            }
            set
            {
                this.SetValue(str8_7Property, value);
            }
        }

        /// <summary>
        /// Last text slot of the 8 group; there is no str8_9, so trying to reach a ninth slot
        /// through these wrappers is a compile error rather than a runtime miss.
        /// </summary>
        public string str8_8
        {
            get
            {
                return ((string)(this.GetValue(str8_8Property)));
            }
            set
            {
                this.SetValue(str8_8Property, value);
            }
        }

        /// <summary>
        /// The styling values are held as plain text, so a misspelled family name or an unknown
        /// colour string is stored without complaint; only code that turns the text into a font or
        /// brush can reject it.
        /// </summary>
        public string fontFamily8
        {
            get
            {
                return ((string)(this.GetValue(fontFamily8Property)));
            }
            set
            {
                this.SetValue(fontFamily8Property, value);
            }
        }

        /// <summary>
        /// The size is a string, not a number: "12" and "12.0" are stored as two different values,
        /// and any parsing into a double happens wherever the value is read, not in this setter.
        /// </summary>
        public string fontSize8
        {
            get
            {
                return ((string)(this.GetValue(fontSize8Property)));
            }
            set
            {
                this.SetValue(fontSize8Property, value);
            }
        }

        /// <summary>
        /// Weight, style and colour follow the same rule as family and size: each is a separate
        /// string dependency property, and setting one leaves the others unchanged.
        /// </summary>
        public string fontWeight8
        {
            get
            {
                return ((string)(this.GetValue(fontWeight8Property)));
            }
            set
            {
                this.SetValue(fontWeight8Property, value);
            }
        }

        public string fontStyle8
        {
            get
            {
                return ((string)(this.GetValue(fontStyle8Property)));
            }
            set
            {
                this.SetValue(fontStyle8Property, value);
            }
        }

        public string fontColor8
        {
            get
            {
                return ((string)(this.GetValue(fontColor8Property)));
            }
            set
            {
                this.SetValue(fontColor8Property, value);
            }
        }

        /// <summary>
        /// The margin exists twice per group, once as this string and once as the marginTop8 and
        /// marginLeft8 doubles below. The wrappers do not keep them in sync: setting margin8 to
        /// "10,20,0,0" leaves marginTop8 and marginLeft8 at their old values.
        /// </summary>
        public string margin8
        {
            get
            {
                return ((string)(this.GetValue(margin8Property)));
            }
            set
            {
                this.SetValue(margin8Property, value);
            }
        }

        /// <summary>
        /// Unboxes to double, so the stored or default value has to be a boxed double; a boxed int
        /// 0 would throw InvalidCastException even though it converts to a double.
        /// </summary>
        public double marginTop8
        {
            get
            {
                return ((double)(this.GetValue(marginTop8Property)));
            }
            set
            {
                // NaN, infinities and negative numbers pass through to SetValue unchecked.
                this.SetValue(marginTop8Property, value);
            }
        }

        /// <summary>
        /// Last property of the 8 group; sablon16_no below starts the next group.
        /// </summary>
        public double marginLeft8
        {
            get
            {
                return ((double)(this.GetValue(marginLeft8Property)));
            }
            set
            {
                this.SetValue(marginLeft8Property, value);
            }
        }

        /// <summary>
        /// Opens the 16 group, which has 27 properties: the same three ints, sixteen text slots and
        /// the same eight styling members as the 8 group. No member of the 16 group shares storage
        /// with a member of another group.
        /// </summary>
        public int sablon16_no
        {
            get
            {
                // Reads with the same unboxing rule as sablon8_no: only a boxed int succeeds.
                return ((int)(this.GetValue(sablon16_noProperty)));
            }
            set
            {
                this.SetValue(sablon16_noProperty, value);
            }
        }

        public int sablon16_miktar
        {
            get
            {
                return ((int)(this.GetValue(sablon16_miktarProperty)));
            }
            set
            {
                this.SetValue(sablon16_miktarProperty, value);
            }
        }

        /// <summary>
        /// Like the other int properties, this takes any int, including zero or a negative number.
        /// </summary>
        public int sayfa16_miktar
        {
            get
            {
                return ((int)(this.GetValue(sayfa16_miktarProperty)));
            }
            set
            {
                this.SetValue(sayfa16_miktarProperty, value);
            }
        }

        /// <summary>
        /// First of sixteen text slots, str16_1 to str16_16; slot 9 onward exists only in the 16,
        /// 24 and 32 groups.
        /// </summary>
        public string str16_1
        {
            get
            {
                // Null comes back as null from the cast, so callers that concatenate or measure
                // the text need their own null handling.
                return ((string)(this.GetValue(str16_1Property)));
            }
            set
            {
                this.SetValue(str16_1Property, value);
            }
        }

        public string str16_2
        {
            get
            {
                return ((string)(this.GetValue(str16_2Property)));
            }
            set
            {
                this.SetValue(str16_2Property, value);
            }
        }

        public string str16_3
        {
            get
            {
                return ((string)(this.GetValue(str16_3Property)));
            }
            set
            {
                this.SetValue(str16_3Property, value);
            }
        }

        public string str16_4
        {
            get
            {
                return ((string)(this.GetValue(str16_4Property)));
            }
            set
            {
                this.SetValue(str16_4Property, value);
            }
        }

        public string str16_5
        {
            get
            {
                return ((string)(this.GetValue(str16_5Property)));
            }
            set
            {
                this.SetValue(str16_5Property, value);
            }
        }

        public string str16_6
        {
            get
            {
                return ((string)(this.GetValue(str16_6Property)));
            }
            set
            {
                this.SetValue(str16_6Property, value);
            }
        }

        public string str16_7
        {
            get
            {
                return ((string)(this.GetValue(str16_7Property)));
            }
            set
            {
                this.SetValue(str16_7Property, value);
            }
        }

        public string str16_8
        {
            get
            {
                return ((string)(this.GetValue(str16_8Property)));
            }
            set
            {
                this.SetValue(str16_8Property, value);
            }
        }

        public string str16_9
        {
            get
            {
                return ((string)(this.GetValue(str16_9Property)));
            }
            set
            {
                this.SetValue(str16_9Property, value);
            }
        }

        public string str16_10
        {
            get
            {
                return ((string)(this.GetValue(str16_10Property)));
            }
            set
            {
                this.SetValue(str16_10Property, value);
            }
        }

        public string str16_11
        {
            get
            {
                return ((string)(this.GetValue(str16_11Property)));
            }
            set
            {
                this.SetValue(str16_11Property, value);
            }
        }

        public string str16_12
        {
            get
            {
                return ((string)(this.GetValue(str16_12Property)));
            }
            set
            {
                this.SetValue(str16_12Property, value);
            }
        }

        public string str16_13
        {
            get
            {
                return ((string)(this.GetValue(str16_13Property)));
            }
            set
            {
                this.SetValue(str16_13Property, value);
            }
        }

        public string str16_14
        {
            get
            {
                return ((string)(this.GetValue(str16_14Property)));
            }
            set
            {
                this.SetValue(str16_14Property, value);
            }
        }

        public string str16_15
        {
            get
            {
                return ((string)(this.GetValue(str16_15Property)));
            }
            set
            {
                this.SetValue(str16_15Property, value);
            }
        }

        /// <summary>
        /// Closes the sixteen slots of this group; for example, a loop over k = 1 to 16 maps k = 16
        /// here and has no k = 17 to reach.
        /// </summary>
        public string str16_16
        {
            get
            {
                return ((string)(this.GetValue(str16_16Property)));
            }
            set
            {
                this.SetValue(str16_16Property, value);
            }
        }

        /// <summary>
        /// This group has its own font settings, so setting fontFamily8 does not change
        /// fontFamily16 or any other group's font.
        /// </summary>
        public string fontFamily16
        {
            get
            {
                return ((string)(this.GetValue(fontFamily16Property)));
            }
            set
            {
                this.SetValue(fontFamily16Property, value);
            }
        }

        /// <summary>
        /// Stored as text like fontSize8; the same value has to be set in each group separately if
        /// the groups are meant to match.
        /// </summary>
        public string fontSize16
        {
            get
            {
                return ((string)(this.GetValue(fontSize16Property)));
            }
            set
            {
                this.SetValue(fontSize16Property, value);
            }
        }

        public string fontWeight16
        {
            get
            {
                return ((string)(this.GetValue(fontWeight16Property)));
            }
            set
            {
                this.SetValue(fontWeight16Property, value);
            }
        }

        public string fontStyle16
        {
            get
            {
                return ((string)(this.GetValue(fontStyle16Property)));
            }
            set
            {
                this.SetValue(fontStyle16Property, value);
            }
        }

        public string fontColor16
        {
            get
            {
                return ((string)(this.GetValue(fontColor16Property)));
            }
            set
            {
                this.SetValue(fontColor16Property, value);
            }
        }

        /// <summary>
        /// As in the 8 group, this string margin and the marginTop16 and marginLeft16 doubles are
        /// set independently and can disagree.
        /// </summary>
        public string margin16
        {
            get
            {
                return ((string)(this.GetValue(margin16Property)));
            }
            set
            {
                this.SetValue(margin16Property, value);
            }
        }

        /// <summary>
        /// Double unboxing: the stored value has to be a boxed double, or the read throws
        /// InvalidCastException.
        /// </summary>
        public double marginTop16
        {
            get
            {
                return ((double)(this.GetValue(marginTop16Property)));
            }
            set
            {
                this.SetValue(marginTop16Property, value);
            }
        }

        /// <summary>
        /// Last member of the 16 group; the 24 group follows with the same layout.
        /// </summary>
        public double marginLeft16
        {
            get
            {
                return ((double)(this.GetValue(marginLeft16Property)));
            }
            set
            {
                this.SetValue(marginLeft16Property, value);
            }
        }

        /// <summary>
        /// Opens the 24 group, 35 properties in total: three ints, twenty-four text slots and eight
        /// styling members.
        /// </summary>
        public int sablon24_no
        {
            get
            {
                return ((int)(this.GetValue(sablon24_noProperty)));
            }
            set
            {
                this.SetValue(sablon24_noProperty, value);
            }
        }

        /// <summary>
        /// No relation between this count and the number of text slots is enforced: sablon24_miktar
        /// can be set to 30 even though the group has only 24 str24 slots.
        /// </summary>
        public int sablon24_miktar
        {
            get
            {
                return ((int)(this.GetValue(sablon24_miktarProperty)));
            }
            set
            {
                this.SetValue(sablon24_miktarProperty, value);
            }
        }

        public int sayfa24_miktar
        {
            get
            {
                return ((int)(this.GetValue(sayfa24_miktarProperty)));
            }
            set
            {
                this.SetValue(sayfa24_miktarProperty, value);
            }
        }

        /// <summary>
        /// First of twenty-four text slots, str24_1 to str24_24, each held as its own dependency
        /// property.
        /// </summary>
        public string str24_1
        {
            get
            {
                // A non-string value in this slot would throw InvalidCastException here rather
                // than when it is set, because SetValue in this wrapper only ever receives a
                // string.
                return ((string)(this.GetValue(str24_1Property)));
            }
            set
            {
                this.SetValue(str24_1Property, value);
            }
        }

        public string str24_2
        {
            get
            {
                return ((string)(this.GetValue(str24_2Property)));
            }
            set
            {
                this.SetValue(str24_2Property, value);
            }
        }

        public string str24_3
        {
            get
            {
                return ((string)(this.GetValue(str24_3Property)));
            }
            set
            {
                this.SetValue(str24_3Property, value);
            }
        }

        public string str24_4
        {
            get
            {
                return ((string)(this.GetValue(str24_4Property)));
            }
            set
            {
                this.SetValue(str24_4Property, value);
            }
        }

        public string str24_5
        {
            get
            {
                return ((string)(this.GetValue(str24_5Property)));
            }
            set
            {
                this.SetValue(str24_5Property, value);
            }
        }

        public string str24_6
        {
            get
            {
                return ((string)(this.GetValue(str24_6Property)));
            }
            set
            {
                this.SetValue(str24_6Property, value);
            }
        }

        public string str24_7
        {
            get
            {
                return ((string)(this.GetValue(str24_7Property)));
            }
            set
            {
                this.SetValue(str24_7Property, value);
            }
        }

        public string str24_8
        {
            get
            {
                return ((string)(this.GetValue(str24_8Property)));
            }
            set
            {
                this.SetValue(str24_8Property, value);
            }
        }

        public string str24_9
        {
            get
            {
                return ((string)(this.GetValue(str24_9Property)));
            }
            set
            {
                this.SetValue(str24_9Property, value);
            }
        }

        public string str24_10
        {
            get
            {
                return ((string)(this.GetValue(str24_10Property)));
            }
            set
            {
                this.SetValue(str24_10Property, value);
            }
        }

        public string str24_11
        {
            get
            {
                return ((string)(this.GetValue(str24_11Property)));
            }
            set
            {
                this.SetValue(str24_11Property, value);
            }
        }

        public string str24_12
        {
            get
            {
                return ((string)(this.GetValue(str24_12Property)));
            }
            set
            {
                this.SetValue(str24_12Property, value);
            }
        }

        public string str24_13
        {
            get
            {
                return ((string)(this.GetValue(str24_13Property)));
            }
            set
            {
                this.SetValue(str24_13Property, value);
            }
        }

        public string str24_14
        {
            get
            {
                return ((string)(this.GetValue(str24_14Property)));
            }
            set
            {
                this.SetValue(str24_14Property, value);
            }
        }

        public string str24_15
        {
            get
            {
                return ((string)(this.GetValue(str24_15Property)));
            }
            set
            {
                this.SetValue(str24_15Property, value);
            }
        }

        public string str24_16
        {
            get
            {
                return ((string)(this.GetValue(str24_16Property)));
            }
            set
            {
                this.SetValue(str24_16Property, value);
            }
        }

        public string str24_17
        {
            get
            {
                return ((string)(this.GetValue(str24_17Property)));
            }
            set
            {
                this.SetValue(str24_17Property, value);
            }
        }

        public string str24_18
        {
            get
            {
                return ((string)(this.GetValue(str24_18Property)));
            }
            set
            {
                this.SetValue(str24_18Property, value);
            }
        }

        public string str24_19
        {
            get
            {
                return ((string)(this.GetValue(str24_19Property)));
            }
            set
            {
                this.SetValue(str24_19Property, value);
            }
        }

        public string str24_20
        {
            get
            {
                return ((string)(this.GetValue(str24_20Property)));
            }
            set
            {
                this.SetValue(str24_20Property, value);
            }
        }

        public string str24_21
        {
            get
            {
                return ((string)(this.GetValue(str24_21Property)));
            }
            set
            {
                this.SetValue(str24_21Property, value);
            }
        }

        public string str24_22
        {
            get
            {
                return ((string)(this.GetValue(str24_22Property)));
            }
            set
            {
                this.SetValue(str24_22Property, value);
            }
        }

        public string str24_23
        {
            get
            {
                return ((string)(this.GetValue(str24_23Property)));
            }
            set
            {
                this.SetValue(str24_23Property, value);
            }
        }

        /// <summary>
        /// Final text slot of the 24 group; the styling members start with fontFamily24 below.
        /// </summary>
        public string str24_24
        {
            get
            {
                return ((string)(this.GetValue(str24_24Property)));
            }
            set
            {
                this.SetValue(str24_24Property, value);
            }
        }

        /// <summary>
        /// This group's styling is separate from the 8 and 16 groups, so an existing value there
        /// does not carry over.
        /// </summary>
        public string fontFamily24
        {
            get
            {
                return ((string)(this.GetValue(fontFamily24Property)));
            }
            set
            {
                this.SetValue(fontFamily24Property, value);
            }
        }

        /// <summary>
        /// A size stored here as text, for example "14", stays a string until the code that reads
        /// it turns it into a number.
        /// </summary>
        public string fontSize24
        {
            get
            {
                return ((string)(this.GetValue(fontSize24Property)));
            }
            set
            {
                this.SetValue(fontSize24Property, value);
            }
        }

        public string fontWeight24
        {
            get
            {
                return ((string)(this.GetValue(fontWeight24Property)));
            }
            set
            {
                this.SetValue(fontWeight24Property, value);
            }
        }

        public string fontStyle24
        {
            get
            {
                return ((string)(this.GetValue(fontStyle24Property)));
            }
            set
            {
                this.SetValue(fontStyle24Property, value);
            }
        }

        public string fontColor24
        {
            get
            {
                return ((string)(this.GetValue(fontColor24Property)));
            }
            set
            {
                this.SetValue(fontColor24Property, value);
            }
        }

        /// <summary>
        /// String margin for the 24 group; marginTop24 and marginLeft24 hold separate numeric
        /// offsets that are set on their own.
        /// </summary>
        public string margin24
        {
            get
            {
                return ((string)(this.GetValue(margin24Property)));
            }
            set
            {
                this.SetValue(margin24Property, value);
            }
        }

        /// <summary>
        /// Reads with the same exact-boxed-double rule as the other offsets.
        /// </summary>
        public double marginTop24
        {
            get
            {
                return ((double)(this.GetValue(marginTop24Property)));
            }
            set
            {
                this.SetValue(marginTop24Property, value);
            }
        }

        public double marginLeft24
        {
            get
            {
                return ((double)(this.GetValue(marginLeft24Property)));
            }
            set
            {
                this.SetValue(marginLeft24Property, value);
            }
        }

        /// <summary>
        /// Opens the largest group, 43 properties: three ints, thirty-two text slots and eight
        /// styling members. Adding the four groups gives 8 + 16 + 24 + 32 = 80 text slots and 124
        /// properties in this class.
        /// </summary>
        public int sablon32_no
        {
            get
            {
                // The int unboxing here can fail in the same way as in the smaller groups if the
                // default is not a boxed int.
                return ((int)(this.GetValue(sablon32_noProperty)));
            }
            set
            {
                this.SetValue(sablon32_noProperty, value);
            }
        }

        public int sablon32_miktar
        {
            get
            {
                return ((int)(this.GetValue(sablon32_miktarProperty)));
            }
            set
            {
                this.SetValue(sablon32_miktarProperty, value);
            }
        }

        /// <summary>
        /// Takes any int unchecked; negative or zero values reach SetValue as given.
        /// </summary>
        public int sayfa32_miktar
        {
            get
            {
                return ((int)(this.GetValue(sayfa32_miktarProperty)));
            }
            set
            {
                this.SetValue(sayfa32_miktarProperty, value);
            }
        }

        /// <summary>
        /// First of thirty-two text slots, str32_1 to str32_32; only this group has slots 25 to 32.
        /// </summary>
        public string str32_1
        {
            get
            {
                // Like every slot, this reads as null when nothing and no default has set it.
                return ((string)(this.GetValue(str32_1Property)));
            }
            set
            {
                this.SetValue(str32_1Property, value);
            }
        }

        public string str32_2
        {
            get
            {
                return ((string)(this.GetValue(str32_2Property)));
            }
            set
            {
                this.SetValue(str32_2Property, value);
            }
        }

        public string str32_3
        {
            get
            {
                return ((string)(this.GetValue(str32_3Property)));
            }
            set
            {
                this.SetValue(str32_3Property, value);
            }
        }

        public string str32_4
        {
            get
            {
                return ((string)(this.GetValue(str32_4Property)));
            }
            set
            {
                this.SetValue(str32_4Property, value);
            }
        }

        public string str32_5
        {
            get
            {
                return ((string)(this.GetValue(str32_5Property)));
            }
            set
            {
                this.SetValue(str32_5Property, value);
            }
        }

        public string str32_6
        {
            get
            {
                return ((string)(this.GetValue(str32_6Property)));
            }
            set
            {
                this.SetValue(str32_6Property, value);
            }
        }

        public string str32_7
        {
            get
            {
                return ((string)(this.GetValue(str32_7Property)));
            }
            set
            {
                this.SetValue(str32_7Property, value);
            }
        }

        public string str32_8
        {
            get
            {
                return ((string)(this.GetValue(str32_8Property)));
            }
            set
            {
                this.SetValue(str32_8Property, value);
            }
        }

        public string str32_9
        {
            get
            {
                return ((string)(this.GetValue(str32_9Property)));
            }
            set
            {
                this.SetValue(str32_9Property, value);
            }
        }

        public string str32_10
        {
            get
            {
                return ((string)(this.GetValue(str32_10Property)));
            }
            set
            {
                this.SetValue(str32_10Property, value);
            }
        }

        public string str32_11
        {
            get
            {
                return ((string)(this.GetValue(str32_11Property)));
            }
            set
            {
                this.SetValue(str32_11Property, value);
            }
        }

        public string str32_12
        {
            get
            {
                return ((string)(this.GetValue(str32_12Property)));
            }
            set
            {
                this.SetValue(str32_12Property, value);
            }
        }

        public string str32_13
        {
            get
            {
                return ((string)(this.GetValue(str32_13Property)));
            }
            set
            {
                this.SetValue(str32_13Property, value);
            }
        }

        public string str32_14
        {
            get
            {
                return ((string)(this.GetValue(str32_14Property)));
            }
            set
            {
                this.SetValue(str32_14Property, value);
            }
        }

        public string str32_15
        {
            get
            {
                return ((string)(this.GetValue(str32_15Property)));
            }
            set
            {
                this.SetValue(str32_15Property, value);
            }
        }

        public string str32_16
        {
            get
            {
                return ((string)(this.GetValue(str32_16Property)));
            }
            set
            {
                this.SetValue(str32_16Property, value);
            }
        }

        public string str32_17
        {
            get
            {
                return ((string)(this.GetValue(str32_17Property)));
            }
            set
            {
                this.SetValue(str32_17Property, value);
            }
        }

        public string str32_18
        {
            get
            {
                return ((string)(this.GetValue(str32_18Property)));
            }
            set
            {
                this.SetValue(str32_18Property, value);
            }
        }

        public string str32_19
        {
            get
            {
                return ((string)(this.GetValue(str32_19Property)));
            }
            set
            {
                this.SetValue(str32_19Property, value);
            }
        }

        public string str32_20
        {
            get
            {
                return ((string)(this.GetValue(str32_20Property)));
            }
            set
            {
                this.SetValue(str32_20Property, value);
            }
        }

        public string str32_21
        {
            get
            {
                return ((string)(this.GetValue(str32_21Property)));
            }
            set
            {
                this.SetValue(str32_21Property, value);
            }
        }

        public string str32_22
        {
            get
            {
                return ((string)(this.GetValue(str32_22Property)));
            }
            set
            {
                this.SetValue(str32_22Property, value);
            }
        }

        public string str32_23
        {
            get
            {
                return ((string)(this.GetValue(str32_23Property)));
            }
            set
            {
                this.SetValue(str32_23Property, value);
            }
        }

        public string str32_24
        {
            get
            {
                return ((string)(this.GetValue(str32_24Property)));
            }
            set
            {
                this.SetValue(str32_24Property, value);
            }
        }

        public string str32_25
        {
            get
            {
                return ((string)(this.GetValue(str32_25Property)));
            }
            set
            {
                this.SetValue(str32_25Property, value);
            }
        }

        public string str32_26
        {
            get
            {
                return ((string)(this.GetValue(str32_26Property)));
            }
            set
            {
                this.SetValue(str32_26Property, value);
            }
        }

        public string str32_27
        {
            get
            {
                return ((string)(this.GetValue(str32_27Property)));
            }
            set
            {
                this.SetValue(str32_27Property, value);
            }
        }

        public string str32_28
        {
            get
            {
                return ((string)(this.GetValue(str32_28Property)));
            }
            set
            {
                this.SetValue(str32_28Property, value);
            }
        }

        public string str32_29
        {
            get
            {
                return ((string)(this.GetValue(str32_29Property)));
            }
            set
            {
                this.SetValue(str32_29Property, value);
            }
        }

        public string str32_30
        {
            get
            {
                return ((string)(this.GetValue(str32_30Property)));
            }
            set
            {
                this.SetValue(str32_30Property, value);
            }
        }

        public string str32_31
        {
            get
            {
                return ((string)(this.GetValue(str32_31Property)));
            }
            set
            {
                this.SetValue(str32_31Property, value);
            }
        }

        /// <summary>
        /// Last of the thirty-two slots: slot k maps to str32_k for k from 1 to 32, and nothing
        /// past 32 exists in any group.
        /// </summary>
        public string str32_32
        {
            get
            {
                return ((string)(this.GetValue(str32_32Property)));
            }
            set
            {
                this.SetValue(str32_32Property, value);
            }
        }

        /// <summary>
        /// Styling for the 32 group, independent of the other three groups' font members.
        /// </summary>
        public string fontFamily32
        {
            get
            {
                return ((string)(this.GetValue(fontFamily32Property)));
            }
            set
            {
                this.SetValue(fontFamily32Property, value);
            }
        }

        /// <summary>
        /// The size is held as text, so the value is checked only by the code that later parses it.
        /// </summary>
        public string fontSize32
        {
            get
            {
                return ((string)(this.GetValue(fontSize32Property)));
            }
            set
            {
                this.SetValue(fontSize32Property, value);
            }
        }

        public string fontWeight32
        {
            get
            {
                return ((string)(this.GetValue(fontWeight32Property)));
            }
            set
            {
                this.SetValue(fontWeight32Property, value);
            }
        }

        public string fontStyle32
        {
            get
            {
                return ((string)(this.GetValue(fontStyle32Property)));
            }
            set
            {
                this.SetValue(fontStyle32Property, value);
            }
        }

        public string fontColor32
        {
            get
            {
                return ((string)(this.GetValue(fontColor32Property)));
            }
            set
            {
                this.SetValue(fontColor32Property, value);
            }
        }

        /// <summary>
        /// String margin for the 32 group, not linked to marginTop32 and marginLeft32.
        /// </summary>
        public string margin32
        {
            get
            {
                return ((string)(this.GetValue(margin32Property)));
            }
            set
            {
                this.SetValue(margin32Property, value);
            }
        }

        /// <summary>
        /// Takes any double, NaN included, and reads back only if the stored value is a boxed
        /// double.
        /// </summary>
        public double marginTop32
        {
            get
            {
                return ((double)(this.GetValue(marginTop32Property)));
            }
            set
            {
                this.SetValue(marginTop32Property, value);
            }
        }

        /// <summary>
        /// Last property in this class; its getter and setter follow the same GetValue and SetValue
        /// pattern as every other member.
        /// </summary>
        public double marginLeft32
        {
            get
            {
                return ((double)(this.GetValue(marginLeft32Property)));
            }
            set
            {
                this.SetValue(marginLeft32Property, value);
            }
        }
    }
}
