using System;

namespace devDept.Graphics
{
    /// <summary>The color channels drawing writes to.</summary>
    [Flags]
    public enum colorMaskFlags
    {
        None = 0,
        RRED = 1,
        RGREEN = 2,
        RBLUE = 4,
        RALPHA = 8,
        All = RRED | RGREEN | RBLUE | RALPHA
    }
}
