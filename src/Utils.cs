/*
 * Gathers conversion helpers between hex text, ASCII and bytes, and a Win32 SetForegroundWindow
 * import. It also has routines that open a connection through MainWindow, read one identifying
 * register with AncRWD.ReadDefaultSettings and close the connection again. ModelDogruMu combines
 * the firmware and model reads to decide whether the device matches the model string passed in,
 * storing both results in OzelDurumlar.Sabitler.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Media;

namespace PelvoTo
{
    internal class Utils
    {
        [DllImport("User32.dll")]
        public static extern int SetForegroundWindow(int hWnd);

        public static string ConvertAscii(string hexString)
        {
            try
            {
                string ascii = string.Empty;

                // Two hex digits per character, with zero bytes skipped, so "410042" gives "AB".
                // Odd length or a non-hex pair throws, is caught and yields an empty string.
                for (int i = 0; i < hexString.Length; i += 2)
                {
                    String hs = hexString.Substring(i, 2);
                    uint decval = System.Convert.ToUInt32(hs, 16);
                    if (decval > 0)
                    {
                        char character = System.Convert.ToChar(decval);
                        ascii += character;
                    }
                }
                return ascii;
            }
            catch (System.Exception ex) { Console.WriteLine(ex.Message); }
            return string.Empty;
        }

        public static string ConvertHex(string asciiString)
        {
            StringBuilder sb = new StringBuilder();
            // UTF-8 bytes as lowercase pairs, so "AB" gives "4142" and a non-ASCII character gives
            // more than one pair.
            byte[] result = System.Text.Encoding.UTF8.GetBytes(asciiString);
            foreach (var b in result)
            {
                sb.Append(String.Format("{0:x2}", b));
            }
            return sb.ToString();
        }

        public static byte[] StringToByteArray(String hex)
        {
            // Takes every even index as the start of a pair; odd-length input throws from
            // Substring and is not caught here.
            return Enumerable.Range(0, hex.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(hex.Substring(x, 2), 16)).ToArray();
        }

        public static int FirmWareVersiyonGetir(MainWindow mWin)
        {
            int versiyon;
            try
            {
                if (Data.tcpSettings.cnnTCP) { mWin.OpenCnnTCP(false, false, null); }
                else { mWin.OpenCnn(false); }

                // The bool result is not checked; a failed read leaves wordRegs empty, so
                // ElementAt(0) throws and the catch returns 0.
                mWin.rwd.ReadDefaultSettings(OzelDurumlar.Sabitler.FIRMWARE_ADRES, OzelDurumlar.Sabitler.FIRMWARE_MIKTAR);

                if (Data.tcpSettings.cnnTCP) { mWin.CloseCnnTCP(); }
                else { mWin.CloseCnn(); }
                versiyon = mWin.rwd.wordRegs.ElementAt(0).Value;
            }
            catch (Exception) { versiyon = 0; }
            return versiyon;
        }

        public static int ModelNoGetir(MainWindow mWin)
        {
            int modelNo;
            try
            {
                if (Data.tcpSettings.cnnTCP) { mWin.OpenCnnTCP(false, false, null); }
                else { mWin.OpenCnn(false); }

                mWin.rwd.ReadDefaultSettings(OzelDurumlar.Sabitler.MODEL_ADRES, OzelDurumlar.Sabitler.MODEL_MIKTAR);

                if (Data.tcpSettings.cnnTCP) { mWin.CloseCnnTCP(); }
                else { mWin.CloseCnn(); }
                modelNo = mWin.rwd.wordRegs.ElementAt(0).Value;
            }
            catch (Exception) { modelNo = 0; }
            return modelNo;
        }

        //Firmware 2.0 ve üstü model no bulunmakta ona göre üstteki metodlar çalışmakta.

        public static bool ModelDogruMu(MainWindow mWin, string model, CultureInfo ci, System.Resources.ResourceManager rm)
        {
            OzelDurumlar.Sabitler.FIRMWARE_VERSIYON = Utils.FirmWareVersiyonGetir(mWin);

            // Firmware below 13 has no model check and is accepted as is.
            if (OzelDurumlar.Sabitler.FIRMWARE_VERSIYON >= OzelDurumlar.Sabitler.VERSIYON_1_3)
            {
                // ANC16 on firmware from 13 up to below 200 is taken as model 16 without reading
                // the model register.
                if (model == Data.modelNo.Anc_16 && OzelDurumlar.Sabitler.FIRMWARE_VERSIYON < OzelDurumlar.Sabitler.VERSIYON_2_0_0)
                {
                    OzelDurumlar.Sabitler.MODEL_NO = 16;
                }
                else
                {
                    OzelDurumlar.Sabitler.MODEL_NO = Utils.ModelNoGetir(mWin);
                }
            }
            else
            {
                return true;
            }

            // Example: model number 8 matches only the string "ANC8".
            if (model == "ANC" + OzelDurumlar.Sabitler.MODEL_NO) { return true; }

            Metodlar.AlertGoster("\n" + rm.GetString("msgSecilenCihazHatasi", ci), Brushes.DarkRed, mWin);
            return false;
        }

        public static uint ByteToUint(byte b1, byte b2, byte b3, byte b4)
        {
            byte[] bytes = new byte[4];
            bytes[0] = b1;
            bytes[1] = b2;
            bytes[2] = b3;
            bytes[3] = b4;

            // b1 ends up most significant on any platform: 0x00, 0x00, 0x01, 0x02 gives 258.
            if (BitConverter.IsLittleEndian) { Array.Reverse(bytes); }

            return BitConverter.ToUInt32(bytes, 0);
        }

        internal static int SwapInt32(int inValue)
        {
            // Swaps the 16-bit halves, e.g. 0x12345678 becomes 0x56781234.
            return (((inValue >> 16) & 0x0000ffff) | ((inValue & 0xffff) << 16));
        }
    }
}
