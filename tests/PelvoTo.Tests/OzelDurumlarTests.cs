/*
 * Checks which address layout Getir picks: versions 0 and 12 give the older layout, and
 * VERSIYON_1_3 gives the later one, where blocks start further on.
 */
using Xunit;

namespace PelvoTo.Tests
{
    [Collection("OzelDurumlar")]
    public class OzelDurumlarTests
    {
        [Fact]
        public void Getir_EskiVe13Duzeni()
        {
            foreach (int versiyon in new[] { 0, 12 })
            {
                OzelDurumlar.Getir(versiyon);
                Assert.Equal(4, OzelDurumlar.Sabitler.AYARLAR_ADRES);
                Assert.Equal(3, OzelDurumlar.Sabitler.KANAL_ALARM_MIKTAR);
                Assert.Equal(12, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
                Assert.Equal(20, OzelDurumlar.Sabitler.KOMUT_ADRES);
                Assert.Equal("4000299", OzelDurumlar.Sabitler.GECIKME_ADRES);
                Assert.Equal(14, OzelDurumlar.Sabitler.LOG_FLAG_RST);
            }

            // Under the later layout the settings block moves by 2 and the blink and command
            // blocks by 4. The channel alarm block grows from 3 to 5 registers, and the log reset
            // flag moves from 14 to 15.
            OzelDurumlar.Getir(OzelDurumlar.Sabitler.VERSIYON_1_3);
            Assert.Equal(6, OzelDurumlar.Sabitler.AYARLAR_ADRES);
            Assert.Equal(5, OzelDurumlar.Sabitler.KANAL_ALARM_MIKTAR);
            Assert.Equal(16, OzelDurumlar.Sabitler.YANIP_SONME_ADRES);
            Assert.Equal(24, OzelDurumlar.Sabitler.KOMUT_ADRES);
            Assert.Equal("4000499", OzelDurumlar.Sabitler.GECIKME_ADRES);
            Assert.Equal(15, OzelDurumlar.Sabitler.LOG_FLAG_RST);
        }
    }
}
