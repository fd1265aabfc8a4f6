// Stand-in for the CAD library's WinForms helpers (not served): the bitmap-to-material extension the
// programs call.
using System.Drawing;

namespace devDept.Eyeshot.Control
{
    public static class Extensions
    {
        /// <summary>A material named after the texture, with the bitmap as its texture.</summary>
        public static Material CreateMaterial(this Bitmap bitmap, string name) => new Material(name, bitmap);
    }
}
