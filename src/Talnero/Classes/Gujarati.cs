using System;
using System.Data;

namespace Talnero
{
    public class Gujarati
    {
        /// <summary>
        /// a number typed with Gujarati digits (૦-૯) or ASCII ones
        /// </summary>
        public static decimal Parse(string text)
        {
            char[] c = text.Trim().ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] >= '\u0AE6' && c[i] <= '\u0AEF') c[i] = (char)('0' + (c[i] - '\u0AE6'));
            }
            return decimal.Parse(new string(c));
        }
    }
}
