using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class BlockReference
    {
        /// <summary>
        /// The box of a block reference is the box of the block's entities, in the block's
        /// coordinates, placed by the reference's transformation.
        /// </summary>
        internal override void UpdateOrientedBoundingBox(TraversalParams data, bool transformBox)
        {
            if (transformBox && OrientedBounding != null)
            {
                OrientedBounding.AccumulateTransformation(data.Transformation ?? new Identity());
                return;
            }

            var placed = new BlockReference(new Identity(), BlockName);
            placed.UpdateBoundingBox(data.Blocks);
            placed.GetBoundingBox(out Point3D min, out Point3D max);
            if (min == null)
                min = max = Point3D.Origin;
            OrientedBounding = NewOrientedBoundingBox(min, max);
            OrientedBounding.AccumulateTransformation(data.Transformation == null ? Transformation : data.Transformation * Transformation);
        }
    }
}
