using System;
using System.Collections.Generic;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A parametric <see cref="Sketch"/> as an entity of a drawing: its lines and circles on its
    /// plane, for the features (extrusions, revolutions) that are built on it.
    /// </summary>
    [Serializable]
    public partial class SketchEntity : Entity
    {
        public SketchEntity(Sketch sketch) : base(entityNatureType.Other)
        {
            Sketch = sketch;
        }

        protected SketchEntity(SketchEntity another) : base(another)
        {
            Sketch = new Sketch(another.Sketch);
        }

        public Sketch Sketch { get; private set; }

        /// <summary>
        /// The plane of the sketch; setting it moves the sketch's entities onto the new plane.
        /// </summary>
        public Plane Plane
        {
            get { return Sketch.SketchPlane; }
            set
            {
                Sketch.SketchPlane = value;
                UpdateEntities();
            }
        }

        /// <summary>
        /// The entities that draw the sketch's curves.
        /// </summary>
        public List<ICurve> CurveList
        {
            get { return Sketch.CurveList; }
        }

        public override object Clone()
        {
            return new SketchEntity(this);
        }
    }
}
