/*
 * Lets the user draw an axis-aligned ellipse with two clicks, a center and a corner point. The
 * semi-axes are the horizontal and vertical offsets of the second point from the center, so center
 * (0,0) and click (3,-2) give a=3 and b=2. The same rule sizes the preview in DrawOverlay. After
 * the second click the tool restarts whether or not an ellipse was made.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Linq;

namespace devDept.CustomControls.Controls.Sketch
{
    public class EllipseState : SnapState
    {
        public EllipseState()
        {
            IsDrawing = true;

            Init();
        }

        public override void OnMouseDown(System.Windows.Input.MouseEventArgs mea)
        {
            base.OnMouseDown(mea);

            if (Clicks.Count > 1) // Create Ellipse and restart
            {
                var click = Clicks.First();
                var pt = click.Position;

                // Measuring to a point that shares one coordinate with the center gives the
                // absolute offset along a single axis.
                var a = pt.DistanceTo(new Point2D(Clicks[1].Position.X, pt.Y));
                var b = pt.DistanceTo(new Point2D(pt.X, Clicks[1].Position.Y));

                // If either offset is 1e-3 or less, the ellipse is not made, but the tool still
                // restarts.
                if (a > 1e-3 && b > 1e-3)
                {
                    var ellipse = State.Design.CurrentSketch.AddEllipse(pt, a, b);

                    // A center click that snapped to an entity is joined to the new ellipse's
                    // center point.
                    if (click.Entity != null)
                        State.Design.CurrentSketch.AddConstraintJoin(State.Design.CurrentSketch.CenterPoint(ellipse), click.Entity)?.GConstraint.SolveForConnectedEntities();
                }
                Init();
            }
            else
                UIMessage = "Click again to add an ellipse";
        }

        public override void DrawOverlay()
        {
            base.DrawOverlay();

            if (Clicks.Count < 1) return;
            var pnt = Clicks.First().Position;
            var a = pnt.DistanceTo((Point2D)new Point3D(mousePlnLoc.X, pnt.Y));
            var b = pnt.DistanceTo((Point2D)new Point3D(pnt.X, mousePlnLoc.Y));

            if (a > 1e-3 && b > 1e-3)
                State.Design.Draw(new Ellipse(State.Design.CurrentSketch.DrawingPlane, pnt, a, b));
        }

        public override void Init()
        {
            UIMessage = "Click to add the ellipse center";

            base.Init();
        }
    }
}
