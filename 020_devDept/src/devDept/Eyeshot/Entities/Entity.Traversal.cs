using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>The bounding box of the entity where the walk sees it; false when it has no points.</summary>
        protected internal virtual bool ComputeBoundingBox(TraversalParams data, out Point3D boxMin, out Point3D boxMax)
        {
            GetBoundingBox(out boxMin, out boxMax);
            if (boxMin == null)
                return false;
            if (data?.Transformation != null)
            {
                var corners = new List<Point3D>(8);
                for (int i = 0; i < 8; i++)
                    corners.Add(data.Transformation * new Point3D((i & 1) == 0 ? boxMin.X : boxMax.X, (i & 2) == 0 ? boxMin.Y : boxMax.Y, (i & 4) == 0 ? boxMin.Z : boxMax.Z));
                Utility.ComputeBoundingBox(corners, out boxMin, out boxMax);
            }
            return true;
        }

        /// <summary>The offset of the entity along the camera axes, which the renderer uses; the stand-in has none.</summary>
        protected internal virtual void ComputeOffsetOnCameraAxes(OffsetOnCameraAxesParams data)
        {
        }

        /// <summary>Updates the bounding box to the one the walk sees (<see cref="ComputeBoundingBox"/>: a solid's faces' tessellation, other entities their points).</summary>
        public virtual void UpdateBoundingBox(TraversalParams data)
        {
            if (ComputeBoundingBox(data, out Point3D min, out Point3D max))
            {
                localMin = min;
                localMax = max;
            }
        }

        /// <summary>Updates the sphere around the bounding box that the renderer culls with; the stand-in culls nothing.</summary>
        internal virtual void UpdateBoundingBoxSphere()
        {
        }

        /// <summary>Looks for the vertex nearest the mouse within the halo (pixels); the entity base has no vertices to offer.</summary>
        internal virtual bool FindClosestVertex(FindClosestVertexParams data, int screenHaloPixelThreshold) => false;

        /// <summary>Adds the vertices near the mouse within the halo (pixels); the entity base has none to add.</summary>
        internal virtual void FindClosestVertices(FindClosestVerticesParams data, int screenHaloPixelThreshold)
        {
        }
    }
}
