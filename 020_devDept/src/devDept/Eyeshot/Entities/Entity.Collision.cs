using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// What a collision check keeps on an entity: its box, oriented by the insertions it is seen
    /// through, and the spatial tree of its triangles.
    /// </summary>
    public abstract partial class Entity
    {
        /// <summary>The entity's box in its own coordinates, placed by its accumulated transformation.</summary>
        internal OrientedBoundingRect OrientedBounding { get; set; }

        /// <summary>The spatial tree over the entity's tessellation, in its own coordinates.</summary>
        internal Octree SpatialIndex { get; set; }

        /// <summary>
        /// With <paramref name="transformBox"/> the current box is moved by the transformation in
        /// <paramref name="data"/>; otherwise the box is made again from the entity's geometry and
        /// placed by that transformation.
        /// </summary>
        internal virtual void UpdateOrientedBoundingBox(TraversalParams data, bool transformBox)
        {
            Transformation transformation = data.Transformation ?? new Identity();
            if (transformBox && OrientedBounding != null)
            {
                OrientedBounding.AccumulateTransformation(transformation);
                return;
            }

            // The box of the last regeneration when there is one, else the box of the vertices.
            Point3D min = localMin, max = localMax;
            if (min == null || max == null)
                GetBoundingBox(out min, out max);
            if (min == null)
                min = max = Point3D.Origin;
            OrientedBounding = NewOrientedBoundingBox(min, max);
            OrientedBounding.AccumulateTransformation(transformation);
        }

        /// <summary>An axis-aligned box from min to max, with no transformation yet.</summary>
        private protected static OrientedBoundingBox NewOrientedBoundingBox(Point3D min, Point3D max)
        {
            Vector3D size = max - min;
            return new OrientedBoundingBox(min, size.X, size.Y, size.Z);
        }
    }
}
