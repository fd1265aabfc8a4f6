using System;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    /// <summary>
    /// The saved form of an entity: its attributes (layer, colors, line type and weight, material,
    /// visibility, selectability); each kind of entity adds its geometry and makes the entity back.
    /// </summary>
    [Serializable]
    public abstract partial class EntitySurrogate
    {
        public string LayerName;
        public Color Color;
        public colorMethodType ColorMethod;
        public string LineTypeName;
        public colorMethodType LineTypeMethod;
        public float LineWeight;
        public colorMethodType LineWeightMethod;
        public string MaterialName;
        public bool Visible;
        public bool Selectable;

        /// <summary>Takes the entity's data.</summary>
        protected EntitySurrogate(Entity entity)
        {
            CopyDataFromObject(entity);
        }

        /// <summary>The entity this surrogate was made from.</summary>
        protected abstract Entity ConvertToObject();

        /// <summary>Takes the entity's attributes; the kinds of entity take their geometry and call this.</summary>
        protected virtual void CopyDataFromObject(Entity entity)
        {
            LayerName = entity.LayerName;
            Color = entity.Color;
            ColorMethod = entity.ColorMethod;
            LineTypeName = entity.LineTypeName;
            LineTypeMethod = entity.LineTypeMethod;
            LineWeight = entity.LineWeight;
            LineWeightMethod = entity.LineWeightMethod;
            MaterialName = entity.MaterialName;
            Visible = entity.Visible;
            Selectable = entity.Selectable;
        }

        /// <summary>Gives the entity the saved attributes.</summary>
        protected virtual void CopyDataToObject(Entity entity)
        {
            entity.LayerName = LayerName;
            entity.Color = Color;
            entity.ColorMethod = ColorMethod;
            entity.LineTypeName = LineTypeName;
            entity.LineTypeMethod = LineTypeMethod;
            entity.LineWeight = LineWeight;
            entity.LineWeightMethod = LineWeightMethod;
            entity.MaterialName = MaterialName;
            entity.Visible = Visible;
            entity.Selectable = Selectable;
        }
    }
}
