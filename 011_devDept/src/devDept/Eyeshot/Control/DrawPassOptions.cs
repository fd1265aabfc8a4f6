using System;

namespace devDept.Eyeshot.Control
{
    /// <summary>The parts of the entities a drawing pass draws.</summary>
    [Flags]
    internal enum DrawPassOptions
    {
        polygons = 1,
        transparency = 2
    }
}
