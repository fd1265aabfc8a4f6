using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// What the workspace's keys and passes do on the entities: select all or the others, cut, copy,
    /// paste and delete the selected ones, remove without disposing, and the box of the visible ones.
    /// </summary>
    public partial class EntityList
    {
        /// <summary>The entities copied last: clones, pasted as new clones (the program's clipboard of entities).</summary>
        private static List<Entity> _copied = new List<Entity>();

        /// <summary>The list itself, as the passes that walk the plain list read it.</summary>
        internal List<Entity> baseList => this;

        public Point3D BoxMin => GetBoundingBox(out Point3D min, out _) ? min : null;

        public Point3D BoxMax => GetBoundingBox(out _, out Point3D max) ? max : null;

        public Size3D BoxSize => GetBoundingBox(out Point3D min, out Point3D max) ? new Size3D(min, max) : new Size3D(0, 0, 0);

        /// <summary>How far the box's center lies from the origin (the scene is drawn moved back by it).</summary>
        public Vector3D BoxOffset => GetBoundingBox(out Point3D min, out Point3D max) ? new Vector3D((min.X + max.X) / 2, (min.Y + max.Y) / 2, (min.Z + max.Z) / 2) : new Vector3D();

        public void SelectAll()
        {
            foreach (Entity e in this)
                if (e.Selectable && e.Visible)
                    e.Selected = true;
        }

        public void InvertSelection()
        {
            foreach (Entity e in this)
                if (e.Selectable && e.Visible)
                    e.Selected = !e.Selected;
        }

        public void CopySelection()
        {
            var copied = new List<Entity>();
            foreach (Entity e in this)
                if (e.Selected)
                    copied.Add((Entity)e.Clone());
            if (copied.Count > 0)
                _copied = copied;
        }

        public void CutSelection()
        {
            CopySelection();
            DeleteSelected();
        }

        /// <summary>Adds clones of the entities copied last, selected (the others unselected).</summary>
        public void Paste()
        {
            if (_copied.Count == 0)
                return;
            ClearSelection();
            foreach (Entity e in _copied)
            {
                var clone = (Entity)e.Clone();
                clone.Selected = true;
                Add(clone);
            }
        }

        public void DeleteSelected()
        {
            RemoveAll(e => e.Selected);
        }

        internal void RemoveAtNoDispose(int index) => RemoveAt(index);

        internal bool RemoveNoDispose(Entity entity) => Remove(entity);

        /// <summary>The renderer's resources of the entities: the stand-in renderer keeps none.</summary>
        internal void InitializeGraphicsResources() { }
    }
}
