/*
 * Pairs a key with display text; ToString returns Value, so a list box shows the text while code
 * keeps Key.
 */
using System;

namespace PelvoTo
{
    internal class listboxItem
    {
        public string Key;
        public String Value;
        public listboxItem(string key, String value)
        {
            Key = key; Value = value;
        }
        public override string ToString()
        {
            return Value;
        }
    }
}
