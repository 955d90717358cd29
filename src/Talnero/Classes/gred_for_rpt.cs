using System;

namespace Talnero
{
    /// <summary>
    /// grades of the result reports (the std 1-8 scale: A 81-100%, B 61-80%, C 41-60%, D 21-40%, E 0-20%); no marks, no grade
    /// </summary>
    public static class gred_for_rpt
    {
        public static string get_marks_200(int marks)
        {
            return get_gred(marks * 100m / 200);
        }

        public static string get_marks_400(int marks)
        {
            return get_gred(marks * 100m / 400);
        }

        static string get_gred(decimal per)
        {
            return per <= 0 ? "" : per > 80 ? "A" : per > 60 ? "B" : per > 40 ? "C" : per > 20 ? "D" : "E";
        }
    }
}
