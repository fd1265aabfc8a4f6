using System.Drawing;
using devDept.Eyeshot;
using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>
    /// The drawing calls and states the solid's faces and edges use. Part of the renderer
    /// stand-in: nothing is drawn, and the materials keep their default colours.
    /// </summary>
    public partial class RenderContextBase
    {
        /// <summary>The front material (its colours: diffuse and ambient).</summary>
        public Material CurrentMaterial { get; } = new Material(null);
        /// <summary>The back material.</summary>
        public Material CurrentBackMaterial { get; } = new Material(null);

        /// <summary>The current line width, the line size in pixels.</summary>
        public float CurrentLineWidth => CurrentLineSize;

        /// <summary>The stand-in is no Direct3D context (texture coordinates are not flipped).</summary>
        public bool IsDirect3D => false;

        public virtual void SetMaterialBackDiffuse(Color color, bool overrideFalseColor = false) { }
        /// <summary>The length one texture repetition covers; 0 for none.</summary>
        public virtual void SetTextureLength(double length) { }
        public virtual void DrawPoints(Point3D[] points) { }
        /// <summary>Draws one point (a solid's vertex drawn for picking).</summary>
        public virtual void DrawBufferedPoint(Point3D point) => DrawPoints(new[] { point });
        /// <summary>Draws the segments of the points taken two by two.</summary>
        public virtual void DrawLines(Point3D[] points) { }
    }
}
