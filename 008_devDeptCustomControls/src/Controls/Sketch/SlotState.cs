/*
 * Lets the user draw a straight slot with three clicks: the two end centers and a point whose
 * distance from the segment between them sets the slot radius. The preview and the committed slot
 * both compute the radius with SlotRad and take the slot angle from the start-to-end direction.
 * After the slot is made, the centers of its two arc elements are joined to any entities snapped
 * at the first two clicks.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Linq;

namespace devDept.CustomControls.Controls.Sketch
{
    public class SlotState : SnapState
    {
        static CompositeCurve ThreePointsSlot(Point2D start, Point2D end, Point2D radial)
        {
            double depth = SlotRad(start, end, radial);

            return CompositeCurve.CreateSlot(State.Design.CurrentSketch.DrawingPlane, start.X, start.Y, start.DistanceTo(end), depth, (end - start).AsVector.Angle);
        }

        /// <summary>
        /// Gives the distance from the radial point to the closest point of the start-end segment,
        /// so start (0,0), end (10,0) and radial (4,3) give 3.
        /// </summary>
        static double SlotRad(Point2D start, Point2D end, Point2D radial)
        {
            var segment = new Segment2D(start, end);
            var prc = segment.PointAt(segment.ClosestPointTo(radial));

            return radial.DistanceTo(prc);
        }

        public override void OnMouseDown(System.Windows.Input.MouseEventArgs mea)
        {
            base.OnMouseDown(mea);
            if (Clicks.Count == 3)
            {
                var start = Clicks[0].Position;
                var end = Clicks[1].Position;
                var radial = Clicks[2].Position;

                var slot = State.Design.CurrentSketch.AddSlot(start.X, start.Y, start.DistanceTo(end), SlotRad(start, end, radial), (end - start).AsVector.Angle);

                // Slot elements 3 and 1 are the arcs at the start and end, and their centers
                // receive the joins.
                var ar2 = slot[3] as Circle;
                var ar4 = slot[1] as Circle;

                if (Clicks[0].Entity != null)
                    State.Design.CurrentSketch.AddConstraintJoin(State.Design.CurrentSketch.CenterPoint(ar2), Clicks[0].Entity)?.GConstraint.SolveForConnectedEntities();
                if (Clicks[1].Entity != null)
                    State.Design.CurrentSketch.AddConstraintJoin(State.Design.CurrentSketch.CenterPoint(ar4), Clicks[1].Entity)?.GConstraint.SolveForConnectedEntities();

                Init();
            }
            else if (Clicks.Count == 2)
                UIMessage = "Click again to define the slot radius";
            else
                UIMessage = "Click again to add the second point of the slot";
        }


        public override void DrawOverlay()
        {
            base.DrawOverlay();

            if (Clicks.Count == 0) return;
            if (Clicks.Count == 1)
                State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, Clicks.First().Position, mousePlnLoc));
            else if (Clicks[1].Position.DistanceTo(mousePlnLoc) > 0)
            {
                var a = ThreePointsSlot(Clicks[0].Position, Clicks[1].Position, mousePlnLoc);
                State.Design.Draw(a);
            }
        }

        public override void Init()
        {
            base.Init();
            IsDrawing = true;
            UIMessage = "Click to add the first rectangle point"; ;
        }
    }
}
