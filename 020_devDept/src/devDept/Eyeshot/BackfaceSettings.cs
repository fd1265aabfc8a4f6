using System.Drawing;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>How the back faces of the triangles are drawn: the method and, for a single color, the color.</summary>
    public class BackfaceSettings
    {
        public BackfaceSettings(backfaceColorMethodType colorMethod, Color color)
        {
            ColorMethod = colorMethod;
            Color = color;
        }

        public backfaceColorMethodType ColorMethod { get; set; }

        public Color Color { get; set; }
    }
}
