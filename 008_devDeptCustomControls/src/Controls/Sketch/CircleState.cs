/*
 * Builds a circle from two clicks: the first sets the centre and the second sets the radius, while
 * a preview circle follows the cursor in between. SnapState records the clicks, and after each
 * circle Init clears them so the next click starts a new centre.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System.Linq;
using System.Windows.Input;

namespace devDept.CustomControls.Controls.Sketch
{
	public class CircleState : SnapState
	{
		public CircleState()
		{
			IsDrawing = true;
		}

		public override void OnMouseDown(MouseEventArgs mea)
		{
			base.OnMouseDown(mea);

			if (Clicks.Count <= 1)
			{
				UIMessage = "Click to select the radius";
				return;
			}

			// A second click closer than 0.001 to the centre is dropped without creating a
			// circle.
			if (Clicks.First().Position.DistanceTo(mousePlnLoc) > 0.001)
			{
				State.Design.AddCircle(Clicks[0], Clicks[1]);
				Init();
			}
			else
			{
				// Dropping the rejected click leaves one click recorded, so the next click is
				// taken as the radius again.
				Clicks.RemoveAt(Clicks.Count - 1);
			}
		}

		public override void DrawOverlay()
		{
			base.DrawOverlay();

			if (Clicks.Count <= 0)
				return;

			var center = Clicks.First().Position;
			double radius = center.DistanceTo(mousePlnLoc);
			// The preview uses the same 0.001 threshold, so a zero-radius circle is never drawn.
			if (radius > 0.001)
				State.Design.Draw(new Circle(State.Design.CurrentSketch.DrawingPlane, center, radius));
		}

		public override void Init()
		{
			UIMessage = "Click to add the center point";
			base.Init();
		}
	}
}
