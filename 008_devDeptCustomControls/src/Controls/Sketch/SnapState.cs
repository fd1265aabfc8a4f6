/*
 * Base for drawing tools. It records each click as a UClick with the plane position, the entity
 * under the cursor and the current snap flag. On each mouse move while IsDrawing is set, it moves
 * the cursor location to a snap target, tried in this order: the nearest sketch Point within
 * SnappingRadius pixels, then the closest point on a curve crossing the pick box, then the nearest
 * grid node if the grid is visible and the node lies within SnappingRadius on screen. DrawOverlay
 * marks a snap with a small square and highlights the curve under the pick box, and Init clears
 * the recorded clicks.
 */
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Graphics;
using System.Linq;
using System.Windows.Input;
using Point = devDept.Eyeshot.Entities.Point;

namespace devDept.CustomControls.Controls.Sketch
{
	public class SnapState : OverlayState
	{
		/// <summary>
		/// Pixel margin around the mouse for snapping.
		/// The grid and end points will be snapped to if the mouse is within this distance to them.
		/// </summary>
		public static int SnappingRadius = 5;

		/// <summary>
		/// Size of the snapping UI
		/// </summary>
		private static int UIRadius = 6;

		/// <summary>
		/// List of user clicks positions on the sketcher
		/// </summary>
		protected List<UClick> Clicks = new List<UClick>();

		public SnapState()
		{
		}

		public override void OnMouseDown(MouseEventArgs mea)
		{
			Entity en = State.Design.GetEntityByPosition(RenderContextUtility.ConvertPoint(State.Design.GetMousePosition(mea)));
			// The click is recorded before the base handler runs, together with the snap flag from
			// the last mouse move.
			Clicks.Add(new UClick(mousePlnLoc, en, _snapping));
			base.OnMouseDown(mea);
		}

		private Point _snappingPoint;
		private bool _snapping;
		private ICurve _snappingEntity;

		/// <summary>
		/// Returns the pixel distance between two world points after both are converted to screen
		/// coordinates. When transform is set and CurrentTransformation exists, only the cloned
		/// pointPos is transformed.
		/// </summary>
		private double ScreenDistance(Point3D pointPos, Point3D mosuePos, bool transform)
		{
			var p = pointPos.Clone() as Point3D;
			if (transform && State.Design.CurrentTransformation != null) p.TransformBy(State.Design.CurrentTransformation);

			return State.Design.WorldToScreen(p).DistanceTo(State.Design.WorldToScreen(mosuePos));
		}

		public override void OnMouseMove(MouseEventArgs mea)
		{
			base.OnMouseMove(mea);
			if (!IsDrawing)
				return;

			//find screen distance
			var point = State.Design.Entities.OfType<Point>().Where(p => ScreenDistance(p.Position, mouseWorldLoc, true) <= SnappingRadius)
				.OrderBy(p => ScreenDistance(p.Position, mouseWorldLoc, true)).FirstOrDefault();

			// The flags are reset before each search so an old snap never carries over.
			_snapping = false;
			_snappingPoint = null;
			if (point != null)
			{
				//Snap to point
				_snappingPoint = point;
				_snapping = _snappingPoint != null;
				Point3D pn = _snappingPoint.Position.Clone() as Point3D;
				if (State.Design.CurrentTransformation != null) pn.TransformBy(State.Design.CurrentTransformation);
				SetMouseLocation(pn);

				return;
			}

			//Get the snapping point
			State.Design.GetCrossingEntities(new Rectangle(mouseloc.X - State.Design.PickBoxSize / 2, mouseloc.Y - State.Design.PickBoxSize / 2, State.Design.PickBoxSize, State.Design.PickBoxSize),
				State.Design.Entities, true, out int[] selection, true);
			// The pick box is PickBoxSize pixels square and centred on the mouse. For example,
			// size 8 at (100,50) spans 96 to 104 and 46 to 54. Only the first crossing entity is
			// used, and only if it is an ICurve. A curve snap moves the cursor but leaves
			// _snapping false, so it is neither flagged in clicks nor marked.
			if (selection.Length > 0 && State.Design.Entities[selection[0]] as ICurve != null)
			{
				_snappingEntity = State.Design.Entities[selection[0]] as ICurve;
				// The closest point is measured from the mouse position lifted onto
				// CurrentSketch.Plane.
				_snappingEntity.ClosestPointTo(State.Design.CurrentSketch.Plane.PointAt(mousePlnLoc), out double parameter);
				Point3D pIns = _snappingEntity.PointAt(parameter);
				if (State.Design.CurrentTransformation != null) pIns.TransformBy(State.Design.CurrentTransformation);
				SetMouseLocation(pIns);
				return;
			}

			//Otherwise check testGrid points
			if (!State.Design.Grid.Visible) return;
			var step = State.Design.Grid.Step;

			// The position is rounded to the nearest grid node. For example, with step 10, (23,-7)
			// becomes (20,-10); Math.Round rounds halves to even, so 2.5 steps becomes 2.
			Point2D testGrid = new Point2D((int)Math.Round(mousePlnLoc.X / step) * step, (int)Math.Round(mousePlnLoc.Y / step) * step);

			// Grid nodes lie on the drawing plane, so no transformation is applied before
			// measuring.
			_snapping = ScreenDistance(State.Design.CurrentSketch.DrawingPlane.PointAt(testGrid), mouseWorldLoc, false) <= SnappingRadius;
			if (_snapping)
				SetMouseLocation(State.Design.CurrentSketch.DrawingPlane.PointAt(testGrid));
		}

		public override void DrawOverlay()
		{
			// A snapped position is marked with a closed square 12 pixels across, twice UIRadius,
			// around mouseScreenLoc.
			base.DrawOverlay();

			//Mouse snap location representation
			if (_snapping) State.Design.Draw(new LinearPath(Plane.XY, new[]
			{
				mouseScreenLoc + new Point2D(-UIRadius, -UIRadius),
				mouseScreenLoc + new Point2D(-UIRadius, +UIRadius),
				mouseScreenLoc + new Point2D(UIRadius, UIRadius),
				mouseScreenLoc + new Point2D(UIRadius, -UIRadius),
				mouseScreenLoc + new Point2D(-UIRadius, -UIRadius),
			}), 1, Color.CornflowerBlue, true);

			//Highlight the curve under the cursor
			State.Design.GetCrossingEntities(new Rectangle(mouseloc.X - State.Design.PickBoxSize / 2, mouseloc.Y - State.Design.PickBoxSize / 2,
				State.Design.PickBoxSize, State.Design.PickBoxSize), State.Design.Entities, true, out int[] selection, true);
			// The same pick-box query as in OnMouseMove runs again here, and a curve it finds is
			// drawn at width 2 in blue.
			if (selection.Length > 0 && State.Design.Entities[selection[0]] is ICurve curve)
				State.Design.Draw(curve, 2, Color.Blue, false);
		}

		public override void Init()
		{
			Clicks.Clear();
			base.Init();
		}
	}
}
