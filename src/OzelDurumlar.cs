/*
 * Holds the device's register map as global static fields and switches it by firmware version.
 * Addresses, counts and log flag numbers that differ between firmware generations stay unset until
 * Getir(versiyon) writes one of two layouts, so Getir must run before those fields are read. The
 * firmware and model addresses are fixed because they are read to learn the version in the first
 * place. Five-digit string addresses have the same form as the wordRegs keys built by AncRWD,
 * 40000 plus the register number.
 */
namespace PelvoTo
{
    //Cihaz seçeneklerinin adresleri
    internal class OzelDurumlar
    {
        /// <summary>
        /// A struct used only as a holder of mutable static fields; its values are shared
        /// program-wide, not per instance.
        /// </summary>
        public struct Sabitler
        {
            /// <summary>
            /// Set by Utils.ModelDogruMu from the register at FIRMWARE_ADRES.
            /// </summary>
            public static int FIRMWARE_VERSIYON;
			//LED_HAREKETLI_VERSIYON = 1.2.1 fakat int formatında olacağı için 12 olarak girilmiştir.
			public static int LED_HAREKETLI_VERSIYON = 12;
			//Bu sabitler inv_ch_1_8 ve INV_CH_9_16 ayarlanmadan önceki değerlerdir.
			//Ve buna göre diğer adresler güncellenmiştir.
			public static int VERSIYON_1_3 = 13;
            /// <summary>
            /// Getir compares only against VERSIYON_1_3; VERSIYON_2_0_0 is used by
            /// Utils.ModelDogruMu.
            /// </summary>
            public static int VERSIYON_2_0_0 = 200;

            //Firmware sabit kalacak
            public static ushort FIRMWARE_ADRES = 15;
            public static byte FIRMWARE_MIKTAR = 1;

            public static ushort MODEL_ADRES = 14;
            public static byte MODEL_MIKTAR = 1;
            //Model numarası
            public static int MODEL_NO;
            
            //ANC ayarlarını okumak için
            public static ushort AYARLAR_ADRES;
            /// <summary>
            /// Eight registers from AYARLAR_ADRES span SANIYE_ADRES through KOLEID_ADRES in both
            /// layouts: 4 to 11, or 6 to 13.
            /// </summary>
            public static byte AYARLAR_MIKTAR = 8;
            public static ushort SANIYE_ADRES;
            public static ushort DAKIKA_ADRES;
            public static ushort SAAT_ADRES;
            public static ushort GUN_ADRES;
            public static ushort AY_ADRES;
            public static ushort YIL_ADRES;
            public static ushort BAUDRATE_ADRES;
            public static ushort KOLEID_ADRES;
            //Log sayısı
            public static ushort LOG_SAYISI_ADRES;
            public static byte LOG_SAYISI_MIKTAR = 1;

            //Alarm CH kanal sayısı adresi
            public static ushort KANAL_ALARM_ADRES = 0;
            /// <summary>
            /// Together with KANAL_ALARM_ADRES 0, a count of 3 or 5 covers registers 0 to 2 or 0 to
            /// 4, ending just before LOG_SAYISI_ADRES.
            /// </summary>
            public static byte KANAL_ALARM_MIKTAR;

            public static ushort YANIP_SONME_ADRES;
            public static byte YANIP_SONME_MIKTAR;

            //Horn, Ack, Delete komutları
            public static ushort HORN_DEGER = 1111;
            public static ushort ACK_DEGER = 2222;
            public static ushort DEL_DEGER = 3333;

            /// <summary>
            /// Set only by Getir, unlike the three command values above it, which are the same in
            /// both layouts.
            /// </summary>
            public static ushort KOMUT_ADRES;

