using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PelvoTo
{
    /// <summary>
    /// One row of a register list. The polling thread and the blink timers change rows that are
    /// already shown, so every set raises PropertyChanged.
    /// </summary>
    public class Hucre : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private void Ata<T>(ref T alan, T deger, [CallerMemberName] string ad = null)
        {
            alan = deger;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ad));
        }

        private string adres;
        /// <summary>
        /// Register key from the XML; a bit row adds a two-digit bit index after the five-digit
        /// key.
        /// </summary>
        public string Adres
        {
            get { return adres; }
            set { Ata(ref adres, value); }
        }

        private string sira;
        public string Sira
        {
            get { return sira; }
            set { Ata(ref sira, value); }
        }

        private string grup;
        public string Grup
        {
            get { return grup; }
            set { Ata(ref grup, value); }
        }

        private string tip;
        /// <summary>
        /// "word" or "bit".
        /// </summary>
        public string Tip
        {
            get { return tip; }
            set { Ata(ref tip, value); }
        }

        private string register;
        public string Register
        {
            get { return register; }
            set { Ata(ref register, value); }
        }

        private string deger;
        /// <summary>
        /// Shown value: a word formatted for the culture, or a DIP switch pattern such as "101".
        /// </summary>
        public string Deger
        {
            get { return deger; }
            set { Ata(ref deger, value); }
        }

        private double dDeger;
        public double doubleDeger
        {
            get { return dDeger; }
            set { Ata(ref dDeger, value); }
        }

        private string dil;
        /// <summary>
        /// Full culture name, such as "tr-TR".
        /// </summary>
        public string Dil
        {
            get { return dil; }
            set { Ata(ref dil, value); }
        }

        private string model;
        public string Model
        {
            get { return model; }
            set { Ata(ref model, value); }
        }

        private bool bayrak;
        public bool Bayrak
        {
            get { return bayrak; }
            set { Ata(ref bayrak, value); }
        }

        private bool bayrakRenk;
        public bool BayrakRenk
        {
            get { return bayrakRenk; }
            set { Ata(ref bayrakRenk, value); }
        }

        /// <summary>
        /// The 32 bits of the row's register, least significant first; filled in place.
        /// </summary>
        public bool[] Bits { get; } = new bool[32];

        private int bitIndeks;
        public int BitIndeks
        {
            get { return bitIndeks; }
            set { Ata(ref bitIndeks, value); }
        }

        private bool devrede;
        public bool Devrede
        {
            get { return devrede; }
            set { Ata(ref devrede, value); }
        }

        private bool firmWareVersiyon;
        public bool FirmWareVersiyon
        {
            get { return firmWareVersiyon; }
            set { Ata(ref firmWareVersiyon, value); }
        }

        private int yanipSonmeHizi;
        /// <summary>
        /// 0 no blink, 1 slow, 2 fast.
        /// </summary>
        public int YanipSonmeHizi
        {
            get { return yanipSonmeHizi; }
            set { Ata(ref yanipSonmeHizi, value); }
        }

        private bool yanipSonmeFlag;
        public bool YanipSonmeFlag
        {
            get { return yanipSonmeFlag; }
            set { Ata(ref yanipSonmeFlag, value); }
        }
    }
}
