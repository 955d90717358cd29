using System;
using System.Data;

namespace Talnero
{
    public class Gujarati
    {
        /// <summary>
        /// a number written in Gujarati or English digits
        /// </summary>
        public static decimal Parse(string value)
        {
            return report.Gujarati_rpt.Parse(value);
        }
    }
}
