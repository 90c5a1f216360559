using System;

namespace CryptoGame
{
    public class CryptoOne
    {
        public int Asc(char c)
        {
            // Characters above 255 throw OverflowException, so only codes 0–255 convert.
            return System.Convert.ToByte(c);
        }

        public char Chr(int b)
        {
            // Negative values or values above 65535 throw OverflowException.
            return System.Convert.ToChar(b);
        }

        public string Cripto(string s, string m)
        {
            return s;
        }

        public string Decripto(string s, string m)
        {
            return s;
        }
    }
}
