/*
 * Flat display mode settings. The parameterless constructor keeps the base defaults, while the
 * full constructor sets every inherited edge and silhouette setting plus the face color method in
 * one call.
 */
using System.Drawing;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>The settings of the flat display mode: the edges' and the faces' colors.</summary>
    public class DisplayModeSettingsFlat : DisplayModeSettings
    {
        public DisplayModeSettingsFlat() { }

        public DisplayModeSettingsFlat(bool showEdges, edgeColorMethodType edgeColorMethod, Color edgeColor, float edgeThickness, float silhouetteThickness, silhouettesDrawingType silhouettesDrawingMode, bool showInternalWires, flatColorMethodType colorMethod)
        {
            ShowEdges = showEdges;
            EdgeColorMethod = edgeColorMethod;
            EdgeColor = edgeColor;
            EdgeThickness = edgeThickness;
            SilhouetteThickness = silhouetteThickness;
            SilhouettesDrawingMode = silhouettesDrawingMode;
            ShowInternalWires = showInternalWires;
            // ColorMethod has no initializer, so the parameterless constructor leaves it at the
            // enum's first value.
            ColorMethod = colorMethod;
        }

        public flatColorMethodType ColorMethod { get; set; }
    }
}