            public static string DIP_ADRES1;
            public static string DIP_ADRES2;
            public static string CONT_PULS_ADRES;
            public static string BUZZER_ADRES;
            public static string INV_CH_1_8_ADRES;
            public static string INV_CH_9_16_ADRES;
            public static string FIRST_LAST_ADRES;
            public static string MODE_ADRES;
            public static string INVERSE_CHANNEL_ADRES;
            public static string INDICATE_FAST_ADRES;
            public static string GECIKME_ADRES;
            //Log flagler
            public static int LOG_FLAG_ALM_CH_16 = 4;
            /// <summary>
            /// These and LOG_FLAG_ALM_CH_16 above are fixed at 0 to 4; the flags below are set by
            /// Getir.
            /// </summary>
            public static int LOG_FLAG_ALM_CH_8 = 3;
            public static int LOG_FLAG_ALM_CH_4 = 2;
            public static int LOG_FLAG_ALM_CH_2 = 1;
            public static int LOG_FLAG_ALM_CH_1 = 0;
            public static int LOG_FLAG_RST;
            public static int LOG_FLAG_PON;
            public static int LOG_FLAG_PDWN;
            public static int LOG_FLAG_HORN;
            public static int LOG_FLAG_ACK;
            public static int LOG_FLAG_DEL;
            public static int LOG_FLAG_TEST;
            public static int LOG_FLAG_SHORN;
            public static int LOG_FLAG_SACK;
            public static int LOG_FLAG_SDEL;
            public static int LOG_FLAG_ALMS;
        }

