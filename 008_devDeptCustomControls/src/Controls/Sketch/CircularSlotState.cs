/*
 * Lets the user draw a circular slot with four clicks: the center, the start point, the end point
 * and the slot radius. DrawOverlay does the geometry: it projects the end click onto the circle
 * through the start point, works out the sweep direction, and stores the resulting arc and the
 * clamped slot radius in fields. OnMouseDown reads those fields on the fourth click to add the
 * slot and join its centers to any snapped entities. The slot therefore depends on DrawOverlay
 * having run with three clicks before the fourth click arrives.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Linq;

namespace devDept.CustomControls.Controls.Sketch
{
    public class CircularSlotState : SnapState
    {
        /// <summary>
        /// Arc of the slot's centerline, rebuilt on every overlay pass after the second click and
        /// read when the slot is created.
        /// </summary>
        private Arc _arc = null;
        /// <summary>
        /// Half-width of the slot, last set by the overlay from the mouse distance to the
        /// centerline arc.
        /// </summary>
        private double _slotRad;
        /// <summary>
        /// True when the sweep from the start point to the end point turns clockwise, in which case
        /// the arc's endpoints are stored in reverse order.
        /// </summary>
        private bool _clockwise;

        public override void OnMouseDown(System.Windows.Input.MouseEventArgs mea)
        {
            base.OnMouseDown(mea);

            switch (Clicks.Count)
            {
                case 1:
                    UIMessage = "Select the slot start point";
                    break;
                case 2:
                    UIMessage = "Select the slot end point";
                    break;
                case 3:
                    UIMessage = "Select the slot radius";
                    break;
            }

            if (Clicks.Count == 4)
            {
                // The center is taken from the stored arc and projected to sketch coordinates, not
                // from the first click.
                var center = State.Design.CurrentSketch.DrawingPlane.Project(_arc.Center);

                var slot = State.Design.CurrentSketch.AddCircularSlot(center.X, center.Y, _arc.Domain.t0, _arc.Domain.Length, _arc.Radius, _slotRad);

                // The center of slot element 3 is joined to the first click, while elements 0 and
                // 2 are matched to the start and end clicks according to the sweep direction.
                var c4 = State.Design.CurrentSketch.CenterPoint(slot[3]);
                var c0 = State.Design.CurrentSketch.CenterPoint(slot[0]);
                var c2 = State.Design.CurrentSketch.CenterPoint(slot[2]);

                if (Clicks[0].Entity != null)
                    State.Design.CurrentSketch.AddConstraintJoin(c4, Clicks[0].Entity)?.GConstraint.SolveForConnectedEntities();
                if (Clicks[1].Entity != null)
                    State.Design.CurrentSketch.AddConstraintJoin(_clockwise ? c2 : c0, Clicks[1].Entity)?.GConstraint.SolveForConnectedEntities();
                if (Clicks[2].Entity != null)
                    State.Design.CurrentSketch.AddConstraintJoin(_clockwise ? c0 : c2, Clicks[2].Entity)?.GConstraint.SolveForConnectedEntities();
                Init();
            }

        }

        public override void DrawOverlay()
        {
            base.DrawOverlay();
            if (Clicks.Count == 0) return;
            var cen = Clicks[0].Position;
            if (Clicks.Count == 1)
            {
                State.Design.Draw(new Eyeshot.Entities.Point(State.Design.CurrentSketch.DrawingPlane, cen), 8);
                State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, cen, mousePlnLoc));
                return;
            }

            var sta = Clicks[1].Position;
            // Until the end point is clicked, the mouse position stands for it.
            var end = Clicks.Count == 3 ? Clicks[2].Position : mousePlnLoc;
            // The end point is moved onto the circle through the start point: with center (0,0),
            // start (5,0) and mouse (0,2), the end becomes (0,5).
            var dir = (end - cen).AsVector;
            dir.Normalize();
            dir *= sta.DistanceTo(cen);
            end = cen + dir;

            _clockwise = XyCross((sta - cen).AsVector, (end - cen).AsVector) < 0;

            // Swapping the endpoints in the clockwise case keeps the stored arc running the other
            // way round, from end to start.
            _arc = _clockwise ?
                new Arc(State.Design.CurrentSketch.DrawingPlane, cen, end, sta) :
                new Arc(State.Design.CurrentSketch.DrawingPlane, cen, sta, end);

            if (Clicks.Count == 2)
            {
                State.Design.Draw(new Eyeshot.Entities.Point(State.Design.CurrentSketch.DrawingPlane, cen), 8);
                State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, cen, mousePlnLoc), 0.5f, System.Drawing.Color.Gray);
                State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, cen, sta));
                State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, cen, end));
            }
            State.Design.Draw(new Eyeshot.Entities.Point(State.Design.CurrentSketch.DrawingPlane, end), 8);
            State.Design.Draw(new Eyeshot.Entities.Point(State.Design.CurrentSketch.DrawingPlane, sta), 8);
            State.Design.Draw(_arc);

            // Only the third stage, choosing the radius, goes on to preview the full slot.
            if (Clicks.Count != 3)
                return;

            if (!ArcDistance(_arc, mouseWorldLoc, out var slotRad))
                return;

            // A near-zero distance leaves the previous slot radius in place.
            if (slotRad < 1e-9) return;
            // The slot radius is capped at 90% of the arc radius, so a centerline radius of 10 and
            // a mouse 12 units from the arc give a slot radius of 9.
            if (slotRad > _arc.Radius * 0.9)
                slotRad = _arc.Radius * 0.9;
            _slotRad = slotRad;

            var rect = CompositeCurve.CreateCircularSlot(State.Design.CurrentSketch.DrawingPlane, cen.X, cen.Y,
                                _arc.Domain.t0, _arc.Domain.Length,
                                _arc.Radius, _slotRad);
            State.Design.Draw(rect);
        }


        /// <summary>
        /// Gives the distance from a point to the arc, using the nearer endpoint when the
        /// projection falls outside the arc's domain. It returns false and leaves the distance at
        /// -1 when the point cannot be projected.
        /// </summary>
        private static bool ArcDistance(Arc arc, Point3D point, out double distance)
        {
            distance = -1;
            if (!arc.Project(point, out var t)) return false;

            if (!arc.Domain.Includes(t))
            {
                var st = arc.StartPoint.DistanceTo(point);
                var en = arc.EndPoint.DistanceTo(point);

                distance = st < en ? st : en;
                return true;
            }

            distance = arc.PointAt(t).DistanceTo(point);
            return true;
        }

        public override void Init()
        {
            base.Init();
            UIMessage = "Select the slot center";
            IsDrawing = true;
            // Clearing the arc means a new slot cannot reuse the previous centerline.
            _arc = null;
        }
    }
}
