/*
 * Lets the user draw chains of three-point arcs by clicking, adding each arc to the current sketch
 * and joining it to neighbouring arcs and snapped entities. Clicks accumulate in the inherited
 * Clicks list: the third click closes the first arc, and after that every second click closes
 * another arc that reuses the previous arc's last click as its first point. OnMouseDown builds and
 * constrains the arcs, DrawOverlay previews the segment under construction, and both use
 * EvaluateArc to reject degenerate point sets. Init resets the chain, including the remembered end
 * point used for joining.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Linq;

namespace devDept.CustomControls.Controls.Sketch
{
    public class ArcState : SnapState
    {
        /// <summary>
        /// Sketch end point of the last arc created in the current chain; the next arc's start is
        /// joined to it, and it is null until the first arc exists.
        /// </summary>
        Eyeshot.Entities.Point _prevEnd = null;

        /// <summary>
        /// Returns false when the mouse/third point coincides with the middle point or the two
        /// directions from p2 are exactly opposite or identical (collinear); flip is set from the
        /// turn direction before either check.
        /// </summary>
        static bool EvaluateArc(Point2D p1, Point2D p2, Point2D p3, out bool flip)
        {
            var ang1 = (p1 - p2).AsVector;
            var ang2 = (p3 - p2).AsVector;
            // The turn direction is taken from the sign of the XY cross product, before the
            // vectors are normalized.
            flip = XyCross(ang1, ang2) > 0;
            if (ang2.Length < 1e-6)
                return false;
            ang1.Normalize();
            ang2.Normalize();
            return !Vector2D.AreOpposite(ang1, ang2) && !Vector2D.AreOpposite(ang1, ang2 * -1);
        }

        public override void OnMouseDown(System.Windows.Input.MouseEventArgs mea)
        {
            base.OnMouseDown(mea);

            // Arcs close on click counts 3, 5, 7 and so on; every other count only waits for more
            // input.
            if (Clicks.Count < 3 || (Clicks.Count - 3) % 2 != 0)
            {
                UIMessage = "Click again to add another point";
                return;
            }

            // The last three clicks define the arc, so at count 5 the arc uses Clicks[2..4] and
            // shares Clicks[2] with the previous arc.
            var p1 = Clicks[Clicks.Count - 3];
            var p2 = Clicks[Clicks.Count - 2];
            var p3 = Clicks[Clicks.Count - 1];

            if (!EvaluateArc(p1.Position, p2.Position, p3.Position, out var flip))
            {
                // A degenerate arc restarts the whole tool, discarding the chain and its
                // remembered end.
                Init();
                UIMessage = "Invalid arc provided!";
                return;
            }

            try
            {
                var arc = new Arc(State.Design.CurrentSketch.Plane, p1.Position, p2.Position, p3.Position, flip);

                State.Design.CurrentSketch.AddArc(arc);
                var s = State.Design.CurrentSketch.StartPoint(arc);
                var e = State.Design.CurrentSketch.EndPoint(arc);

                // The sketch's start and end points are swapped when the arc's StartPoint lies
                // nearer the third click than the first, so that start always sits at p1 and end
                // at p3.
                var swap = State.Design.CurrentSketch.Plane.PointAt(p1.Position).DistanceTo(arc.StartPoint) >
                           State.Design.CurrentSketch.Plane.PointAt(p3.Position).DistanceTo(arc.StartPoint);

                var start = swap ? e : s;
                var end = swap ? s : e;

                // Joining the new start to the previous end keeps the arcs of the chain connected.
                if (_prevEnd != null)
                    State.Design.CurrentSketch.AddConstraintJoin(_prevEnd, start)?.GConstraint.SolveForConnectedEntities();

                _prevEnd = end;

                // The first click's snapped entity is joined only on the first arc, because later
                // arcs start at a point that is already joined to the previous arc.
                if (p1.Entity != null && Clicks.Count == 3)
                    State.Design.CurrentSketch.AddConstraintJoin(start, p1.Entity)?.GConstraint.SolveForConnectedEntities();
                // A snapped point at the middle click is constrained to lie on the arc, not on one
                // of its ends.
                if (p2.Entity is Eyeshot.Entities.Point point)
                    State.Design.CurrentSketch.AddConstraintJoin(point, arc)?.GConstraint.SolveForConnectedEntities();

                if (p3.Entity != null)
                    State.Design.CurrentSketch.AddConstraintJoin(end, p3.Entity)?.GConstraint.SolveForConnectedEntities();
            }
            catch
            {
                // Any failure while building or constraining the arc restarts the tool the same
                // way as an invalid arc.
                Init();
                UIMessage = "Invalid arc provided!";
            }
        }

        public override void DrawOverlay()
        {
            base.DrawOverlay();

            if (Clicks.Count == 0) return;

            // The value is 1 when the next click starts a segment and 2 when it would close an
            // arc, for example counts 1 and 3 give 1, and counts 2 and 4 give 2.
            var start = Clicks.Count < 3 ? Clicks.Count : (Clicks.Count - 3) % 2 + 1;
            if (Clicks.Count == 1 || Clicks.Count == 2) State.Design.Draw(new Eyeshot.Entities.Point(State.Design.CurrentSketch.DrawingPlane, Clicks[0].Position), 8);

            // While only the first point of a segment is known, a rubber-band line runs from it to
            // the mouse.
            if (start == 1) State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, Clicks.Last().Position, mousePlnLoc));
            else
            {
                try
                {
                    var p1 = Clicks[Clicks.Count - 2].Position;
                    var p2 = Clicks[Clicks.Count - 1].Position;

                    State.Design.Draw(new Eyeshot.Entities.Point(State.Design.CurrentSketch.DrawingPlane, p2), 8);
                    // If the mouse position would give an invalid arc, a straight line is shown in
                    // its place.
                    if (!EvaluateArc(p1, p2, mousePlnLoc, out var flip))
                    {
                        State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, p1, mousePlnLoc));
                        return;
                    }
                    State.Design.Draw(new Arc(State.Design.CurrentSketch.DrawingPlane, p1, p2, mousePlnLoc, flip));
                }
                catch
                {
                    // ignored
                }
            }
        }

        public override void Init()
        {
            IsDrawing = true;
            // Clearing the end point stops a new chain from being joined to the last arc of the
            // old one.
            _prevEnd = null;
            UIMessage = "Click to add the first arc point";

            base.Init();
        }
    }
}
