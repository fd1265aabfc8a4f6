using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// Orders entities for drawing so that the transparent ones come last, the farthest from the camera first
    /// (the center of its box), each drawn over what lies behind it. Opaque entities keep no particular order.
    /// </summary>
    internal abstract class TransparencySorter : IComparer<Entity>
    {
        private readonly Point3D cameraLocation;
        protected readonly LayerKeyedCollection layers;
        protected readonly MaterialKeyedCollection materials;

        protected TransparencySorter(Point3D cameraLocation, LayerKeyedCollection layers, MaterialKeyedCollection materials)
        {
            this.cameraLocation = cameraLocation;
            this.layers = layers;
            this.materials = materials;
        }

        /// <summary>Whether the entity is drawn transparent in the display mode.</summary>
        protected abstract bool IsTransparent(Entity entity);

        public int Compare(Entity a, Entity b)
        {
            bool ta = IsTransparent(a), tb = IsTransparent(b);
            if (ta != tb)
                return ta ? 1 : -1;
            if (!ta)
                return 0;
            return Distance(b).CompareTo(Distance(a));
        }

        private double Distance(Entity entity)
        {
            Point3D min = entity.BoxMin, max = entity.BoxMax;
            if (min == null || max == null)
                return 0;
            return new Point3D((min.X + max.X) / 2, (min.Y + max.Y) / 2, (min.Z + max.Z) / 2).DistanceTo(cameraLocation);
        }
    }

    /// <summary>The shaded display's order: an entity is transparent by its color.</summary>
    internal sealed class WireframeTransparencySorter : TransparencySorter
    {
        public WireframeTransparencySorter(Point3D cameraLocation, LayerKeyedCollection layers, MaterialKeyedCollection materials)
            : base(cameraLocation, layers, materials)
        {
        }

        protected override bool IsTransparent(Entity entity) => entity.GetColor(layers).A < 255;
    }

    /// <summary>The other displays' order: an entity is transparent by its material, or by its color when it has none.</summary>
    internal sealed class SolidTransparencySorter : TransparencySorter
    {
        public SolidTransparencySorter(Point3D cameraLocation, LayerKeyedCollection layers, MaterialKeyedCollection materials)
            : base(cameraLocation, layers, materials)
        {
        }

        protected override bool IsTransparent(Entity entity)
        {
            Material material = materials == null ? null : entity.GetMaterial(materials, layers);
            return material != null ? material.IsTransparent() : entity.GetColor(layers).A < 255;
        }
    }
}
