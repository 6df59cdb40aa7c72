/*
 * Reads files embedded in the assembly under the PelvoTo.Properties prefix. Each property opens
 * its resource by file name on every get. The XML maps come back as text and the PDF help as
 * bytes, and nothing is cached between calls.
 */
using System.IO;

namespace PelvoTo.Properties
{
    /// <summary>
    /// The register maps and help documents embedded from this folder.
    /// </summary>
    internal static class Resources
    {
        internal static string kaynak_Anc8 { get { return Metin("kaynak_Anc8.xml"); } }
        internal static string kaynak_Anc16 { get { return Metin("kaynak_Anc16.xml"); } }
        internal static string kaynak_Anc16_V13 { get { return Metin("kaynak_Anc16_V13.xml"); } }
        internal static string kaynak_Anc16_V20 { get { return Metin("kaynak_Anc16_V20.xml"); } }
        internal static string kaynak_Anc24 { get { return Metin("kaynak_Anc24.xml"); } }
        internal static string kaynak_Anc24_V20 { get { return Metin("kaynak_Anc24_V20.xml"); } }
        internal static string kaynak_Anc32 { get { return Metin("kaynak_Anc32.xml"); } }
        internal static string kaynak_Anc32_V20 { get { return Metin("kaynak_Anc32_V20.xml"); } }
        internal static byte[] AncHelp_tr { get { return Bayt("AncHelp_tr.pdf"); } }
        internal static byte[] AncHelp_eng { get { return Bayt("AncHelp_eng.pdf"); } }

        private static Stream Ac(string ad)
        {
            // The name must match the embedded resource exactly, case included. For a name that is
            // not embedded, GetManifestResourceStream returns null.
            return typeof(Resources).Assembly.GetManifestResourceStream("PelvoTo.Properties." + ad);
        }

        private static string Metin(string ad)
        {
            // StreamReader detects a byte order mark and otherwise reads UTF-8. Disposing the
            // reader also closes the resource stream.
            using (StreamReader okuyucu = new StreamReader(Ac(ad)))
            {
                return okuyucu.ReadToEnd();
            }
        }

        private static byte[] Bayt(string ad)
        {
            using (MemoryStream bellek = new MemoryStream())
            {
                Ac(ad).CopyTo(bellek);
                return bellek.ToArray();
            }
        }
    }
}
