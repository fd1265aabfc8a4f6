using System;
using devDept.Graphics;

namespace devDept.Eyeshot.Entities
{
    public abstract partial class Entity
    {
        /// <summary>The graphics buffers the entity is compiled into (the renderer stand-in's hold nothing).</summary>
        [NonSerialized]
        protected internal EntityGraphicsData drawData = new EntityGraphicsData();

        /// <summary>The entity's material: the one it names, when the collection has it, else the parent's (null for none).</summary>
        public Material GetMaterial(MaterialKeyedCollection materials, LayerKeyedCollection layers, Material parentMaterial = null)
        {
            if (materials != null && MaterialName != null && materials.TryGetValue(MaterialName, out Material material))
                return material;
            return parentMaterial;
        }

        /// <summary>The length the normals are drawn with: a twentieth of the bounding box's diagonal (1 for an entity without extent).</summary>
        protected double GetNormalLength()
        {
            double diagonal = BoxSize.Diagonal;
            return diagonal > 0 ? diagonal / 20 : 1;
        }
    }
}
