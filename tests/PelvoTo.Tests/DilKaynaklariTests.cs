/*
 * Checks that the Turkish and English language resource tables carry exactly the same set of keys
 * and that neither table is empty.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Resources;
using Xunit;

namespace PelvoTo.Tests
{
    public class DilKaynaklariTests
    {
        [Fact]
        public void TrVeEn_AyniAnahtarlar()
        {
            string[] tr = Anahtarlar("PelvoTo.lang.tr");
            string[] en = Anahtarlar("PelvoTo.lang.en");
            Assert.NotEmpty(tr);
            Assert.NotEmpty(en);
            Assert.Equal(tr, en);
        }

        private static string[] Anahtarlar(string ad)
        {
            ResourceManager rm = new ResourceManager(ad, typeof(PelvoTo.Data).Assembly);
            // Asking for the invariant culture without parents reads only the named table itself.
            ResourceSet set = rm.GetResourceSet(CultureInfo.InvariantCulture, true, false);
            // Keys are sorted ordinally so that Assert.Equal compares the two sets position by
            // position.
            return set.Cast<DictionaryEntry>().Select(g => (string)g.Key).OrderBy(k => k, StringComparer.Ordinal).ToArray();
        }
    }
}
