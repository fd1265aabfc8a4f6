using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>
        /// The entity's points as they stand in the model, moved by <paramref name="transformation"/>
        /// when one is given. A block reference gives the points of its block's entities placed by
        /// the reference; <paramref name="blocksPoints"/> keeps each block's points once found.
        /// </summary>
        public virtual IEnumerable<Point3D> CollectVertices(BlockKeyedCollection blocks, Transformation transformation, Dictionary<string, Point3D[]> blocksPoints)
        {
            Point3D[] vertices = Vertices ?? new Point3D[0];
            if (transformation == null)
                return vertices;

            var moved = new Point3D[vertices.Length];
            for (int i = 0; i < vertices.Length; i++)
                moved[i] = transformation * vertices[i];
            return moved;
        }
    }
}
