/*
 * Lets the user draw an interpolated spline through clicked points, finishing when a click lands
 * on the first point or when the tool is stopped. The first click either reuses a snapped sketch
 * point or adds a temporary one, which marks where the spline can be closed. CreateSpline removes
 * that temporary point, adds the spline pieces and joins their ends to snapped entities.
 * DrawOverlay previews the curve with its control polygon, and it uses a special closed loop when
 * only two points exist and the mouse is back on the first one.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.CustomControls.Controls.Sketch
{
    public class SplineState : SnapState
    {
        /// <summary>
        /// Marker point at the first click, either the snapped entity or a point added by this
        /// tool; the spline closes when a later click has its position.
        /// </summary>
        private Eyeshot.Entities.Point _firstPoint = null;

        private void CreateSpline()
        {
            // A point added only as a closing marker is deleted, but a point the user snapped to
            // is kept.
            if (_firstPoint != null && _firstPoint != Clicks[0].Entity)
                State.Design.CurrentSketch.DeleteEntity(_firstPoint);

            // With two clicks or fewer no spline is made, for example when closing back on the
            // first point after one other click.
            if (Clicks.Count <= 2)
                return;

            var splines = State.Design.CurrentSketch.AddSpline(Clicks.Select(x => x.Position).ToList());

            // Piece i of the spline starts at click i, so each piece's start point is joined to
            // what that click snapped to.
            for (var i = 0; i < splines.Length; ++i)
            {
                var spoint = State.Design.CurrentSketch.StartPoint(splines[i]);
                if (Clicks[i].Entity != null)
                    State.Design.CurrentSketch.AddConstraintJoin(spoint, Clicks[i].Entity)?.GConstraint.SolveForConnectedEntities();
            }

            var lastClick = Clicks.Last();
            // The end is not joined when the last click hit the first-point marker, since that
            // marker is either deleted or is already joined to the start.
            if (lastClick.Entity != null && lastClick.Entity != _firstPoint)
            {
                var epoint = State.Design.CurrentSketch.EndPoint(splines.Last());
                State.Design.CurrentSketch.AddConstraintJoin(epoint, lastClick.Entity)?.GConstraint.SolveForConnectedEntities();
            }
        }

        public override void OnMouseDown(System.Windows.Input.MouseEventArgs mea)
        {
            base.OnMouseDown(mea);

            if (Clicks.Count == 1)
                _firstPoint = Clicks[0].Entity is Eyeshot.Entities.Point point ? point : State.Design.CurrentSketch.AddPoint(Clicks[0].Position);
            else if (Clicks.Last().Position == _firstPoint.Position)
            {
                CreateSpline();
                Init();
            }
        }

        private List<Point4D> ControlPoints(Curve curve)
        {
            return curve.Decompose().SelectMany(x => x.ControlPoints).ToList();
        }

        private List<Point3D> CurrentPoints()
        {
            return new List<Point3D>(Clicks.Select(c => State.Design.CurrentSketch.DrawingPlane.PointAt(c.Position)));
        }

        /// <summary>
        /// Builds a closed loop through two points: it leaves p0 towards p1, passes p1 with a
        /// tangent perpendicular to that direction in the drawing plane, and returns to p0 heading
        /// the opposite way.
        /// </summary>
        private Curve InterpolateTwoPoints()
        {
            var p0 = State.Design.CurrentSketch.DrawingPlane.PointAt(Clicks[0].Position);
            var p1 = State.Design.CurrentSketch.DrawingPlane.PointAt(Clicks[1].Position);
            var xTang = (p1 - p0).AsVector;
            var yTang = Vector3D.Cross(State.Design.CurrentSketch.DrawingPlane.AxisZ, xTang);
            return Curve.LocalInterpolation(
                new[]
                {
                    new PointTangent(p0.X, p0.Y, p0.Z, xTang.X, xTang.Y, xTang.Z),
                    new PointTangent(p1.X, p1.Y, p1.Z, yTang.X, yTang.Y, yTang.Z),
                    new PointTangent(p0.X, p0.Y, p0.Z, -xTang.X, -xTang.Y, -xTang.Z)
                });
        }

        public override void DrawOverlay()
        {
            base.DrawOverlay();

            if (Clicks.Count > 1)
            {
                var pts = CurrentPoints();
                pts.Add(mouseWorldLoc);
                // The mouse is added as a provisional last point, and with two clicks a mouse on
                // the first point shows the closed loop instead.
                var spline = Clicks.Count == 2 && mouseWorldLoc == _firstPoint.Position ? InterpolateTwoPoints() : Curve.CubicSplineInterpolation(pts);
                State.Design.Draw(spline);

                var cPts = ControlPoints(spline);
                foreach (var cPt in cPts)
                    State.Design.Draw(new Eyeshot.Entities.Point(cPt), 3);

                // Control points are linked in pairs (0-1, 2-3, and so on) by gray lines.
                for (var i = 0; i < cPts.Count - 1; i += 2)
                    State.Design.Draw(new Line(cPts[i], cPts[i + 1]), 1, System.Drawing.Color.Gray);
            }
            else if (Clicks.Count == 1)
                State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, Clicks[0].Position, mousePlnLoc));

            foreach (var cl in Clicks)
                State.Design.Draw(new Eyeshot.Entities.Point(State.Design.CurrentSketch.DrawingPlane, cl.Position), 8);
        }

        public override void Stop()
        {
            // Stopping the tool commits whatever spline has been clicked so far.
            CreateSpline();
        }

        public override void Init()
        {
            IsDrawing = true;

            UIMessage = "Click to add the first spline point";

            _firstPoint = null;

            base.Init();
        }
    }
}
