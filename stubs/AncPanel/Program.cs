// Stand-in for the ANC annunciator panel, which these machines lack: a small Modbus TCP slave on
// 127.0.0.1 that answers function 3 from its own register table and stores function 6 writes in
// it. Not the device's firmware; it only lets the program's TCP path run here.
//
//   mono AncPanel.exe PORT MODEL FIRMWARE [ADDRESS=VALUE ...]
//
// Register 14 holds MODEL and register 15 FIRMWARE; each ADDRESS=VALUE presets one register.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace AncPanel
{
    internal class Program
    {
        // Registers 0..24373: the settings, alarm and blink blocks, the 6080 four-register log
        // entries that start at 50, and entry 6081, which the log window's wrap check reads.
        private const int TABLO_BOYUTU = 24374;
        private static readonly ushort[] tablo = new ushort[TABLO_BOYUTU];

        private static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: AncPanel PORT MODEL FIRMWARE [ADDRESS=VALUE ...]");
                return 2;
            }
            tablo[14] = ushort.Parse(args[1]);
            tablo[15] = ushort.Parse(args[2]);
            for (int i = 3; i < args.Length; i++)
            {
                string[] parca = args[i].Split('=');
                tablo[int.Parse(parca[0])] = ushort.Parse(parca[1]);
            }

            TcpListener dinleyici = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            dinleyici.Start();
            Console.WriteLine("ANC panel stand-in on 127.0.0.1:" + args[0]);
            while (true)
            {
                TcpClient istemci = dinleyici.AcceptTcpClient();
                new Thread(() => Hizmet(istemci)) { IsBackground = true }.Start();
            }
        }

        private static void Hizmet(TcpClient istemci)
        {
            using (istemci)
            {
                NetworkStream akis = istemci.GetStream();
                try
                {
                    while (true)
                    {
                        byte[] baslik = Oku(akis, 7);
                        byte[] pdu = Oku(akis, ((baslik[4] << 8) | baslik[5]) - 1);
                        byte[] cevap = Cevapla(pdu);
                        byte[] cerceve = new byte[7 + cevap.Length];
                        Array.Copy(baslik, cerceve, 4);
                        cerceve[4] = (byte)((cevap.Length + 1) >> 8);
                        cerceve[5] = (byte)(cevap.Length + 1);
                        cerceve[6] = baslik[6];
                        Array.Copy(cevap, 0, cerceve, 7, cevap.Length);
                        akis.Write(cerceve, 0, cerceve.Length);
                    }
                }
                catch (IOException) { }
            }
        }

        /// <summary>
        /// Answers one request PDU: function 3 reads, function 6 writes, anything else is
        /// exception 0x01, and an address outside the table exception 0x02.
        /// </summary>
        private static byte[] Cevapla(byte[] pdu)
        {
            byte fonksiyon = pdu[0];
            if (pdu.Length < 5 || (fonksiyon != 3 && fonksiyon != 6))
            {
                return new byte[] { (byte)(fonksiyon | 0x80), 0x01 };
            }
            int adres = (pdu[1] << 8) | pdu[2];
            int deger = (pdu[3] << 8) | pdu[4];
            lock (tablo)
            {
                if (fonksiyon == 6)
                {
                    if (adres >= TABLO_BOYUTU) { return new byte[] { 0x86, 0x02 }; }
                    tablo[adres] = (ushort)deger;
                    return pdu;
                }
                if (deger < 1 || deger > 125 || adres + deger > TABLO_BOYUTU) { return new byte[] { 0x83, 0x02 }; }
                byte[] cevap = new byte[2 + 2 * deger];
                cevap[0] = 3;
                cevap[1] = (byte)(2 * deger);
                for (int i = 0; i < deger; i++)
                {
                    cevap[2 + 2 * i] = (byte)(tablo[adres + i] >> 8);
                    cevap[3 + 2 * i] = (byte)tablo[adres + i];
                }
                return cevap;
            }
        }

        private static byte[] Oku(NetworkStream akis, int uzunluk)
        {
            byte[] tampon = new byte[Math.Max(uzunluk, 0)];
            int okunan = 0;
            while (okunan < tampon.Length)
            {
                int n = akis.Read(tampon, okunan, tampon.Length - okunan);
                if (n == 0) { throw new IOException(); }
                okunan += n;
            }
            return tampon;
        }
    }
}
