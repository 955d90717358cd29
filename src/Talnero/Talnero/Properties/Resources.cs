/*
 * Exposes two bitmaps from the assembly's embedded resources, reading each by name through one
 * shared ResourceManager every time its property is read.
 */
using System.Drawing;
using System.Resources;

namespace Talnero.Properties
{
    /// <summary>
    /// the program's images (Resources.resx)
    /// </summary>
    internal class Resources
    {
        static ResourceManager resourceMan = new ResourceManager("Talnero.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap book_minus
        {
            // The cast assumes the resource stored under this name is an image.
            get { return (Bitmap)resourceMan.GetObject("book_minus"); }
        }

        internal static Bitmap book_plus
        {
            get { return (Bitmap)resourceMan.GetObject("book_plus"); }
        }
    }
}
