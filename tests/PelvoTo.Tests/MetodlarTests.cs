/*
 * Checks the baud rate index mapping in both directions, the model order, and how SwapInt32 moves
 * the bits of channels 17..32.
 */
using System.Collections;
using Xunit;

namespace PelvoTo.Tests
{
    public class MetodlarTests
    {
        [Fact]
        public void BaudRateIndeksIkiYonde()
        {
            int[] hizlar = { 1200, 2400, 4800, 9600, 19200, 38400, 57600 };
            for (int i = 0; i < hizlar.Length; i++)
            {
                // Index i stands for the i-th rate in the list, from 1200 at 0 to 57600 at 6.
                Assert.Equal(i, Metodlar.baudRateToIndeks(hizlar[i]));
                Assert.Equal(hizlar[i], Metodlar.indeksToBaudRate(i));
            }
            // A rate outside the list, such as 14400, gives -1.
            Assert.Equal(-1, Metodlar.baudRateToIndeks(14400));
        }

        [Fact]
        public void ModelSirasiModelListesiyleAyni()
        {
            Assert.Equal(0, Metodlar.modelSiraGetir("ANC8"));
            Assert.Equal(1, Metodlar.modelSiraGetir("ANC16"));
            Assert.Equal(2, Metodlar.modelSiraGetir("ANC24"));
            Assert.Equal(3, Metodlar.modelSiraGetir("ANC32"));
        }

        [Fact]
        public void Kanal17_32BitleriSwapIleOkunur()
        {
            // Channels 17 and 19 are bits 0 and 2 of their own register; FillDynamicData reads
            // them as bit indexes 16 and 18 after SwapInt32.
            BitArray bitler = new BitArray(new[] { Utils.SwapInt32(0x0005) });
            Assert.True(bitler[16]);
            Assert.True(bitler[18]);
            Assert.False(bitler[0]);
            Assert.False(bitler[17]);
            // The two 16-bit halves trade places: 0xffff0000 becomes 0x0000ffff.
            Assert.Equal(0x0000ffff, Utils.SwapInt32(unchecked((int)0xffff0000)));
        }
    }
}
