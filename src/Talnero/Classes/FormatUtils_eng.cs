using System;

namespace Talnero
{
    /// <summary>
    /// English words for dates, as written in the register ("Fifth March Two Thousand Ten")
    /// </summary>
    public class FormatUtils_eng
    {
        static string[] ones = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        static string[] days = { "", "First", "Second", "Third", "Fourth", "Fifth", "Sixth", "Seventh", "Eighth", "Ninth", "Tenth", "Eleventh", "Twelfth", "Thirteenth", "Fourteenth", "Fifteenth", "Sixteenth", "Seventeenth", "Eighteenth", "Nineteenth", "Twentieth" };

        public string convertDateToword(DateTime date)
        {
            string day = date.Day <= 20 ? days[date.Day] : date.Day == 30 ? "Thirtieth" : tens[date.Day / 10] + (date.Day % 10 == 0 ? "" : " " + days[date.Day % 10]);
            return day + " " + date.ToString("MMMM", System.Globalization.CultureInfo.InvariantCulture) + " " + number_to_word(date.Year);
        }

        string number_to_word(int n)
        {
            if (n < 20) return ones[n];
            if (n < 100) return (tens[n / 10] + " " + ones[n % 10]).Trim();
            if (n < 1000) return (ones[n / 100] + " Hundred " + number_to_word(n % 100)).Trim();
            return (number_to_word(n / 1000) + " Thousand " + number_to_word(n % 1000)).Trim();
        }
    }
}
