/*
 * Spells numbers and dates in English words. in_words uses the Indian grouping, and
 * convertDateToword calls it for the year after an ordinal day and the English month name.
 */
using System;

namespace Talnero
{
    /// <summary>
    /// English words for dates, as written in the register ("Fifth March Two Thousand Ten")
    /// </summary>
    public class FormatUtils_eng
    {
        static string[] ones = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        static string[] days = { "", "First", "Second", "Third", "Fourth", "Fifth", "Sixth", "Seventh", "Eighth", "Ninth", "Tenth", "Eleventh", "Twelfth", "Thirteenth", "Fourteenth", "Fifteenth", "Sixteenth", "Seventeenth", "Eighteenth", "Nineteenth", "Twentieth" };

        public string convertDateToword(DateTime date)
        {
            // Days up to 20, and day 30, come straight from the table. Other days join a tens word
            // and an ordinal, so 23 gives Twenty Third and 31 gives Thirty First.
            string day = date.Day <= 20 ? days[date.Day] : date.Day == 30 ? "Thirtieth" : tens[date.Day / 10] + (date.Day % 10 == 0 ? "" : " " + days[date.Day % 10]);
            return day + " " + date.ToString("MMMM", System.Globalization.CultureInfo.InvariantCulture) + " " + in_words(date.Year);
        }

        // a number in words, Indian style (crore, lakh, thousand, hundred)
        public static string in_words(long n)
        {
            // n must not be negative, because ones[n] would then be out of range.
            if (n < 20) return ones[n];
            if (n < 100) return tens[n / 10] + (n % 10 > 0 ? " " + ones[n % 10] : "");
            long[] size = { 10000000, 100000, 1000, 100 };
            string[] name = { "Crore", "Lakh", "Thousand", "Hundred" };
            // Takes the largest unit not above n: 150000 becomes in_words(1) Lakh followed by
            // in_words(50000), which is Fifty Thousand. Any n of 100 or more meets Hundred, so the
            // loop always returns.
            for (int i = 0; ; i++)
                if (n >= size[i]) return in_words(n / size[i]) + " " + name[i] + (n % size[i] > 0 ? " " + in_words(n % size[i]) : "");
        }
    }
}
