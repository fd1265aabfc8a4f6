/*
 * Collects a block reference's points in the drawing. The block's points are kept per block name
 * in the dictionary, when one is given, so other references to the same block skip walking its
 * entities. Each reference then places them by its own full transformation and any outer one.
 */
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class BlockReference
    {
        /// <summary>The points of the block's entities (nested references placed), placed by this reference.</summary>
        public override IEnumerable<Point3D> CollectVertices(BlockKeyedCollection blocks, Transformation transformation, Dictionary<string, Point3D[]> blocksPoints)
        {
            Point3D[] points;
            // Cached points are in the block's own coordinates, because nested entities are
            // collected with no outer transformation.
            if (blocksPoints == null || !blocksPoints.TryGetValue(BlockName, out points))
            {
                var list = new List<Point3D>();
                if (blocks != null && blocks.TryGetValue(BlockName, out Block block))
                {
                    foreach (Entity entity in block.Entities)
                        list.AddRange(entity.CollectVertices(blocks, null, blocksPoints));
                }
                points = list.ToArray();
                if (blocksPoints != null)
                    blocksPoints[BlockName] = points;
            }

            Transformation placement = GetFullTransformation(blocks);
            // The outer transformation is applied after the base-point shift and this reference's
            // placement.
            if (transformation != null)
                placement = transformation * placement;

            var placed = new Point3D[points.Length];
            for (int i = 0; i < points.Length; i++)
                placed[i] = placement * points[i];
            return placed;
        }
    }
}
