/*
 * Holds the program's shared settings: the allowed baud rates, fixed model strings, and static
 * fields for serial and TCP connections and the sorgu values. Every field is static, so one copy
 * is shared program-wide; nothing here sets defaults, so numbers start at zero and strings at
 * null.
 */
using System;
 
namespace PelvoTo
{
    public struct Data
    {
        /// <summary>
        /// Each member's value equals its rate, so casting baud_9600 to int yields 9600 directly.
        /// </summary>
        public enum baudRateListe
        {
            baud_1200 = 1200,
            baud_2400 = 2400,
            baud_4800 = 4800,
            baud_9600 = 9600,
            baud_19200 = 19200,
            baud_38400 = 38400,
            baud_57600= 57600
        }
        public struct modelNo
        {
            public const string Anc_08 = "ANC8";
            public const string Anc_16 = "ANC16";
            public const string Anc_24 = "ANC24";
            public const string Anc_32 = "ANC32";
        }
        public struct CnnSettings
        {
            public static string deviceModel;
            public static byte slaveID;
            public static string port;
            public static int baudRate;
        }
        public struct sorguSettings
        {
            public static Double sorguStep;
            public static Boolean sorguDurdur ;
        }
        public struct tcpSettings
        {
            public static bool cnnTCP;
            public static byte slaveID_tcp;
            public static string ipAdresi;
            /// <summary>
            /// A ushort holds 0 to 65535, the same range as a TCP port number.
            /// </summary>
            public static ushort port_tcp;
            public static ushort cnnTimeout;
            public static ushort resTimeout;
        }
    }
}
