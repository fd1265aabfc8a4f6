using devDept.Eyeshot;

namespace devDept.Geometry
{
    /// <summary>
    /// A node of an <see cref="Octree"/>: its box is split in eight octants.
    /// </summary>
    internal sealed partial class Octant : QuadEntityDataNode
    {
        internal Octant(Octree treeSource) : base(treeSource)
        {
        }

        internal bool HasBoundingBox => min != null;

        internal void SetBoundingBox(Point3D min, Point3D max)
        {
            this.min = min;
            this.max = max;
        }

        internal void GetBoudingBox(out Point3D min, out Point3D max)
        {
            min = (Point3D)this.min;
            max = (Point3D)this.max;
        }
    }
}
