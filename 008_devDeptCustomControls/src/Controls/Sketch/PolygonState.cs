/*
 * Draws regular polygons from two clicks: the centre, then a point that sets the circumradius and
 * the direction of the first vertex. AddPolygon builds the shape with the vertex count passed to
 * the constructor. While the user drags, DrawPolygon previews the shape by sampling a circle of
 * the current radius and rotating it toward the cursor.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Linq;
using devDept.Graphics;
using System.Windows.Input;

namespace devDept.CustomControls.Controls.Sketch
{
	public class PolygonState : SnapState
	{
		/// <summary>
		/// The only constructor always overwrites this initial value with its argument.
		/// </summary>
		private readonly int _numOfVertices = 6;

		public PolygonState(int vertices)
		{
			IsDrawing = true;
			_numOfVertices = vertices;
		}

		public override void OnMouseDown(MouseEventArgs mea)
		{
			base.OnMouseDown(mea);

			if (Clicks.Count <= 1)
			{
				UIMessage = "Click to select the radius";
				return;
			}

			if (Clicks.First().Position.DistanceTo(mousePlnLoc) > .001)
			{
				State.Design.AddPolygon(Clicks[0], Clicks[1], _numOfVertices);
				Init();
			}
			else
			{
				// Removing the too-close click keeps the count at one, so the next click is again
				// read as the radius.
				Clicks.RemoveAt(Clicks.Count - 1);
			}
		}

		public override void DrawOverlay()
		{
			base.DrawOverlay();

			//Draw the entity that is being created.
			if (Clicks.Count > 0 && Clicks.First().Position.DistanceTo(mousePlnLoc) > .001)
			{
				DrawPolygon(Clicks[0].Position, mousePlnLoc);
			}
		}

		private void DrawPolygon(Point2D center, Point2D startPoint)
		{
			//Create a circle so we know where the polygon points will be.
			var circle = new Circle(State.Design.CurrentSketch.DrawingPlane, center, center.DistanceTo(mousePlnLoc));

			// One extra slot repeats the first vertex to close the path. For example, 6 vertices
			// sample the circle at 0, 60, … 300 degrees and then at 0 again.
			var vertices = new Point3D[_numOfVertices + 1];
			for (int i = 0; i < _numOfVertices; i++)
			{
				vertices[i] = circle.PointAt(2 * System.Math.PI * i / _numOfVertices);
			}

			vertices[_numOfVertices] = circle.PointAt(0);
			var poly = new LinearPath(vertices);

			var vStart = (startPoint - center).AsVector;
			var vCircle = (State.Design.CurrentSketch.DrawingPlane.Project(circle.StartPoint) - center).AsVector;

			vStart.Normalize();
			vCircle.Normalize();

			// signed angle (rad) from the circle axis to the drag direction
			var angle = Vector2D.SignedAngleBetween(vCircle, vStart);

			// Rotating about the circle centre by the signed angle from the circle's start
			// direction to the drag direction puts the first vertex on the ray toward the cursor.
			poly.Rotate(angle, State.Design.CurrentSketch.DrawingPlane.AxisZ, circle.Center);
			poly.Regen(State.Design.GetVisualRefinement());
			State.Design.Draw(poly);
		}

		public override void Init()
		{
			UIMessage = "Click to add the center point";
			base.Init();
		}
	}
}
