/*
 * A label that shows only text; its constructor sets the point, text, font and color the base
 * label holds and leaves visibility and selection at their defaults.
 */
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Control.Labels
{
    /// <summary>A label that is only its text.</summary>
    public partial class TextOnly : Label
    {
        public TextOnly(Point3D anchorPoint, string text, Font font, Color color)
        {
            AnchorPoint = anchorPoint;
            Text = text;
            Font = font;
            Color = color;
        }
    }
}
