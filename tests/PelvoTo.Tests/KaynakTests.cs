/*
 * Loads each model's and firmware's register map from the resources and checks it against the
 * constants OzelDurumlar.Getir sets for that firmware. Every record must be complete and unique by
 * Adres, and the lists must be exactly the expected six. Channel rows must sit on the right
 * registers and bits, and the command rows at the end of lvDip must come in the order Sorgula
 * indexes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using Xunit;
using static PelvoTo.OzelDurumlar.Sabitler;

namespace PelvoTo.Tests
{
    /// <summary>
    /// Getir changes static constants, so this class shares a collection with OzelDurumlarTests and
    /// the two never run side by side.
    /// </summary>
    [Collection("OzelDurumlar")]
    public class KaynakTests
    {
        private static readonly string[] Alanlar = { "Bolum", "Adres", "Sira", "Grup_TR", "Grup_EN", "Register_TR", "Register_EN", "Tip" };

        /// <summary>
        /// versiyon is what Getir gets for the map in ModelAyarla, gecikmeIndeks the lvDip row
        /// FillGecikme writes and gecikmeBas the first lvDipGecikme row it reads (FillMod reads 0..2).
        /// </summary>
        [Theory]
        [InlineData("kaynak_Anc8", 8, 12, 11, 0)]
        [InlineData("kaynak_Anc16", 16, 12, 21, 0)]
        [InlineData("kaynak_Anc16_V13", 16, 12, 21, 3)]
        [InlineData("kaynak_Anc16_V20", 16, 200, 21, 3)]
        [InlineData("kaynak_Anc24", 24, 13, 29, 0)]
        [InlineData("kaynak_Anc24_V20", 24, 200, 29, 3)]
        [InlineData("kaynak_Anc32", 32, 13, 37, 0)]
        [InlineData("kaynak_Anc32_V20", 32, 200, 37, 3)]
        public void Harita_SorgulaninOkuduguDuzende(string ad, int kanal, int versiyon, int gecikmeIndeks, int gecikmeBas)
        {
            // Sets the constants that the block and code checks below read.
            OzelDurumlar.Getir(versiyon);
            XmlDocument xml = new XmlDocument();
            xml.LoadXml((string)typeof(Properties.Resources).GetProperty(ad, BindingFlags.Static | BindingFlags.NonPublic).GetValue(null, null));
            List<XmlNode> kayitlar = xml.SelectNodes("/monalyzer/record").Cast<XmlNode>().ToList();

            // ListeHazirla and DilDegistirHucre match rows to records by Adres over the whole file.
            Assert.All(kayitlar, k => Assert.All(Alanlar, a => Assert.False(string.IsNullOrEmpty(k[a]?.InnerText), a)));
            Assert.Equal(kayitlar.Count, kayitlar.Select(k => Deger(k, "Adres")).Distinct().Count());

            string[] kanalListeleri = { "lvKanalAlarm" + kanal, "lvYanipSonmeHizli", "lvYanipSonmeYavas", "lvYanipSonmeSabit" };
            string[] listeler = kanalListeleri.Concat(new[] { "lvDip", "lvDipGecikme" }).ToArray();
            // The map's Bolum values must be exactly the four channel lists plus lvDip and
            // lvDipGecikme.
            Assert.Equal(listeler.OrderBy(b => b), kayitlar.Select(k => Deger(k, "Bolum")).Distinct().OrderBy(b => b));

            // Register of channel rows -> list and 16-channel half that owns it.
            Dictionary<int, string> sahipler = new Dictionary<int, string>();
            foreach (string bolum in listeler)
            {
                List<XmlNode> satirlar = Sirali(kayitlar, bolum);
                bool yanipSonme = bolum.StartsWith("lvYanipSonme");
                int blokBas = yanipSonme ? YANIP_SONME_ADRES : KANAL_ALARM_ADRES;
                int blokSon = blokBas + (yanipSonme ? YANIP_SONME_MIKTAR : KANAL_ALARM_MIKTAR) - 1;
                if (bolum != "lvDip" && bolum != "lvDipGecikme") { Assert.Equal(kanal, satirlar.Count); }

                for (int i = 0; i < satirlar.Count; i++)
                {
                    string adres = Deger(satirlar[i], "Adres");
                    string tip = Deger(satirlar[i], "Tip");
                    // The first kanal rows of every list except lvDipGecikme are channel rows.
                    bool kanalSatiri = bolum != "lvDipGecikme" && i < kanal;
                    if (kanalSatiri || bolum == "lvDipGecikme") { Assert.Equal("bit", tip); }
                    // Rows of any other type are the command rows, which are counted at the end.
                    if (tip != "bit" && tip != "word") { continue; }

                    Assert.Matches(tip == "bit" ? "^[0-9]{7}$" : "^[0-9]{5}$", adres);
                    // A bit address is a five-digit register followed by a two-digit bit, so
                    // 4000507 is register 5, bit 7; a word address is the register alone.
                    int register = int.Parse(adres.Substring(0, 5)) - 40000;
                    Assert.InRange(register, blokBas, blokSon);
                    // FillDynamicData copies every DIP register bit onto the alarm rows' colour.
                    Assert.Equal(bolum == "lvDip" && kanalSatiri, adres.Substring(0, 5) == DIP_ADRES1 || adres.Substring(0, 5) == DIP_ADRES2);
                    if (tip == "bit") { Assert.InRange(int.Parse(adres.Substring(5)), 0, 31); }
                    if (!kanalSatiri) { continue; }

                    // Channel i + 1 keeps bit i; channels 17..32 sit on a register of their own.
                    Assert.Equal(i, int.Parse(adres.Substring(5)));
                    // Each register belongs to one list and one half of it: rows 0..15 give half 0
                    // and rows 16..31 give half 1, so no register mixes two lists or both halves.
                    string sahip = bolum + (i / 16);
                    if (!sahipler.ContainsKey(register)) { sahipler[register] = sahip; }
                    Assert.Equal(sahip, sahipler[register]);
                }
            }

            // Rows FillMod and FillGecikme write, by the indexes Sorgula uses.
            List<XmlNode> dip = Sirali(kayitlar, "lvDip");
            string[] kodlar = kanal > 8
                ? new[] { MODE_ADRES, INVERSE_CHANNEL_ADRES, INDICATE_FAST_ADRES, GECIKME_ADRES }
                : new[] { GECIKME_ADRES };
            // For 16 channels lvDip has 22 rows and its last four are the command codes in order,
            // so the delay row is index 21.
            Assert.Equal(gecikmeIndeks + 1, dip.Count);
            Assert.Equal(kodlar, dip.Skip(dip.Count - kodlar.Length).Select(k => Deger(k, "Adres")));
            Assert.Equal(kodlar.Length, kayitlar.Count(k => Deger(k, "Tip") != "bit" && Deger(k, "Tip") != "word"));
            // The delay list has three rows, or six when gecikmeBas is 3.
            Assert.Equal(gecikmeBas + 3, Sirali(kayitlar, "lvDipGecikme").Count);
        }

        private static string Deger(XmlNode kayit, string alan)
        {
            return kayit[alan].InnerText;
        }

        /// <summary>
        /// A list's rows in the order SortDescription("Sira") gives them.
        /// </summary>
        private static List<XmlNode> Sirali(List<XmlNode> kayitlar, string bolum)
        {
            // Sira is compared as text under the current culture, so "10" sorts before "2";
            // duplicate Sira values would leave the order open.
            List<XmlNode> satirlar = kayitlar.Where(k => Deger(k, "Bolum") == bolum).OrderBy(k => Deger(k, "Sira"), StringComparer.CurrentCulture).ToList();
            Assert.Equal(satirlar.Count, satirlar.Select(k => Deger(k, "Sira")).Distinct().Count());
            return satirlar;
        }
    }
}
