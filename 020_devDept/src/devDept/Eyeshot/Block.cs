using System;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>A named group of entities that block references place in the document.</summary>
    [Serializable]
    public partial class Block
    {
        public string Name { get; set; }
        public EntityList Entities { get; } = new EntityList();
        /// <summary>The point of the block that a reference's insertion point coincides with.</summary>
        public Point3D BasePoint { get; set; } = Point3D.Origin;
        public linearUnitsType Units { get; set; } = linearUnitsType.Unitless;

        public Block(string name) { Name = name; }
        public Block(string name, Point3D basePoint) { Name = name; BasePoint = basePoint; }
        public Block(string name, linearUnitsType units) { Name = name; Units = units; }

        public override string ToString() => Name;
    }
}
