using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// A drawing's data: the entities and the tables they refer to by name (layers, blocks,
    /// materials, line types, hatch patterns) and the units.
    /// </summary>
    public partial class Document
    {
        public EntityList Entities { get; } = new EntityList();
        public LayerKeyedCollection Layers { get; set; } = new LayerKeyedCollection();
        public BlockKeyedCollection Blocks { get; set; } = new BlockKeyedCollection();
        public MaterialKeyedCollection Materials { get; set; } = new MaterialKeyedCollection();
        public LineTypeKeyedCollection LineTypes { get; set; } = new LineTypeKeyedCollection();
        public HatchPatternKeyedCollection HatchPatterns { get; set; } = new HatchPatternKeyedCollection();
        public linearUnitsType Units { get; set; } = linearUnitsType.Millimeters;
    }

    /// <summary>The document of a design: a <see cref="Document"/> that can also be used without a viewport.</summary>
    public partial class DesignDocument : Document
    {
        public DesignDocument() { }
    }
}
