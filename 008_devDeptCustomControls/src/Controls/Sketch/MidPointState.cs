/*
 * Adds a new sketch point and binds it with a midpoint constraint to a clicked circle, line or
 * ellipse. The point starts at the curve's parameter-domain midpoint projected onto the sketch
 * plane, or at the origin when the entity is not an ICurve. The solver then moves the point to the
 * exact midpoint.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.CustomControls.Controls.Sketch
{
    public class MidPointState : SingleSelectionState
    {
        protected override bool ValidForSelection(Entity en, int index)
        {
            return en is Circle || en is Line || en is Ellipse;
        }

        protected override void EntitySelected(Entity en)
        {
            Point3D p = null;
            if (en is ICurve)
            {
                var c = (ICurve)en;
                // Domain.Mid is the middle parameter value. For a curve spanning 0 to 10, the
                // point is evaluated at 5.
                p = c.PointAt(c.Domain.Mid);
            }

            var point = State.Design.CurrentSketch.AddPoint(p != null ? State.Design.CurrentSketch.Plane.Project(p) : Point2D.Origin);
            var cons = State.Design.CurrentSketch.AddConstraintMidPoint(point, en);
            cons?.GConstraint.SolveForConnectedEntities();
        }

        public override void Init()
        {
            UIMessage = "Select an entity";
            base.Init();
        }
    }
}
