using System;
using System.Data;

namespace Talnero
{
    public class Gujarati
    {
        /// <summary>
        /// the number written with Gujarati digits (as Gujarati_rpt.ToString)
        /// </summary>
        public static string ToString(decimal value)
        {
            string retval = value.ToString();
            for (int i = 0; i <= 9; i++)
                retval = retval.Replace((char)(48 + i), (char)(2790 + i));
            return retval;
        }

        /// <summary>
        /// a number typed with Gujarati digits (૦-૯) or ASCII ones
        /// </summary>
        public static decimal Parse(string text)
        {
            return report.Gujarati_rpt.Parse(text);
        }
    }
}
