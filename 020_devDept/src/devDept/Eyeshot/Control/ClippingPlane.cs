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
        /// <summary>Whether the cut sections are closed: the capping mode is not None (turned on, by their contour).</summary>
        public bool Capping
        {
            get => CappingMode != cappingType.None;
            set => CappingMode = value ? cappingType.Contour : cappingType.None;
        }

        public Color CappingColor { get; set; } = Color.Red;

        /// <summary>The interactive editing of the plane is the renderer's: nothing here.</summary>
        public void Edit(Color color) { }

        public void Cancel() { }

        public void Dispose() { }
    }
}
