using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// An entity inside blocks, seen from the top of the drawing: the entity with the block
    /// references above it, their accumulated transformation and the attributes resolved through
    /// them, and whether it is selected, clippable and drawn gray. The workspace makes one per
    /// leaf it draws, picks or clips.
    /// </summary>
    internal partial class NestedEntity : Entity
    {
        internal readonly Entity entity;
        /// <summary>The block references above the entity, the nearest on top.</summary>
        internal readonly Stack<BlockReference> Parents;
        /// <summary>The transformation of the block references above (null at the top level).</summary>
        internal readonly Transformation Transformation;
        internal readonly GfxAttributesWire Attributes;
        internal readonly double ScaleFactor = 1;
        internal readonly bool ParentSelected;
        internal readonly bool IsSelected;
        internal readonly bool Clippable;
        /// <summary>True when the entity is drawn gray (outside the isolation or under a parent block).</summary>
        internal readonly bool ForceGray;

        internal NestedEntity(Entity entity, GfxAttributesWire attributes, Stack<BlockReference> parents, Transformation transformation, double scaleFactor, bool parentSelected, bool selected, bool clippable, bool forceGray)
        {
            this.entity = entity;
            Attributes = (GfxAttributesWire)attributes.Clone();
            Parents = CopyOf(parents);
            Transformation = transformation;
            ScaleFactor = scaleFactor;
            ParentSelected = parentSelected;
            IsSelected = selected;
            Clippable = clippable;
            ForceGray = forceGray;
            TakeAttributes();
        }

        /// <summary>
        /// The selected item's entity under its block references: the transformation is their
        /// product, from the outermost in, and the attributes are resolved from the first layer's
        /// down through each reference to the entity.
        /// </summary>
        internal NestedEntity(SelectedItem item, LayerKeyedCollection layers, BlockKeyedCollection blocks, MaterialKeyedCollection materials, bool clippable)
        {
            entity = (Entity)item.Item;
            Parents = CopyOf(item.Parents);
            Clippable = clippable;
            Attributes = new GfxAttributesWire(layers);
            Transformation transformation = null;
            foreach (BlockReference reference in Parents.Reverse())
            {
                transformation = transformation == null ? reference.Transformation : transformation * reference.Transformation;
                Attributes.Propagate(reference, LayerOf(layers, reference), materials);
            }
            Attributes.Propagate(entity, LayerOf(layers, entity), materials);
            Transformation = transformation;
            if (transformation != null)
                ScaleFactor = transformation.MaxAbsScaleFactor;
            TakeAttributes();
        }

        /// <summary>True for a nested entity drawn gray.</summary>
        internal static bool IsGrayMinFr(Entity entity) => entity is NestedEntity nested && nested.ForceGray;

        public override object Clone() => MemberwiseClone();

        private void TakeAttributes()
        {
            LayerName = entity.LayerName;
            Color = Attributes.GetColor();
            ColorMethod = colorMethodType.byEntity;
            LineWeight = Attributes.LineWeight;
            LineWeightMethod = colorMethodType.byEntity;
            LineTypeName = Attributes.LineTypeName;
            LineTypeMethod = colorMethodType.byEntity;
            MaterialName = Attributes.MaterialName;
        }

        private static Layer LayerOf(LayerKeyedCollection layers, Entity entity)
        {
            return layers != null && entity.LayerName != null && layers.TryGetValue(entity.LayerName, out Layer layer) ? layer : null;
        }

        private static Stack<BlockReference> CopyOf(Stack<BlockReference> parents)
        {
            return parents == null ? new Stack<BlockReference>() : new Stack<BlockReference>(parents.Reverse());
        }
    }
}
