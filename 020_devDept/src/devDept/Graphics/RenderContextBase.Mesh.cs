using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>The calls the mesh makes to compile and draw its edges (see RenderContextBase.cs: nothing is drawn).</summary>
    public partial class RenderContextBase
    {
        /// <summary>Compiles an entity's drawing: with no renderer the drawing callback runs at once, on this context.</summary>
        public virtual void Compile(EntityGraphicsData data, Action<RenderContextBase, object> draw, object drawParams)
        {
            draw(this, drawParams);
        }

        /// <summary>Draws the lines between the indexed vertices.</summary>
        public virtual void DrawIndexLines(IList<IndexLine> lines, IList<Point3D> vertices)
        {
            foreach (var line in lines)
                DrawLine(vertices[line.V1], vertices[line.V2]);
        }

        /// <summary>Draws the indexed lines of a deformed mesh; no displacements are held here, so the lines are drawn where they are.</summary>
        public virtual void DrawIndexLinesWithDisplacement(IList<IndexLine> lines, IList<Point3D> vertices, double ampFactor, int mode, bool withArrows)
        {
            DrawIndexLines(lines, vertices);
        }
    }
}
