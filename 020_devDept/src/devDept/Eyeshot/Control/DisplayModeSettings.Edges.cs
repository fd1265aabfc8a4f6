/*
 * Adds the edge and silhouette settings a display mode keeps: by default edges take each entity's
 * color and silhouettes are off, drawn 1 thick when they are turned on.
 */
using System.Drawing;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public partial class DisplayModeSettings : IDisplayModeSettings
    {
        public edgeColorMethodType EdgeColorMethod { get; set; } = edgeColorMethodType.EntityColor;

        /// <summary>The edges' color when <see cref="EdgeColorMethod"/> is UseCustomColor.</summary>
        public Color EdgeColor { get; set; } = Color.Black;

        public silhouettesDrawingType SilhouettesDrawingMode { get; set; } = silhouettesDrawingType.Off;

        public float SilhouetteThickness { get; set; } = 1;
    }
}
