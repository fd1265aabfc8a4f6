using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// A drawing's data: the entities and the tables they refer to by name (layers, blocks,
    /// materials, line types, hatch patterns) and the units.
    /// </summary>
    public class Document
    {
        public EntityList Entities { get; } = new EntityList();
        public LayerKeyedCollection Layers { get; } = new LayerKeyedCollection();
        public BlockKeyedCollection Blocks { get; } = new BlockKeyedCollection();
        public MaterialKeyedCollection Materials { get; } = new MaterialKeyedCollection();
        public LineTypeKeyedCollection LineTypes { get; } = new LineTypeKeyedCollection();
        public HatchPatternKeyedCollection HatchPatterns { get; } = new HatchPatternKeyedCollection();
        public linearUnitsType Units { get; set; } = linearUnitsType.Millimeters;

        /// <summary>Empties the drawing: entities, blocks, materials, line types and hatch patterns; the layers are back to the Default one.</summary>
        public virtual void Clear()
        {
            Entities.Clear();
            Layers.Clear();
            Blocks.Clear();
            Materials.Clear();
            LineTypes.Clear();
            HatchPatterns.Clear();
        }

        /// <summary>The color an entity is drawn with: its own, its layer's or, for byParent, the given parent color.</summary>
        public System.Drawing.Color GetEntityColor(Entity entity, System.Drawing.Color parentColor)
        {
            switch (entity.ColorMethod)
            {
                case colorMethodType.byEntity: return entity.Color;
                case colorMethodType.byParent: return parentColor;
                default: return Layers.TryGetValue(entity.LayerName ?? "", out Layer layer) ? layer.Color : entity.Color;
            }
        }
    }

    /// <summary>The document of a design: a <see cref="Document"/> that can also be used without a viewport.</summary>
    public class DesignDocument : Document
    {
        public DesignDocument() { }
    }
}
