using System;
using System.Data;

namespace Talnero
{
    public class Gujarati
    {
        /// <summary>
        /// a number typed with Gujarati digits (૦-૯) or ASCII digits
        /// </summary>
        public static decimal Parse(string value)
        {
            for (int i = 0; i <= 9; i++)
            {
                value = value.Replace((char)(2790 + i), (char)(48 + i));
            }
            return System.Decimal.Parse(value);
        }
    }
}
