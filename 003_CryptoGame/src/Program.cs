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
            return Shift(s, m, 1);
        }

        public string Decripto(string s, string m)
        {
            return Shift(s, m, -1);
        }

        // Each character is moved by the code of the key character at the same position (the key
        // repeats), within the 0-255 range Asc and Chr accept.
        private string Shift(string s, string m, int sign)
        {
            if (string.IsNullOrEmpty(m)) return s;
            char[] result = new char[s.Length];
            for (int i = 0; i < s.Length; i++)
                result[i] = Chr((Asc(s[i]) + sign * Asc(m[i % m.Length]) + 256) % 256);
            return new string(result);
        }
    }
}
