using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// Moves entities interactively: Enable holds them with a starting transformation, Apply
    /// transforms them by the transformation reached, Cancel leaves them as they were. The handles
    /// it shows are the renderer's.
    /// </summary>
    public partial class ObjectManipulator : IDisposable, IObjectManipulator
    {
        public enum styleType { Standard, CAD }

        private IList<Entity> _entities;

        public styleType StyleMode { get; set; }

        public bool Visible { get; set; }

        public bool ShowOriginalWhileEditing { get; set; } = true;

        public Transformation Transformation { get; set; }

        /// <summary>The entities being moved.</summary>
        public IList<Entity> Entities => _entities;

        /// <summary>True while entities are held.</summary>
        public bool IsActive() => Visible && _entities != null;

        public void Enable(Transformation transformation, bool center, IList<Entity> entities)
        {
            Transformation = transformation;
            _entities = entities;
            Visible = true;
        }

        public void Apply()
        {
            if (_entities != null && Transformation != null)
                foreach (Entity entity in _entities)
                    entity.TransformBy(Transformation);
            Cancel();
        }

        public void Cancel()
        {
            _entities = null;
            Visible = false;
        }

        public void Dispose() => Cancel();
    }
}
