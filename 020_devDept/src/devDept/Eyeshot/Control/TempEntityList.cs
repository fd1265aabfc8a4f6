using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    /// <summary>Entities drawn over the model that are not part of the document, with their bounding box.</summary>
    public class TempEntityList : EntityList
    {
        /// <summary>The lower corner of the entities' box, or null before it is computed.</summary>
        public Point3D BoundMin { get; private set; }

        public Point3D BoundMax { get; private set; }

        /// <summary>True when some entity has a box.</summary>
        public bool BoundsCanBeComputed
        {
            get
            {
                foreach (Entity e in this)
                    if (e.BoxMin != null && e.BoxMax != null)
                        return true;
                return false;
            }
        }

        /// <summary>Works the box out again from the entities' boxes.</summary>
        public void ResetBoundingBox() => UpdateBoundingBox();

        public void UpdateBoundingBox()
        {
            BoundMin = BoundMax = null;
            foreach (Entity e in this)
            {
                if (e.BoxMin == null || e.BoxMax == null)
                    continue;
                if (BoundMin == null)
                {
                    BoundMin = new Point3D(e.BoxMin.X, e.BoxMin.Y, e.BoxMin.Z);
                    BoundMax = new Point3D(e.BoxMax.X, e.BoxMax.Y, e.BoxMax.Z);
                    continue;
                }
                BoundMin = new Point3D(System.Math.Min(BoundMin.X, e.BoxMin.X), System.Math.Min(BoundMin.Y, e.BoxMin.Y), System.Math.Min(BoundMin.Z, e.BoxMin.Z));
                BoundMax = new Point3D(System.Math.Max(BoundMax.X, e.BoxMax.X), System.Math.Max(BoundMax.Y, e.BoxMax.Y), System.Math.Max(BoundMax.Z, e.BoxMax.Z));
            }
        }
    }
}