        public static void Getir(int versiyon)
        {
            // Firmware below 13 gets the older layout. 12 selects it, and 13 and 200 select the
            // newer one. A version of 0, which Utils returns when the version read fails, also
            // lands here.
            if (versiyon < OzelDurumlar.Sabitler.VERSIYON_1_3)
            {
                OzelDurumlar.Sabitler.AYARLAR_ADRES = 4;
                OzelDurumlar.Sabitler.SANIYE_ADRES = 4;
                OzelDurumlar.Sabitler.DAKIKA_ADRES = 5;
                OzelDurumlar.Sabitler.SAAT_ADRES = 6;
                OzelDurumlar.Sabitler.GUN_ADRES = 7;
                OzelDurumlar.Sabitler.AY_ADRES = 8;
                OzelDurumlar.Sabitler.YIL_ADRES = 9;
                OzelDurumlar.Sabitler.BAUDRATE_ADRES = 10;
                OzelDurumlar.Sabitler.KOLEID_ADRES = 11;
                // In this layout the log count sits at 3, right after the three alarm registers 0
                // to 2.
                OzelDurumlar.Sabitler.LOG_SAYISI_ADRES = 3;
                OzelDurumlar.Sabitler.KANAL_ALARM_MIKTAR = 3;
                OzelDurumlar.Sabitler.YANIP_SONME_ADRES = 12;
                OzelDurumlar.Sabitler.YANIP_SONME_MIKTAR = 3;
                OzelDurumlar.Sabitler.KOMUT_ADRES = 20;

                // Both DIP keys point at register 1 here; the newer layout splits them into 40003
                // and 40002.
                OzelDurumlar.Sabitler.DIP_ADRES1 = "40001";
                OzelDurumlar.Sabitler.DIP_ADRES2 = "40001";
                OzelDurumlar.Sabitler.CONT_PULS_ADRES = "4000200";
                OzelDurumlar.Sabitler.BUZZER_ADRES = "4000201";
                OzelDurumlar.Sabitler.INV_CH_1_8_ADRES = "4000202";
                OzelDurumlar.Sabitler.INV_CH_9_16_ADRES = "4000203";
                OzelDurumlar.Sabitler.FIRST_LAST_ADRES = "4000204";
                OzelDurumlar.Sabitler.MODE_ADRES = "4000296";
                OzelDurumlar.Sabitler.INVERSE_CHANNEL_ADRES = "4000297";
                OzelDurumlar.Sabitler.INDICATE_FAST_ADRES = "4000298";
                OzelDurumlar.Sabitler.GECIKME_ADRES = "4000299";

                // Event flags run consecutively from ALMS at 4 to RST at 14; the newer layout adds
                // one to each.
                OzelDurumlar.Sabitler.LOG_FLAG_RST = 14;
                OzelDurumlar.Sabitler.LOG_FLAG_PON = 13;
                OzelDurumlar.Sabitler.LOG_FLAG_PDWN = 12;
                OzelDurumlar.Sabitler.LOG_FLAG_HORN = 11;
                OzelDurumlar.Sabitler.LOG_FLAG_ACK = 10;
                OzelDurumlar.Sabitler.LOG_FLAG_DEL = 9;
                OzelDurumlar.Sabitler.LOG_FLAG_TEST = 8;
                OzelDurumlar.Sabitler.LOG_FLAG_SHORN = 7;
                OzelDurumlar.Sabitler.LOG_FLAG_SACK = 6;
                OzelDurumlar.Sabitler.LOG_FLAG_SDEL = 5;
                OzelDurumlar.Sabitler.LOG_FLAG_ALMS = 4;
            }
            else
            {
                // Everything from the log count to KOLEID moves up by two registers compared with
                // the older layout, following the two extra alarm registers.
                OzelDurumlar.Sabitler.AYARLAR_ADRES = 6;
                OzelDurumlar.Sabitler.SANIYE_ADRES = 6;
                OzelDurumlar.Sabitler.DAKIKA_ADRES = 7;
                OzelDurumlar.Sabitler.SAAT_ADRES = 8;
                OzelDurumlar.Sabitler.GUN_ADRES = 9;
                OzelDurumlar.Sabitler.AY_ADRES = 10;
                OzelDurumlar.Sabitler.YIL_ADRES = 11;
                OzelDurumlar.Sabitler.BAUDRATE_ADRES = 12;
                OzelDurumlar.Sabitler.KOLEID_ADRES = 13;
                OzelDurumlar.Sabitler.LOG_SAYISI_ADRES = 5;
                OzelDurumlar.Sabitler.KANAL_ALARM_MIKTAR = 5;
                // The blink block starts at 16, after MODEL_ADRES 14 and FIRMWARE_ADRES 15, and
                // grows from 3 to 6 registers.
                OzelDurumlar.Sabitler.YANIP_SONME_ADRES = 16;
                OzelDurumlar.Sabitler.YANIP_SONME_MIKTAR = 6;
                // Moves by four, unlike the two-register shift above.
                OzelDurumlar.Sabitler.KOMUT_ADRES = 24;

                OzelDurumlar.Sabitler.DIP_ADRES1 = "40003";
                OzelDurumlar.Sabitler.DIP_ADRES2 = "40002";
                OzelDurumlar.Sabitler.CONT_PULS_ADRES = "4000400";
                OzelDurumlar.Sabitler.BUZZER_ADRES = "4000401";
                OzelDurumlar.Sabitler.INV_CH_1_8_ADRES = "4000402";
                OzelDurumlar.Sabitler.INV_CH_9_16_ADRES = "4000403";
                OzelDurumlar.Sabitler.FIRST_LAST_ADRES = "4000404";
                OzelDurumlar.Sabitler.MODE_ADRES = "4000496";
                OzelDurumlar.Sabitler.INVERSE_CHANNEL_ADRES = "4000497";
                OzelDurumlar.Sabitler.INDICATE_FAST_ADRES = "4000498";
                OzelDurumlar.Sabitler.GECIKME_ADRES = "4000499";

                OzelDurumlar.Sabitler.LOG_FLAG_RST = 15;
                OzelDurumlar.Sabitler.LOG_FLAG_PON = 14;
                OzelDurumlar.Sabitler.LOG_FLAG_PDWN = 13;
                OzelDurumlar.Sabitler.LOG_FLAG_HORN = 12;
                OzelDurumlar.Sabitler.LOG_FLAG_ACK = 11;
                OzelDurumlar.Sabitler.LOG_FLAG_DEL = 10;
                OzelDurumlar.Sabitler.LOG_FLAG_TEST = 9;
                OzelDurumlar.Sabitler.LOG_FLAG_SHORN = 8;
                OzelDurumlar.Sabitler.LOG_FLAG_SACK = 7;
                OzelDurumlar.Sabitler.LOG_FLAG_SDEL = 6;
                OzelDurumlar.Sabitler.LOG_FLAG_ALMS = 5;
            }
        }

    }
}
