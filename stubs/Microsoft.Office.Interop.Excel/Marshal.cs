// Stand-in for System.Runtime.InteropServices.Marshal.ReleaseComObject, the one Marshal member the files call (to let go
// of Excel's objects): the Excel stand-in's objects are plain objects, which Mono's Marshal refuses as not COM objects.
// A type of the compilation wins over mscorlib's (CS0436, as for the OleDb replacement).
namespace System.Runtime.InteropServices
{
    public static class Marshal
    {
        public static int ReleaseComObject(object o)
        {
            return 0;
        }
    }
}
