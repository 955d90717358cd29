namespace Talnero.report {
    public static class Gujarati_rpt {
        public static decimal Parse(string value) {
            for(int i = 0;i <= 9;i++) {
                try {
                    // Each pass rewrites one digit: code points 2790 to 2799 become ASCII '0' to
                    // '9'; for example, when i is 3, char 2793 becomes '3'.
                    value = value.Replace(((char) ((2790 + i))), ((char) ((48 + i))));
                } catch {
                }
            }
            // Characters outside that range pass through unchanged, so Decimal.Parse still sees
            // any sign or separator.
            return System.Decimal.Parse(value);
        }
        public static string ToString(int value) {
            string retval = value.ToString();
            for(int i = 0;i <= 9;i++) {
                try {
                    // This reverses the mapping in Parse, so 42 becomes chars 2794 and 2792, while
                    // a leading '-' stays ASCII.
                    retval = retval.Replace(((char) ((48 + i))), ((char) ((2790 + i))));
                } catch {
                }
            }
            return retval;
        }
    }
}
