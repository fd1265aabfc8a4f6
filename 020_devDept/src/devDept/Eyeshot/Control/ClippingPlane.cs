using System;
using System.Drawing;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// A viewport's clipping plane. Capping (filling the cut sections) and the interactive editing of
    /// the plane are the renderer's: this stand-in keeps the settings only.
    /// </summary>
    public partial class ClippingPlane : ClippingPlaneBase, IDisposable
    {
        public bool Capping { get; set; }

        public Color CappingColor { get; set; } = Color.Red;

        /// <summary>The interactive editing of the plane is the renderer's: nothing here.</summary>
        public void Edit(Color color) { }

        public void Cancel() { }

        public void Dispose() { }
    }
}
