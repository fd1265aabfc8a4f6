using System;

namespace devDept.Eyeshot
{
    /// <summary>The style of a text style's font; the values combine.</summary>
    [Flags]
    public enum fontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
    }
}
