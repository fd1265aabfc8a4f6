using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// An instance of a block: the block's entities placed by <see cref="Transformation"/> (the
    /// block's base point onto the insertion point, rotated and scaled).
    /// </summary>
    [Serializable]
    public partial class BlockReference : Entity
    {
        public string BlockName { get; set; }
        /// <summary>The placement of the block's entities.</summary>
        public Transformation Transformation { get; set; }
        /// <summary>The transformation of the block references above this one, when it was accumulated (null: not known).</summary>
        public Transformation AccumulatedParentsTransform { get; set; }

        /// <summary>
        /// The transformation that places the block's entities: the block's base point moved to the
        /// origin, then the reference's own transformation (a block that is not found has no base point).
        /// </summary>
        public Transformation GetFullTransformation(BlockKeyedCollection blocks, Stack<BlockReference> parents = null)
        {
            if (blocks == null || !blocks.TryGetValue(BlockName, out Block block)) return (Transformation)Transformation.Clone();
            return Transformation * new Translation(-block.BasePoint.X, -block.BasePoint.Y, -block.BasePoint.Z);
        }

        public BlockReference(Transformation transformation, string blockName) : base(entityNatureType.Other)
        {
            Transformation = transformation;
            BlockName = blockName;
        }

        /// <summary>The block at the insertion point, not rotated.</summary>
        public BlockReference(Point3D insertionPoint, string blockName) : this(insertionPoint, blockName, 0) { }

        /// <summary>A reference to the block at the origin, not transformed.</summary>
        public BlockReference(string blockName) : this(new Identity(), blockName) { }

        /// <summary>The block at the insertion point, rotated about Z by <paramref name="rotation"/> radians.</summary>
        public BlockReference(Point3D insertionPoint, string blockName, double rotation) : this(insertionPoint, blockName, 1, 1, 1, rotation) { }

        public BlockReference(double x, double y, double z, string blockName, double rotation) : this(new Point3D(x, y, z), blockName, rotation) { }

        /// <summary>The block scaled, rotated about Z by <paramref name="rotation"/> radians, and moved to the insertion point.</summary>
        public BlockReference(Point3D insertionPoint, string blockName, double scaleX, double scaleY, double scaleZ, double rotation)
            : this(new Translation(insertionPoint.X, insertionPoint.Y, insertionPoint.Z) * new Rotation(rotation, Vector3D.AxisZ) * new Scaling(scaleX, scaleY, scaleZ), blockName) { }

        protected BlockReference(BlockReference another) : base(another)
        {
            BlockName = another.BlockName;
            Transformation = (Transformation)another.Transformation.Clone();
        }

        /// <summary>Where the block's origin lands.</summary>
        public Point3D InsertionPoint
        {
            get => Transformation * Point3D.Origin;
            set
            {
                var m = Transformation.Matrix;
                var t = new Transformation(m);
                t[0, 3] = value.X; t[1, 3] = value.Y; t[2, 3] = value.Z;
                Transformation = t;
            }
        }

        /// <summary>Moves the reference: the transformation is applied after the current placement.</summary>
        public override void TransformBy(Transformation transform)
        {
            Transformation = transform * Transformation;
            base.TransformBy(transform);
        }

        /// <summary>The block's entities, each a transformed copy, as they stand in the drawing; nested references are exploded too.</summary>
        public Entity[] Explode(BlockKeyedCollection blocks)
        {
            if (!blocks.TryGetValue(BlockName, out Block block)) return new Entity[0];
            var placement = GetFullTransformation(blocks);
            var result = new List<Entity>();
            foreach (var e in block.Entities)
            {
                if (e is BlockReference nested)
                {
                    var copy = (BlockReference)nested.Clone();
                    copy.TransformBy(placement);
                    result.AddRange(copy.Explode(blocks));
                    continue;
                }
                var clone = (Entity)e.Clone();
                clone.TransformBy(placement);
                result.Add(clone);
            }
            return result.ToArray();
        }

        /// <summary>Sets <see cref="Entity.Vertices"/> to the corners of the box of the placed block, so the reference has a box.</summary>
        public void UpdateBoundingBox(BlockKeyedCollection blocks)
        {
            var list = new EntityList(Explode(blocks));
            _vertices = list.GetBoundingBox(out Point3D min, out Point3D max) ? new[] { min, max } : new Point3D[0];
            base.UpdateBoundingBox();
        }

        public override object Clone() => new BlockReference(this);
        public override string ToString() => $"BlockReference {BlockName}";
    }
}
