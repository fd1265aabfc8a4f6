/*
 * Draws elliptical arcs from three clicks: the centre, a start point whose X and Y offsets from
 * the centre give the two radii, and an end point. The overlay shows an ellipse preview after the
 * first click and an arc preview after the second. On the third click EvaluateArc checks the
 * points, the arc is added to the current sketch, its end vertices may be joined by constraints,
 * and Init clears the clicks.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Drawing;
using devDept.Graphics;
using System.Linq;
using System.Windows.Input;
using Point = devDept.Eyeshot.Entities.Point;

namespace devDept.CustomControls.Controls.Sketch
{
	public class EllipticalArcState : SnapState
	{
		/// <summary>
		/// End vertex of the most recent arc, to which the next arc's first vertex is joined. Init
		/// sets it back to null.
		/// </summary>
		private Point _prevEnd;

		/// <summary>
		/// Takes the directions from p2 to p1 and from p2 to p3. It returns false when p3 lies
		/// within 1e-6 of p2 or when the two normalized directions are opposite, meaning p2 lies
		/// between the other two points on a straight line.
		/// </summary>
		private static bool EvaluateArc(Point2D p1, Point2D p2, Point2D p3, out bool flip)
		{
			Vector2D c2p1 = (p1 - p2).AsVector;
			Vector2D c2p3 = (p3 - p2).AsVector;

			// flip the drawing if it is clockwise.
			flip = OverlayState.XyCross(c2p1, c2p3) > 0;

			// Extreme zero distance, return
			if (c2p3.Length < 1e-6)
				return false;

			c2p1.Normalize();
			c2p3.Normalize();

			// check the precision for sharp angles.
			return !Vector2D.AreOpposite(c2p1, c2p3);
		}

		public override void OnMouseDown(MouseEventArgs mea)
		{
			base.OnMouseDown(mea);

			// Arcs are built when there are 3, 5, 7 … clicks; at any other count the user is asked
			// for another point.
			if (Clicks.Count < 3 || (Clicks.Count - 3) % 2 != 0)
			{
				UIMessage = "Click again to add another point";
				return;
			}

			var c0 = Clicks[Clicks.Count - 3];
			var c1 = Clicks[Clicks.Count - 2];
			var c2 = Clicks[Clicks.Count - 1];

			// The check runs on the centre, the start and the end click in that order, so p2 is
			// the start point.
			if (!EvaluateArc(c0.Position, c1.Position, c2.Position, out var flip))
			{
				UIMessage = "Invalid arc provided!";
				Init();
				return;
			}

			try
			{
				// The radii come from the offsets between the centre and start clicks. For
				// example, centre (0,0) and start (3,2) give radii 3 and 2.
				var ea = new EllipticalArc(State.Design.CurrentSketch.Plane, State.Design.CurrentSketch.Plane.PointAt(c0.Position),
					Math.Abs(c0.Position.X - c1.Position.X), Math.Abs(c0.Position.Y - c1.Position.Y),
					State.Design.CurrentSketch.Plane.PointAt(c1.Position),
					State.Design.CurrentSketch.Plane.PointAt(mousePlnLoc), false);

				State.Design.CurrentSketch.AddEllipticalArc(ea);
				var startPt = State.Design.CurrentSketch.StartPoint(ea);
				var endPt = State.Design.CurrentSketch.EndPoint(ea);

				// If the created arc's start lies farther from the centre click than from the end
				// click, the arc is treated as flipped, and the roles of its start and end sketch
				// vertices are swapped.
				var flipped = ea.StartPoint.DistanceTo(State.Design.CurrentSketch.Plane.PointAt(c0.Position)) >
					ea.StartPoint.DistanceTo(State.Design.CurrentSketch.Plane.PointAt(c2.Position)) ;

				var ev1 = flipped ? endPt : startPt;
				var ev2 = flipped ? startPt : endPt;
				// When a previous end vertex is held, it is joined to this arc's leading vertex
				// and the constraint is solved for connected entities.
				if (_prevEnd != null)
					State.Design.CurrentSketch.AddConstraintJoin(_prevEnd, ev1)?.GConstraint.SolveForConnectedEntities();

				_prevEnd = ev2;

				// Only on the first arc (exactly three clicks): if the centre click landed on an
				// entity, the arc's centre point is joined to that entity.
				if (c0.Entity != null && Clicks.Count == 3)
					State.Design.CurrentSketch.AddConstraintJoin(State.Design.CurrentSketch.CenterPoint(ea), c0.Entity)?.GConstraint.SolveForConnectedEntities();

				Init();
			}
			catch
			{
				// unable to calculate arc, retry
				return;
			}
		}

		public override void DrawOverlay()
		{
			base.DrawOverlay();

			if (Clicks.Count == 0)
				return;

			// With fewer than 3 clicks the count is used directly; otherwise it is (Count - 3) % 2
			// + 1. For example, 4 clicks give 2 and 5 clicks give 1.
			var pointCount = Clicks.Count < 3 ? Clicks.Count : (Clicks.Count - 3) % 2 + 1;
			// The centre click is marked with a size-8 point until the arc is created.
			if (Clicks.Count == 1 || Clicks.Count == 2)
				State.Design.Draw(new Point(State.Design.CurrentSketch.DrawingPlane, Clicks[0].Position), 8);

			if (pointCount == 1)
			{
				var v = Clicks.First().Position;
				// Both radii are taken from the cursor's offset from the centre. For example,
				// centre (1,1) and cursor (4,3) give a = 3 and b = 2, and the ellipse is drawn
				// only if both exceed 1e-3.
				var a = v.DistanceTo(new Point3D(mousePlnLoc.X, v.Y));
				var b = v.DistanceTo(new Point3D(v.X, mousePlnLoc.Y));
				if (a > 1e-3 && b > 1e-3)
					State.Design.Draw(new Ellipse(State.Design.CurrentSketch.DrawingPlane, v, a, b));
				return;
			}

			try
			{
				var v = Clicks[Clicks.Count - 2].Position;
				var w = Clicks[Clicks.Count - 1].Position;

				if (!EvaluateArc(v, w, mousePlnLoc, out var flip))
					return;

				// The preview takes its radii from the last two clicks, matching how OnMouseDown
				// sizes the final arc.
				var a = Math.Abs(w.X - v.X);
				var b = Math.Abs(w.Y - v.Y);
				var ea = new EllipticalArc(State.Design.CurrentSketch.DrawingPlane, State.Design.CurrentSketch.DrawingPlane.PointAt(v),
					a, b,
					State.Design.CurrentSketch.DrawingPlane.PointAt(w),
					State.Design.CurrentSketch.DrawingPlane.PointAt(mousePlnLoc), false);
				State.Design.Draw(ea);
			}
			catch
			{
				// unable to calculate arc, retry
			}
		}

		public override void Init()
		{
			IsDrawing = true;
			_prevEnd = null;
			UIMessage = "Click to add the first arc point";
			base.Init();
		}
	}
}
