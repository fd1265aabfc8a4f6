using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>A sub-curve of a composite curve, picked through its instance.</summary>
    public class SelectedSubCurve : SelectedSubItem { }

    /// <summary>A contour of a region, picked through its instance.</summary>
    public class SelectedContour : SelectedSubItem { }

    /// <summary>A curve of a sketch, picked through its instance.</summary>
    public class SelectedSketchCurve : SelectedSubItem { }

    /// <summary>Whether an entity is taken by a pick (crossing or enclosed by its frustum or screen polygon).</summary>
    internal delegate bool IsInScreenDelegate(Entity entity, FrustumParams data);

    /// <summary>What the small-entity test reads: the projection times model-view matrix, the view frame, and the size in pixels under which an entity is small.</summary>
    internal class IsSmallParams
    {
        internal double[] ModelViewProj;
        internal int[] ViewFrame;
        internal double SmallSize;
        internal RenderContextBase RenderContext;
    }
}

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>Whether the entity's box, projected on the screen, is smaller than the size given on both sides (an entity without a box is not).</summary>
        internal bool IsSmall(IsSmallParams data)
        {
            GetBoundingBox(out Point3D min, out Point3D max);
            if (min == null || max == null || data.ModelViewProj == null || data.ViewFrame == null)
                return false;
            double[] m = data.ModelViewProj;
            double minX = double.MaxValue, minY = double.MaxValue, maxX = double.MinValue, maxY = double.MinValue;
            for (int i = 0; i < 8; i++)
            {
                double x = (i & 1) == 0 ? min.X : max.X, y = (i & 2) == 0 ? min.Y : max.Y, z = (i & 4) == 0 ? min.Z : max.Z;
                double w = m[3] * x + m[7] * y + m[11] * z + m[15];
                if (Math.Abs(w) < 1e-300)
                    return false;
                double sx = ((m[0] * x + m[4] * y + m[8] * z + m[12]) / w + 1) / 2 * data.ViewFrame[2];
                double sy = ((m[1] * x + m[5] * y + m[9] * z + m[13]) / w + 1) / 2 * data.ViewFrame[3];
                minX = Math.Min(minX, sx); maxX = Math.Max(maxX, sx);
                minY = Math.Min(minY, sy); maxY = Math.Max(maxY, sy);
            }
            return maxX - minX < data.SmallSize && maxY - minY < data.SmallSize;
        }
    }
}
