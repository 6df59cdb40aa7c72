/*
 * Three per-user settings stores built on ApplicationSettingsBase: portSettings holds the serial
 * link and device model, tcpSettings holds the Modbus TCP link, and Settings holds label texts and
 * print layout in groups suffixed 8, 16, 24 and 32. Each class exposes one shared Default instance
 * wrapped by Synchronized. Every property reads and writes the base indexer under a key equal to
 * its own name. Until a value has been stored, a get returns the DefaultSettingValue text
 * converted to the property's type. A set changes only the in-memory copy, which reaches the
 * user's config file when Save() is called on that same instance.
 */
using System.Configuration;

namespace PelvoTo.Properties
{
    /// <summary>
    /// Serial connection and device model, kept per user by Save().
    /// </summary>
    internal sealed class portSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once, when the class is first used. Synchronized wraps it so that gets and sets
        /// from different threads go through one lock. The cast is needed because Synchronized
        /// returns the base type. A second instance made with new would hold its own in-memory
        /// values, apart from Default's.
        /// </summary>
        public static portSettings Default { get; } = (portSettings)Synchronized(new portSettings());

        /// <summary>
        /// The text "9600" is converted to int when nothing is stored yet.
        /// Metodlar.baudRateToIndeks turns this value into its place in Data.baudRateListe, giving
        /// 3 for the default 9600 and -1 for a rate that the enum does not hold.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("9600")]
        public int baudRate { get { return (int)this["baudRate"]; } set { this["baudRate"] = value; } }
        /// <summary>
        /// Metodlar.modelSiraGetir maps a string like this one to 0..3 by its position among the
        /// four Data.modelNo values, and to -1 otherwise. Array.IndexOf compares strings exactly,
        /// so the saved text must match one of those values, case included.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string deviceModel { get { return (string)this["deviceModel"]; } set { this["deviceModel"] = value; } }
        /// <summary>
        /// Serial port name kept as plain text. Nothing here checks that the port exists, so a
        /// saved name can refer to a port that is absent on a later start.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string port { get { return (string)this["port"]; } set { this["port"] = value; } }
        /// <summary>
        /// The getter's (byte) cast unboxes, so the stored object must be a byte exactly. The
        /// settings base ensures this by converting the saved text with the declared property type.
        /// NumericUpDown2 and NumericUpDown9 limit their input to 1..247, which fits in a byte.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public byte slaveID { get { return (byte)this["slaveID"]; } set { this["slaveID"] = value; } }
    }

    /// <summary>
    /// Modbus TCP connection, kept per user by Save().
    /// </summary>
    internal sealed class tcpSettings : ApplicationSettingsBase
    {
        /// <summary>
        /// A store separate from portSettings, so Save() on one class does not write the other
        /// class's pending changes. Each class needs its own Save().
        /// </summary>
        public static tcpSettings Default { get; } = (tcpSettings)Synchronized(new tcpSettings());

        /// <summary>
        /// "False" becomes bool false through the boolean converter, which reads "True" and "False"
        /// without regard to case.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool cnnTCP { get { return (bool)this["cnnTCP"]; } set { this["cnnTCP"] = value; } }
        /// <summary>
        /// The ushort type matches the cnnTimeout parameter of ModbusTCP.connect, which waits that
        /// many milliseconds for the connect to finish and throws TimeoutException otherwise. With
        /// the default 1000, a device that never answers costs one second per attempt. The largest
        /// value that can be stored is 65535, about 65.5 seconds.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1000")]
        public ushort cnnTimeout { get { return (ushort)this["cnnTimeout"]; } set { this["cnnTimeout"] = value; } }
        /// <summary>
        /// ModbusTCP.connect hands its ip string to Socket.BeginConnect, which accepts a dotted
        /// address or a host name, on an IPv4-only socket. The default points at the local machine.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("127.0.0.1")]
        public string ipAdresi { get { return (string)this["ipAdresi"]; } set { this["ipAdresi"] = value; } }
        /// <summary>
        /// 502 is the port registered for Modbus TCP. ushort covers the whole TCP port range, 0 to
        /// 65535, and matches the port parameter of ModbusTCP.connect.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("502")]
        public ushort port_tcp { get { return (ushort)this["port_tcp"]; } set { this["port_tcp"] = value; } }
        /// <summary>
        /// Same type and default as ModbusTCP.timeout. That field sets the socket send timeout and
        /// bounds each Socket.Poll wait in Oku, which it passes as timeout * 1000 microseconds, so
        /// 1000 gives one second per wait. Oku polls again for each chunk it receives, so a reply
        /// that arrives in pieces can take longer than one such wait in total.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1000")]
        public ushort resTimeout { get { return (ushort)this["resTimeout"]; } set { this["resTimeout"] = value; } }
        /// <summary>
        /// A byte, like the unit parameter of ModbusTCP, which Gonder copies into the seventh byte
        /// of every request. It is kept apart from portSettings.slaveID, so the serial and TCP
        /// links can each hold their own ID.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public byte slaveID_tcp { get { return (byte)this["slaveID_tcp"]; } set { this["slaveID_tcp"] = value; } }
    }

    /// <summary>
    /// Channel labels and their print layout for each model, kept per user by Save().
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// The settings base builds its property collection from the attributed properties declared
        /// in this class. A key passed to the indexer that none of them declares throws
        /// SettingsPropertyNotFoundException, so a new entry needs a property here whose key
        /// matches its name.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// The 8 group has 64 labels, Etiket8_1 to Etiket8_64, all declared the same way. Numbering
        /// starts at 1, so a key composed at run time such as "Etiket8_" + n works only for n from
        /// 1 to 64. There is no Etiket8_0.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_1 { get { return (string)this["Etiket8_1"]; } set { this["Etiket8_1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_2 { get { return (string)this["Etiket8_2"]; } set { this["Etiket8_2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_3 { get { return (string)this["Etiket8_3"]; } set { this["Etiket8_3"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_4 { get { return (string)this["Etiket8_4"]; } set { this["Etiket8_4"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_5 { get { return (string)this["Etiket8_5"]; } set { this["Etiket8_5"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_6 { get { return (string)this["Etiket8_6"]; } set { this["Etiket8_6"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_7 { get { return (string)this["Etiket8_7"]; } set { this["Etiket8_7"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_8 { get { return (string)this["Etiket8_8"]; } set { this["Etiket8_8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_9 { get { return (string)this["Etiket8_9"]; } set { this["Etiket8_9"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_10 { get { return (string)this["Etiket8_10"]; } set { this["Etiket8_10"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_11 { get { return (string)this["Etiket8_11"]; } set { this["Etiket8_11"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_12 { get { return (string)this["Etiket8_12"]; } set { this["Etiket8_12"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_13 { get { return (string)this["Etiket8_13"]; } set { this["Etiket8_13"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_14 { get { return (string)this["Etiket8_14"]; } set { this["Etiket8_14"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_15 { get { return (string)this["Etiket8_15"]; } set { this["Etiket8_15"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_16 { get { return (string)this["Etiket8_16"]; } set { this["Etiket8_16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_17 { get { return (string)this["Etiket8_17"]; } set { this["Etiket8_17"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_18 { get { return (string)this["Etiket8_18"]; } set { this["Etiket8_18"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_19 { get { return (string)this["Etiket8_19"]; } set { this["Etiket8_19"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_20 { get { return (string)this["Etiket8_20"]; } set { this["Etiket8_20"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_21 { get { return (string)this["Etiket8_21"]; } set { this["Etiket8_21"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_22 { get { return (string)this["Etiket8_22"]; } set { this["Etiket8_22"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_23 { get { return (string)this["Etiket8_23"]; } set { this["Etiket8_23"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_24 { get { return (string)this["Etiket8_24"]; } set { this["Etiket8_24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_25 { get { return (string)this["Etiket8_25"]; } set { this["Etiket8_25"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_26 { get { return (string)this["Etiket8_26"]; } set { this["Etiket8_26"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_27 { get { return (string)this["Etiket8_27"]; } set { this["Etiket8_27"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_28 { get { return (string)this["Etiket8_28"]; } set { this["Etiket8_28"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_29 { get { return (string)this["Etiket8_29"]; } set { this["Etiket8_29"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_30 { get { return (string)this["Etiket8_30"]; } set { this["Etiket8_30"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_31 { get { return (string)this["Etiket8_31"]; } set { this["Etiket8_31"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_32 { get { return (string)this["Etiket8_32"]; } set { this["Etiket8_32"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_33 { get { return (string)this["Etiket8_33"]; } set { this["Etiket8_33"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_34 { get { return (string)this["Etiket8_34"]; } set { this["Etiket8_34"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_35 { get { return (string)this["Etiket8_35"]; } set { this["Etiket8_35"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_36 { get { return (string)this["Etiket8_36"]; } set { this["Etiket8_36"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_37 { get { return (string)this["Etiket8_37"]; } set { this["Etiket8_37"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_38 { get { return (string)this["Etiket8_38"]; } set { this["Etiket8_38"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_39 { get { return (string)this["Etiket8_39"]; } set { this["Etiket8_39"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_40 { get { return (string)this["Etiket8_40"]; } set { this["Etiket8_40"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_41 { get { return (string)this["Etiket8_41"]; } set { this["Etiket8_41"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_42 { get { return (string)this["Etiket8_42"]; } set { this["Etiket8_42"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_43 { get { return (string)this["Etiket8_43"]; } set { this["Etiket8_43"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_44 { get { return (string)this["Etiket8_44"]; } set { this["Etiket8_44"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_45 { get { return (string)this["Etiket8_45"]; } set { this["Etiket8_45"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_46 { get { return (string)this["Etiket8_46"]; } set { this["Etiket8_46"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_47 { get { return (string)this["Etiket8_47"]; } set { this["Etiket8_47"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_48 { get { return (string)this["Etiket8_48"]; } set { this["Etiket8_48"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_49 { get { return (string)this["Etiket8_49"]; } set { this["Etiket8_49"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_50 { get { return (string)this["Etiket8_50"]; } set { this["Etiket8_50"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_51 { get { return (string)this["Etiket8_51"]; } set { this["Etiket8_51"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_52 { get { return (string)this["Etiket8_52"]; } set { this["Etiket8_52"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_53 { get { return (string)this["Etiket8_53"]; } set { this["Etiket8_53"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_54 { get { return (string)this["Etiket8_54"]; } set { this["Etiket8_54"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_55 { get { return (string)this["Etiket8_55"]; } set { this["Etiket8_55"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_56 { get { return (string)this["Etiket8_56"]; } set { this["Etiket8_56"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_57 { get { return (string)this["Etiket8_57"]; } set { this["Etiket8_57"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_58 { get { return (string)this["Etiket8_58"]; } set { this["Etiket8_58"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_59 { get { return (string)this["Etiket8_59"]; } set { this["Etiket8_59"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_60 { get { return (string)this["Etiket8_60"]; } set { this["Etiket8_60"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_61 { get { return (string)this["Etiket8_61"]; } set { this["Etiket8_61"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_62 { get { return (string)this["Etiket8_62"]; } set { this["Etiket8_62"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_63 { get { return (string)this["Etiket8_63"]; } set { this["Etiket8_63"] = value; } }
        /// <summary>
        /// Last label of the 8 group. The next block restarts at 1 with its own prefix, so no two
        /// groups share a key.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket8_64 { get { return (string)this["Etiket8_64"]; } set { this["Etiket8_64"] = value; } }
        /// <summary>
        /// The 16 group also holds 64 labels, the same count as the 8 group, so the number in the
        /// prefix is not the label count. The counts are 64, 64, 96 and 128 for the 8, 16, 24 and
        /// 32 groups, 352 labels in all.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_1 { get { return (string)this["Etiket16_1"]; } set { this["Etiket16_1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_2 { get { return (string)this["Etiket16_2"]; } set { this["Etiket16_2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_3 { get { return (string)this["Etiket16_3"]; } set { this["Etiket16_3"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_4 { get { return (string)this["Etiket16_4"]; } set { this["Etiket16_4"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_5 { get { return (string)this["Etiket16_5"]; } set { this["Etiket16_5"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_6 { get { return (string)this["Etiket16_6"]; } set { this["Etiket16_6"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_7 { get { return (string)this["Etiket16_7"]; } set { this["Etiket16_7"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_8 { get { return (string)this["Etiket16_8"]; } set { this["Etiket16_8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_9 { get { return (string)this["Etiket16_9"]; } set { this["Etiket16_9"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_10 { get { return (string)this["Etiket16_10"]; } set { this["Etiket16_10"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_11 { get { return (string)this["Etiket16_11"]; } set { this["Etiket16_11"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_12 { get { return (string)this["Etiket16_12"]; } set { this["Etiket16_12"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_13 { get { return (string)this["Etiket16_13"]; } set { this["Etiket16_13"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_14 { get { return (string)this["Etiket16_14"]; } set { this["Etiket16_14"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_15 { get { return (string)this["Etiket16_15"]; } set { this["Etiket16_15"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_16 { get { return (string)this["Etiket16_16"]; } set { this["Etiket16_16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_17 { get { return (string)this["Etiket16_17"]; } set { this["Etiket16_17"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_18 { get { return (string)this["Etiket16_18"]; } set { this["Etiket16_18"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_19 { get { return (string)this["Etiket16_19"]; } set { this["Etiket16_19"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_20 { get { return (string)this["Etiket16_20"]; } set { this["Etiket16_20"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_21 { get { return (string)this["Etiket16_21"]; } set { this["Etiket16_21"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_22 { get { return (string)this["Etiket16_22"]; } set { this["Etiket16_22"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_23 { get { return (string)this["Etiket16_23"]; } set { this["Etiket16_23"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_24 { get { return (string)this["Etiket16_24"]; } set { this["Etiket16_24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_25 { get { return (string)this["Etiket16_25"]; } set { this["Etiket16_25"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_26 { get { return (string)this["Etiket16_26"]; } set { this["Etiket16_26"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_27 { get { return (string)this["Etiket16_27"]; } set { this["Etiket16_27"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_28 { get { return (string)this["Etiket16_28"]; } set { this["Etiket16_28"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_29 { get { return (string)this["Etiket16_29"]; } set { this["Etiket16_29"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_30 { get { return (string)this["Etiket16_30"]; } set { this["Etiket16_30"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_31 { get { return (string)this["Etiket16_31"]; } set { this["Etiket16_31"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_32 { get { return (string)this["Etiket16_32"]; } set { this["Etiket16_32"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_33 { get { return (string)this["Etiket16_33"]; } set { this["Etiket16_33"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_34 { get { return (string)this["Etiket16_34"]; } set { this["Etiket16_34"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_35 { get { return (string)this["Etiket16_35"]; } set { this["Etiket16_35"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_36 { get { return (string)this["Etiket16_36"]; } set { this["Etiket16_36"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_37 { get { return (string)this["Etiket16_37"]; } set { this["Etiket16_37"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_38 { get { return (string)this["Etiket16_38"]; } set { this["Etiket16_38"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_39 { get { return (string)this["Etiket16_39"]; } set { this["Etiket16_39"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_40 { get { return (string)this["Etiket16_40"]; } set { this["Etiket16_40"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_41 { get { return (string)this["Etiket16_41"]; } set { this["Etiket16_41"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_42 { get { return (string)this["Etiket16_42"]; } set { this["Etiket16_42"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_43 { get { return (string)this["Etiket16_43"]; } set { this["Etiket16_43"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_44 { get { return (string)this["Etiket16_44"]; } set { this["Etiket16_44"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_45 { get { return (string)this["Etiket16_45"]; } set { this["Etiket16_45"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_46 { get { return (string)this["Etiket16_46"]; } set { this["Etiket16_46"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_47 { get { return (string)this["Etiket16_47"]; } set { this["Etiket16_47"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_48 { get { return (string)this["Etiket16_48"]; } set { this["Etiket16_48"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_49 { get { return (string)this["Etiket16_49"]; } set { this["Etiket16_49"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_50 { get { return (string)this["Etiket16_50"]; } set { this["Etiket16_50"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_51 { get { return (string)this["Etiket16_51"]; } set { this["Etiket16_51"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_52 { get { return (string)this["Etiket16_52"]; } set { this["Etiket16_52"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_53 { get { return (string)this["Etiket16_53"]; } set { this["Etiket16_53"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_54 { get { return (string)this["Etiket16_54"]; } set { this["Etiket16_54"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_55 { get { return (string)this["Etiket16_55"]; } set { this["Etiket16_55"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_56 { get { return (string)this["Etiket16_56"]; } set { this["Etiket16_56"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_57 { get { return (string)this["Etiket16_57"]; } set { this["Etiket16_57"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_58 { get { return (string)this["Etiket16_58"]; } set { this["Etiket16_58"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_59 { get { return (string)this["Etiket16_59"]; } set { this["Etiket16_59"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_60 { get { return (string)this["Etiket16_60"]; } set { this["Etiket16_60"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_61 { get { return (string)this["Etiket16_61"]; } set { this["Etiket16_61"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_62 { get { return (string)this["Etiket16_62"]; } set { this["Etiket16_62"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_63 { get { return (string)this["Etiket16_63"]; } set { this["Etiket16_63"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket16_64 { get { return (string)this["Etiket16_64"]; } set { this["Etiket16_64"] = value; } }
        /// <summary>
        /// The 24 group has 96 labels, Etiket24_1 to Etiket24_96, one and a half times the 64 of
        /// the two smaller groups.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_1 { get { return (string)this["Etiket24_1"]; } set { this["Etiket24_1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_2 { get { return (string)this["Etiket24_2"]; } set { this["Etiket24_2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_3 { get { return (string)this["Etiket24_3"]; } set { this["Etiket24_3"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_4 { get { return (string)this["Etiket24_4"]; } set { this["Etiket24_4"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_5 { get { return (string)this["Etiket24_5"]; } set { this["Etiket24_5"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_6 { get { return (string)this["Etiket24_6"]; } set { this["Etiket24_6"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_7 { get { return (string)this["Etiket24_7"]; } set { this["Etiket24_7"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_8 { get { return (string)this["Etiket24_8"]; } set { this["Etiket24_8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_9 { get { return (string)this["Etiket24_9"]; } set { this["Etiket24_9"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_10 { get { return (string)this["Etiket24_10"]; } set { this["Etiket24_10"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_11 { get { return (string)this["Etiket24_11"]; } set { this["Etiket24_11"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_12 { get { return (string)this["Etiket24_12"]; } set { this["Etiket24_12"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_13 { get { return (string)this["Etiket24_13"]; } set { this["Etiket24_13"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_14 { get { return (string)this["Etiket24_14"]; } set { this["Etiket24_14"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_15 { get { return (string)this["Etiket24_15"]; } set { this["Etiket24_15"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_16 { get { return (string)this["Etiket24_16"]; } set { this["Etiket24_16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_17 { get { return (string)this["Etiket24_17"]; } set { this["Etiket24_17"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_18 { get { return (string)this["Etiket24_18"]; } set { this["Etiket24_18"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_19 { get { return (string)this["Etiket24_19"]; } set { this["Etiket24_19"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_20 { get { return (string)this["Etiket24_20"]; } set { this["Etiket24_20"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_21 { get { return (string)this["Etiket24_21"]; } set { this["Etiket24_21"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_22 { get { return (string)this["Etiket24_22"]; } set { this["Etiket24_22"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_23 { get { return (string)this["Etiket24_23"]; } set { this["Etiket24_23"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_24 { get { return (string)this["Etiket24_24"]; } set { this["Etiket24_24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_25 { get { return (string)this["Etiket24_25"]; } set { this["Etiket24_25"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_26 { get { return (string)this["Etiket24_26"]; } set { this["Etiket24_26"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_27 { get { return (string)this["Etiket24_27"]; } set { this["Etiket24_27"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_28 { get { return (string)this["Etiket24_28"]; } set { this["Etiket24_28"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_29 { get { return (string)this["Etiket24_29"]; } set { this["Etiket24_29"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_30 { get { return (string)this["Etiket24_30"]; } set { this["Etiket24_30"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_31 { get { return (string)this["Etiket24_31"]; } set { this["Etiket24_31"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_32 { get { return (string)this["Etiket24_32"]; } set { this["Etiket24_32"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_33 { get { return (string)this["Etiket24_33"]; } set { this["Etiket24_33"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_34 { get { return (string)this["Etiket24_34"]; } set { this["Etiket24_34"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_35 { get { return (string)this["Etiket24_35"]; } set { this["Etiket24_35"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_36 { get { return (string)this["Etiket24_36"]; } set { this["Etiket24_36"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_37 { get { return (string)this["Etiket24_37"]; } set { this["Etiket24_37"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_38 { get { return (string)this["Etiket24_38"]; } set { this["Etiket24_38"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_39 { get { return (string)this["Etiket24_39"]; } set { this["Etiket24_39"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_40 { get { return (string)this["Etiket24_40"]; } set { this["Etiket24_40"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_41 { get { return (string)this["Etiket24_41"]; } set { this["Etiket24_41"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_42 { get { return (string)this["Etiket24_42"]; } set { this["Etiket24_42"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_43 { get { return (string)this["Etiket24_43"]; } set { this["Etiket24_43"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_44 { get { return (string)this["Etiket24_44"]; } set { this["Etiket24_44"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_45 { get { return (string)this["Etiket24_45"]; } set { this["Etiket24_45"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_46 { get { return (string)this["Etiket24_46"]; } set { this["Etiket24_46"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_47 { get { return (string)this["Etiket24_47"]; } set { this["Etiket24_47"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_48 { get { return (string)this["Etiket24_48"]; } set { this["Etiket24_48"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_49 { get { return (string)this["Etiket24_49"]; } set { this["Etiket24_49"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_50 { get { return (string)this["Etiket24_50"]; } set { this["Etiket24_50"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_51 { get { return (string)this["Etiket24_51"]; } set { this["Etiket24_51"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_52 { get { return (string)this["Etiket24_52"]; } set { this["Etiket24_52"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_53 { get { return (string)this["Etiket24_53"]; } set { this["Etiket24_53"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_54 { get { return (string)this["Etiket24_54"]; } set { this["Etiket24_54"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_55 { get { return (string)this["Etiket24_55"]; } set { this["Etiket24_55"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_56 { get { return (string)this["Etiket24_56"]; } set { this["Etiket24_56"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_57 { get { return (string)this["Etiket24_57"]; } set { this["Etiket24_57"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_58 { get { return (string)this["Etiket24_58"]; } set { this["Etiket24_58"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_59 { get { return (string)this["Etiket24_59"]; } set { this["Etiket24_59"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_60 { get { return (string)this["Etiket24_60"]; } set { this["Etiket24_60"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_61 { get { return (string)this["Etiket24_61"]; } set { this["Etiket24_61"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_62 { get { return (string)this["Etiket24_62"]; } set { this["Etiket24_62"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_63 { get { return (string)this["Etiket24_63"]; } set { this["Etiket24_63"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_64 { get { return (string)this["Etiket24_64"]; } set { this["Etiket24_64"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_65 { get { return (string)this["Etiket24_65"]; } set { this["Etiket24_65"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_66 { get { return (string)this["Etiket24_66"]; } set { this["Etiket24_66"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_67 { get { return (string)this["Etiket24_67"]; } set { this["Etiket24_67"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_68 { get { return (string)this["Etiket24_68"]; } set { this["Etiket24_68"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_69 { get { return (string)this["Etiket24_69"]; } set { this["Etiket24_69"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_70 { get { return (string)this["Etiket24_70"]; } set { this["Etiket24_70"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_71 { get { return (string)this["Etiket24_71"]; } set { this["Etiket24_71"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_72 { get { return (string)this["Etiket24_72"]; } set { this["Etiket24_72"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_73 { get { return (string)this["Etiket24_73"]; } set { this["Etiket24_73"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_74 { get { return (string)this["Etiket24_74"]; } set { this["Etiket24_74"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_75 { get { return (string)this["Etiket24_75"]; } set { this["Etiket24_75"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_76 { get { return (string)this["Etiket24_76"]; } set { this["Etiket24_76"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_77 { get { return (string)this["Etiket24_77"]; } set { this["Etiket24_77"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_78 { get { return (string)this["Etiket24_78"]; } set { this["Etiket24_78"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_79 { get { return (string)this["Etiket24_79"]; } set { this["Etiket24_79"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_80 { get { return (string)this["Etiket24_80"]; } set { this["Etiket24_80"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_81 { get { return (string)this["Etiket24_81"]; } set { this["Etiket24_81"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_82 { get { return (string)this["Etiket24_82"]; } set { this["Etiket24_82"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_83 { get { return (string)this["Etiket24_83"]; } set { this["Etiket24_83"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_84 { get { return (string)this["Etiket24_84"]; } set { this["Etiket24_84"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_85 { get { return (string)this["Etiket24_85"]; } set { this["Etiket24_85"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_86 { get { return (string)this["Etiket24_86"]; } set { this["Etiket24_86"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_87 { get { return (string)this["Etiket24_87"]; } set { this["Etiket24_87"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_88 { get { return (string)this["Etiket24_88"]; } set { this["Etiket24_88"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_89 { get { return (string)this["Etiket24_89"]; } set { this["Etiket24_89"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_90 { get { return (string)this["Etiket24_90"]; } set { this["Etiket24_90"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_91 { get { return (string)this["Etiket24_91"]; } set { this["Etiket24_91"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_92 { get { return (string)this["Etiket24_92"]; } set { this["Etiket24_92"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_93 { get { return (string)this["Etiket24_93"]; } set { this["Etiket24_93"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_94 { get { return (string)this["Etiket24_94"]; } set { this["Etiket24_94"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_95 { get { return (string)this["Etiket24_95"]; } set { this["Etiket24_95"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket24_96 { get { return (string)this["Etiket24_96"]; } set { this["Etiket24_96"] = value; } }
        /// <summary>
        /// The 32 group has 128 labels, Etiket32_1 to Etiket32_128, the largest block. It makes up
        /// more than a third of the 352 label properties.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_1 { get { return (string)this["Etiket32_1"]; } set { this["Etiket32_1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_2 { get { return (string)this["Etiket32_2"]; } set { this["Etiket32_2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_3 { get { return (string)this["Etiket32_3"]; } set { this["Etiket32_3"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_4 { get { return (string)this["Etiket32_4"]; } set { this["Etiket32_4"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_5 { get { return (string)this["Etiket32_5"]; } set { this["Etiket32_5"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_6 { get { return (string)this["Etiket32_6"]; } set { this["Etiket32_6"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_7 { get { return (string)this["Etiket32_7"]; } set { this["Etiket32_7"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_8 { get { return (string)this["Etiket32_8"]; } set { this["Etiket32_8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_9 { get { return (string)this["Etiket32_9"]; } set { this["Etiket32_9"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_10 { get { return (string)this["Etiket32_10"]; } set { this["Etiket32_10"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_11 { get { return (string)this["Etiket32_11"]; } set { this["Etiket32_11"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_12 { get { return (string)this["Etiket32_12"]; } set { this["Etiket32_12"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_13 { get { return (string)this["Etiket32_13"]; } set { this["Etiket32_13"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_14 { get { return (string)this["Etiket32_14"]; } set { this["Etiket32_14"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_15 { get { return (string)this["Etiket32_15"]; } set { this["Etiket32_15"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_16 { get { return (string)this["Etiket32_16"]; } set { this["Etiket32_16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_17 { get { return (string)this["Etiket32_17"]; } set { this["Etiket32_17"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_18 { get { return (string)this["Etiket32_18"]; } set { this["Etiket32_18"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_19 { get { return (string)this["Etiket32_19"]; } set { this["Etiket32_19"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_20 { get { return (string)this["Etiket32_20"]; } set { this["Etiket32_20"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_21 { get { return (string)this["Etiket32_21"]; } set { this["Etiket32_21"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_22 { get { return (string)this["Etiket32_22"]; } set { this["Etiket32_22"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_23 { get { return (string)this["Etiket32_23"]; } set { this["Etiket32_23"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_24 { get { return (string)this["Etiket32_24"]; } set { this["Etiket32_24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_25 { get { return (string)this["Etiket32_25"]; } set { this["Etiket32_25"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_26 { get { return (string)this["Etiket32_26"]; } set { this["Etiket32_26"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_27 { get { return (string)this["Etiket32_27"]; } set { this["Etiket32_27"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_28 { get { return (string)this["Etiket32_28"]; } set { this["Etiket32_28"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_29 { get { return (string)this["Etiket32_29"]; } set { this["Etiket32_29"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_30 { get { return (string)this["Etiket32_30"]; } set { this["Etiket32_30"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_31 { get { return (string)this["Etiket32_31"]; } set { this["Etiket32_31"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_32 { get { return (string)this["Etiket32_32"]; } set { this["Etiket32_32"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_33 { get { return (string)this["Etiket32_33"]; } set { this["Etiket32_33"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_34 { get { return (string)this["Etiket32_34"]; } set { this["Etiket32_34"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_35 { get { return (string)this["Etiket32_35"]; } set { this["Etiket32_35"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_36 { get { return (string)this["Etiket32_36"]; } set { this["Etiket32_36"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_37 { get { return (string)this["Etiket32_37"]; } set { this["Etiket32_37"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_38 { get { return (string)this["Etiket32_38"]; } set { this["Etiket32_38"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_39 { get { return (string)this["Etiket32_39"]; } set { this["Etiket32_39"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_40 { get { return (string)this["Etiket32_40"]; } set { this["Etiket32_40"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_41 { get { return (string)this["Etiket32_41"]; } set { this["Etiket32_41"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_42 { get { return (string)this["Etiket32_42"]; } set { this["Etiket32_42"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_43 { get { return (string)this["Etiket32_43"]; } set { this["Etiket32_43"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_44 { get { return (string)this["Etiket32_44"]; } set { this["Etiket32_44"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_45 { get { return (string)this["Etiket32_45"]; } set { this["Etiket32_45"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_46 { get { return (string)this["Etiket32_46"]; } set { this["Etiket32_46"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_47 { get { return (string)this["Etiket32_47"]; } set { this["Etiket32_47"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_48 { get { return (string)this["Etiket32_48"]; } set { this["Etiket32_48"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_49 { get { return (string)this["Etiket32_49"]; } set { this["Etiket32_49"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_50 { get { return (string)this["Etiket32_50"]; } set { this["Etiket32_50"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_51 { get { return (string)this["Etiket32_51"]; } set { this["Etiket32_51"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_52 { get { return (string)this["Etiket32_52"]; } set { this["Etiket32_52"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_53 { get { return (string)this["Etiket32_53"]; } set { this["Etiket32_53"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_54 { get { return (string)this["Etiket32_54"]; } set { this["Etiket32_54"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_55 { get { return (string)this["Etiket32_55"]; } set { this["Etiket32_55"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_56 { get { return (string)this["Etiket32_56"]; } set { this["Etiket32_56"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_57 { get { return (string)this["Etiket32_57"]; } set { this["Etiket32_57"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_58 { get { return (string)this["Etiket32_58"]; } set { this["Etiket32_58"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_59 { get { return (string)this["Etiket32_59"]; } set { this["Etiket32_59"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_60 { get { return (string)this["Etiket32_60"]; } set { this["Etiket32_60"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_61 { get { return (string)this["Etiket32_61"]; } set { this["Etiket32_61"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_62 { get { return (string)this["Etiket32_62"]; } set { this["Etiket32_62"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_63 { get { return (string)this["Etiket32_63"]; } set { this["Etiket32_63"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_64 { get { return (string)this["Etiket32_64"]; } set { this["Etiket32_64"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_65 { get { return (string)this["Etiket32_65"]; } set { this["Etiket32_65"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_66 { get { return (string)this["Etiket32_66"]; } set { this["Etiket32_66"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_67 { get { return (string)this["Etiket32_67"]; } set { this["Etiket32_67"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_68 { get { return (string)this["Etiket32_68"]; } set { this["Etiket32_68"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_69 { get { return (string)this["Etiket32_69"]; } set { this["Etiket32_69"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_70 { get { return (string)this["Etiket32_70"]; } set { this["Etiket32_70"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_71 { get { return (string)this["Etiket32_71"]; } set { this["Etiket32_71"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_72 { get { return (string)this["Etiket32_72"]; } set { this["Etiket32_72"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_73 { get { return (string)this["Etiket32_73"]; } set { this["Etiket32_73"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_74 { get { return (string)this["Etiket32_74"]; } set { this["Etiket32_74"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_75 { get { return (string)this["Etiket32_75"]; } set { this["Etiket32_75"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_76 { get { return (string)this["Etiket32_76"]; } set { this["Etiket32_76"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_77 { get { return (string)this["Etiket32_77"]; } set { this["Etiket32_77"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_78 { get { return (string)this["Etiket32_78"]; } set { this["Etiket32_78"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_79 { get { return (string)this["Etiket32_79"]; } set { this["Etiket32_79"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_80 { get { return (string)this["Etiket32_80"]; } set { this["Etiket32_80"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_81 { get { return (string)this["Etiket32_81"]; } set { this["Etiket32_81"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_82 { get { return (string)this["Etiket32_82"]; } set { this["Etiket32_82"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_83 { get { return (string)this["Etiket32_83"]; } set { this["Etiket32_83"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_84 { get { return (string)this["Etiket32_84"]; } set { this["Etiket32_84"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_85 { get { return (string)this["Etiket32_85"]; } set { this["Etiket32_85"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_86 { get { return (string)this["Etiket32_86"]; } set { this["Etiket32_86"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_87 { get { return (string)this["Etiket32_87"]; } set { this["Etiket32_87"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_88 { get { return (string)this["Etiket32_88"]; } set { this["Etiket32_88"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_89 { get { return (string)this["Etiket32_89"]; } set { this["Etiket32_89"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_90 { get { return (string)this["Etiket32_90"]; } set { this["Etiket32_90"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_91 { get { return (string)this["Etiket32_91"]; } set { this["Etiket32_91"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_92 { get { return (string)this["Etiket32_92"]; } set { this["Etiket32_92"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_93 { get { return (string)this["Etiket32_93"]; } set { this["Etiket32_93"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_94 { get { return (string)this["Etiket32_94"]; } set { this["Etiket32_94"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_95 { get { return (string)this["Etiket32_95"]; } set { this["Etiket32_95"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_96 { get { return (string)this["Etiket32_96"]; } set { this["Etiket32_96"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_97 { get { return (string)this["Etiket32_97"]; } set { this["Etiket32_97"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_98 { get { return (string)this["Etiket32_98"]; } set { this["Etiket32_98"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_99 { get { return (string)this["Etiket32_99"]; } set { this["Etiket32_99"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_100 { get { return (string)this["Etiket32_100"]; } set { this["Etiket32_100"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_101 { get { return (string)this["Etiket32_101"]; } set { this["Etiket32_101"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_102 { get { return (string)this["Etiket32_102"]; } set { this["Etiket32_102"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_103 { get { return (string)this["Etiket32_103"]; } set { this["Etiket32_103"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_104 { get { return (string)this["Etiket32_104"]; } set { this["Etiket32_104"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_105 { get { return (string)this["Etiket32_105"]; } set { this["Etiket32_105"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_106 { get { return (string)this["Etiket32_106"]; } set { this["Etiket32_106"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_107 { get { return (string)this["Etiket32_107"]; } set { this["Etiket32_107"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_108 { get { return (string)this["Etiket32_108"]; } set { this["Etiket32_108"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_109 { get { return (string)this["Etiket32_109"]; } set { this["Etiket32_109"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_110 { get { return (string)this["Etiket32_110"]; } set { this["Etiket32_110"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_111 { get { return (string)this["Etiket32_111"]; } set { this["Etiket32_111"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_112 { get { return (string)this["Etiket32_112"]; } set { this["Etiket32_112"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_113 { get { return (string)this["Etiket32_113"]; } set { this["Etiket32_113"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_114 { get { return (string)this["Etiket32_114"]; } set { this["Etiket32_114"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_115 { get { return (string)this["Etiket32_115"]; } set { this["Etiket32_115"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_116 { get { return (string)this["Etiket32_116"]; } set { this["Etiket32_116"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_117 { get { return (string)this["Etiket32_117"]; } set { this["Etiket32_117"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_118 { get { return (string)this["Etiket32_118"]; } set { this["Etiket32_118"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_119 { get { return (string)this["Etiket32_119"]; } set { this["Etiket32_119"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_120 { get { return (string)this["Etiket32_120"]; } set { this["Etiket32_120"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_121 { get { return (string)this["Etiket32_121"]; } set { this["Etiket32_121"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_122 { get { return (string)this["Etiket32_122"]; } set { this["Etiket32_122"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_123 { get { return (string)this["Etiket32_123"]; } set { this["Etiket32_123"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_124 { get { return (string)this["Etiket32_124"]; } set { this["Etiket32_124"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_125 { get { return (string)this["Etiket32_125"]; } set { this["Etiket32_125"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_126 { get { return (string)this["Etiket32_126"]; } set { this["Etiket32_126"] = value; } }
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_127 { get { return (string)this["Etiket32_127"]; } set { this["Etiket32_127"] = value; } }
        /// <summary>
        /// Last label property. Everything after it holds per-group values of other kinds: ints,
        /// strings and doubles.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Etiket32_128 { get { return (string)this["Etiket32_128"]; } set { this["Etiket32_128"] = value; } }
        /// <summary>
        /// The 8 group has eight EtiketYazMik values, _1 to _8, while the 16, 24 and 32 groups have
        /// four each, so these counts do not follow the label counts above. All 20 default to 1.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik8_1 { get { return (int)this["EtiketYazMik8_1"]; } set { this["EtiketYazMik8_1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik8_2 { get { return (int)this["EtiketYazMik8_2"]; } set { this["EtiketYazMik8_2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik8_3 { get { return (int)this["EtiketYazMik8_3"]; } set { this["EtiketYazMik8_3"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik8_4 { get { return (int)this["EtiketYazMik8_4"]; } set { this["EtiketYazMik8_4"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik8_5 { get { return (int)this["EtiketYazMik8_5"]; } set { this["EtiketYazMik8_5"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik8_6 { get { return (int)this["EtiketYazMik8_6"]; } set { this["EtiketYazMik8_6"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik8_7 { get { return (int)this["EtiketYazMik8_7"]; } set { this["EtiketYazMik8_7"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik8_8 { get { return (int)this["EtiketYazMik8_8"]; } set { this["EtiketYazMik8_8"] = value; } }
        /// <summary>
        /// Only _1 to _4 exist for the 16 group. A composed key with _5 or higher is not declared
        /// and throws when read through the indexer.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik16_1 { get { return (int)this["EtiketYazMik16_1"]; } set { this["EtiketYazMik16_1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik16_2 { get { return (int)this["EtiketYazMik16_2"]; } set { this["EtiketYazMik16_2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik16_3 { get { return (int)this["EtiketYazMik16_3"]; } set { this["EtiketYazMik16_3"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik16_4 { get { return (int)this["EtiketYazMik16_4"]; } set { this["EtiketYazMik16_4"] = value; } }
        /// <summary>
        /// The 24 group also has just four entries here, although it has 96 labels.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik24_1 { get { return (int)this["EtiketYazMik24_1"]; } set { this["EtiketYazMik24_1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik24_2 { get { return (int)this["EtiketYazMik24_2"]; } set { this["EtiketYazMik24_2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik24_3 { get { return (int)this["EtiketYazMik24_3"]; } set { this["EtiketYazMik24_3"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik24_4 { get { return (int)this["EtiketYazMik24_4"]; } set { this["EtiketYazMik24_4"] = value; } }
        /// <summary>
        /// Four entries for the 32 group as well, against its 128 labels.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik32_1 { get { return (int)this["EtiketYazMik32_1"]; } set { this["EtiketYazMik32_1"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik32_2 { get { return (int)this["EtiketYazMik32_2"]; } set { this["EtiketYazMik32_2"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik32_3 { get { return (int)this["EtiketYazMik32_3"]; } set { this["EtiketYazMik32_3"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int EtiketYazMik32_4 { get { return (int)this["EtiketYazMik32_4"]; } set { this["EtiketYazMik32_4"] = value; } }
        /// <summary>
        /// The colour is kept per group as a name string. WPF's BrushConverter and ColorConverter
        /// accept named colours such as "Black" as well as "#AARRGGBB" text, so either form can be
        /// turned back into a brush.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Black")]
        public string fontColor8 { get { return (string)this["fontColor8"]; } set { this["fontColor8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Black")]
        public string fontColor16 { get { return (string)this["fontColor16"]; } set { this["fontColor16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Black")]
        public string fontColor24 { get { return (string)this["fontColor24"]; } set { this["fontColor24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Black")]
        public string fontColor32 { get { return (string)this["fontColor32"]; } set { this["fontColor32"] = value; } }
        /// <summary>
        /// Family name as text. A WPF FontFamily can be built from any name, so a name that is not
        /// installed does not fail when read back here.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Arial")]
        public string fontFamily8 { get { return (string)this["fontFamily8"]; } set { this["fontFamily8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Arial")]
        public string fontFamily16 { get { return (string)this["fontFamily16"]; } set { this["fontFamily16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Arial")]
        public string fontFamily24 { get { return (string)this["fontFamily24"]; } set { this["fontFamily24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Arial")]
        public string fontFamily32 { get { return (string)this["fontFamily32"]; } set { this["fontFamily32"] = value; } }
        /// <summary>
        /// The size is text, not a number, so a reader has to parse it. double.Parse follows the
        /// current culture: "12" reads the same everywhere, but "10.5" under tr-TR, where '.'
        /// groups thousands, parses to 105.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("12")]
        public string fontSize8 { get { return (string)this["fontSize8"]; } set { this["fontSize8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("12")]
        public string fontSize16 { get { return (string)this["fontSize16"]; } set { this["fontSize16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("12")]
        public string fontSize24 { get { return (string)this["fontSize24"]; } set { this["fontSize24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("12")]
        public string fontSize32 { get { return (string)this["fontSize32"]; } set { this["fontSize32"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Regular")]
        public string fontStyle8 { get { return (string)this["fontStyle8"]; } set { this["fontStyle8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Regular")]
        public string fontStyle16 { get { return (string)this["fontStyle16"]; } set { this["fontStyle16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Regular")]
        public string fontStyle24 { get { return (string)this["fontStyle24"]; } set { this["fontStyle24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Regular")]
        public string fontStyle32 { get { return (string)this["fontStyle32"]; } set { this["fontStyle32"] = value; } }
        /// <summary>
        /// Weight name per group. WPF's FontWeightConverter reads "Regular" as a weight equal to
        /// Normal.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("Regular")]
        public string fontWeight8 { get { return (string)this["fontWeight8"]; } set { this["fontWeight8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Regular")]
        public string fontWeight16 { get { return (string)this["fontWeight16"]; } set { this["fontWeight16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Regular")]
        public string fontWeight24 { get { return (string)this["fontWeight24"]; } set { this["fontWeight24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("Regular")]
        public string fontWeight32 { get { return (string)this["fontWeight32"]; } set { this["fontWeight32"] = value; } }
        /// <summary>
        /// Four comma-separated numbers as text. WPF's ThicknessConverter reads "0, 0, 0, 0" as
        /// left, top, right and bottom, and also accepts one value, or two values that set left and
        /// right together and top and bottom together. Left and top are also kept as doubles below,
        /// so each group stores those two offsets in two forms.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0, 0, 0, 0")]
        public string margin8 { get { return (string)this["margin8"]; } set { this["margin8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0, 0, 0, 0")]
        public string margin16 { get { return (string)this["margin16"]; } set { this["margin16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0, 0, 0, 0")]
        public string margin24 { get { return (string)this["margin24"]; } set { this["margin24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0, 0, 0, 0")]
        public string margin32 { get { return (string)this["margin32"]; } set { this["margin32"] = value; } }
        /// <summary>
        /// A double converted from "0" when nothing is stored, so unlike fontSize and the margin
        /// strings it needs no parsing when used.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public double marginLeft8 { get { return (double)this["marginLeft8"]; } set { this["marginLeft8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")]
        public double marginLeft16 { get { return (double)this["marginLeft16"]; } set { this["marginLeft16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")]
        public double marginLeft24 { get { return (double)this["marginLeft24"]; } set { this["marginLeft24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")]
        public double marginLeft32 { get { return (double)this["marginLeft32"]; } set { this["marginLeft32"] = value; } }
        /// <summary>
        /// The vertical counterpart of marginLeft, one per group, also 0 by default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public double marginTop8 { get { return (double)this["marginTop8"]; } set { this["marginTop8"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")]
        public double marginTop16 { get { return (double)this["marginTop16"]; } set { this["marginTop16"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")]
        public double marginTop24 { get { return (double)this["marginTop24"]; } set { this["marginTop24"] = value; } }
        [UserScopedSetting, DefaultSettingValue("0")]
        public double marginTop32 { get { return (double)this["marginTop32"]; } set { this["marginTop32"] = value; } }
        /// <summary>
        /// One int per group with a default of 1, not 0. No range is enforced here, so any int can
        /// be saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int sablon8_no { get { return (int)this["sablon8_no"]; } set { this["sablon8_no"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int sablon16_no { get { return (int)this["sablon16_no"]; } set { this["sablon16_no"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int sablon24_no { get { return (int)this["sablon24_no"]; } set { this["sablon24_no"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int sablon32_no { get { return (int)this["sablon32_no"]; } set { this["sablon32_no"] = value; } }
        /// <summary>
        /// Also 1 by default and unchecked, so 0 or a negative number can be stored and must be
        /// handled by whoever reads it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int sayfa8_miktar { get { return (int)this["sayfa8_miktar"]; } set { this["sayfa8_miktar"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int sayfa16_miktar { get { return (int)this["sayfa16_miktar"]; } set { this["sayfa16_miktar"] = value; } }
        [UserScopedSetting, DefaultSettingValue("1")]
        public int sayfa24_miktar { get { return (int)this["sayfa24_miktar"]; } set { this["sayfa24_miktar"] = value; } }
        /// <summary>
        /// Like every property in this class it is user scoped, so Reset() on Default sets it back
        /// to 1 together with every label and layout value.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int sayfa32_miktar { get { return (int)this["sayfa32_miktar"]; } set { this["sayfa32_miktar"] = value; } }
    }
}
