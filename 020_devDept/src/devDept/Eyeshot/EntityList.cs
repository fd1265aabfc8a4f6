using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>A list of entities, with the adds that set an entity's layer and color on the way in.</summary>
    public partial class EntityList : EyeshotCollection<Entity>
    {
        public EntityList() { }
        public EntityList(IEnumerable<Entity> entities) : base(entities) { }

        /// <summary>Adds the entity on the given layer.</summary>
        public void Add(Entity entity, string layerName)
        {
            entity.LayerName = layerName;
            Add(entity);
        }

        /// <summary>Adds the entity with its own color (ColorMethod byEntity).</summary>
        public void Add(Entity entity, Color color)
        {
            entity.Color = color;
            entity.ColorMethod = colorMethodType.byEntity;
            Add(entity);
        }

        /// <summary>Adds the entity on the given layer with its own color (ColorMethod byEntity).</summary>
        public void Add(Entity entity, string layerName, Color color)
        {
            entity.LayerName = layerName;
            Add(entity, color);
        }

        public void AddRange(IEnumerable<Entity> entities, string layerName)
        {
            foreach (var e in entities) Add(e, layerName);
        }

        public void AddRange(IEnumerable<Entity> entities, Color color)
        {
            foreach (var e in entities) Add(e, color);
        }

        public void AddRange(IEnumerable<Entity> entities, string layerName, Color color)
        {
            foreach (var e in entities) Add(e, layerName, color);
        }

        /// <summary>Regenerates every entity that needs it.</summary>
        public void Regen(double chordalErr = 0.01)
        {
            foreach (var e in this)
                if (e.RegenMode != regenType.NotNeeded) e.Regen(chordalErr);
        }

        /// <summary>Regenerates every entity that needs it with the options' chordal error (the default when null).</summary>
        public void Regen(RegenOptions options) => Regen(options?.ChordalErr > 0 ? options.ChordalErr : 0.01);

        /// <summary>Unselects every entity.</summary>
        public void ClearSelection()
        {
            foreach (var e in this) e.Selected = false;
        }

        /// <summary>The bounding box of all the visible entities; false when there is none.</summary>
        public bool GetBoundingBox(out Point3D min, out Point3D max)
        {
            min = max = null;
            foreach (var e in this)
            {
                if (!e.Visible) continue;
                e.GetBoundingBox(out Point3D a, out Point3D b);
                if (a == null) continue;
                if (min == null) { min = (Point3D)a.Clone(); max = (Point3D)b.Clone(); continue; }
                min = new Point3D(System.Math.Min(min.X, a.X), System.Math.Min(min.Y, a.Y), System.Math.Min(min.Z, a.Z));
                max = new Point3D(System.Math.Max(max.X, b.X), System.Math.Max(max.Y, b.Y), System.Math.Max(max.Z, b.Z));
            }
            return min != null;
        }
    }
}
