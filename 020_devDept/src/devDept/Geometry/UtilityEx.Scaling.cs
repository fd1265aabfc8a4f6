using System;
using System.Drawing;

namespace devDept.Geometry
{
    public static partial class UtilityEx
    {
        /// <summary>The screen's scale from 96 dpi, as the system reports it for the desktop.</summary>
        public static SizeF GetScalingLevel()
        {
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
                return new SizeF(graphics.DpiX / 96f, graphics.DpiY / 96f);
        }
    }
}
